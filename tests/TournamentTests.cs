// Career tournaments played a whole season through matchFixure as the game runs them, grouped by job (J20-J24).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TournamentTests
{
    // The career hub as its scene holds it; the scene is loaded afresh before each match, as the game does.
    static matchFixure Hub()
    {
        // Resets the engine before building anything, so each call returns a new hub, as a fresh
        // scene load would.
        Engine.Reset();
        // These two objects are created by name only and carry no components.
        new GameObject("closeme");
        new GameObject("UILabel-lEG");
        var flags = Scene.Add<showMatchDetails>("flagdecider");
        // The stage label Text is a child of the flag decider, wired in before matchFixure is
        // added.
        flags.turname = Scene.Child<Text>(flags, "turname");
        return Scene.Held(Scene.Add<matchFixure>("matchDecider"));
    }

    // A new career signed with `team` plays `tournament` until it has a winner: the hub schedules the player's next
    // match (or `startGen` runs a generator nothing dispatches), the match is counted as CreateGameObject counts it and
    // its winner is written where the generator asked, as win_celeberation writes it. Returns (result key, opponent, stage label).
    static List<(string Key, string Opp, string Label)> Season(string tournament, string team, Func<int, bool> playerWins,
        string country = "Australia", Action<GameObject> startGen = null, bool stopAtFinal = false, bool nextSeason = false)
    {
        // A new career starts from a fresh scene and resetAllData. With nextSeason, the previous
        // season's prefs are kept and only the keys below are rewritten.
        if (!nextSeason) { Scene.Fresh(); Scene.Add<resetAllPrefab>("reset").resetAllData(); }
        PlayerPrefs.SetInt("matchPlayesInSession", 0);   // as winner.Click_Ok starts the next season
        // Cleared so that the break below reacts only to a winner decided during this season.
        PlayerPrefs.SetString("winner", "");
        PlayerPrefs.SetString("currentTurnament", tournament);
        PlayerPrefs.SetString("offers_team", team);
        PlayerPrefs.SetString("player_Country", country);
        PlayerPrefs.SetString("player_State", team);
        var played = new List<(string, string, string)>();
        // Caps a season at 60 matches, so a tournament that never names a winner still ends. The
        // longest season expected here is the nation league's 20 matches.
        while (played.Count < 60)
        {
            var hub = Hub();
            // Before a generator runs, "myOpp" is emptied. An opponent recorded afterwards must
            // then come from that generator and not from the previous match.
            if (startGen == null) hub.Start_tour();
            else { PlayerPrefs.SetString("myOpp", ""); startGen(hub.gameObject); }
            Assert.Null(Engine.LastException);
            // The key names the pref where the generator wants this match's winner written. It is
            // read before the winner check, because the hub may settle the tournament without
            // scheduling another match.
            string key = PlayerPrefs.GetString("currentresultsetprefab");
            // A winner here means the hub decided the tournament without a further match for the
            // player, so that call is not recorded as played.
            if (PlayerPrefs.GetString("winner") != "") break;
            played.Add((key, PlayerPrefs.GetString("myOpp"), PlayerPrefs.GetString("groupstageDesc")));
            // With stopAtFinal, the last scheduled match is recorded but its winner is not
            // written. The test can then finish it itself.
            if (stopAtFinal && key == "winner") break;
            // playerWins receives the zero-based index of the match just recorded. For example, m
            // => m < 1 makes the player win only match 0, and every later match writes the
            // opponent's name under the key.
            PlayerPrefs.SetString(key, PlayerPrefs.GetString(playerWins(played.Count - 1) ? "myTeam" : "myOpp"));
            // Counted only after the result is written, matching the order in which a finished
            // match updates the session count.
            PlayerPrefs.SetInt("matchPlayesInSession", PlayerPrefs.GetInt("matchPlayesInSession") + 1);
        }
        return played;
    }

    static string Winner => PlayerPrefs.GetString("winner");
    /// <summary>
    /// Two points for a win and one for a tie, read from "iplteam_win{row}" and "iplteam_tie{row}".
    /// For example, 3 wins and 1 tie give 7.
    /// </summary>
    static int Points(int row) => PlayerPrefs.GetInt("iplteam_tie" + row) + 2 * PlayerPrefs.GetInt("iplteam_win" + row);
    /// <summary>
    /// For generators that no hub call dispatches: the component is added to the hub's object and
    /// sent StartGen.
    /// </summary>
    static Action<GameObject> Gen<T>() where T : Component { return go => go.AddComponent<T>().SendMessage("StartGen"); }

    // ---- J20 leagues ----

    [Fact]
    public void League_TheTeamThatWinsEveryMatch_PlaysAndWinsTheFinal()
    {
        var played = Season("Div1Tur1", "Champs Cricket club", m => true);

        // A ten-team league: nine matches for the player, then the final, whose key is "winner".
        Assert.Equal(10, played.Count);
        Assert.Equal("winner", played.Last().Key);
        Assert.Equal("Champs Cricket club", Winner);
    }

    [Theory]
    [InlineData("Div3Tur1", "Gold Eleven")]
    [InlineData("Div2Tur1", "United royal club")]
    [InlineData("Div1Tur1", "Champs Cricket club")]
    public void League_FinalistsAreTheTopTwoOfTheFinishedTable(string tournament, string team)
    {
        // The player loses every match, so the finalists must come from the table alone.
        Season(tournament, team, m => false);

        var finalists = new[] { PlayerPrefs.GetString("final1"), PlayerPrefs.GetString("final2") };
        // Keys the table rows iplteam0 to iplteam9 by team name. ToDictionary throws if two rows
        // share a name, so the ten names must be distinct.
        var rows = Enumerable.Range(0, 10).ToDictionary(r => PlayerPrefs.GetString("iplteam" + r), Points);
        // No non-finalist may have more points than the weaker finalist. A non-finalist level on
        // points with that finalist is allowed.
        Assert.All(rows.Where(r => !finalists.Contains(r.Key)), r => Assert.True(r.Value <= finalists.Min(f => rows[f])));
        Assert.Contains(Winner, finalists);
    }

    // ---- J21 IPL-style leagues ----

    [Theory]
    [InlineData("pak_league", "Perth")]
    [InlineData("ban_league", "Adelaide")]
    public void IplLeague_TheTeamThatWinsEveryMatch_WinsSemiAndFinal_NeverPlayingItself(string tournament, string team)
    {
        var played = Season(tournament, team, m => true);

        // The schedule must never pair the player's team with itself.
        Assert.DoesNotContain(played, p => p.Opp == team);
        // The last two scheduled matches are the semi, keyed "final1", and the final, keyed
        // "winner".
        Assert.Equal(new[] { "final1", "winner" }, played.Skip(played.Count - 2).Select(p => p.Key));
        Assert.Equal(team, Winner);
    }

    [Theory]
    [InlineData("div2ipl")]
    [InlineData("div3ipl1")]
    public void IplLeague_TheTopOfTheTableGoesToTheSemis(string generator)
    {
        // The generator name serves both as the "currentTurnament" value and as the component type
        // that starts it.
        var start = generator == "div2ipl" ? Gen<div2ipl>() : Gen<div3ipl1>();
        var played = Season(generator, "Mumbai", m => true, startGen: start);

        // A team that wins every match tops the table and is stored as the first semifinalist.
        Assert.Equal("Mumbai", PlayerPrefs.GetString("semifinal1"));
        Assert.Equal("winner", played.Last().Key);
        Assert.Equal("Mumbai", Winner);
    }

    // ---- J22 group tournaments ----

    [Theory]
    [InlineData("Div3grouptour", "South Cricket team", null)]
    [InlineData("Div1grouptour", "South Cricket team", null)]
    [InlineData("Div2grouptour", "South Cricket team", null)]
    [InlineData("stateworldcupt20", "India", "India")]
    public void GroupTournament_TheTeamThatWinsEveryMatch_GoesThroughQuarterSemiAndFinal(string tournament, string team, string country)
    {
        var played = Season(tournament, team, m => true, country ?? "Australia");

        // Three group matches and then three knockout matches. The knockout keys are compared with
        // their trailing digits 1 to 4 trimmed, so any slot in the bracket matches.
        Assert.Equal(6, played.Count);
        Assert.Equal(new[] { "semifinal", "final", "winner" }, played.Skip(3).Select(p => p.Key.TrimEnd('1', '2', '3', '4')));
        Assert.Equal(team, Winner);
    }

    [Theory]
    [InlineData("Div3grouptour2tm")]
    [InlineData("Div2grouptour2tm")]
    [InlineData("Div1grouptour2tm")]
    [InlineData("div1u19wct50")]
    [InlineData("div2u19wct50")]
    [InlineData("div3u19wct50")]
    [InlineData("nationworldcupt50")]
    [InlineData("stateworldcupt50")]
    public void TwoGroupTournament_PlaysTheSemiFinalThenTheFinal(string tournament)
    {
        var played = Season(tournament, "South Cricket team", m => true);

        // With two groups, the three group matches are followed by exactly two keys: the semi,
        // "final1", then "winner".
        Assert.Equal(new[] { "final1", "winner" }, played.Skip(3).Select(p => p.Key));
        Assert.Equal("South Cricket team", Winner);
    }

    [Fact]
    public void StateWorldCup_PointsTableCountsTheGroupMatchesOfAllSixteenTeams()
    {
        Season("stateworldcupt20", "India", m => false, "India");

        // Every one of the sixteen rows must show three matches, including group matches the
        // player's team did not play in.
        Assert.All(Enumerable.Range(0, 16), row => Assert.Equal(3, PlayerPrefs.GetInt("iplteam_mcount" + row)));
    }

    [Fact]
    public void StateTwoGroups_ForASixStateCountry_CountsItsOwnResults()
    {
        var played = Season("state2Group", "Victoria", m => true);

        Assert.Equal("winner", played.Last().Key);
        Assert.Equal("Victoria", Winner);
        // The team's own row is found among the first six, and it must show exactly two wins.
        Assert.Equal(2, PlayerPrefs.GetInt("iplteam_win" + Enumerable.Range(0, 6).First(r => PlayerPrefs.GetString("iplteam" + r) == "Victoria")));
    }

    [Fact]
    public void WorldCupKnockoutMatches_AreLabelledWithTheirStage()
    {
        var played = Season("nationworldcupt20", "Pakistan", m => true, "Pakistan");

        // Stage labels come from "groupstageDesc" as it reads when each match is scheduled.
        Assert.Equal(new[] { "DIV Group Semi", "Final" }, played.Skip(3).Select(p => p.Label));
    }

    [Theory]
    [InlineData("div2u19wct20", "Bangladesh", "Bangladesh")]
    [InlineData("div1u19wct20", "Bangladesh", "Bangladesh")]
    [InlineData("div3u19wct20", "Bangladesh", "Bangladesh")]
    [InlineData("nationworldcupt20", "Bangladesh", "Bangladesh")]
    [InlineData("stateworldcupt20", "Pakistan", "Pakistan")]
    [InlineData("Div3grouptour", "Fire Cricket team", null)]
    [InlineData("Div1grouptour", "Fire Cricket team", null)]
    [InlineData("Div2grouptour", "Fire Cricket team", null)]
    public void GroupTournament_HubReopenedBeforeTheSecondSemiFinal_StillPlaysItThenTheFinal(string tournament, string team, string country)
    {
        // When the match just recorded is keyed "final2", the hub is reopened before its result is
        // written. The season must still end with "final2" then "winner".
        var played = Season(tournament, team, m => { if (PlayerPrefs.GetString("currentresultsetprefab") == "final2") Hub().Start_tour(); return true; }, country ?? "Australia");

        Assert.Equal(new[] { "final2", "winner" }, played.Skip(played.Count - 2).Select(p => p.Key));
        Assert.Equal(team, Winner);
    }

    [Theory]
    [InlineData("Div3grouptour2tm")]
    [InlineData("Div1grouptour2tm")]
    [InlineData("Div2grouptour2tm")]
    [InlineData("Div3grouptour")]
    [InlineData("Div1grouptour")]
    [InlineData("Div2grouptour")]
    [InlineData("div1u19wct50")]
    [InlineData("div2u19wct50")]
    [InlineData("div3u19wct50")]
    [InlineData("nationworldcupt50")]
    [InlineData("stateworldcupt50")]
    public void GroupTournament_ForATeamWithNoFixtureInIt_EndsWithAWinner(string tournament)
    {
        var played = Season(tournament, "Champs Cricket club", m => true);

        // A team with no fixture in the tournament plays no match, yet the hub alone must still
        // name a winner.
        Assert.Empty(played);
        Assert.NotEqual("", Winner);
    }

    [Theory]
    [InlineData("Div2grouptour", "South Cricket team", null)]
    [InlineData("stateworldcupt20", "India", "India")]
    [InlineData("Div3grouptour", "South Cricket team", null)]
    [InlineData("Div1grouptour", "South Cricket team", null)]
    [InlineData("Div3grouptour2tm", "South Cricket team", null)]
    [InlineData("Div1grouptour2tm", "South Cricket team", null)]
    [InlineData("Div2grouptour2tm", "South Cricket team", null)]
    [InlineData("div1u19wct50", "South Cricket team", null)]
    [InlineData("div2u19wct50", "South Cricket team", null)]
    [InlineData("div3u19wct50", "South Cricket team", null)]
    [InlineData("nationworldcupt50", "South Cricket team", null)]
    [InlineData("stateworldcupt50", "South Cricket team", null)]
    [InlineData("state2Group", "Victoria", null)]
    public void GroupTournament_HubReopenedBeforeTheFinal_StillSchedulesTheFinal(string tournament, string team, string country)
    {
        // Stops once the final is scheduled and then reopens the hub. The final's key and opponent
        // must come back unchanged rather than being rescheduled.
        var played = Season(tournament, team, m => true, country ?? "Australia", stopAtFinal: true);
        Hub().Start_tour();

        Assert.Equal("winner", played.Last().Key);
        Assert.Equal("winner", PlayerPrefs.GetString("currentresultsetprefab"));
        Assert.Equal(played.Last().Opp, PlayerPrefs.GetString("myOpp"));
    }

    // ---- J23 knockout tournaments ----

    [Theory]
    [InlineData("Div1nockout")]
    [InlineData("Div2nockout")]
    [InlineData("Div3nockout")]
    [InlineData("stateknock")]
    public void Knockout_TheTeamThatWinsEveryRound_WinsIt(string tournament)
    {
        var played = Season(tournament, "Gold Eleven", m => true);

        // Three rounds from the first match to the final.
        Assert.Equal(3, played.Count);
        Assert.Equal("winner", played.Last().Key);
        Assert.Equal("Gold Eleven", Winner);
    }

    [Theory]
    [InlineData("Div1nockout", "div1knockoutRes")]
    [InlineData("Div2nockout", "div2knockoutRes")]
    [InlineData("Div3nockout", "div3knockoutRes")]
    [InlineData("stateknock", "stateknock")]
    public void Knockout_NextSeason_OnceThePlayerIsOutInRoundOne_TheWinnerIsTheWinnerOfTheFinal(string tournament, string results)
    {
        // A full first season is played so that the second starts from its leftover prefs.
        Season(tournament, "Gold Eleven", m => true);
        // The player loses the first round, so exactly one match is played and the rest of the
        // bracket is settled without him.
        var played = Season(tournament, "Gold Eleven", m => false, nextSeason: true);

        Assert.Single(played);
        Assert.NotEqual("", Winner);
        // The expected winner is stored under the tournament's results prefix followed by "21".
        Assert.Equal(PlayerPrefs.GetString(results + "21"), Winner);
    }

    [Theory]
    [InlineData("nationleaugematch")]
    [InlineData("nationlevelknock")]
    public void NationLeague_TheTeamThatWinsEveryMatch_PlaysAllEighteenThenSemiAndFinal(string tournament)
    {
        var played = Season(tournament, "DSS Club", m => true, "India");

        // Eighteen league matches, then the semi keyed "final2" and the final keyed "winner".
        Assert.Equal(20, played.Count);
        Assert.Equal(new[] { "final2", "winner" }, played.Skip(18).Select(p => p.Key));
        Assert.Equal("DSS Club", Winner);
    }

    [Theory]
    [InlineData("nationleaugematch")]
    [InlineData("nationlevelknock")]
    public void NationLeague_WithoutThePlayerInTheSemis_EndsWithASemifinalistAsWinner(string tournament)
    {
        var played = Season(tournament, "DSS Club", m => false, "India");

        // A player who loses every match plays only the eighteen league matches. The winner must
        // then be one of "semifinal1" to "semifinal4".
        Assert.Equal(18, played.Count);
        Assert.Contains(Winner, Enumerable.Range(1, 4).Select(i => PlayerPrefs.GetString("semifinal" + i)));
    }

    // ---- J24 bilateral and tri series ----

    [Theory]
    [InlineData("nationoneandone", 1)]
    [InlineData("nationoneandone1", 1)]
    [InlineData("nationoneandone2", 0)]
    [InlineData("nationoneandone3", 0)]
    [InlineData("nationoneandone4", 0)]
    [InlineData("nationoneandone5", 1)]
    [InlineData("nationoneandone6", 0)]
    [InlineData("nationoneandone7", 0)]
    public void Series_WonByOneMatch_IsWonByTheTeamWithMoreWins(string tournament, int playerWinsFirst)
    {
        var played = Season(tournament, "India", m => m < playerWinsFirst, "India", stopAtFinal: true);   // 3-2 or 2-1 to the opponent
        string opponent = played.Last().Opp;

        // the last match, which the player wins, ends as the celebration screen ends it
        var game = Scene.Add<CreateGameObject>("GameController");
        game.logo_Canvas = Scene.Add<removeCanvas_blocker>("logo_Canvas").gameObject;
        var celebration = Scene.Add<win_celeberation>("celebration");
        celebration.GameController = game.gameObject;
        // Player batting first with 160/4 against 150/9 makes the celebration treat the last match
        // as won by the player.
        Scene.Held(celebration).val = 1;
        PlayerPrefs.SetInt("MyInnings", 1);
        PlayerPrefs.SetString("inn_1_score", "160/4");
        PlayerPrefs.SetString("inn_2_score", "150/9");
        celebration.SimulationContinue();
        // Waits five frames for the result screen to run and record the series winner.
        Engine.Wait(5);   // the result screen

        // Even after winning the last match, the player trails on wins, so the series goes to the
        // opponent.
        Assert.Equal(opponent, Winner);
    }

    [Fact]
    public void StateTriSeries_TheTeamThatWinsEveryMatch_PlaysAndWinsTheFinal()
    {
        var played = Season("statetriserius", "Victoria", m => true);

        // Five matches: the series games and then the final, keyed "winner".
        Assert.Equal(5, played.Count);
        Assert.Equal("winner", played.Last().Key);
        Assert.Equal("Victoria", Winner);
    }
}
