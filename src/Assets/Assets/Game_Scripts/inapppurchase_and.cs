using System;
using UnityEngine;
using System.Collections;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;

using UnityEngine.UI;

/// <summary>
/// Unity IAP listener for Google Play. Every buy goes through a connectivity check first, and the
/// outcome is passed to sendValuestoGamecenter on this object, through unlockProduct or
/// resetPurchase.
/// </summary>
public class inapppurchase_and : MonoBehaviour, IStoreListener
{

    private IStoreController m_StoreController;          // The Unity Purchasing system.
    private IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.
    private IUnityChannelExtensions m_UnityChannelExtensions;

    private bool isReachnterNet = false;
    private static System.Action<bool> abb;

 

    /// <summary>
    /// getInappIds and getInappValues send ids and prices in this order, and labels match them by
    /// index. sendValuestoGamecenter keeps its own list in a different order, so an index here says
    /// nothing about an index there.
    /// </summary>
    string[] Android_Consumable = { "bat_classic", "zc_destroyer", "zc_slugger","ucan","energy_biofuel","energy_hyper","energy_steamup","zc.10k.cash","zc.21k.cash","zc.36k.cash","zc.50k.cash","zc.75k.cash","zc.100.cash"};
    /// <summary>
    /// ProcessPurchase handles these by name and stores them as PlayerPrefs flags.
    /// </summary>
    string[] Android_NonConsumable = { "remove_ads", "stadium_all" };
    

    public void load_Store_inapp()
    {
        Debug.Log("inapp start");
        // Initialization runs only while the controller and extensions are not yet set.
        if (!IsInitialized()) InitializePurchasing();
    }

    public void InitializePurchasing()
    {
        Debug.Log("inapp start from awake");
        
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        for (int k = 0; k < Android_Consumable.Length; k++)
        {
            // Each store id equals its product id, and it is registered for Google Play only.
            builder.AddProduct(Android_Consumable[k], ProductType.Consumable, new IDs
            {
                {Android_Consumable[k],GooglePlay.Name }
            });
        }

        for (int k = 0; k < Android_NonConsumable.Length; k++)
        {
            builder.AddProduct(Android_NonConsumable[k], ProductType.NonConsumable, new IDs
            {
                {Android_NonConsumable[k],GooglePlay.Name }
            });
        }

        // Initialization is asynchronous. Until OnInitialized arrives, IsInitialized is false and
        // every price or purchase call takes its not-initialized path.
        UnityPurchasing.Initialize(this, builder);
    }


    // The store's price labels ask for the product ids and their prices (get_inapp_values), or for the price of the product
    // they are named after (getProductPrice); the answer goes back to the label.
    public void getInappIds(GameObject label)
    {
        label.SendMessage("inapp_ids", Android_Consumable);
    }

    public void getInappValues(GameObject label)
    {
        // Before initialization there is no reply, and the label keeps its default text. Prices
        // follow Android_Consumable order.
        if (IsInitialized())
            label.SendMessage("showInappValues", Array.ConvertAll(Android_Consumable, id => m_StoreController.products.WithID(id).metadata.localizedPriceString));
    }

    public void getProductPrice(GameObject label)
    {
        // An unknown id or an uninitialized store sends remove_block, so the panel is not left
        // blocked.
        Product product = IsInitialized() ? m_StoreController.products.WithID(label.name) : null;
        if (product != null)
            label.SendMessage("showPrice", product.metadata.localizedPriceString);
        else
            label.SendMessage("remove_block");
    }

