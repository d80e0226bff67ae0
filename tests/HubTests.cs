// The career hub's own panels: sponsors (J07), relationships (J08), the newspaper (J09), energy over time (J10), the post-match pop-ups (J11),
// with the fame a career match adds (J39) and the profile's fame meter (J05).
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class HubTests
{
    // Sound_Obj as the boot scene left it (its Start long run): the sounds it plays are only flags here.
    static void SoundObj()
    {
        // Disabling Sound_Play keeps its Start from running; loudsound and one shared empty clip
        // array give the scripts that reach for them something to find, with nothing to play.
        var sound = Scene.Add<Sound_Play>("Sound_Obj");
        sound.enabled = false;
        sound.loudsound = new GameObject("loudsound");
        sound.Effects_clip = sound.sound_clip = new GameObject[0];
    }

    [Fact]
    public void SponsorSignedIsShownInTheHubAndDroppedAfterFiveMatchesOfPoorRelations()
    {
        Scene.Fresh();
        Scene.NewCareer("Asha");
        // Star level 5 reaches the unlock levels 1, 3 and 5, so the first three sponsors can be
        // signed; the fourth needs level 10, which is why sign button 2 shows and button 3 does
        // not.
        PlayerPrefs.SetInt("myStarLevel", 5);
        var panel = Scene.Add<EndrosementProgress>("EndorsementPanel");
        panel.wages = new[] { 1000, 2000, 3000, 4000, 5000, 6000, 7000, 8000, 9000, 10000 };
        panel.unlocklevel = new[] { 1, 3, 5, 10, 15, 20, 27, 34, 41, 48 };
        panel.endo_names = new[] { "Sports wear", "Deodrant", "Shoes", "Sun glasses", "Mobile", "Perfume", "Bike", "Luxury Watch", "Colas", "Cars" };
        Scene.Held(panel, 10);
        var badge = Scene.Held(Scene.Add<showcurrentEntrosement>("currentSponsor"), 10);
        Engine.Frame();
        // The relation with sponsors starts at 50 and is shown as "50%".
        Assert.Equal("50%", panel.entro_precent.text);

        panel.modifyEndrosemdnt();                // the sponsors list opens
        Assert.True(panel.conformbtn[2].activeSelf);
        Assert.False(panel.conformbtn[3].activeSelf);
        panel.confirmEntrosment(2);               // the third sponsor's sign button, then the alert's yes
        panel.buyed_entros();
        Engine.Frame();

        // Signing writes endo2 as 1, the earning shown is wages[2] (3000) and the sponsor count is
        // 1; the hub badge takes the sprite at that same index 2.
        Assert.Equal(1, PlayerPrefs.GetInt("endo2"));
        Assert.Equal("My Sponsors : 1", panel.Endors_count.text);
        Assert.Equal("3000", panel.Endros_earning.text);
        Assert.True(panel.endo_lock_btn[2].activeSelf);
        Assert.True(badge.icon_image.enabled);
        Assert.Same(badge.all_entrosment[2], badge.icon_image.sprite);

        PlayerPrefs.SetInt("sponcers_drop_matcount", 5);     // five matches on, the relation with sponsors still 50
        // Given a frame, the drop check ends the deal: five matches with the relation still at 50
        // clears endo2 and sets the match counter back to 0.
        Scene.Add<Endrosement_Drop_System>("sponsorDrop");
        Engine.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("endo2"));
        Assert.Equal(0, PlayerPrefs.GetInt("sponcers_drop_matcount"));
        Assert.Null(Engine.LastException);
    }

    [Fact]
    public void ActivityRaisesTheRelationAndCostsEnergy()
    {
        Scene.Fresh();
        Scene.NewCareer("Asha");
        PlayerPrefs.SetInt("relaction_activity", 1);       // an activity earned in the shop
        PlayerPrefs.SetFloat("fitnessValue", 50);
        var go = new GameObject("RelationshipPanel");
        go.SetActive(false);
        var rel = go.AddComponent<relationshipActivity>();
        rel.activity_btn = Enumerable.Range(0, 5).Select(i => new GameObject("activity" + i)).ToArray();
        rel.Activity_lock = Enumerable.Range(0, 3).Select(i => new GameObject("lock" + i)).ToArray();
        // The fields are filled while the object is inactive, and it is activated afterwards, so
        // its startup reads them already in place.
        Scene.Held(rel, 3);
        go.SetActive(true);
        // The sliders run from 0 to 1, so a family relation of 50 shows as 0.5 and the 52 after
        // the gift shows as 0.52.
        Assert.Equal(0.5f, rel.family.value);
        Assert.False(rel.activity_btn[0].activeSelf);
        Assert.True(rel.activity_btn[4].activeSelf);          // no sponsor: their activities stay locked

        rel.Activity_relaction(0);                            // Family
        Assert.Equal("Family", rel.Activity_heading.text);
        Assert.False(rel.Activity_lock[1].activeSelf);
        // Buying a gift raises the family relation from 50 to 52, costs 5 of the 50 fitness
        // (leaving 45) and spends the single activity credit.
        rel.Submit_Activity(2);                               // "Buy a Gift"

        Assert.Equal(52, PlayerPrefs.GetInt("relaction_family"));
        Assert.Equal(45f, PlayerPrefs.GetFloat("fitnessValue"));
        Assert.Equal(0, PlayerPrefs.GetInt("relaction_activity"));
        Assert.Equal(1, PlayerPrefs.GetInt("ActivityForFamily1"));
        Assert.Equal(0.52f, rel.ShowCurrentRelation.value);
        // Submit_Activity(2) sets ActivityForFamily1 and shows Activity_lock[1] again, the lock
        // that opening the Family list had hidden.
        Assert.True(rel.Activity_lock[1].activeSelf);
        Assert.Null(Engine.LastException);
    }

    [Fact]
    public void NewspaperHeadlinesThePlayersFirstTonThenCloses()
    {
        Scene.Fresh();
        PlayerPrefs.SetString("isNewsOn", "y");
        PlayerPrefs.SetString("newstype_change", "match");
        PlayerPrefs.SetString("player_Name", "Asha");
        PlayerPrefs.SetString("myTeam", "Gold Eleven");
        PlayerPrefs.SetString("resultfornews", "Gold Eleven");
        PlayerPrefs.SetString("oppfornews", "Big Jumpers");
        PlayerPrefs.SetString("isPlayerPlayMatch", "y");
        // 104 runs, with the hundreds count 100s0 at 1, is the case headlined as his first ton,
        // with papercut_img[4] as the photo.
        PlayerPrefs.SetInt("playercurrentrun", 104);
        PlayerPrefs.SetInt("100s0", 1);
        var news = Scene.Held(Scene.Add<news_headline>("newspaper"), 8);
        Engine.Frame();

        Assert.Equal("Asha scores his first ton in the  Selection Match", news.headline.text);
        Assert.Same(news.papercut_img[4], news.newspaper_photo.sprite);

        news.hideHeadline();                                  // the paper's close button
        // The close button turns isNewsOn to "n" and deactivates the paper.
        Assert.Equal("n", PlayerPrefs.GetString("isNewsOn"));
        Assert.False(news.gameObject.activeSelf);
        Assert.Null(Engine.LastException);
    }

    [Fact]
    public void EnergyComesBackWhileAwayAndOnePointAMinuteInTheHub()
    {
        Scene.Fresh();
        PlayerPrefs.SetFloat("fitnessValue", 50);
        // The last visit is saved ten minutes back; on activation the energy rises from 50 to 60,
        // one point for each minute away.
        PlayerPrefs.SetString("savedTime_mycareer", DateTime.Now.AddMinutes(-10).ToString());
        var go = new GameObject("energy");
        go.SetActive(false);
        var energy = Scene.Held(go.AddComponent<AddEnergyForInterval>());
        // At 60 seconds a point, set before activation, the timer reads 00:59 after 1.5 s, and 61
        // s later one more point makes 61.
        energy.maxTimeForGen = 60;
        go.SetActive(true);
        Assert.Equal(60f, PlayerPrefs.GetFloat("fitnessValue"));   // ten minutes away

        Engine.Wait(1.5f);
        Assert.Equal("00:59", energy.Timer_txt.text);
        Engine.Wait(61f);
        Assert.Equal(61f, PlayerPrefs.GetFloat("fitnessValue"));
        Assert.Null(Engine.LastException);
    }

    [Fact]
    public void AfterTheMatchTheLevelUpThenTheUnlockThenTheDropPopUp()
    {
        Scene.Fresh();
        // resetAllData puts the prefs in their reset state first, and the values set after it
        // override the ones this test needs.
        Scene.Add<resetAllPrefab>("reset").resetAllData();
        SoundObj();
        PlayerPrefs.SetString("player_Name", "Asha");
        // With the scorecard marked shown, star level 3 against an unlock shown only for level 2
        // is a level not yet announced, so the level-up panel opens first.
        PlayerPrefs.SetString("islevelupshown", "y");         // the scorecard has been shown
        PlayerPrefs.SetInt("myStarLevel", 3);
        PlayerPrefs.SetInt("myStarLevel_unlock_shown", 2);
        PlayerPrefs.SetInt("mycontract_amd", 2000);
        PlayerPrefs.SetInt("mid", 4);
        // mid 4 with dropcount4 at 1 is the drop that the last pop-up reports.
        PlayerPrefs.SetInt("dropcount4", 1);
        var levelup = new GameObject("levelupPannel");
        levelup.SetActive(false);
        var slider = Scene.Held(levelup.AddComponent<levelupSlidermove>());
        var hub = Scene.Add<unlockItemShower>("unlockShower");
        // condrectPannel is the level-up panel, so the hub opening it shows up as
        // levelup.activeSelf.
        hub.condrectPannel = levelup;
        Scene.Held(hub);
        foreach (var p in new[] { hub.item_unlockpannel, hub.playingplace_alort }) p.SetActive(false);
        Engine.Frame();

        Assert.True(levelup.activeSelf);
        Assert.Equal("3", hub.start_level.text);
        Assert.Equal("200", hub.mom_txt.text);
        Assert.Equal("Asha", slider.username_txt.text);
        // Two seconds let the slider finish before its level text reads 3.
        Engine.Wait(2f);
        Assert.Equal("3", slider.levelup_txt.text);

        // Each close moves the queue one step: level-up, then the unlocked kit, then the drop
        // alert, which is why both later panels start hidden.
        hub.closeitemunlockpannel();
        Engine.Frame();
        Assert.True(hub.item_unlockpannel.activeSelf);
        Assert.Equal("Amazor", hub.item_unlock_item_name.text);
        Assert.Equal("New kit unlocked", hub.item_heading.text);

        hub.closeitemunlockpannel();
        Engine.Frame();
        Assert.True(hub.playingplace_alort.activeSelf);
        Assert.Equal("You have been dropped due to bad performance ", hub.place_change_desc.text);
        Assert.Null(Engine.LastException);
        Assert.Empty(Scene.Errors);
    }

    // A career match's end as the result canvas runs it: the director's Start left isFameCalculate "y", the player scored `runs`.
    static void MatchEnd(int runs)
    {
        // isFameCalculate "y" is the flag that lets this summary add the runs as fame; it reads
        // "n" afterwards.
        PlayerPrefs.SetString("isFameCalculate", "y");
        PlayerPrefs.SetInt("playercurrentrun", runs);
        var panel = new GameObject("inn1_summary");
        panel.SetActive(false);
        var summary = panel.AddComponent<ShowText>();
        summary.CurrInn = 1;
        // GameObject.Find needs GameDetail and Sound_Obj to exist already, so callers create them
        // first; a missing one leaves the field null.
        summary.generateResult = GameObject.Find("GameDetail");
        summary.achievementObj = GameObject.Find("Sound_Obj");
        Scene.Held(summary, 4);
        panel.SetActive(true);
        summary.showSummary();
        Engine.Wait(0.5f);
    }

    [Fact]
    public void RunsInCareerMatchesRaiseTheFameThenTheStarLevelAndTheHubShowsTheLevelUp()
    {
        Scene.Fresh();
        Scene.NewCareer("Asha");
        SoundObj();
        // Sound_Obj, used as the summary's achievementObj, also carries sendValuestoGamecenter and
        // FBScript.
        GameObject.Find("Sound_Obj").AddComponent<sendValuestoGamecenter>().gameObject.AddComponent<FBScript>();
        Scene.Add<storeScore>("GameDetail");
        Engine.Frame();

        MatchEnd(120);                                        // 120 of the 100 level 1 needs: level 2, 20 of 200
        Assert.Equal("n", PlayerPrefs.GetString("isFameCalculate"));
        Assert.Equal(120f, PlayerPrefs.GetFloat("starMeter_inc"));
        Assert.Equal(2, PlayerPrefs.GetInt("myStarLevel"));
        Assert.Equal(20, PlayerPrefs.GetInt("myFameLevel"));
        Assert.Equal(200, PlayerPrefs.GetInt("maxfameByLevel"));
        var info = Scene.Held(Scene.Add<matchInfo>("matchInfo"), 1);
        Engine.Wait(1f);
        Assert.Equal("+120", info.star_inc.text);
        // The slider shows the 20 of 200 as 0.1, while the increase text shows the whole 120.
        Assert.Equal(0.1f, info.star_slide.value);

        MatchEnd(210);                                        // 230 of 200: level 3, 30 of 300
        var hub = Scene.Held(Scene.Add<unlockItemShower>("unlockShower"));
        // The three hub panels start hidden, so condrectPannel being active after the frame shows
        // that the hub opened the level-up for level 3.
        foreach (var p in new[] { hub.condrectPannel, hub.item_unlockpannel, hub.playingplace_alort }) p.SetActive(false);
        var profile = Scene.Add<FHRS>("profile");
        profile.famelevel = Scene.Child<UnityEngine.UI.Slider>(profile, "famelevel");
        profile.fam_txt = Scene.Child<UnityEngine.UI.Text>(profile, "fam_txt");
        Engine.Frame();
        Assert.True(hub.condrectPannel.activeSelf);
        Assert.Equal("3", hub.start_level.text);
        // The profile's meter shows 30 of 300 as 10%.
        Assert.Equal("10%", profile.fam_txt.text);
        Assert.Null(Engine.LastException);
        Assert.Empty(Scene.Errors);
    }

    // J11, J19: the drop and the captaincy the fixture writes for the match's division give the hub's badge and the coach's message.
    [Fact]
    public void DroppedPlayerGetsTheDroppedBadgeAndTheCoachsMessage_TheCaptainHisBadge()
    {
        Scene.Fresh();
        SoundObj();
        // mid 4 with dropcount4 at 1 makes the badge read "Dropped" and the coach's text give the
        // poor-form message.
        PlayerPrefs.SetInt("mid", 4);
        PlayerPrefs.SetFloat("fitnessValue", 60);
        PlayerPrefs.SetString("currentkit", "kids0");
        PlayerPrefs.SetInt("dropcount4", 1);
        var badge = Scene.Add<Animator>("matchinfo").gameObject.AddComponent<matchinfo_playerDetail>();
        badge.kits = Scene.Add<Animator>("kits").gameObject;
        badge.fitness = Scene.Add<Animator>("fitness").gameObject;
        Scene.Held(badge, 3);
        var play = Scene.Held(Scene.Add<playmatch>("playmatch"));
        Engine.Frame();
        Assert.Equal("Dropped", badge.myRole.text);
        play.ShowDesc();
        Assert.Equal("Your Coach has not picked you in the playing XI due to your poor form", play.desc.text);

        // Clearing the drop and setting isCapton4 changes the badge on the next frame without
        // rebuilding it, so it reads these prefs again after startup.
        PlayerPrefs.SetInt("dropcount4", 0);
        PlayerPrefs.SetString("isCapton4", "y");
        Engine.Frame();
        Assert.Equal("Captain", badge.myRole.text);
        Assert.Null(Engine.LastException);
    }

    // A dropped player who is fit, has a kit and a top-8 place: the match button plays the match without him and counts the drop down.
    [Fact]
    public void DroppedPlayerIsLeftOutOfTheMatchAndServesTheDrop()
    {
        Scene.Fresh();
        Scene.NewCareer("Asha");
        SoundObj();
        Scene.BootGameDetail();
        PlayerPrefs.SetInt("mid", 4);
        PlayerPrefs.SetFloat("fitnessValue", 60);
        PlayerPrefs.SetString("currentkit", "kids0");
        // myplayingplace4 3 is the top-8 place; with fitness 60 and a current kit set, only the
        // drop keeps him out.
        PlayerPrefs.SetInt("myplayingplace4", 3);
        PlayerPrefs.SetInt("dropcount4", 1);
        var play = Scene.Add<playmatch>("playmatch");
        play.news_papper = Scene.Held(Scene.Add<news_headline>("newspaper"), 8).gameObject;
        play.match_fixture = Scene.Held(Scene.Add<matchFixure>("matchDecider")).gameObject;
        Scene.Held(play);
        Engine.Frame();

        play.ShowDesc();
        play.Start_Play();
        Engine.Run(2);
        // After the press the scene is not "playgame", and the drop count falls from 1 to 0, so
        // the match went on without him.
        Assert.NotEqual("playgame", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        Assert.Equal(0, PlayerPrefs.GetInt("dropcount4"));
    }
}
