// Facebook (J16): the login-gated cloud-save buttons and gifts; the cloud save and restore of the career (J17).
using System;
using System.IO;
using Facebook.Unity;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FacebookTests
{
    public FacebookTests()
    {
        // FIREBASE_DIR points at a temp folder named with the process id, so test runs in separate
        // processes get separate folders for the cloud data.
        Environment.SetEnvironmentVariable("FIREBASE_DIR", Path.Combine(Path.GetTempPath(), "cricket-firebase-" + Environment.ProcessId));
        Scene.Fresh();
        // Each test starts from a fresh scene and reset Facebook state; the login tests rely on
        // nobody being logged in until FB.SetTestUser is called.
        FB.Reset();
    }

    // The cloud-save panel as its scene holds it, beside Sound_Obj with FBScript; Start runs on the first frame.
    static floginforsavedata SavePanel(out FBScript fb)
    {
        // FBScript goes on "Sound_Obj", beside the cloud-save panel; the out parameter lets tests
        // read the user id and name it keeps.
        fb = Scene.Add<FBScript>("Sound_Obj");
        var panel = Scene.Add<floginforsavedata>("savedata");
        panel.flogin = new GameObject("flogin");
        panel.saveObj = new GameObject("saveObj");
        panel.loadObj = new GameObject("loadObj");
        panel.alortBox = new GameObject("alortBox");
        // The alert box starts hidden, so finding it active later proves that the panel opened it.
        panel.alortBox.SetActive(false);
        // One frame runs Start, which reads the login state at that moment, so the logged-in test
        // calls SetTestUser before SavePanel.
        Engine.Run(1);
        return panel;
    }

    [Fact]
    public void LoggedInPlayerGetsTheSaveButtonsUnderHisFacebookId()
    {
        FB.SetTestUser("1001", "Ravi");
        var panel = SavePanel(out FBScript fb);

        Assert.True(panel.saveObj.activeSelf && panel.loadObj.activeSelf);
        Assert.False(panel.flogin.activeSelf);
        Assert.Equal("1001", fb.user_id);
        Assert.Equal("Ravi", fb.userName);
    }

    [Fact]
    public void LoginButtonRefusesTheSaveUntilFacebookLogsIn()
    {
        var panel = SavePanel(out FBScript fb);
        Assert.True(panel.flogin.activeSelf);

        // SendMessage calls FloginCalled by name, as the login button would; with no user logged
        // in it opens the alert and leaves the save and load buttons hidden.
        panel.gameObject.SendMessage("FloginCalled");
        Assert.True(panel.alortBox.activeSelf);
        Assert.False(panel.saveObj.activeSelf || panel.loadObj.activeSelf);
        Assert.Equal("", fb.user_id);

        FB.SetTestUser("1001", "Ravi");
        // The same press after logging in shows the buttons and hides the alert, so the panel
        // checks the login on each press and not only in Start.
        panel.gameObject.SendMessage("FloginCalled");
        Assert.True(panel.saveObj.activeSelf && panel.loadObj.activeSelf);
        Assert.False(panel.alortBox.activeSelf);
        Assert.Equal("1001", fb.user_id);
    }

    [Fact]
    public void GiftFromAFriendIsPendingUntilAccepted()
    {
        Scene.Add<FBScript>("Sound_Obj");
        var gifts = Scene.Add<GraphApi_giftings_fb>("gifts");
        gifts.gift_res_alort = new GameObject("gift_res_alort");
        gifts.gift_res_desc = Scene.Child<Text>(gifts, "gift_res_desc");
        gifts._noti = new GameObject[2];
        gifts.msg_noti = new Text[2];
        for (int k = 0; k < 2; k++)
        {
            // Each notification slot carries storePlayerDetails, whose Accept is pressed below,
            // and a "msg" Text child that msg_noti points at.
            gifts._noti[k] = Scene.Child<storePlayerDetails>(gifts, "noti" + k).gameObject;
            gifts.msg_noti[k] = Scene.Child<Text>(gifts._noti[k].transform, "msg");
        }

        FB.SetTestUser("1", "Asha");
        gifts.send_bat();
        Assert.Equal("Gift sent Successfully", gifts.gift_res_desc.text);

        // Switching the test user from "1" to "2" makes Ravi the receiver of the bat Asha sent, so
        // one request waits and only slot 0 is shown.
        FB.SetTestUser("2", "Ravi");
        gifts.RetriveAppRequests();
        Assert.True(gifts._noti[0].activeSelf);
        Assert.False(gifts._noti[1].activeSelf);
        Assert.Equal("Asha : Gift a Bat", gifts.msg_noti[0].text);

        gifts._noti[0].GetComponent<storePlayerDetails>().Accept();
        Assert.Equal(1, PlayerPrefs.GetInt("kids0"));
        Assert.False(gifts._noti[0].activeSelf); // reloaded without the accepted request
        Assert.Empty(Scene.Errors);
    }

    [Fact]
    public void CareerSavedToTheCloudComesBackWholeOnTheNextFrame_TwiceInOneVisit()
    {
        FB.SetTestUser("1001", "Ravi");
        SavePanel(out FBScript fb);
        Scene.NewCareer("Ravi Kumar");
        PlayerPrefs.SetString("myCurrentStand", "3rdDivition");
        var db = Scene.Add<startDatabase>("database");
        db.saveAndLoadAlort = new GameObject("saveAndLoadAlort");
        db.Desc_saveandLoad = Scene.Child<Text>(db, "Desc_saveandLoad");
        Engine.Run(1);

        // Two rounds use values scaled by the round number (12345 then 24690 cash, 87 then 174
        // runs), which shows that the second save and restore replaces the first.
        for (int save = 1; save <= 2; save++)
        {
            PlayerPrefs.SetInt("CashInHand", 12345 * save);
            PlayerPrefs.SetInt("kids" + save, 1); // a kit bought before each save
            PlayerPrefs.SetInt("runscount2", 87 * save);
            db.saveData();
            Engine.Run(1); // the write is answered on the frame loop
            Assert.Equal("Successfully save your Career.", db.Desc_saveandLoad.text);

            // DeleteAll wipes every local pref, so each value checked after the restore has to
            // come back from the cloud copy.
            PlayerPrefs.DeleteAll();
            db.getdata();
            Assert.Equal("Successfully save your Career.", db.Desc_saveandLoad.text); // the restore waits for the frame loop
            Engine.Run(1);
            Assert.Equal("Successfully Retrive your Career.", db.Desc_saveandLoad.text);
            Assert.Equal("Ravi Kumar", PlayerPrefs.GetString("player_Name"));
            Assert.Equal("3rdDivition", PlayerPrefs.GetString("myCurrentStand"));
            Assert.Equal(12345 * save, PlayerPrefs.GetInt("CashInHand"));
            Assert.True(PlayerPrefs.GetInt("kids1") == 1 && PlayerPrefs.GetInt("kids" + save) == 1); // every kit bought
            Assert.Equal(87 * save, PlayerPrefs.GetInt("runscount2"));
        }
        Assert.Empty(Scene.Errors);
    }
}
