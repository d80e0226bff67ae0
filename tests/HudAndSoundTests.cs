// Sound and music (J43), the minimap of the match HUD (J44), the match director's team sheet (J30), achievements (J15).
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test calls Scene.Fresh, sets the PlayerPrefs keys its scripts read and adds the objects
/// they use. It then advances time with Engine.Frame, Engine.Run or Engine.Wait and asserts on
/// object activity, texts, positions, prefs or recorded achievements. BootSound builds the sound
/// object used by the first two tests.
/// </summary>
public class HudAndSoundTests
{
    // Sound_Obj as the boot scene holds it: the sound, the store and the game center scripts, its clips as its children.
    static Sound_Play BootSound()
    {
        UnityPurchasing.Reset();
        var sound = Scene.Add<Sound_Play>("Sound_Obj");
        sound.gameObject.AddComponent<inapppurchase_and>();
        sound.gameObject.AddComponent<sendValuestoGamecenter>();
        // The order of these names matters: the first test expects music_clip[0] to play in the
        // main menu and music_clip[1] to stay silent there.
        sound.music_clipArray = new[] { "menu", "game", "Ground Ampience  loop everytime", "walkin" };
        sound.music_clip = sound.music_clipArray.Select(n => Scene.Child<AudioSource>(sound, n).gameObject).ToArray();
        // Builds fourteen names: index 0 is "menutrans", the name the first test plays, and
        // indexes 1 to 13 become "effect1" to "effect13".
        sound.Effects_clipArray = Enumerable.Range(0, 14).Select(i => i == 0 ? "menutrans" : "effect" + i).ToArray();
        sound.Effects_clip = sound.Effects_clipArray.Select(n => Scene.Child<AudioSource>(sound, n).gameObject).ToArray();
        Scene.Held(sound);
        // Reparents every GameObject held in a public field of Sound_Play, whether single or in an
        // array. Fields of other types give null through as, and if (clip) skips them along with
        // unset entries; passing false keeps the clips' local values.
        foreach (var f in typeof(Sound_Play).GetFields())
            foreach (var clip in (f.GetValue(sound) as GameObject[]) ?? new[] { f.GetValue(sound) as GameObject })
                if (clip) clip.transform.SetParent(sound.transform, false);
        return sound;
    }

    [Fact]
    public void MusicAndSoundTogglesSwitchTheMenuMusicAndEffects()
    {
        Scene.Fresh();
        var sound = BootSound();
        Engine.Frame();
        Assert.Equal("MainMenu", SceneManager.GetActiveScene().name);
        var menuMusic = sound.music_clip[0];
        Assert.True(menuMusic.activeSelf);
        Assert.False(sound.music_clip[1].activeSelf);
        var menu = new GameObject("mainmenu");
        menu.AddComponent<Animator>();
        var events = Scene.Held(menu.AddComponent<mainMenuEvents>());
        events.btnGroup1 = menu;
        Engine.Frame();

        // Music off must store "off" under "music" and silence every piece, and music on must
        // bring back the menu piece that was playing.
        events.music_onoff(false);
        Assert.Equal("off", PlayerPrefs.GetString("music"));
        Assert.DoesNotContain(sound.music_clip, m => m.activeSelf);
        events.music_onoff(true);
        Assert.True(menuMusic.activeSelf);   // the piece that was playing comes back

        events.sound_onoff(false);
        Assert.Equal("off", PlayerPrefs.GetString("sound"));
        // With sound off, PlayEffect by name must leave the clip inactive. Once sound is back on,
        // the same call activates Effects_clip[0], the clip BootSound named "menutrans".
        sound.SendMessage("PlayEffect", "menutrans");
        Assert.False(sound.Effects_clip[0].activeSelf);
        events.sound_onoff(true);
        sound.SendMessage("PlayEffect", "menutrans");
        Assert.True(sound.Effects_clip[0].activeSelf);
        Assert.Empty(Scene.Errors);
    }

    [Fact]
    public void PlayerSignedInAtBootEarnsTheCashAchievementsHeReached()
    {
        Scene.Fresh();
        PlayGamesPlatform.Reset();
        PlayGamesPlatform.SetTestUser("player1", "Player");
        BootSound();
        Engine.Wait(1f);   // Sound_Play's Start asks the game center to sign in
        Assert.True(Social.localUser.authenticated);
        // Cash is set after the sign-in and before unlockItemShower is added, so its first frame
        // sees an authenticated user holding 60000. That amount must earn the first two
        // achievements checked below but not the third.
        PlayerPrefs.SetInt("CashInHand", 60000);

        Scene.Held(Scene.Add<unlockItemShower>("unlockItemShower"));
        Engine.Frame();

        Assert.True(PlayGamesPlatform.Achievements.ContainsKey("com.lanvidex.sc2015.t20startearn"));
        Assert.True(PlayGamesPlatform.Achievements.ContainsKey("com.lanvidex.sc2015.t20declive"));
        Assert.False(PlayGamesPlatform.Achievements.ContainsKey("com.lanvidex.sc2015.t20cricric"));
    }

