// GameDetails on "GameDetail": the loading-screen route (J03) and the match details it keeps (J28, J37).
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class GameDetailsTests
{
    // GameDetail as the boot scene makes it: the object off while its script goes on, then on.
    static GameObject BootGameDetail()
    {
        var go = new GameObject("GameDetail");
        go.SetActive(false);
        go.AddComponent<GameDetails>();
        go.SetActive(true);
        return go;
    }

    // A script on an object as a scene holds it: empty inspector references get blank objects of their kind (arrays get n).
    static T Held<T>(T c, int n = 60) where T : Component
    {
        for (Type t = typeof(T); t != typeof(MonoBehaviour); t = t.BaseType)
            foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                Type k = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
                if (f.GetValue(c) != null || !typeof(UnityEngine.Object).IsAssignableFrom(k) || k.Assembly == typeof(T).Assembly) continue;
                var v = Array.CreateInstance(k, f.FieldType.IsArray ? n : 1);
                for (int i = 0; i < v.Length; i++)
                {
                    var o = new GameObject(f.Name);
                    o.AddComponent<AudioSource>();
                    v.SetValue(k == typeof(GameObject) ? o : typeof(Component).IsAssignableFrom(k) ? o.AddComponent(k) : Activator.CreateInstance(k, true), i);
                }
                f.SetValue(c, f.FieldType.IsArray ? v : v.GetValue(0));
            }
        return c;
    }

    // What the batsmen's script beside the match director is sent: the batting order, the hands, the batting team, the target.
    class BattingOrder : MonoBehaviour
    {
        public string[] names;
        public string team;
        void getBatsmanNames(string[] val) { names = val; }
        void getBatsmanControl(string[] val) { }
        void batingteamname(string val) { team = val; }
        void battingTarget(int val) { }
    }

    [Fact]
    public void MenuButtonGoesThroughTheLoadingScreenToTheScreenItNames()
    {
        Scene.Fresh();
        var menu = Scene.Add<deleteprofile>("alort_delete");
        menu.detail = BootGameDetail();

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
        BootGameDetail();
        var squad = Scene.Add<PlayerSelectionControler>("squad selection panel");
        squad.batsmanList = squad.BowlerList = new GameObject("batsmanSelect");
        squad.batsmanList.SetActive(false);
        var batsmen = squad.batsmanList.AddComponent<BatsmanSelectController>();
        squad.BowlerList.AddComponent<BowlerSelectController>();
        Held(squad);
        var sound = Held(Scene.Add<Sound_Play>("Sound_Obj"));
        sound.enabled = false;
        sound.krish_clipArray = new string[60];
        var effects = new GameObject("Canvas_SpecialEffect");
        effects.SetActive(false);
        Held(effects.AddComponent<Special_Effects>());
        effects.SetActive(true);
        var director = new GameObject("GameController");
        director.SetActive(false);
        director.AddComponent<FielderCreation>().enabled = false;
        director.AddComponent<ChangeGameSkybox>();
        var order = director.AddComponent<BattingOrder>();
        Held(director.AddComponent<CreateGameObject>()).canvas_Obj.AddComponent<Canvas>();
        director.SetActive(true);

        Engine.Frame();

        Assert.Equal(11, order.names.Length);
        Assert.Equal(batsmen.names, order.names);
        Assert.Equal("India", order.team);
    }

    [Fact]
    public void TargetOnTheScoreboardIsTheFirstInningsTotalPlusOne()
    {
        Scene.Fresh();
        BootGameDetail();
        var sim = Held(Scene.Add<UserSimulation>("GameController"));
        Held(sim.simulationpannel.AddComponent<displaySimulations>());
        var board = Held(sim.gamescore_ui.AddComponent<gameScoreui>());
        PlayerPrefs.SetInt("currentInnings", 1);
        sim.SendMessage("setCurrentTotalRun", 143);
        sim.updateScores();

        PlayerPrefs.SetInt("currentInnings", 2);
        sim.SendMessage("Start_usersimulation");

        Assert.Equal("144", board.targetscr.text);
    }
}
