// The squads AllPlayers reads: the career match's batting order (J28) and the squad selection screen.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class SquadTests
{
    // What the match scene holds beside the director: the GameDetail kept from the loading screen, the sound, the effects canvas.
    static void MatchScene()
    {
        Scene.BootGameDetail();
        var sound = Scene.Held(Scene.Add<Sound_Play>("Sound_Obj"));
        sound.enabled = false;
        sound.krish_clipArray = new string[60];
        var effects = new GameObject("Canvas_SpecialEffect");
        effects.SetActive(false);
        Scene.Held(effects.AddComponent<Special_Effects>());
        effects.SetActive(true);
    }

    [Fact]
    public void CareerMatchBattingOrderHasThePlayerAtHisSlotForEveryKindOfTeam()
    {
        var teams = new[] {
            ("div", "Gold Eleven", "Fire Cricket team", 0, "Australia"), ("state", "Victoria", "Tasmania", 1, "Australia"),
            ("state", "Eastern Cape", "Western Cape", 4, "South Africa"), ("u19", "Pakistan", "India", 2, "Australia"),
            ("country", "India", "Australia", 3, "Australia"), ("ipl", "Chennai", "Mumbai", 5, "Australia"), ("aus_league", "Perth", "Hobart", 7, "Australia") };
        foreach (var (stand, team, opp, slot, country) in teams)
        {
            Scene.Fresh();
            PlayerPrefs.SetString("playerCurrendStand_for_team", stand);
            PlayerPrefs.SetString("player_Country", country);
            PlayerPrefs.SetString("myTeam", team);
            PlayerPrefs.SetString("myOpp", opp);
            PlayerPrefs.SetString("player_Name", "K Player");
            PlayerPrefs.SetInt("mid", 4);
            PlayerPrefs.SetString("isCapton4", "n");   // the season's captain is not the player: the XI comes from the squad
            PlayerPrefs.SetInt("myplayingplace", 3);
            PlayerPrefs.SetInt("user_bat_id", slot);
            MatchScene();
            var director = new GameObject("GameController");
            director.SetActive(false);
            director.AddComponent<FielderCreation>().enabled = false;
            director.AddComponent<ChangeGameSkybox>();
            var order = director.AddComponent<Scene.BattingOrder>();
            Scene.Held(director.AddComponent<CreateGameObject>()).canvas_Obj.AddComponent<Canvas>();
            director.SetActive(true);

            Engine.Frame();

            Assert.True(order.names != null, stand + ": " + Engine.LastException);
            Assert.DoesNotContain(null, order.names.Take(11));
            Assert.Equal("K Player", order.names[slot]);
            if (stand == "ipl") Assert.Equal("MS Dhoni", order.names[6]);   // the keeper whose place the player takes bats one lower
            Assert.Null(Engine.LastException);
        }
    }

    [Fact]
    public void QuickPlaySelectionShowsTheCaptainFirstAndAKeeperInTheXI()
    {
        Scene.Fresh();
        PlayerPrefs.SetString("playerCurrendStand_for_team", "country");
        PlayerPrefs.SetString("myTeam", "India");
        PlayerPrefs.SetString("myOpp", "Pakistan");
        PlayerPrefs.SetString("QuickstartStadium_name", "Trentbridge");
        PlayerPrefs.SetInt("mid", 150);
        PlayerPrefs.SetString("isCapton150", "n");
        MatchScene();
        var squad = Scene.Add<PlayerSelectionControler>("squad selection panel");
        squad.batsmanList = squad.BowlerList = new GameObject("batsmanSelect");
        squad.batsmanList.SetActive(false);
        squad.batsmanList.AddComponent<BatsmanSelectController>();
        squad.BowlerList.AddComponent<BowlerSelectController>();
        Scene.Held(squad).tossPannel.SetActive(false);

        Engine.Frame();

        Assert.Equal("MS Dhoni", PlayerPrefs.GetString("myCaptainname"));
        Assert.Equal("MS Dhoni", squad.playerName_sel[0].text);
        Assert.EndsWith("/Cap", squad.playerState_txt_sel[0].text);
        Assert.Contains(squad.playerState_sel.Take(11), s => s.sprite == squad.playerstyleocions[4]);
        squad.startPlay();
        Assert.True(squad.tossPannel.activeSelf);
        Assert.Null(Engine.LastException);
    }
}
