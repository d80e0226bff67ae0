// GameDetails on "GameDetail": the loading-screen route (J03), the match details it keeps (J28, J37) and the result panel it opens (J39).
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class GameDetailsTests
{
    [Fact]
    public void MenuButtonGoesThroughTheLoadingScreenToTheScreenItNames()
    {
        Scene.Fresh();
        var menu = Scene.Add<deleteprofile>("alort_delete");
        menu.detail = Scene.BootGameDetail();

        menu.gotomycarrer();
        // The first frame shows the loading screen; the second loads the screen the button names.
        Engine.Frame();
        Assert.Equal("loadingscreen", SceneManager.GetActiveScene().name);
        Engine.Frame();

        Assert.Equal("MyCareer", SceneManager.GetActiveScene().name);
        // GameDetail has to have survived both scene loads.
        Assert.True(GameObject.Find("GameDetail"));
        Assert.Empty(Scene.Errors);
    }

    [Fact]
    public void XIChosenInTheSquadSelectionIsTheMatchBattingOrder()
    {
        Scene.Fresh();
        PlayerPrefs.SetString("playerCurrendStand_for_team", "country");
        PlayerPrefs.SetString("myTeam", "India");
        PlayerPrefs.SetString("myOpp", "Australia");
        PlayerPrefs.SetString("QuickstartStadium_name", "Eden Gardens");   // quick play: CreateGameObject takes the XI from GameDetail
        PlayerPrefs.SetInt("user_bat_id", 11);
        Scene.MatchScene();
        var batsmen = Scene.SquadSelection().batsmanList.GetComponent<BatsmanSelectController>();
        var order = Scene.MatchDirector();

        // One frame lets CreateGameObject take the XI from GameDetail.
        Engine.Frame();

        Assert.Equal(11, order.names.Length);
        Assert.Equal(batsmen.names, order.names);
        Assert.Equal("India", order.team);
    }

    [Fact]
    public void TargetOnTheScoreboardIsTheFirstInningsTotalPlusOne()
    {
        Scene.Fresh();
        Scene.BootGameDetail();
        var sim = Scene.Held(Scene.Add<UserSimulation>("GameController"));
        Scene.Held(sim.simulationpannel.AddComponent<displaySimulations>());
        var board = Scene.Held(sim.gamescore_ui.AddComponent<gameScoreui>());
        PlayerPrefs.SetInt("currentInnings", 1);
        // A first-innings total of 143 gives a target of 143 + 1 = 144.
        sim.SendMessage("setCurrentTotalRun", 143);
        sim.updateScores();

        PlayerPrefs.SetInt("currentInnings", 2);
        // Starting the second innings is what puts the target on the scoreboard.
        sim.SendMessage("Start_usersimulation");

        Assert.Equal("144", board.targetscr.text);
    }

    // J39: the second innings all out: GameDetail opens the result panel; after a league match's celebration its summary
    // updates the career, a tournament's deciding match shows the tournament win instead.
    [Theory]
    [InlineData("Div3Tur1_3", 64)]
    [InlineData("winner", 0)]
    public void SecondInningsAllOutOpensTheResultPanel(string match, int seasonRuns)
    {
        Scene.Fresh();
        Scene.NewCareer("Asha");
        PlayerPrefs.SetString("myTeam", "Chennai");
        PlayerPrefs.SetString("myOpp", "Delhi");
        PlayerPrefs.SetString("currentresultsetprefab", match);
        PlayerPrefs.SetInt("MyInnings", 1);
        PlayerPrefs.SetInt("currentInnings", 2);
        // Chennai batted first (MyInnings 1) and made 160; Delhi's 150 falls 10 short, so Chennai
        // wins.
        PlayerPrefs.SetString("inn_1_score", "160/4");
        PlayerPrefs.SetString("inn_2_score", "150");
        PlayerPrefs.SetInt("playercurrentrun", 64);
        var sim = MatchEnd(out var panel);

        // Ten wickets: the second innings is all out.
        sim.SendMessage("getWicketcount", 10);
        // Enough game time for the delayed end-of-match steps to run.
        Engine.Wait(9f);

        Assert.True(panel.activeSelf);
        // The winner is stored under the match's own key.
        Assert.Equal("Chennai", PlayerPrefs.GetString(match));
        // A league match adds the batsman's 64 runs to SeasonScore; the deciding "winner" match
        // leaves it at 0.
        Assert.Equal(seasonRuns, PlayerPrefs.GetInt("SeasonScore"));
        Assert.Null(Engine.LastException);
    }

    // J37, J39: the chase ends on the ball that passes the target (the first innings' 0 here), that ball on the scorecard: won.
    [Fact]
    public void ChasePastTheTargetEndsTheMatchWon()
    {
        Scene.Fresh();
        PlayerPrefs.SetString("myTeam", "Chennai");
        PlayerPrefs.SetString("currentresultsetprefab", "Div3Tur1_3");
        PlayerPrefs.SetInt("MyInnings", 2);
        var sim = MatchEnd(out var panel);
        // inn2's result text reads from the simulation's scorecard.
        panel.transform.Find("inn2").GetComponent<ShowText>().generateResult = sim.scorecard_obj;
        sim.scorecard_obj.AddComponent<storeScore>();
        Engine.Frame();
        // First innings recorded at 0 runs, so the target is 1 and the 3 runs below pass it.
        PlayerPrefs.SetInt("currentInnings", 1);
        sim.updateScores();
        PlayerPrefs.SetInt("currentInnings", 2);
        sim.updateScores();
        sim.SendMessage("setCurrentTotalRun", 3);
        GameObject.Find("GameDetail").SendMessage("setCurrentRun", 3); // the ball's report from the batsmen's script (ResetBatsman)
        sim.updateScores(); // then the scorecard's
        Assert.True(panel.activeSelf);
        Assert.Equal("Chennai", PlayerPrefs.GetString("Div3Tur1_3"));
    }

    // The match scene at its end: the director with its simulation, GameDetail and the result panel, still shut.
    static UserSimulation MatchEnd(out GameObject panel)
    {
        Scene.MatchScene();
        var director = new GameObject("GameController");
        // Present as the scene holds it, but disabled so it does not run.
        director.AddComponent<FielderCreation>().enabled = false;
        var game = Scene.Held(director.AddComponent<CreateGameObject>());
        game.enabled = false;
        game.canvas_Obj.AddComponent<Canvas>();
        Scene.Held(game.logo_Canvas.AddComponent<removeCanvas_blocker>());
        var sim = Scene.Held(director.AddComponent<UserSimulation>());
        Scene.Held(sim.simulationpannel.AddComponent<displaySimulations>());
        panel = new GameObject("Result_pannel");
        // Starts shut; both tests check that the match end opens it.
        panel.SetActive(false);
        var result = panel.AddComponent<win_celeberation>();
        var inn1 = Scene.Held(Scene.Child<ShowText>(result, "inn1"));
        inn1.CurrInn = 1;
        result.inn1_obj = inn1.gameObject;
        result.inn2_obj = Scene.Held(Scene.Child<ShowText>(result, "inn2")).gameObject;
        Scene.Held(result);
        return sim;
    }
}
