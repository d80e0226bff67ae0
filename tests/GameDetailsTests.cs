// GameDetails on "GameDetail": the loading-screen route (J03) and the match details it keeps (J28, J37).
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
        Engine.Frame();
        Assert.Equal("loadingscreen", SceneManager.GetActiveScene().name);
        Engine.Frame();

        Assert.Equal("MyCareer", SceneManager.GetActiveScene().name);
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
        sim.SendMessage("setCurrentTotalRun", 143);
        sim.updateScores();

        PlayerPrefs.SetInt("currentInnings", 2);
        sim.SendMessage("Start_usersimulation");

        Assert.Equal("144", board.targetscr.text);
    }
}