    private bool IsInitialized()
    {
        // Only say we are initialized if both the Purchasing references are set.
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    public void BuyProductWithId(string id)
    {
        // The purchase starts only after the connection check in CheckConnection has finished.
        StartCoroutine(CheckConnection(id));
    }

    /// <summary>
    /// Every path that does not reach InitiatePurchase calls resetPurchase, so the waiting panel is
    /// released.
    /// </summary>
    void BuyProductID(string productId)
    {
        try
        {
            if (IsInitialized())
            {
                Product product = m_StoreController.products.WithID(productId);

                if (product != null && product.availableToPurchase)
                {
                    Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
                    // Buy the product, expect a response either through ProcessPurchase or OnPurchaseFailed 
                    // asynchronously.
                    m_StoreController.InitiatePurchase(product);

                }
                // Otherwise ...
                else
                {
                    // ... report the product look-up failure situation  
                    Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
                    this.gameObject.GetComponent<sendValuestoGamecenter>().resetPurchase();
                }
            }
            // Otherwise ...
            else
            {
                // ... report the fact Purchasing has not succeeded initializing yet.
                Debug.Log("BuyProductID FAIL. Not initialized.");
                this.gameObject.GetComponent<sendValuestoGamecenter>().resetPurchase();
            }
        }
        // Complete the unexpected exception case.
        catch (Exception e)
        {
            Debug.Log("BuyProductID: FAIL. Exception during purchase. " + e);
            this.gameObject.GetComponent<sendValuestoGamecenter>().resetPurchase();
        }
    }


    // Restore purchases previously made by this customer. Some platforms automatically restore purchases, like Google. 
    // Apple currently requires explicit purchase restoration for IAP, conditionally displaying a password prompt.
    public void RestorePurchases()
    {
        // If Purchasing has not yet been set up ...
        if (!IsInitialized())
        {
            // ... report the situation and stop restoring.
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            return;
        }

        // If we are running on an Apple device ... 
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            // ... begin restoring purchases
            Debug.Log("RestorePurchases started ...");

            // Fetch the Apple store-specific subsystem.
            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
            // Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
            // the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
            apple.RestoreTransactions((result) =>
            {
                // The first phase of restoration. If no more responses are received on ProcessPurchase then 
                // no purchases are available to be restored.
                Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
            });
        }
        // Otherwise ...
        else
        {
            // We are not running on an Apple device. No work is necessary to restore purchases.
            Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
        }
    }


    //  
    // --- IStoreListener
    //

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {

        // Purchasing has succeeded initializing. Collect our Purchasing references.
        // Overall Purchasing system, configured with products for this application.
        m_StoreController = controller;
        // Store specific subsystem, for accessing device-specific store features.
        m_StoreExtensionProvider = extensions;
    }


    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // Purchasing set-up has not succeeded. Check error for reason.
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }


    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));


        // Returning Complete marks the purchase finished for the store, so the grant must happen
        // here. Both flags are global, not per profile.
        if (string.Equals(args.purchasedProduct.definition.id, "remove_ads", StringComparison.Ordinal))
        {
            Debug.Log("added");
            PlayerPrefs.SetString("isAdsShow", "n");
        }
        else if(string.Equals(args.purchasedProduct.definition.id, "stadium_all", StringComparison.Ordinal))
        {
            Debug.Log("added");
            PlayerPrefs.SetString("isstadium_all", "y");
        }


        // Product ids are unique, so at most one unlockProduct call is made for each purchase.
        for (int k = 0; k < Android_Consumable.Length; k++)
        {
             if (string.Equals(args.purchasedProduct.definition.id, Android_Consumable[k], StringComparison.Ordinal))
            {
                this.gameObject.GetComponent<sendValuestoGamecenter>().unlockProduct();

            }
        }

        return PurchaseProcessingResult.Complete;
    }


    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // A product purchase attempt did not succeed. Check failureReason for more detail.
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
        // Releases the panel that was blocked when the purchase started.
        this.gameObject.GetComponent<sendValuestoGamecenter>().resetPurchase();
       
    }
    public string checkUrl = "http://google.com";
    IEnumerator CheckConnection(string id)
    {
        WWW www = new WWW(checkUrl);
        yield return www;

        // Any downloaded byte counts as being online.
        if (www.isDone && www.bytesDownloaded > 0)
        {
            isReachnterNet = true;

        }
        if (isReachnterNet)
        {

            BuyProductID(id);
        }
        else
        {
            this.gameObject.GetComponent<sendValuestoGamecenter>().resetPurchase();
            
            // The no-internet popup is shown only when a "buttonscripts" object exists in the
            // scene.
            if (GameObject.Find("buttonscripts"))
            {
                GameObject.Find("buttonscripts").GetComponent<buyalortBox>().noInternetPopup();
            }
        }
    }
}
