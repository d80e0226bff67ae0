// The squads AllPlayers reads: the career match's batting order (J28) and the squad selection screen.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SquadTests
{
    [Fact]
    public void CareerMatchBattingOrderHasThePlayerAtHisSlotForEveryKindOfTeam()
    {
        // Each tuple is (team kind written to "playerCurrendStand_for_team", the player's team,
        // the opponent, the batting slot written to "user_bat_id", the player's country). The
        // slots used are 0, 1, 4, 2, 3, 5 and 7, and both Australian and South African state teams
        // appear.
        var teams = new[] {
            ("div", "Gold Eleven", "Fire Cricket team", 0, "Australia"), ("state", "Victoria", "Tasmania", 1, "Australia"),
            ("state", "Eastern Cape", "Western Cape", 4, "South Africa"), ("u19", "Pakistan", "India", 2, "Australia"),
            ("country", "India", "Australia", 3, "Australia"), ("ipl", "Chennai", "Mumbai", 5, "Australia"), ("aus_league", "Perth", "Hobart", 7, "Australia") };
        foreach (var (stand, team, opp, slot, country) in teams)
        {
            // Called first in every iteration, before any pref is written, so each team kind
            // builds its match scene from its own settings only.
            Scene.Fresh();
            PlayerPrefs.SetString("playerCurrendStand_for_team", stand);
            PlayerPrefs.SetString("player_Country", country);
            PlayerPrefs.SetString("myTeam", team);
            PlayerPrefs.SetString("myOpp", opp);
            PlayerPrefs.SetString("player_Name", "K Player");
            // The captain flag is read under the match id: with "mid" 4 the key is "isCapton4",
            // just as "mid" 150 pairs with "isCapton150" in the quick-play test.
            PlayerPrefs.SetInt("mid", 4);
            PlayerPrefs.SetString("isCapton4", "n");   // the season's captain is not the player: the XI comes from the squad
            PlayerPrefs.SetInt("myplayingplace", 3);
            PlayerPrefs.SetInt("user_bat_id", slot);
            Scene.MatchScene();
            var order = Scene.MatchDirector();

            // A single frame must be enough for the director to fill the order. The first
            // assertion carries the team kind and the last exception in its message, so a null
            // order names the case that failed.
            Engine.Frame();

            Assert.True(order.names != null, stand + ": " + Engine.LastException);
            // Only the first eleven names are checked, because the array can hold more than the
            // playing XI.
            Assert.DoesNotContain(null, order.names.Take(11));
            Assert.Equal("K Player", order.names[slot]);
            // For "ipl" the player's slot is 5, so the displaced keeper is expected one place
            // lower, at 6.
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
        Scene.MatchScene();
        var squad = Scene.SquadSelection();
        // The toss panel is hidden before the frame runs, so its being active after startPlay can
        // only come from startPlay.
        squad.tossPannel.SetActive(false);

        Engine.Frame();

        Assert.Equal("MS Dhoni", PlayerPrefs.GetString("myCaptainname"));
        Assert.Equal("MS Dhoni", squad.playerName_sel[0].text);
        // The captain's row is the first row, and its state text ends with "/Cap".
        Assert.EndsWith("/Cap", squad.playerState_txt_sel[0].text);
        // Sprite 4 of playerstyleocions is the icon this test takes to mark a keeper. It must
        // appear on at least one of the first eleven rows.
        Assert.Contains(squad.playerState_sel.Take(11), s => s.sprite == squad.playerstyleocions[4]);
        squad.startPlay();
        Assert.True(squad.tossPannel.activeSelf);
        Assert.Null(Engine.LastException);
    }

    [Fact]
    public void CaptainsOwnCardMovesFirstAndCannotBeSwappedOut()
    {
        Scene.Fresh();
        PlayerPrefs.SetString("playerCurrendStand_for_team", "div");
        PlayerPrefs.SetString("myTeam", "Gold Eleven");
        PlayerPrefs.SetString("player_Name", "K Player");
        PlayerPrefs.SetInt("mid", 4);
        // "y" makes the player the season's captain, so his own card is expected at the top of the
        // selection.
        PlayerPrefs.SetString("isCapton4", "y");
        PlayerPrefs.SetInt("user_bat_id", 3);
        Scene.MatchScene();
        var squad = Scene.SquadSelection();
        Engine.Frame();
        Assert.Equal("K Player", squad.playerName_sel[0].text);

        // Index 12 lies past the first eleven cards, so the swap targets a bench card.
        squad.SweepPlayer(0, 12); // the player's card dragged onto a bench card
        Assert.Equal("K Player", squad.playerName_sel[0].text);
        // The batting slot set to 3 above must now read 0: the captain's slot follows his card to
        // the top, and the refused swap does not move it back.
        Assert.Equal(0, PlayerPrefs.GetInt("user_bat_id"));
    }
}
