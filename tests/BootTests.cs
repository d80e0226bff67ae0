// The boot (J01), through the start's own boot scene (Program.Boot).
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class BootTests
{
    [Fact]
    public void BootClearsTheProfileTurnsSoundOnStartsTheStoreAndLoadsTheMainMenu()
    {
        Scene.Fresh();
        // "Profile_id" is given a value before the boot, so reading it back as an empty string
        // shows that the boot cleared it.
        PlayerPrefs.SetString("Profile_id", "old");
        Program.Boot();
        Engine.Run(30);

        Assert.Equal("MainMenu", SceneManager.GetActiveScene().name);
        var sound = GameObject.Find("Sound_Obj");
        Assert.NotNull(sound);
        Assert.Equal("", PlayerPrefs.GetString("Profile_id"));
        Assert.Equal("on", PlayerPrefs.GetString("sound"));
        Assert.Equal("on", PlayerPrefs.GetString("music"));
        var store = sound.GetComponent<inapppurchase_and>();
        // m_StoreController is private, so reflection reads it; the test takes a non-null value to
        // mean the store on Sound_Obj has been started.
        Assert.NotNull(typeof(inapppurchase_and).GetField("m_StoreController", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(store));
        Assert.Null(Engine.LastException);
    }
}