    [Fact]
    public void BatsmanOutAfter150GetsOneCommentaryLine()
    {
        Scene.Fresh();
        var sound = Scene.Held(Scene.Add<Sound_Play>("Sound_Obj"), 5);
        // The script is disabled and every great100 voice is switched off first. After the message
        // and the six-second wait, the test counts the active voices: for a run of 160, exactly
        // one must be on, at index 3 or 4.
        sound.enabled = false;
        foreach (var voice in sound.great100) voice.SetActive(false);
        PlayerPrefs.SetInt("playercurrentrun", 160);

        sound.SendMessage("waitlastsoundplayforout");
        Engine.Wait(6f);

        var playing = sound.great100.Where(v => v.activeSelf).ToArray();
        Assert.Single(playing);
        Assert.Contains(System.Array.IndexOf(sound.great100, playing[0]), new[] { 3, 4 });
    }

    [Fact]
    public void MinimapShowsFieldersBatsmenAndBallFromAbove()
    {
        Scene.Fresh();
        Scene.Add<Camera>("Main Camera");
        var miniCam = Scene.Add<Camera>("miniMapCam");
        miniCam.enabled = false;
        var map = Scene.Add<minimap_logic>("minimap");
        map.bat = new[] { new GameObject("bat1"), new GameObject("bat2") };
        Scene.Held(map, 11);
        var fielders = Enumerable.Range(0, 10).Select(i => new GameObject("fielder" + i)).ToArray();
        // The expected markers map world (x, y, z) to (-z, 1002, x). Fielder 3 at (12, 0, -30)
        // lands at (30, 1002, 12), the striker at (9, 0, 1) at (-1, 1002, 9) and the ball at (20,
        // 1, 4) at (-4, 1002, 20).
        fielders[3].transform.position = new Vector3(12f, 0f, -30f);
        var striker = new GameObject("striker");
        striker.transform.position = new Vector3(9f, 0f, 1f);
        Engine.Frame();

        map.SendMessage("getFielder", fielders);   // as FielderCreation sends them each ball
        map.SendMessage("getBatsman1", striker);
        Engine.Run(2);

        Assert.True(miniCam.enabled);
        Assert.Equal(new Vector3(30f, 1002f, 12f), map.field[3].transform.position);
        Assert.Equal(new Vector3(-1f, 1002f, 9f), map.bat[0].transform.position);
        Assert.Equal(new Vector3(1000f, 800f, 0f), map.ball.transform.position);   // no ball in play: off the map

        var ball = new GameObject("Spheres(Clone)", typeof(MeshRenderer));
        ball.transform.position = new Vector3(20f, 1f, 4f);
        Engine.Frame();
        Assert.Equal(new Vector3(-4f, 1002f, 20f), map.ball.transform.position);
    }

    [Fact]
    public void UmpireEntryShowsBothTeamSheetsForTwoSeconds()
    {
        Scene.Fresh();
        PlayerPrefs.SetString("playerCurrendStand_for_team", "country");
        PlayerPrefs.SetString("myTeam", "India");
        PlayerPrefs.SetString("myOpp", "Australia");
        PlayerPrefs.SetString("QuickstartStadium_name", "Eden Gardens");
        PlayerPrefs.SetInt("MyInnings", 1);
        PlayerPrefs.SetInt("user_bat_id", 11);
        Scene.MatchScene();
        Scene.SquadSelection();
        var order = Scene.MatchDirector();
        var teamlist = order.GetComponent<CreateGameObject>().teamlist;
        // The sheet starts hidden, with 100 empty flag slots and an Image on every player icon.
        // The umpire entry must show it within 7.1 seconds and hide it within 2.1 more.
        teamlist.SetActive(false);
        var sheet = teamlist.AddComponent<showteamlist>();
        sheet.flaglist = new Sprite[100];
        Scene.Held(sheet, 11);
        foreach (var icon in sheet.player1symbolicon.Concat(sheet.player2symbolicon)) icon.AddComponent<Image>();
        Engine.Frame();

        Scene.Add<umpireEntryAnim>("umpireentry(Clone)");
        Engine.Wait(7.1f);

        Assert.True(teamlist.activeSelf);
        // The user's team (myTeam) is expected in team2 and the opponent in team1. list1 must
        // repeat the first 11 of the director's names, and none of list2's first 11 texts may be
        // empty.
        Assert.Equal("India", sheet.team2.text);
        Assert.Equal("Australia", sheet.team1.text);
        Assert.Equal(order.names.Take(11), sheet.list1.Take(11).Select(t => t.text));
        Assert.DoesNotContain(sheet.list2.Take(11), t => string.IsNullOrEmpty(t.text));
        Engine.Wait(2.1f);
        Assert.False(teamlist.activeSelf);
    }

    [Fact]
    public void VenueOfAFirstDivisionLeagueMatch_ShowsTheTourHeading()
    {
        Scene.Fresh();
        PlayerPrefs.SetString("myCurrentStand", "1stDivition");
        PlayerPrefs.SetString("currentTurnament", "Div1Tur1");
        PlayerPrefs.SetString("player_Country", "India");
        var venue = Scene.Held(Scene.Add<infoDisplay>("venue"));
        // With the stand "1stDivition" and the tournament "Div1Tur1" set, the heading must read
        // "Division I" a tenth of a second after the stadium info is switched on.
        venue.isstadiuminfo = true;
        Engine.Wait(0.1f);

        Assert.Equal("Division I", venue.divheadshower.text);
    }
}
