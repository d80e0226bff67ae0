// The career's next match (J19, J20): the career hub schedules the 3rd-division league's next fixture.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CareerTests
{
    /// <summary>
    /// The ten 3rd-division teams; the scheduled opponent must be one of them.
    /// </summary>
    static readonly string[] Div3Teams = { "Winning Cricket team", "South Cricket team", "Gold Eleven", "Krish Cricket team", "Colombo cricket club", "Fire Cricket team", "Big Jumpers", "standard Club", "Sports university", "Express Hills Cricket team" };

    // The career hub as its scene holds it: "flagdecider" with showMatchDetails and "matchDecider" with matchFixure.
    public static matchFixure CareerHub()
    {
        var flags = Scene.Add<showMatchDetails>("flagdecider");
        flags.turname = Scene.Child<Text>(flags, "turname");
        var decider = new GameObject("matchDecider");
        // Kept inactive while its fields are wired, because AddComponent awakens a component only
        // on an active object.
        decider.SetActive(false);
        var fixture = decider.AddComponent<matchFixure>();
        fixture.myRole = Scene.Child<Text>(fixture, "myRole");
        fixture.player_state_box = Scene.Child<Image>(fixture, "player_state_box");
        fixture.icons = new[] { new Sprite(), new Sprite() };
        fixture.offers_pannel = new GameObject("offers_pannel");
        fixture.winner_pannel = new GameObject("winner_pannel");
        fixture.headline = new GameObject("headline");
        fixture.final = new GameObject("final");
        fixture.finalalort = new GameObject("finalalort");
        foreach (var panel in new[] { fixture.offers_pannel, fixture.winner_pannel, fixture.headline, fixture.final, fixture.finalalort }) panel.SetActive(false);
        // Switched on only now, with every field of matchFixure already set.
        decider.SetActive(true);
        return fixture;
    }

    // A new career signed with Gold Eleven in the 3rd division, at the career hub once it has scheduled the next match.
    public static void ThirdDivisionCareer()
    {
        Scene.Fresh();
        Scene.NewCareer("Asha");
        PlayerPrefs.SetString("offers_team", "Gold Eleven");
        PlayerPrefs.SetString("myCurrentStand", "3rdDivition");
        PlayerPrefs.SetString("currentTurnament", "Div3Tur1");
        CareerHub();
        // Two frames let the hub schedule the next match before the checks.
        Engine.Run(2);
    }

    [Fact]
    public void NextMatchOfTheThirdDivisionLeague()
    {
        ThirdDivisionCareer();

        string opponent = PlayerPrefs.GetString("myOpp");
        Assert.Contains(opponent, Div3Teams);
        // A team is never drawn against itself.
        Assert.NotEqual("Gold Eleven", opponent);
        Assert.Equal("Gold Eleven", PlayerPrefs.GetString("myTeam"));
        // Gold Eleven's first fixture may put it on either side.
        Assert.True(PlayerPrefs.GetString("fixture_t1_0") == "Gold Eleven" || PlayerPrefs.GetString("fixture_t2_0") == "Gold Eleven");
        // The result-set key is lower-case "div3tur1", unlike the "Div3Tur1" of currentTurnament.
        Assert.StartsWith("div3tur1", PlayerPrefs.GetString("currentresultsetprefab"));
        Assert.Null(Engine.LastException);
    }
}
