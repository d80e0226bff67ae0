// In-app purchases answered by the billing stand-in (J13) and rewarded ads (J14).
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Xunit;

public class StoreTests
{
    // A web server on this machine that answers every request with a short page: the store's connection check.
    static string LocalPage()
    {
        // Port 0 lets the operating system pick a free port. The port actually chosen is read back
        // from LocalEndpoint once Start has bound it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        new Thread(() =>
        {
            // Serves at most four connections and then stops listening, so a fifth request from
            // the store would be refused.
            for (int i = 0; i < 4; i++)
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    // Reads at least one byte and ignores the request's content. Passing false
                    // means a client that closes without sending anything does not throw.
                    stream.ReadAtLeast(new byte[4096], 1, false);
                    // The Content-Length of 2 matches the two-byte body "ok". "Connection: close"
                    // tells the client not to reuse the socket, which the using block disposes.
                    var reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 2\r\nConnection: close\r\n\r\nok");
                    stream.Write(reply, 0, reply.Length);
                }
            listener.Stop();
        }) { IsBackground = true }.Start();
        return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
    }

    static void RunUntil(Func<bool> done)
    {
        // RunUntil gives up silently after ten seconds. A timeout therefore shows up as a failure
        // in the assertion that follows it.
        var until = DateTime.UtcNow.AddSeconds(10);
        while (!done() && DateTime.UtcNow < until) { Engine.Frame(); Thread.Sleep(5); }
    }

    [Fact]
    public void ShopPurchaseIsAnsweredUnpaidUnlessTheStoreApprovesIt()
    {
        Scene.Fresh();
        UnityPurchasing.Reset();
        var sound = new GameObject("Sound_Obj");
        var store = sound.AddComponent<inapppurchase_and>();
        sound.AddComponent<sendValuestoGamecenter>();
        store.checkUrl = LocalPage();
        sound.SendMessage("load_Store_inapp");
        var shop = Scene.Add<buyalortBox>("buttonscripts");
        shop.inappwait_pannel = new GameObject("inappwait_pannel");
        shop.buy_Btn = new GameObject("buy_Btn");
        shop.buy_Btn.AddComponent<IAPButton>();
        shop.Buy_Item_type(5);
        shop.getalortid(0);
        // Cash is set to 100 before buying, so a grant shows as a change: 100 plus the expected
        // 10,000 gives 10100.
        PlayerPrefs.SetInt("CashInHand", 100);

        shop.Buy_Item();
        // Buy_Item shows the wait panel at once. The panel must close again when the unapproved
        // purchase is answered, leaving the cash untouched at 100.
        Assert.True(shop.inappwait_pannel.activeSelf);
        RunUntil(() => !shop.inappwait_pannel.activeSelf);
        Assert.Equal(new[] { "zc.10k.cash" }, UnityPurchasing.Attempts);
        Assert.False(shop.inappwait_pannel.activeSelf);
        Assert.Equal(100, PlayerPrefs.GetInt("CashInHand"));

        // Approves only the next purchase, which is the second Buy_Item call.
        UnityPurchasing.ApproveNextPurchase();
        shop.Buy_Item();
        RunUntil(() => PlayerPrefs.GetInt("CashInHand") != 100);
        Assert.Equal(10100, PlayerPrefs.GetInt("CashInHand"));
    }

    [Fact]
    public void RewardedAdThatFinishesGrantsItsBats()
    {
        Scene.Fresh();
        Advertisement.Reset();
        var go = new GameObject("ads");
        // The component is added while the object is inactive so that pingAddress is set before
        // the object wakes up when it is activated again.
        go.SetActive(false);
        var ads = go.AddComponent<unityAdsScript>();
        ads.pingAddress = "127.0.0.1";
        go.SetActive(true);
        Advertisement.SetReady("rewardedVideoZone", ShowResult.Finished);
        // The button does nothing until the ping to the configured address has answered.
        RunUntil(() => { ads.ShowRewardedAd(2); return PlayerPrefs.GetInt("kids6") > 0; });
        Assert.Equal(5, PlayerPrefs.GetInt("kids6"));
        Assert.Equal(1, PlayerPrefs.GetInt("MatchCount_ads"));
    }
}
