// The shop paid with in-game cash (J12), the career tutorial (J18), the points table and fixture list (J25), quick play (J26).
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ShopAndTutorialTests
{
    // The menu's "Sound_Obj": the sound script (its Start left out) and the game-centre script that hears the shop.
    static void SoundObj()
    {
        // Disabled after filling, so the sound script's Start is left out.
        var sound = Scene.Held(Scene.Add<Sound_Play>("Sound_Obj"));
        sound.enabled = false;
        sound.Effects_clipArray = new string[60];
        sound.gameObject.AddComponent<sendValuestoGamecenter>();
    }

    // The shop's "buttonscripts" with its buy button.
    static buyalortBox Shop()
    {
        var shop = Scene.Held(Scene.Add<buyalortBox>("buttonscripts"));
        shop.buy_Btn.AddComponent<IAPButton>();
        // All start hidden, so a panel found active later was opened by the shop.
        foreach (var panel in new[] { shop.success_alort, shop.cash_alort_pannel, shop.tutorielpannel }) panel.SetActive(false);
        return shop;
    }

    // ---- J12: buy a bat with cash, equip it from the kits page, the next match uses it up ----

    [Fact]
    public void BatBoughtWithCash_IsEquippedAndPlayedWith()
    {
        Scene.Fresh();
        SoundObj();
        PlayerPrefs.SetInt("CashInHand", 100);
        var shop = Shop();
        // One frame, so the shop's Start runs before the first purchase.
        Engine.Frame();

        shop.getalortCatogary("bat");
        shop.getalortid(0);
        shop.Buy_Item_type(1);
        shop.Buy_Item();
        // 100 − 97: the first bat costs 3 and comes with five uses.
        Assert.Equal(97, PlayerPrefs.GetInt("CashInHand"));
        Assert.Equal(5, PlayerPrefs.GetInt("kids0"));
        Assert.True(shop.success_alort.activeSelf);

        // Six blank objects per array.
        var kits = Scene.Held(Scene.Add<hideunusekids>("kits"), 6);
        foreach (var kit in kits.kits_all) kit.AddComponent<Image>();
        kits.anim_icon.gameObject.AddComponent<Animator>();
        Engine.Frame();
        Assert.True(kits.kits_all[0].activeSelf);
        Assert.False(kits.kits_all[1].activeSelf);
        // All five uses of the new bat are still left.
        Assert.Equal("M 5/5", kits.kits_all_count[0].text);

        kits.showKids_info(0);
        Engine.Wait(1);
        Assert.Equal("K-Willow", kits.header_txt.text);
        kits.send_ids_for_use(shop.gameObject);
        Assert.Equal("kids0", PlayerPrefs.GetString("currentkit"));
        Assert.Equal(20f, PlayerPrefs.GetFloat("currentkitPower"));

        // The batting-power script reads the equipped kit when it starts. A kit power of 20 gives
        // a bat bonus of 12 and spends one use (5 → 4).
        Scene.Add<BattingPower>("batting power");
        Engine.Frame();
        Assert.Equal(12f, PlayerPrefs.GetFloat("batPower_plus"));
        Assert.Equal(4, PlayerPrefs.GetInt("kids0"));

        shop.getalortid(6); // a cash bat of the second row (ids 6 to 9)
        shop.Buy_Item();
        // 97 − 92: this bat costs 5.
        Assert.Equal(92, PlayerPrefs.GetInt("CashInHand"));
        Assert.Equal(5, PlayerPrefs.GetInt("kids6"));
        Assert.Null(Engine.LastException);
    }

    // The lifestyle page with all fifteen items owned (ten vehicles, five properties): five pages of three, the first shown.
    [Fact]
    public void LifestylePageWithAllFifteenItems_ShowsTheFirstThree()
    {
        Scene.Fresh();
        for (int i = 0; i < 10; i++) PlayerPrefs.SetInt("life" + i, 1);
        for (int i = 0; i < 5; i++) PlayerPrefs.SetInt("property" + i, 1);
        var go = new GameObject("lifestyle");
        // Off while Held fills the references, so the page wakes with all of them set.
        go.SetActive(false);
        // Ten objects per array, enough for the fifteen items at three per page.
        var page = Scene.Held(go.AddComponent<hideunuselife>(), 10);
        go.SetActive(true);

        Assert.Null(Engine.LastException);
        Assert.True(page.life_all[0].activeSelf);
        Assert.False(page.life_all[3].activeSelf);
        Assert.True(page.right_Arrow.activeSelf);
        Assert.False(page.left_Arrow.activeSelf);
    }

    // ---- J18: the tutorial steps from the division offer to its end; ending it gives the starting cash and kit and hands over to the career hub ----

    [Fact]
    public void Tutorial_StepsThroughToTheEnd_AndGivesTheStartingKit()
    {
        Scene.Fresh();
        Scene.NewCareer("Asha");
        // The tutorial flag, the player's name and the offered team, as the tutorial reads them at
        // start.
        PlayerPrefs.SetString("isTutoriel", "y");
        PlayerPrefs.SetString("tutname", "Asha");
        PlayerPrefs.SetString("offers_team", "Gold Eleven");
        var panel = new GameObject("tutorielpannel");
        var typing = panel.AddComponent<typeratingAnimation>();
        var tut = panel.AddComponent<tutorielScript>();
        // Buttons and yechanger are set before Held. Held skips fields that are already set, so
        // these keep their Animator and Text.
        tut.buttons = Enumerable.Range(0, 10).Select(i => Scene.Child<Animator>(tut, "button" + i).gameObject).ToArray();
        tut.yechanger = Scene.Child<Text>(tut, "yechanger").gameObject;
        Scene.Held(tut);
        // Hidden, so the asserts show that the tutorial's first frame opened the offer panel
        // itself.
        tut.divisonoffer_panel.SetActive(false);
        tut.end_tut_box.SetActive(false);
        Engine.Frame();
        Assert.Null(Engine.LastException);
        Assert.Equal(4, PlayerPrefs.GetInt("tut_id"));
        Assert.True(tut.divisonoffer_panel.activeSelf);
        Assert.Equal("3rdDivition", PlayerPrefs.GetString("myCurrentStand"));
        Assert.Equal("Div3Tur1", PlayerPrefs.GetString("currentTurnament"));

        // The offer taken, the news read: the coach's welcome is typed letter by letter; a tap ends the typing first.
        tut.next_tutoriel();
        tut.next_tutoriel();
        Assert.Equal(8, PlayerPrefs.GetInt("tut_id"));
        // Half a second types only the start of the welcome.
        Engine.Wait(0.5f);
        Assert.StartsWith("Asha we", tut.tut_desc.text);
        Assert.False(typing.isTypeEnd_chk());
        // A tap while typing completes the text without advancing, so tut_id stays at 8.
        tut.next_tutoriel();
        Assert.Equal(8, PlayerPrefs.GetInt("tut_id"));
        Assert.Equal("Asha welcome to Cricket Career, Where you play as a cricketer and take on the world of t-20 cricket, would you like me to show you around?", tut.tut_desc.text);

        // Capped at sixty taps, so a tutorial that never clears isTutoriel fails the asserts
        // instead of looping forever.
        for (int tap = 0; tap < 60 && PlayerPrefs.GetString("isTutoriel") == "y"; tap++) tut.next_tutoriel();
        Assert.Equal(24, PlayerPrefs.GetInt("tut_id"));
        Assert.True(tut.end_tut_box.activeSelf);
        Assert.Contains("That’s it Asha", tut.end_tut_desc.text);

        tut._matchFixObj = CareerTests.CareerHub().gameObject;
        // Typing is finished before ending, as a tap would finish it.
        typing.EndType();
        tut.endtutoriel();
        Assert.Equal(100, PlayerPrefs.GetInt("tut_id"));
        Assert.Equal(2900, PlayerPrefs.GetInt("CashInHand"));
        Assert.Equal(10, PlayerPrefs.GetInt("kids5"));
        Assert.False(tut._parent.activeSelf);
        Assert.Null(Engine.LastException);
    }

    // ---- J25: the career hub's generator writes the league table from the results; the table and fixture screens show it ----

    [Fact]
    public void PointsTable_ShowsTheStandingsTheLeagueWrote()
    {
        CareerTests.ThirdDivisionCareer();
        string opp = PlayerPrefs.GetString("myOpp");
        // Records Gold Eleven as the winner under the key that currentresultsetprefab names.
        PlayerPrefs.SetString(PlayerPrefs.GetString("currentresultsetprefab"), "Gold Eleven");
        PlayerPrefs.SetInt("matchPlayesInSession", PlayerPrefs.GetInt("matchPlayesInSession") + 1);

        // Only the objects are cleared. Unlike in Fresh, the prefs stay, so the hub reads the
        // result above.
        Engine.Reset();
        CareerTests.CareerHub();
        Engine.Run(2);
        var table = Scene.Held(Scene.Add<pointstable>("points table"));
        var list = new GameObject("fixture list");
        list.SetActive(false);
        var fixtures = Scene.Held(list.AddComponent<fixture>());
        list.SetActive(true);
        Engine.Wait(0.1f);

        Assert.Null(Engine.LastException);
        // Single: exactly one row holds the team.
        int me = Enumerable.Range(0, 10).Single(i => table.teamname[i].text == "Gold Eleven");
        // One match, one win, two points.
        Assert.Equal(("1", "1", "2"), (table.match_count[me].text, table.win[me].text, table.points[me].text));
        int oppRow = Enumerable.Range(0, 10).Single(i => table.teamname[i].text == opp);
        Assert.NotEqual("0", table.loss[oppRow].text);
        var points = Enumerable.Range(0, 10).Select(i => int.Parse(table.points[i].text)).ToList();
        // Rows run from the most points to the fewest.
        Assert.Equal(points.OrderByDescending(p => p), points);
        Assert.True(points.Take(me).All(p => p > 2));
        Assert.Equal(PlayerPrefs.GetString("fixture_t1_0"), fixtures.venue[0].text);
        Assert.Equal("Domestic League", fixtures.seriusName[0].text);
    }

    // ---- J26: unlock ten overs with cash, pick the teams and the ground, start: the match scene opens ----

    [Fact]
    public void QuickPlay_UnlockedOversStartTheChosenMatch()
    {
        Scene.Fresh();
        Scene.BootGameDetail();
        PlayerPrefs.SetInt("CashInHand", 1000);
        // Two objects per array, one for each over option.
        var unlock = Scene.Held(Scene.Add<QuickplayUnlock>("quickplay"), 2);
        unlock.values = new[] { 500, 800 };
        unlock.id = new[] { "quick10over", "quick20over" };
        Engine.Frame();
        Assert.True(unlock.lock_obj[0].activeSelf);

        // Asking takes nothing. Cash goes only on unlock_Success: 1000 − 500 = 500.
        unlock.unlockStadium(0);
        Assert.True(unlock.ask_obj.activeSelf);
        unlock.unlock_Success();
        Assert.Equal(500, PlayerPrefs.GetInt("CashInHand"));
        Assert.Equal("y", PlayerPrefs.GetString("quick10over"));
        Assert.False(unlock.lock_obj[0].activeSelf);
        unlock.QuickplayOverSelection(10);

        var screen = new GameObject("quick match");
        screen.SetActive(false);
        var start = Scene.Held(screen.AddComponent<QuickMatchStart>(), 22);
        // The GameDetail made by BootGameDetail.
        start.detail = GameObject.Find("GameDetail");
        // One shared array of ten zeros for all three values.
        start.bat_val = start.bowl_val = start.field_val = new float[10];
        screen.SetActive(true);
        start.myNextSelection(1);
        start.nextStadium(1);
        start.StartQuickMatch();
        // Two frames for the scene load to finish.
        Engine.Run(2);

        Assert.Equal("gamePlay", SceneManager.GetActiveScene().name);
        Assert.Equal("Sri Lanka", PlayerPrefs.GetString("myTeam"));
        Assert.Equal("Pakistan", PlayerPrefs.GetString("myOpp"));
        Assert.Equal("perth", PlayerPrefs.GetString("QuickplayStadium"));
        Assert.Equal(10, PlayerPrefs.GetInt("M_Over"));
        Assert.Equal("samplematch", PlayerPrefs.GetString("currentresultsetprefab"));
        Assert.Null(Engine.LastException);
    }
}
