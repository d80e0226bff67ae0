// Stand-in for Unity IAP (UnityEngine.Purchasing, .Extension, .Security). A billing stand-in: Initialize answers
// OnInitialized with a controller that knows the products the builder added; every purchase is answered unpaid
// (OnPurchaseFailed, UserCancelled) unless a test has called UnityPurchasing.ApproveNextPurchase, which makes the next
// purchase succeed (ProcessPurchase). Answers come at once, inside the call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Purchasing.Extension;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable }
    public enum PurchaseProcessingResult { Complete, Pending }
    public enum PurchaseFailureReason { ProductUnavailable, UserCancelled }
    public enum InitializationFailureReason { NoProductsAvailable }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }
    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
        void InitiatePurchase(string productId);
    }
    public interface IStoreExtension { }
    public interface IExtensionProvider { T GetExtension<T>() where T : IStoreExtension; }
    public interface IAppleExtensions : IStoreExtension { void RestoreTransactions(Action<bool> callback); }
    public interface IUnityChannelExtensions : IStoreExtension { }

    public static class GooglePlay { public const string Name = "GooglePlay"; }

    // Store-specific ids of a product: { id, store name, ... }.
    public class IDs : IEnumerable<KeyValuePair<string, string>>
    {
        readonly Dictionary<string, string> byStore = new Dictionary<string, string>();
        public void Add(string id, params string[] stores) { foreach (var s in stores) byStore[s] = id; }
        internal string For(string store) { return byStore.TryGetValue(store, out var id) ? id : null; }
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() { return byStore.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ProductDefinition
    {
        internal ProductDefinition(string id, string storeSpecificId, ProductType type) { this.id = id; this.storeSpecificId = storeSpecificId; this.type = type; }
        public string id { get; }
        public string storeSpecificId { get; }
        public ProductType type { get; }
    }
    public class ProductMetadata
    {
        public string localizedPriceString { get { return UnityPurchasing.PriceOf(productId); } }
        internal string productId;
    }
    public class Product
    {
        internal Product(ProductDefinition definition) { this.definition = definition; metadata = new ProductMetadata { productId = definition.id }; }
        public ProductDefinition definition { get; }
        public ProductMetadata metadata { get; }
        /// <summary>
        /// Always true here, while Unity IAP gives true only for products the store actually
        /// returned at initialization.
        /// </summary>
        public bool availableToPurchase { get { return true; } }
    }
    public class ProductCollection
    {
        internal readonly List<Product> all = new List<Product>();
        public Product WithID(string id) { return all.FirstOrDefault(p => p.definition.id == id); }
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product product) { purchasedProduct = product; }
        public Product purchasedProduct { get; }
    }

    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance() { return new StandardPurchasingModule(); }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();
        /// <summary>
        /// The modules passed in are ignored; the products that are added are the only
        /// configuration this stub uses.
        /// </summary>
        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest) { return new ConfigurationBuilder(); }
        public ConfigurationBuilder AddProduct(string id, ProductType type) { return AddProduct(id, type, null); }
        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs)
        {
            products.RemoveAll(p => p.id == id);
            products.Add(new ProductDefinition(id, storeIDs?.For(GooglePlay.Name) ?? id, type));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        public const string DefaultPrice = "$0.99";
        static readonly Dictionary<string, string> prices = new Dictionary<string, string>();
        static bool approveNext;
        // Every product id a purchase was started for, in order.
        public static readonly List<string> Attempts = new List<string>();

        // Test hooks: the next purchase succeeds; the price string a product shows; Reset forgets all three.
        public static void ApproveNextPurchase() { approveNext = true; }
        public static void SetPrice(string productId, string localizedPriceString) { prices[productId] = localizedPriceString; }
        public static void Reset() { approveNext = false; prices.Clear(); Attempts.Clear(); }
        internal static string PriceOf(string productId) { return prices.TryGetValue(productId, out var p) ? p : DefaultPrice; }

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            if (builder.products.Count == 0) { listener.OnInitializeFailed(InitializationFailureReason.NoProductsAvailable); return; }
            var store = new Store(listener);
            store.products.all.AddRange(builder.products.Select(d => new Product(d)));
            listener.OnInitialized(store, store);
        }

        internal static void Purchase(IStoreListener listener, Product product, string id)
        {
            Attempts.Add(id);
            if (product == null) { listener.OnPurchaseFailed(new Product(new ProductDefinition(id, id, ProductType.Consumable)), PurchaseFailureReason.ProductUnavailable); return; }
            if (!approveNext) { listener.OnPurchaseFailed(product, PurchaseFailureReason.UserCancelled); return; }
            approveNext = false;
            // The listener's answer is ignored, so a Pending result is simply dropped, whereas
            // Unity IAP keeps such a purchase open and delivers it again until it is confirmed.
            listener.ProcessPurchase(new PurchaseEventArgs(product));
        }

        class Store : IStoreController, IExtensionProvider, IAppleExtensions, IUnityChannelExtensions
        {
            readonly IStoreListener listener;
            internal Store(IStoreListener listener) { this.listener = listener; }
            public ProductCollection products { get; } = new ProductCollection();
            public void InitiatePurchase(Product product) { Purchase(listener, product == null ? null : products.WithID(product.definition.id), product?.definition.id); }
            public void InitiatePurchase(string productId) { Purchase(listener, products.WithID(productId), productId); }
            public T GetExtension<T>() where T : IStoreExtension { return this is T t ? t : default(T); }
            /// <summary>
            /// Answers success at once without replaying any purchase, where Unity IAP restores
            /// previous transactions through ProcessPurchase.
            /// </summary>
            public void RestoreTransactions(Action<bool> callback) { callback?.Invoke(true); }
        }
    }

    // The shop's buy button: engine state only.
    public class IAPButton : Behaviour { }
}

namespace UnityEngine.Purchasing.Extension
{
    public interface IPurchasingModule { }
}

namespace UnityEngine.Purchasing.Security
{
    // Named only by a using line (mainMenuEvents); the namespace needs a type.
    public class IAPSecurityException : Exception { }
}
