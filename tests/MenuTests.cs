// The main menu (J02), the career's profile and statistics screens (J05) and the contract offers (J06), each through the
// game's own scripts on the scene objects they look up.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// Creates a bare GameObject under the given name with no components; the tests hang
    /// confirmation panels and button groups on it.
    /// </summary>
    static GameObject Go(string name) { return new GameObject(name); }
    /// <summary>
    /// Adds a Text label under the given name through Scene.Add, so the reflection loop in the
    /// profile test can give each Text field its own label.
    /// </summary>
    static Text Txt(string name) { return Scene.Add<Text>(name); }

    // ---- J02 main menu ----

    [Fact]
    public void MainMenu_NewCareerOverASavedOne_AsksFirst_ThenWipesTheSaveAndOpensTheNewCareerScreen()
    {
        Scene.Fresh();
        Program.Boot();
        Engine.Run(30); // the boot scene goes on to MainMenu, with Sound_Obj kept
        // The saved career the new-career button must guard: a name, and a cash figure other than
        // the 10 the wipe is expected to leave.
        PlayerPrefs.SetString("player_Name", "Kris");
        PlayerPrefs.SetInt("CashInHand", 5000);
        var alort = Go("alort_delete");
        // The confirmation starts hidden, so finding it active afterwards shows that the button
        // opened it.
        alort.SetActive(false);
        var confirm = alort.AddComponent<deleteprofile>();
        // The confirmation and the menu are given the same detail object from the boot scene.
        confirm.detail = Scene.BootGameDetail();
        var menu = Scene.Held(Scene.Add<mainMenuEvents>("mainmenu"));
        menu.btnGroup1.AddComponent<Animator>();
        menu.alort_delete = alort;
        menu.detail = confirm.detail;
        Engine.Frame();

        // With a player name saved, choosing the new career only shows the confirmation, and the
        // saved name is expected to survive this step.
        menu.Start_Anim_menu("newcarrer");
        Assert.True(alort.activeSelf); // a career is saved: asked first
        Assert.Equal("Kris", PlayerPrefs.GetString("player_Name"));
        Engine.Frame();
        // Confirming is what wipes: the name then reads empty, CashInHand is back at 10 and
        // NewCareer becomes the active scene.
        confirm.newCarrier();
        Engine.Run(2);

        Assert.Equal("NewCareer", SceneManager.GetActiveScene().name);
        Assert.Equal("", PlayerPrefs.GetString("player_Name"));
        Assert.Equal(10, PlayerPrefs.GetInt("CashInHand"));
        Assert.Null(Engine.LastException);
    }

    // ---- J05 profile and statistics ----

    [Fact]
    public void MyCareer_ShowsTheCareerFiguresOfTheCurrentTournament()
    {
        Scene.Fresh();
        PlayerPrefs.SetString("player_Name", "Kris");
        PlayerPrefs.SetInt("myAge", 16);
        PlayerPrefs.SetInt("currentYear", 2);
        PlayerPrefs.SetInt("CashInHand", 1500);
        PlayerPrefs.SetInt("mid", 1); // division II
        PlayerPrefs.SetInt("innsCount1", 5);
        PlayerPrefs.SetInt("notout1", 1);
        PlayerPrefs.SetInt("runscount1", 200);
        PlayerPrefs.SetInt("ballfaced1", 160);
        PlayerPrefs.SetInt("runscount0", 999); // another tournament's
        PlayerPrefs.SetInt("SeasonScore", 120);
        PlayerPrefs.SetInt("SeasonInns", 3);
        var detail = Scene.Add<playerdetail>("setPlayerdetails");
        // Reflection gives every public Text field of playerdetail its own label named after the
        // field, so each figure the script writes can be read back.
        foreach (var f in typeof(playerdetail).GetFields().Where(f => f.FieldType == typeof(Text))) f.SetValue(detail, Txt(f.Name));
        Engine.Frame();

        Assert.Equal("Kris", detail.playername.text);
        // Age 16 with currentYear 2 is expected to show as 18, that is 16 + 2.
        Assert.Equal("18", detail.age.text);
        // The figures are read from the keys ending in 1, so runscount1 (200) is shown and the 999
        // under runscount0 is ignored.
        Assert.Equal("200", detail.runs.text);
        Assert.Equal("50", detail.avg.text); // 200 runs, out 4 times
        // Strike rate: 200 runs from 160 balls, 200 * 100 / 160 = 125.
        Assert.Equal("125", detail.srate.text);
        Assert.Equal("1500", detail.CashFor_myCareerScreeen.text);
        // The season line averages SeasonScore over SeasonInns, 120 / 3 = 40.
        Assert.Equal("Season : 2018 Runs : 120 Avg : 40", detail.performance_seasonDetail.text);
    }

    [Fact]
    public void SeasonAwards_TickTheGoalsReached_AndTheNextSeasonStartsFromNothing()
    {
        Scene.Fresh();
        PlayerPrefs.SetInt("currentYear", 1); // goals of the first season: 500 runs, 15 fours, 10 sixes, 2 fifties, no hundred
        PlayerPrefs.SetInt("SeasonScore", 520);
        PlayerPrefs.SetInt("Seasonfours", 14);
        PlayerPrefs.SetInt("SeasonSix", 10);
        PlayerPrefs.SetInt("Seasonfifty", 2);
        var awards = Scene.Held(Scene.Add<Awards>("Awards"), 5);
        Engine.Frame();

        // Against the first season's goals: 520 ≥ 500 runs ticked, 14 < 15 fours not ticked, 10 ≥
        // 10 sixes ticked, 2 ≥ 2 fifties ticked.
        Assert.Equal(new[] { true, false, true, true }, awards.tick_icon.Take(4).Select(t => t.activeSelf));
        // The first season sets no hundred goal, so the fifth goal row stays hidden.
        Assert.False(awards.goal_Obj[4].activeSelf);
        Assert.Equal("Score 500 Runs", awards.goal_txt[0].text);
        // Showing the awards is expected to reset the season counters to zero, so the next season
        // counts from nothing.
        Assert.Equal(0, PlayerPrefs.GetInt("SeasonScore"));
        Assert.Equal(0, PlayerPrefs.GetInt("Seasonfours"));
    }

    // ---- J06 contract offers ----

    [Fact]
    public void Offers_SigningTheOfferMakesThatTeamTheCareersTeamAndSetsItsNextMatch()
    {
        Scene.Fresh();
        Scene.NewCareer("Kris"); // a new career: no team yet, its first offer
        var hub = CareerTests.CareerHub();
        var offer = hub.offers_pannel.AddComponent<NewOfferScreen>();
        offer.matchDetail = hub.gameObject;
        Scene.Held(offer, 10);
        Engine.Run(2); // the hub opens the offers, the offers screen shows them

        // The first offer slot is shown once the hub has opened the offers panel.
        Assert.True(offer.continer_offer[0].activeSelf);
        // Choosing offer 0, opening its confirmation and entering the value is the signing path;
        // the asserts below check the team, the opponent, the result set and the closed panel.
        offer.showCurrentTeam(0);
        offer.show_offer_alort();
        offer.offer_value_entry();

        string team = offer.continer_teamname.text;
        Assert.Equal(team, PlayerPrefs.GetString("offers_team"));
        Assert.Equal(team, PlayerPrefs.GetString("myTeam"));
        Assert.NotEqual("", PlayerPrefs.GetString("myOpp"));
        Assert.NotEqual(team, PlayerPrefs.GetString("myOpp"));
        Assert.StartsWith("div3tur1", PlayerPrefs.GetString("currentresultsetprefab"));
        Assert.False(hub.offers_pannel.activeSelf);
        Assert.Null(Engine.LastException);
    }
}
