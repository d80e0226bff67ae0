public partial class AllPlayers : AllTeam
{
    /// <summary>
    /// These are the fifteen squad entries, index 0 to 14. Every other chennai_ array below is read
    /// at the same index, so entry i of each array describes the same player. Unnamed slots hold
    /// the team label plus a 1-based slot number: index 0 is "Chennai 1" and index 14 is "Chennai
    /// 15". Only index 10 holds a real name here. That slot is a keeper: chennai_playerRes[10] is
    /// "wk" and chennai_allrounder[10] is "WK".
    /// </summary>
    string[] chennai_playerNames = { "Chennai 1", "Chennai 2", "Chennai 3", "Chennai 4", "Chennai 5", "Chennai 6", "Chennai 7", "Chennai 8", "Chennai 9", "Chennai 10", "MS Dhoni", "Chennai 12", "Chennai 13", "Chennai 14", "Chennai 15" };
    /// <summary>
    /// This is the batting hand per slot. It is "left" only at indices 1, 4, 8 and 12, and "right"
    /// at the other eleven. Index 1 bats left but bowls right (chennai_playerBowl_hand[1] is
    /// "right"), so the batting hand cannot stand in for the bowling arm.
    /// </summary>
    string[] chennai_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// This is the role or bowling type per slot. "no" marks a player who does not bowl (indices 0,
    /// 1, 2 and 11), and "wk" marks the two keepers (3 and 10). Every other slot names a bowling
    /// type: medium, spin, legspin or fast. That gives nine bowling slots: 4 to 9 and 12 to 14.
    /// </summary>
    string[] chennai_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    /// <summary>
    /// This is the bowling arm per slot. It is "left" at 4, 8 and 12, matching the three left-arm
    /// strings in chennai_bowlStyle_selection. Slots that never bowl still hold "right" rather than
    /// an empty value, so whether a player bowls has to be read from chennai_playerRes, not from
    /// this array.
    /// </summary>
    string[] chennai_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// Each slot gets one of four letters, cycling a, b, c, d by index: the letter is "abcd"[i %
    /// 4]. So index 14 gets 14 % 4 = 2, which is "c", and index 11 gets "d". In this file only the
    /// squads from chennai_ through hobarthurricanes_ keep a _player_color array. The divt, Idivt,
    /// statet, u19t, countryt and country_odit squads have none.
    /// </summary>
    string[] chennai_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    /// <summary>
    /// This is the role label per slot: four Batsman (0, 1, 2, 11), two WK (3, 10), four
    /// All-Rounder (4, 5, 6, 12) and five Bowler (7, 8, 9, 13, 14). Each WK sits where
    /// chennai_playerRes is "wk", and each Batsman where it is "no". Every All-Rounder and Bowler
    /// has a bowling type there.
    /// </summary>
    string[] chennai_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// This is the display text of the bowling style, made from the bowling arm and the bowling
    /// type with two spaces each side of "arm". For index 7, Bowl_hand "right" and Res "legspin"
    /// give "right  arm  legspin". Slots whose Res is "no" or "wk" read "no": six in all, indices 0
    /// to 3, 10 and 11. The double spaces belong to each string, so an exact comparison has to
    /// include them.
    /// </summary>
    string[] chennai_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Two slots carry real names here, index 2 and index 10. Index 2 is a right-handed Batsman who
    /// does not bowl (Res "no", style "no"). Index 10 is the second keeper. The other thirteen are
    /// "Delhi N" placeholders, with N one more than the index.
    /// </summary>
    string[] delhi_playerNames = { "Delhi 1", "Delhi 2", "JP Duminy", "Delhi 4", "Delhi 5", "Delhi 6", "Delhi 7", "Delhi 8", "Delhi 9", "Delhi 10", "K Jadhav", "Delhi 12", "Delhi 13", "Delhi 14", "Delhi 15" };
    /// <summary>
    /// These are the same fifteen hands as chennai_playerHand, so a left-hander is found only at 1,
    /// 4, 8 or 12 in this squad too.
    /// </summary>
    string[] delhi_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] delhi_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] delhi_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// The colours cycle exactly as in chennai_player_color. Index 8 gets "a" (8 % 4 = 0), the same
    /// letter as slots 0, 4 and 12.
    /// </summary>
    string[] delhi_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] delhi_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] delhi_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This list matches delhi_playerNames in every slot but index 10, where a different keeper is
    /// named. Slot 2 and the thirteen placeholders are the same, so the two Delhi lists can be told
    /// apart only by that one slot.
    /// </summary>
    string[] delhi_F_playerNames = { "Delhi 1", "Delhi 2", "JP Duminy", "Delhi 4", "Delhi 5", "Delhi 6", "Delhi 7", "Delhi 8", "Delhi 9", "Delhi 10", "S Samson", "Delhi 12", "Delhi 13", "Delhi 14", "Delhi 15" };
    string[] delhi_F_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// The roles are the same as delhi_playerRes, so the keeper named at index 10 still reads "wk"
    /// and never bowls.
    /// </summary>
    string[] delhi_F_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] delhi_F_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] delhi_F_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] delhi_F_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 5 traces as Bowl_hand "right" plus Res "spin", giving "right  arm  spin";
    /// allrounder[5] is "All-Rounder".
    /// </summary>
    string[] delhi_F_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Real names sit at index 2 and index 10 again. The label in the placeholders is "Punjab",
    /// while the field prefix reads punjap_. Any code that builds field names from the prefix must
    /// use punjap_, not the label.
    /// </summary>
    string[] punjap_playerNames = { "Punjab 1", "Punjab 2", "G Bailey", "Punjab 4", "Punjab 5", "Punjab 6", "Punjab 7", "Punjab 8", "Punjab 9", "Punjab 10", "W Saha", "Punjab 12", "Punjab 13", "Punjab 14", "Punjab 15" };
    string[] punjap_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] punjap_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    /// <summary>
    /// Index 4 is the first left-arm slot: Hand "left", Res "medium", Bowl_hand "left". Its style
    /// string is "left  arm  medium", and it is listed as an All-Rounder.
    /// </summary>
    string[] punjap_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] punjap_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] punjap_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] punjap_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This list differs from punjap_playerNames only at index 2, where a different batsman is
    /// named. Index 10 holds the same keeper in both lists, so the two Punjab squads share their
    /// wicketkeeper slot.
    /// </summary>
    string[] punjap_F_playerNames = { "Punjab 1", "Punjab 2", "M Vijay", "Punjab 4", "Punjab 5", "Punjab 6", "Punjab 7", "Punjab 8", "Punjab 9", "Punjab 10", "W Saha", "Punjab 12", "Punjab 13", "Punjab 14", "Punjab 15" };
    string[] punjap_F_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] punjap_F_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] punjap_F_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] punjap_F_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] punjap_F_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// The field name has two underscores before bowlStyle_selection, unlike every other _F_ squad
    /// in this file. Code that reaches it must use that exact name, as it stands here.
    /// </summary>
    string[] punjap_F__bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Here the named slots are index 1 and index 10, not index 2. Index 1 is a left-handed Batsman
    /// who does not bowl: Hand "left", Res "no", Bowl_hand "right", style "no". Index 10 is the
    /// keeper.
    /// </summary>
    string[] kolkatha_playerNames = { "Kolkata 1", "G Gambhir", "Kolkata 3", "Kolkata 4", "Kolkata 5", "Kolkata 6", "Kolkata 7", "Kolkata 8", "Kolkata 9", "Kolkata 10", "R Uttappa", "Kolkata 12", "Kolkata 13", "Kolkata 14", "Kolkata 15" };
    string[] kolkatha_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] kolkatha_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    /// <summary>
    /// As in every squad, a left batting hand at index 1 does not mean a left bowling arm. This
    /// array keeps "right" there.
    /// </summary>
    string[] kolkatha_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] kolkatha_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] kolkatha_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] kolkatha_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// The names are identical to kolkatha_playerNames in all fifteen slots, and every other
    /// kolkatha_F_ array also matches its kolkatha_ counterpart. So both Kolkata squads yield the
    /// same players whichever one is chosen.
    /// </summary>
    string[] kolkatha_F_playerNames = { "Kolkata 1", "G Gambhir", "Kolkata 3", "Kolkata 4", "Kolkata 5", "Kolkata 6", "Kolkata 7", "Kolkata 8", "Kolkata 9", "Kolkata 10", "R Uttappa", "Kolkata 12", "Kolkata 13", "Kolkata 14", "Kolkata 15" };
    string[] kolkatha_F_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] kolkatha_F_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] kolkatha_F_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// The colour at index 1 is "b" (1 % 4 = 1), the same as the unchanged kolkatha_player_color.
    /// </summary>
    string[] kolkatha_F_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] kolkatha_F_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] kolkatha_F_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named. Index 2 bats right and does not bowl. Index 10 is "wk" in
    /// mumbai_playerRes and "WK" in mumbai_allrounder, so it sits with the two keeper slots.
    /// </summary>
    string[] mumbai_playerNames = { "Mumbai 1", "Mumbai 2", "R Sharma", "Mumbai 4", "Mumbai 5", "Mumbai 6", "Mumbai 7", "Mumbai 8", "Mumbai 9", "Mumbai 10", "A Tare", "Mumbai 12", "Mumbai 13", "Mumbai 14", "Mumbai 15" };
    string[] mumbai_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] mumbai_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] mumbai_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] mumbai_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    /// <summary>
    /// Both Batsman slots at 0 and 11 have Res "no". Index 11 is the only Batsman after the second
    /// keeper at index 10.
    /// </summary>
    string[] mumbai_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] mumbai_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This list changes only index 10 compared with mumbai_playerNames, where it names a different
    /// keeper. Index 2 and the placeholders are the same, and so are all the other mumbai_F_
    /// arrays.
    /// </summary>
    string[] mumbai_F_playerNames = { "Mumbai 1", "Mumbai 2", "R Sharma", "Mumbai 4", "Mumbai 5", "Mumbai 6", "Mumbai 7", "Mumbai 8", "Mumbai 9", "Mumbai 10", "Jos Buttler", "Mumbai 12", "Mumbai 13", "Mumbai 14", "Mumbai 15" };
    string[] mumbai_F_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] mumbai_F_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] mumbai_F_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] mumbai_F_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] mumbai_F_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 13 traces as Bowl_hand "right" and Res "medium", giving "right  arm  medium". The same
    /// string appears at index 6, so style text alone does not single out a slot.
    /// </summary>
    string[] mumbai_F_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// The named slots are index 6 and index 10. Index 6 is an All-Rounder who bowls right-arm
    /// medium: Res "medium", style "right  arm  medium". Index 10 is a keeper. This squad has no
    /// rajastan_F_ variant in this file.
    /// </summary>
    string[] rajastan_playerNames = { "Rajasthan 1", "Rajasthan 2", "Rajasthan 3", "Rajasthan 4", "Rajasthan 5", "Rajasthan 6", "S Watson", "Rajasthan 8", "Rajasthan 9", "Rajasthan 10", "S Samson", "Rajasthan 12", "Rajasthan 13", "Rajasthan 14", "Rajasthan 15" };
    string[] rajastan_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] rajastan_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    /// <summary>
    /// Index 6 bowls with the right arm, which matches the "right  arm  medium" string at the same
    /// index in rajastan_bowlStyle_selection.
    /// </summary>
    string[] rajastan_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] rajastan_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] rajastan_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] rajastan_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named. The label in the placeholders is "Bangalore", while the
    /// prefix reads banglore_. The prefix is the one to use when referring to these fields.
    /// </summary>
    string[] banglore_playerNames = { "Bangalore 1", "Bangalore 2", "V Kohli", "Bangalore 4", "Bangalore 5", "Bangalore 6", "Bangalore 7", "Bangalore 8", "Bangalore 9", "Bangalore 10", "D Krathik", "Bangalore 12", "Bangalore 13", "Bangalore 14", "Bangalore 15" };
    string[] banglore_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] banglore_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    /// <summary>
    /// Index 12 is the last left-arm slot: Res "spin", giving "left  arm  spin". It is listed as an
    /// All-Rounder.
    /// </summary>
    string[] banglore_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] banglore_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] banglore_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] banglore_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This list differs from banglore_playerNames only at index 10, another keeper. Index 2 keeps
    /// the same batsman, and the role, hand and style arrays match the non-F squad slot for slot.
    /// </summary>
    string[] banglore_F_playerNames = { "Bangalore 1", "Bangalore 2", "V Kohli", "Bangalore 4", "Bangalore 5", "Bangalore 6", "Bangalore 7", "Bangalore 8", "Bangalore 9", "Bangalore 10", "KL Rahul", "Bangalore 12", "Bangalore 13", "Bangalore 14", "Bangalore 15" };
    string[] banglore_F_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] banglore_F_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] banglore_F_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] banglore_F_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] banglore_F_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 9 reads "right  arm  fast" (Bowl_hand "right", Res "fast"), while index 8 reads "left
    /// arm  fast". These are the only two fast bowlers in the squad.
    /// </summary>
    string[] banglore_F_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 1 and index 10 are named. Index 1 is a left-handed Batsman, and index 10 a keeper. The
    /// remaining thirteen are "Hyderabad N" placeholders.
    /// </summary>
    string[] hyderabad_playerNames = { "Hyderabad 1", "D Warner", "Hyderabad 3", "Hyderabad 4", "Hyderabad 5", "Hyderabad 6", "Hyderabad 7", "Hyderabad 8", "Hyderabad 9", "Hyderabad 10", "N Ojha", "Hyderabad 12", "Hyderabad 13", "Hyderabad 14", "Hyderabad 15" };
    string[] hyderabad_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] hyderabad_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] hyderabad_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] hyderabad_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    /// <summary>
    /// Of the fifteen slots, five are Bowler (7, 8, 9, 13, 14). That is more than any other role in
    /// the list.
    /// </summary>
    string[] hyderabad_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] hyderabad_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// The names are identical to hyderabad_playerNames in all fifteen slots, and every
    /// hyderabad_F_ array matches its hyderabad_ counterpart.
    /// </summary>
    string[] hyderabad_F_playerNames = { "Hyderabad 1", "D Warner", "Hyderabad 3", "Hyderabad 4", "Hyderabad 5", "Hyderabad 6", "Hyderabad 7", "Hyderabad 8", "Hyderabad 9", "Hyderabad 10", "N Ojha", "Hyderabad 12", "Hyderabad 13", "Hyderabad 14", "Hyderabad 15" };
    string[] hyderabad_F_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] hyderabad_F_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] hyderabad_F_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] hyderabad_F_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] hyderabad_F_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] hyderabad_F_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 1 and index 10 are named. This is the only Gujarat squad in this file; there is no
    /// gujarat_ array without _F_, so nothing can fall back from the F list to a non-F one.
    /// </summary>
    string[] gujarat_F_playerNames = { "Gujarat 1", "S Raina", "Gujarat 3", "Gujarat 4", "Gujarat 5", "Gujarat 6", "Gujarat 7", "Gujarat 8", "Gujarat 9", "Gujarat 10", "D Karthik", "Gujarat 12", "Gujarat 13", "Gujarat 14", "Gujarat 15" };
    string[] gujarat_F_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] gujarat_F_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] gujarat_F_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] gujarat_F_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    /// <summary>
    /// Index 3 is the first keeper: Res "wk", style "no", allrounder "WK". Index 10 is the second.
    /// </summary>
    string[] gujarat_F_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] gujarat_F_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 10 holds a real name, a keeper. Every other slot, index 2 included, is a "Pune N"
    /// placeholder. Like Gujarat, this squad exists only in its _F_ form here.
    /// </summary>
    string[] pune_F_playerNames = { "Pune 1", "Pune 2", "Pune 3", "Pune 4", "Pune 5", "Pune 6", "Pune 7", "Pune 8", "Pune 9", "Pune 10", "MS Dhoni", "Pune 12", "Pune 13", "Pune 14", "Pune 15" };
    string[] pune_F_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] pune_F_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] pune_F_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] pune_F_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] pune_F_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 0 reads "no" because pune_F_playerRes[0] is "no". Slot 0 bats but does not bowl.
    /// </summary>
    string[] pune_F_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This field ends in _playernames with a lower-case n, unlike the chennai_ to pune_F_ fields
    /// above it. Index 2 and index 10 hold names; the other slots are "Perth N".
    /// </summary>
    string[] Perthscorchers_playernames = { "Perth 1", "Perth 2", "Adam Voges", "Perth 4", "Perth 5", "Perth 6", "Perth 7", "Perth 8", "Perth 9", "Perth 10", "Sam Whiteman", "Perth 12", "Perth 13", "Perth 14", "Perth 15" };
    string[] Perthscorchers_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Perthscorchers_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    /// <summary>
    /// The three left-arm slots stay at 4, 8 and 12, as in every squad in this file.
    /// </summary>
    string[] Perthscorchers_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Perthscorchers_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] Perthscorchers_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Perthscorchers_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named. Index 2 is a right-handed Batsman who does not bowl, and
    /// index 10 is a keeper. The rest are "Adelaide N" placeholders.
    /// </summary>
    string[] Adelaidestrikers_playernames = { "Adelaide 1", "Adelaide 2", "Brad hodge", "Adelaide 4", "Adelaide 5", "Adelaide 6", "Adelaide 7", "Adelaide 8", "Adelaide 9", "Adelaide 10", "Tim Ludeman", "Adelaide 12", "Adelaide 13", "Adelaide 14", "Adelaide 15" };
    string[] Adelaidestrikers_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Adelaidestrikers_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Adelaidestrikers_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// Index 7 gets colour "d" (7 % 4 = 3). That letter appears only three times in the list (3, 7,
    /// 11), while a, b and c appear four times each.
    /// </summary>
    string[] Adelaidestrikers_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] Adelaidestrikers_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Adelaidestrikers_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 1 and index 10 are named here. Index 1 is a left-handed Batsman, so this squad's named
    /// batsman bats left while most of the other named ones above bat right.
    /// </summary>
    string[] SydneyThunder_playernames = { "Sydney 1", "Mike hussey", "Sydney 3", "Sydney 4", "Sydney 5", "Sydney 6", "Sydney 7", "Sydney 8", "Sydney 9", "Sydney 10", "Chris Hartley", "Sydney 12", "Sydney 13", "Sydney 14", "Sydney 15" };
    string[] SydneyThunder_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] SydneyThunder_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] SydneyThunder_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] SydneyThunder_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    /// <summary>
    /// The All-Rounder slots are 4, 5, 6 and 12. Each has a bowling type in
    /// SydneyThunder_playerRes: medium, spin, medium and spin.
    /// </summary>
    string[] SydneyThunder_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] SydneyThunder_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 6 and index 10 are named. Index 6 is an All-Rounder who bowls right-arm medium, and
    /// index 10 a keeper. The other thirteen are "Brisbane N" placeholders.
    /// </summary>
    string[] BrisbaneHeat_playernames = { "Brisbane 1", "Brisbane 2", "Brisbane 3", "Brisbane 4", "Brisbane 5", "Brisbane 6", "James Hopes", "Brisbane 8", "Brisbane 9", "Brisbane 10", "James Perison", "Brisbane 12", "Brisbane 13", "Brisbane 14", "Brisbane 15" };
    string[] BrisbaneHeat_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] BrisbaneHeat_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] BrisbaneHeat_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] BrisbaneHeat_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] BrisbaneHeat_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 14 reads "right  arm  spin", which is also the string at index 5. Index 12, with the
    /// left arm, is the only other spin slot.
    /// </summary>
    string[] BrisbaneHeat_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named. The placeholder label is "Sydney City", so placeholders read
    /// like "Sydney City 4" and contain two spaces-separated words before the number.
    /// </summary>
    string[] sydneysixers_playernames = { "Sydney City 1", "Sydney City 2", "Steven smith", "Sydney City 4", "Sydney City 5", "Sydney City 6", "Sydney City 7", "Sydney City 8", "Sydney City 9", "Sydney City 10", "Ryan Carters", "Sydney City 12", "Sydney City 13", "Sydney City 14", "Sydney City 15" };
    string[] sydneysixers_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] sydneysixers_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] sydneysixers_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] sydneysixers_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    /// <summary>
    /// Batsman at 0, 1, 2 and 11 lines up with Res "no" at the same indices. No Batsman slot in
    /// this list has a bowling type.
    /// </summary>
    string[] sydneysixers_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] sydneysixers_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named. The others are "Melbourne N". A different squad,
    /// melbournerenegades_, uses "Melbourne City N", so the two placeholder sets stay distinct.
    /// </summary>
    string[] Melbournestars_playernames = { "Melbourne 1", "Melbourne 2", "Michael Clarke", "Melbourne 4", "Melbourne 5", "Melbourne 6", "Melbourne 7", "Melbourne 8", "Melbourne 9", "Melbourne 10", "Tom Triffitt", "Melbourne 12", "Melbourne 13", "Melbourne 14", "Melbourne 15" };
    string[] Melbournestars_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Melbournestars_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Melbournestars_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Melbournestars_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] Melbournestars_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 8 reads "left  arm  fast", the only left-arm fast slot.
    /// </summary>
    string[] Melbournestars_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, and the placeholders use the "Melbourne City" label. Index
    /// 10's role is "WK" and its style "no", as for every slot 10 in this file.
    /// </summary>
    string[] melbournerenegades_playernames = { "Melbourne City 1", "Melbourne City 2", "Aaron Finch", "Melbourne City 4", "Melbourne City 5", "Melbourne City 6", "Melbourne City 7", "Melbourne City 8", "Melbourne City 9", "Melbourne City 10", "Matthew Wade", "Melbourne City 12", "Melbourne City 13", "Melbourne City 14", "Melbourne City 15" };
    string[] melbournerenegades_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] melbournerenegades_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] melbournerenegades_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] melbournerenegades_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] melbournerenegades_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] melbournerenegades_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named; the rest are "Hobart N". This is the last squad in the file
    /// with a _player_color array.
    /// </summary>
    string[] hobarthurricanes_playernames = { "Hobart 1", "Hobart 2", "Tim Paine", "Hobart 4", "Hobart 5", "Hobart 6", "Hobart 7", "Hobart 8", "Hobart 9", "Hobart 10", "Ben dunk", "Hobart 12", "Hobart 13", "Hobart 14", "Hobart 15" };
    string[] hobarthurricanes_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] hobarthurricanes_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] hobarthurricanes_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// The colours repeat the a, b, c, d cycle, so slots 2 and 10 share the letter "c" (2 % 4 = 10
    /// % 4 = 2).
    /// </summary>
    string[] hobarthurricanes_player_color = { "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c" };
    string[] hobarthurricanes_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] hobarthurricanes_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This is the first divt squad. Its named slots are index 2 and index 10, and its placeholders
    /// use the label "WCC". Six arrays follow this one, with no _player_color, so nothing per-slot
    /// about colour exists for divt squads.
    /// </summary>
    string[] divt1_playerNames = { "WCC 1", "WCC 2", "S William", "WCC 4", "WCC 5", "WCC 6", "WCC 7", "WCC 8", "WCC 9", "WCC 10", "V Gupta", "WCC 12", "WCC 13", "WCC 14", "WCC 15" };
    /// <summary>
    /// These are the same fifteen batting hands as the squads above; index 4 bats left and also
    /// bowls left.
    /// </summary>
    string[] divt1_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt1_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt1_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// Index 10 is "WK", which is the named keeper at divt1_playerNames[10].
    /// </summary>
    string[] divt1_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt1_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, and the placeholders use "SCT". Idivt2 further down uses the
    /// same label but names a different player at index 2 and none at index 10.
    /// </summary>
    string[] divt2_playerNames = { "SCT 1", "SCT 2", "V Doolan", "SCT 4", "SCT 5", "SCT 6", "SCT 7", "SCT 8", "SCT 9", "SCT 10", "R Mallik", "SCT 12", "SCT 13", "SCT 14", "SCT 15" };
    string[] divt2_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt2_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt2_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt2_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 4 reads "left  arm  medium" and index 6 "right  arm  medium". The two medium slots
    /// differ only in arm.
    /// </summary>
    string[] divt2_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, and the placeholders read "GEC N".
    /// </summary>
    string[] divt3_playerNames = { "GEC 1", "GEC 2", "C Luke", "GEC 4", "GEC 5", "GEC 6", "GEC 7", "GEC 8", "GEC 9", "GEC 10", "T Soalhiyaa", "GEC 12", "GEC 13", "GEC 14", "GEC 15" };
    string[] divt3_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt3_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt3_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt3_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Six of the fifteen strings are "no", at 0, 1, 2, 3, 10 and 11. That includes both named
    /// slots here, since index 2 is a batsman and index 10 a keeper.
    /// </summary>
    string[] divt3_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "KCC" placeholders. Index 2 has Res "no" and Batsman
    /// role.
    /// </summary>
    string[] divt4_playerNames = { "KCC 1", "KCC 2", "T Artha", "KCC 4", "KCC 5", "KCC 6", "KCC 7", "KCC 8", "KCC 9", "KCC 10", "K Waugh", "KCC 12", "KCC 13", "KCC 14", "KCC 15" };
    string[] divt4_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt4_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt4_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt4_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt4_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "CCC" placeholders. Idivt5 uses "NCC" instead, so the
    /// two fifth squads do not share a label.
    /// </summary>
    string[] divt5_playerNames = { "CCC 1", "CCC 2", "C Lachiel", "CCC 4", "CCC 5", "CCC 6", "CCC 7", "CCC 8", "CCC 9", "CCC 10", "S Ganga", "CCC 12", "CCC 13", "CCC 14", "CCC 15" };
    string[] divt5_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt5_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt5_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// Index 13 is "Bowler" with Res "medium", so a medium bowler can be listed as either Bowler
    /// (13) or All-Rounder (4, 6).
    /// </summary>
    string[] divt5_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt5_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named; the placeholders are "CC N", the shortest label among the
    /// divt squads.
    /// </summary>
    string[] divt6_playerNames = { "CC 1", "CC 2", "K Reddy", "CC 4", "CC 5", "CC 6", "CC 7", "CC 8", "CC 9", "CC 10", "M Basha", "CC 12", "CC 13", "CC 14", "CC 15" };
    string[] divt6_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt6_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt6_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt6_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt6_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "BJC" placeholders, the same label Idivt7 uses.
    /// </summary>
    string[] divt7_playerNames = { "BJC 1", "BJC 2", "AS Mark", "BJC 4", "BJC 5", "BJC 6", "BJC 7", "BJC 8", "BJC 9", "BJC 10", "C Lessner", "BJC 12", "BJC 13", "BJC 14", "BJC 15" };
    string[] divt7_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt7_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt7_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt7_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 7 is the only "legspin" slot: "right  arm  legspin".
    /// </summary>
    string[] divt7_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "SCC" placeholders.
    /// </summary>
    string[] divt8_playerNames = { "SCC 1", "SCC 2", "J Railey", "SCC 4", "SCC 5", "SCC 6", "SCC 7", "SCC 8", "SCC 9", "SCC 10", "K Fred", "SCC 12", "SCC 13", "SCC 14", "SCC 15" };
    string[] divt8_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt8_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt8_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt8_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt8_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "SUC" placeholders.
    /// </summary>
    string[] divt9_playerNames = { "SUC 1", "SUC 2", "I James", "SUC 4", "SUC 5", "SUC 6", "SUC 7", "SUC 8", "SUC 9", "SUC 10", "J Baptist", "SUC 12", "SUC 13", "SUC 14", "SUC 15" };
    string[] divt9_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt9_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt9_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// Index 3 and index 10 are "WK". No other role label repeats in a pair with a gap that large.
    /// </summary>
    string[] divt9_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt9_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "SHCC" placeholders. Idivt10 uses "DSS", so this tenth
    /// divt squad has no label twin.
    /// </summary>
    string[] divt10_playerNames = { "SHCC 1", "SHCC 2", "J Tort", "SHCC 4", "SHCC 5", "SHCC 6", "SHCC 7", "SHCC 8", "SHCC 9", "SHCC 10", "R Corn", "SHCC 12", "SHCC 13", "SHCC 14", "SHCC 15" };
    string[] divt10_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt10_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt10_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt10_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt10_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "WAR" placeholders.
    /// </summary>
    string[] divt11_playerNames = { "WAR 1", "WAR 2", "T Edwin", "WAR 4", "WAR 5", "WAR 6", "WAR 7", "WAR 8", "WAR 9", "WAR 10", "M Delport", "WAR 12", "WAR 13", "WAR 14", "WAR 15" };
    string[] divt11_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt11_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt11_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt11_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt11_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "LCC" placeholders.
    /// </summary>
    string[] divt12_playerNames = { "LCC 1", "LCC 2", "S Jayasuriya", "LCC 4", "LCC 5", "LCC 6", "LCC 7", "LCC 8", "LCC 9", "LCC 10", "L Paul", "LCC 12", "LCC 13", "LCC 14", "LCC 15" };
    string[] divt12_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt12_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt12_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt12_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 12 reads "left  arm  spin": Bowl_hand "left" with Res "spin".
    /// </summary>
    string[] divt12_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Unlike the other divt squads, only index 10 is named here. Index 2 is the placeholder "URC
    /// 3", so the squad's only real name is its keeper.
    /// </summary>
    string[] divt13_playerNames = { "URC 1", "URC 2", "URC 3", "URC 4", "URC 5", "URC 6", "URC 7", "URC 8", "URC 9", "URC 10", "V Moore", "URC 12", "URC 13", "URC 14", "URC 15" };
    string[] divt13_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt13_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt13_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt13_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt13_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "PCC" placeholders.
    /// </summary>
    string[] divt14_playerNames = { "PCC 1", "PCC 2", "G Marth", "PCC 4", "PCC 5", "PCC 6", "PCC 7", "PCC 8", "PCC 9", "PCC 10", "J Kenney", "PCC 12", "PCC 13", "PCC 14", "PCC 15" };
    string[] divt14_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt14_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt14_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt14_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt14_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "CXI" placeholders.
    /// </summary>
    string[] divt15_playerNames = { "CXI 1", "CXI 2", "J Poty", "CXI 4", "CXI 5", "CXI 6", "CXI 7", "CXI 8", "CXI 9", "CXI 10", "N Agarwal", "CXI 12", "CXI 13", "CXI 14", "CXI 15" };
    string[] divt15_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt15_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt15_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt15_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 9 reads "right  arm  fast"; its role in divt15_allrounder is "Bowler".
    /// </summary>
    string[] divt15_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "SSXI" placeholders.
    /// </summary>
    string[] divt16_playerNames = { "SSXI 1", "SSXI 2", "t Elvin", "SSXI 4", "SSXI 5", "SSXI 6", "SSXI 7", "SSXI 8", "SSXI 9", "SSXI 10", "J Trot", "SSXI 12", "SSXI 13", "SSXI 14", "SSXI 15" };
    string[] divt16_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt16_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt16_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt16_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt16_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "AKXI" placeholders.
    /// </summary>
    string[] divt17_playerNames = { "AKXI 1", "AKXI 2", "C Lam", "AKXI 4", "AKXI 5", "AKXI 6", "AKXI 7", "AKXI 8", "AKXI 9", "AKXI 10", "G Sharath", "AKXI 12", "AKXI 13", "AKXI 14", "AKXI 15" };
    string[] divt17_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt17_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt17_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt17_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt17_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "IFC" placeholders. Each name is used exactly as
    /// written, spaces included.
    /// </summary>
    string[] divt18_playerNames = { "IFC 1", "IFC 2", "WillAugus ", "IFC 4", "IFC 5", "IFC 6", "IFC 7", "IFC 8", "IFC 9", "IFC 10", "R Dilan", "IFC 12", "IFC 13", "IFC 14", "IFC 15" };
    string[] divt18_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt18_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt18_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt18_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt18_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "DevXI" placeholders.
    /// </summary>
    string[] divt19_playerNames = { "DevXI 1", "DevXI 2", "PX maduwala", "DevXI 4", "DevXI 5", "DevXI 6", "DevXI 7", "DevXI 8", "DevXI 9", "DevXI 10", "B Mlambo", "DevXI 12", "DevXI 13", "DevXI 14", "DevXI 15" };
    string[] divt19_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt19_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt19_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt19_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 1 reads "no" even though divt19_playerHand[1] is "left". The style comes from the
    /// bowling arm and type, not the batting hand.
    /// </summary>
    string[] divt19_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "PCT" placeholders, the label Idivt20 shares.
    /// </summary>
    string[] divt20_playerNames = { "PCT 1", "PCT 2", "MV Vermeulen", "PCT 4", "PCT 5", "PCT 6", "PCT 7", "PCT 8", "PCT 9", "PCT 10", "S Trenchard", "PCT 12", "PCT 13", "PCT 14", "PCT 15" };
    string[] divt20_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt20_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt20_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt20_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt20_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "Knights" placeholders.
    /// </summary>
    string[] divt21_playerNames = { "Knights 1", "Knights 2", "Q Zhuwao", "Knights 4", "Knights 5", "Knights 6", "Knights 7", "Knights 8", "Knights 9", "Knights 10", "G Hewa", "Knights 12", "Knights 13", "Knights 14", "Knights 15" };
    string[] divt21_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt21_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt21_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt21_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt21_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "Champs" placeholders, the label Idivt22 shares.
    /// </summary>
    string[] divt22_playerNames = { "Champs 1", "Champs 2", "V Kumar", "Champs 4", "Champs 5", "Champs 6", "Champs 7", "Champs 8", "Champs 9", "Champs 10", "L Brown", "Champs 12", "Champs 13", "Champs 14", "Champs 15" };
    string[] divt22_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt22_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt22_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt22_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 5 reads "right  arm  spin"; its role is All-Rounder.
    /// </summary>
    string[] divt22_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "VXI" placeholders.
    /// </summary>
    string[] divt23_playerNames = { "VXI 1", "VXI 2", "k Mustard", "VXI 4", "VXI 5", "VXI 6", "VXI 7", "VXI 8", "VXI 9", "VXI 10", "P Mustard", "VXI 12", "VXI 13", "VXI 14", "VXI 15" };
    string[] divt23_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt23_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt23_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt23_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt23_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "DWC" placeholders.
    /// </summary>
    string[] divt24_playerNames = { "DWC 1", "DWC 2", "AC Mukunth", "DWC 4", "DWC 5", "DWC 6", "DWC 7", "DWC 8", "DWC 9", "DWC 10", "B boden", "DWC 12", "DWC 13", "DWC 14", "DWC 15" };
    string[] divt24_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt24_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt24_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt24_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt24_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "SMC" placeholders.
    /// </summary>
    string[] divt25_playerNames = { "SMC 1", "SMC 2", "h Wills", "SMC 4", "SMC 5", "SMC 6", "SMC 7", "SMC 8", "SMC 9", "SMC 10", "J jessy", "SMC 12", "SMC 13", "SMC 14", "SMC 15" };
    string[] divt25_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt25_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt25_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt25_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt25_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "BCC" placeholders, the label Idivt26 shares.
    /// </summary>
    string[] divt26_playerNames = { "BCC 1", "BCC 2", "V Royal", "BCC 4", "BCC 5", "BCC 6", "BCC 7", "BCC 8", "BCC 9", "BCC 10", "Y Ethan", "BCC 12", "BCC 13", "BCC 14", "BCC 15" };
    string[] divt26_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt26_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt26_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt26_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt26_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "Island" placeholders.
    /// </summary>
    string[] divt27_playerNames = { "Island 1", "Island 2", "A Pointing", "Island 4", "Island 5", "Island 6", "Island 7", "Island 8", "Island 9", "Island 10", "R Franklin", "Island 12", "Island 13", "Island 14", "Island 15" };
    string[] divt27_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt27_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt27_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt27_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt27_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "ESCC" placeholders.
    /// </summary>
    string[] divt28_playerNames = { "ESCC 1", "ESCC 2", "S Dommnica", "ESCC 4", "ESCC 5", "ESCC 6", "ESCC 7", "ESCC 8", "ESCC 9", "ESCC 10", "N Madziva", "ESCC 12", "ESCC 13", "ESCC 14", "ESCC 15" };
    string[] divt28_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt28_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt28_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt28_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt28_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Index 2 and index 10 are named, with "HKCC" placeholders.
    /// </summary>
    string[] divt29_playerNames = { "HKCC 1", "HKCC 2", "Q Siddhart", "HKCC 4", "HKCC 5", "HKCC 6", "HKCC 7", "HKCC 8", "HKCC 9", "HKCC 10", "A Prasad", "HKCC 12", "HKCC 13", "HKCC 14", "HKCC 15" };
    string[] divt29_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt29_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt29_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt29_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] divt29_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This is the last divt squad. Index 2 and index 10 are named, with "FCC" placeholders. Idivt6
    /// reuses "FCC", while Idivt30 uses "BCA".
    /// </summary>
    string[] divt30_playerNames = { "FCC 1", "FCC 2", "C Nicholas", "FCC 4", "FCC 5", "FCC 6", "FCC 7", "FCC 8", "FCC 9", "FCC 10", "M Rafiq", "FCC 12", "FCC 13", "FCC 14", "FCC 15" };
    string[] divt30_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt30_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] divt30_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] divt30_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// These are the same fifteen style strings as chennai_bowlStyle_selection, so every divt
    /// squad, 1 to 30, has identical style, hand and role arrays and differs only in its names.
    /// </summary>
    string[] divt30_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This is the first Idivt squad. Only index 2 is named. Index 10 is the placeholder "WCC 11"
    /// even though it is still a keeper slot (Res "wk", role "WK"). Every Idivt squad follows this
    /// pattern: one named batsman, with the keeper slot left as a placeholder.
    /// </summary>
    string[] Idivt1_playerNames = { "WCC 1", "WCC 2", "M Raja", "WCC 4", "WCC 5", "WCC 6", "WCC 7", "WCC 8", "WCC 9", "WCC 10", "WCC 11", "WCC 12", "WCC 13", "WCC 14", "WCC 15" };
    string[] Idivt1_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt1_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt1_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// Index 10 stays "WK" although its name is a placeholder, so roles do not depend on whether a
    /// slot is named.
    /// </summary>
    string[] Idivt1_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt1_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, and the label "SCT" matches divt2_playerNames. Index 2 there names a
    /// different player, so the same label does not mean the same squad.
    /// </summary>
    string[] Idivt2_playerNames = { "SCT 1", "SCT 2", "G Doolan", "SCT 4", "SCT 5", "SCT 6", "SCT 7", "SCT 8", "SCT 9", "SCT 10", "SCT 11", "SCT 12", "SCT 13", "SCT 14", "SCT 15" };
    string[] Idivt2_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt2_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt2_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt2_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt2_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "GEC" placeholders.
    /// </summary>
    string[] Idivt3_playerNames = { "GEC 1", "GEC 2", "K Lahiru", "GEC 4", "GEC 5", "GEC 6", "GEC 7", "GEC 8", "GEC 9", "GEC 10", "GEC 11", "GEC 12", "GEC 13", "GEC 14", "GEC 15" };
    string[] Idivt3_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt3_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt3_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt3_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt3_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "KCC" placeholders.
    /// </summary>
    string[] Idivt4_playerNames = { "KCC 1", "KCC 2", "D Raja", "KCC 4", "KCC 5", "KCC 6", "KCC 7", "KCC 8", "KCC 9", "KCC 10", "KCC 11", "KCC 12", "KCC 13", "KCC 14", "KCC 15" };
    string[] Idivt4_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt4_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt4_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt4_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt4_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, and the placeholders use "NCC". divt5 uses "CCC" for its fifth squad.
    /// </summary>
    string[] Idivt5_playerNames = { "NCC 1", "NCC 2", "C Kannan", "NCC 4", "NCC 5", "NCC 6", "NCC 7", "NCC 8", "NCC 9", "NCC 10", "NCC 11", "NCC 12", "NCC 13", "NCC 14", "NCC 15" };
    string[] Idivt5_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt5_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt5_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt5_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 14 reads "right  arm  spin" and its role is Bowler, while index 5 carries the same
    /// string as an All-Rounder.
    /// </summary>
    string[] Idivt5_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, and the placeholders use "FCC", the same label as divt30.
    /// </summary>
    string[] Idivt6_playerNames = { "FCC 1", "FCC 2", "A Krishnan", "FCC 4", "FCC 5", "FCC 6", "FCC 7", "FCC 8", "FCC 9", "FCC 10", "FCC 11", "FCC 12", "FCC 13", "FCC 14", "FCC 15" };
    string[] Idivt6_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt6_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt6_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt6_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt6_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named. Its entry is a single word with no initial, so name strings here do
    /// not follow one fixed "initial surname" shape.
    /// </summary>
    string[] Idivt7_playerNames = { "BJC 1", "BJC 2", "Yashwanth", "BJC 4", "BJC 5", "BJC 6", "BJC 7", "BJC 8", "BJC 9", "BJC 10", "BJC 11", "BJC 12", "BJC 13", "BJC 14", "BJC 15" };
    string[] Idivt7_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt7_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt7_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt7_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt7_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "SCC" placeholders.
    /// </summary>
    string[] Idivt8_playerNames = { "SCC 1", "SCC 2", "K prasad", "SCC 4", "SCC 5", "SCC 6", "SCC 7", "SCC 8", "SCC 9", "SCC 10", "SCC 11", "SCC 12", "SCC 13", "SCC 14", "SCC 15" };
    string[] Idivt8_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt8_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt8_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt8_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt8_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "SUC" placeholders.
    /// </summary>
    string[] Idivt9_playerNames = { "SUC 1", "SUC 2", "S Narayanan", "SUC 4", "SUC 5", "SUC 6", "SUC 7", "SUC 8", "SUC 9", "SUC 10", "SUC 11", "SUC 12", "SUC 13", "SUC 14", "SUC 15" };
    string[] Idivt9_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt9_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt9_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt9_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt9_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "DSS" placeholders.
    /// </summary>
    string[] Idivt10_playerNames = { "DSS 1", "DSS 2", "P Chola", "DSS 4", "DSS 5", "DSS 6", "DSS 7", "DSS 8", "DSS 9", "DSS 10", "DSS 11", "DSS 12", "DSS 13", "DSS 14", "DSS 15" };
    string[] Idivt10_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt10_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt10_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt10_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt10_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named (a single word), with "WAR" placeholders.
    /// </summary>
    string[] Idivt11_playerNames = { "WAR 1", "WAR 2", "Sudhir", "WAR 4", "WAR 5", "WAR 6", "WAR 7", "WAR 8", "WAR 9", "WAR 10", "WAR 11", "WAR 12", "WAR 13", "WAR 14", "WAR 15" };
    string[] Idivt11_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt11_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt11_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt11_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 8 reads "left  arm  fast", with Hand "left" and role Bowler.
    /// </summary>
    string[] Idivt11_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named (a single word), with "LCC" placeholders.
    /// </summary>
    string[] Idivt12_playerNames = { "LCC 1", "LCC 2", "Tejas", "LCC 4", "LCC 5", "LCC 6", "LCC 7", "LCC 8", "LCC 9", "LCC 10", "LCC 11", "LCC 12", "LCC 13", "LCC 14", "LCC 15" };
    string[] Idivt12_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt12_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt12_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt12_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt12_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "URC" placeholders. This is the opposite of divt13, where only
    /// index 10 is named.
    /// </summary>
    string[] Idivt13_playerNames = { "URC 1", "URC 2", "DT Jai", "URC 4", "URC 5", "URC 6", "URC 7", "URC 8", "URC 9", "URC 10", "URC 11", "URC 12", "URC 13", "URC 14", "URC 15" };
    string[] Idivt13_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt13_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt13_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt13_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt13_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named (a single word), with "GSC" placeholders.
    /// </summary>
    string[] Idivt14_playerNames = { "GSC 1", "GSC 2", "Ragavsisht", "GSC 4", "GSC 5", "GSC 6", "GSC 7", "GSC 8", "GSC 9", "GSC 10", "GSC 11", "GSC 12", "GSC 13", "GSC 14", "GSC 15" };
    string[] Idivt14_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt14_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt14_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt14_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt14_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named (a single word), with "BBC" placeholders.
    /// </summary>
    string[] Idivt15_playerNames = { "BBC 1", "BBC 2", "Thilak", "BBC 4", "BBC 5", "BBC 6", "BBC 7", "BBC 8", "BBC 9", "BBC 10", "BBC 11", "BBC 12", "BBC 13", "BBC 14", "BBC 15" };
    string[] Idivt15_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt15_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt15_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt15_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt15_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "CXXI" placeholders.
    /// </summary>
    string[] Idivt16_playerNames = { "CXXI 1", "CXXI 2", "d Rahil", "CXXI 4", "CXXI 5", "CXXI 6", "CXXI 7", "CXXI 8", "CXXI 9", "CXXI 10", "CXXI 11", "CXXI 12", "CXXI 13", "CXXI 14", "CXXI 15" };
    string[] Idivt16_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt16_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt16_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt16_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt16_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "SSA" placeholders.
    /// </summary>
    string[] Idivt17_playerNames = { "SSA 1", "SSA 2", "R prakash", "SSA 4", "SSA 5", "SSA 6", "SSA 7", "SSA 8", "SSA 9", "SSA 10", "SSA 11", "SSA 12", "SSA 13", "SSA 14", "SSA 15" };
    string[] Idivt17_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt17_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt17_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt17_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt17_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "GCC" placeholders.
    /// </summary>
    string[] Idivt18_playerNames = { "GCC 1", "GCC 2", "BX Abdul", "GCC 4", "GCC 5", "GCC 6", "GCC 7", "GCC 8", "GCC 9", "GCC 10", "GCC 11", "GCC 12", "GCC 13", "GCC 14", "GCC 15" };
    string[] Idivt18_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt18_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt18_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt18_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 7 reads "right  arm  legspin"; index 7 is a Bowler in every squad here.
    /// </summary>
    string[] Idivt18_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "UNC" placeholders.
    /// </summary>
    string[] Idivt19_playerNames = { "UNC 1", "UNC 2", "P maduwala", "UNC 4", "UNC 5", "UNC 6", "UNC 7", "UNC 8", "UNC 9", "UNC 10", "UNC 11", "UNC 12", "UNC 13", "UNC 14", "UNC 15" };
    string[] Idivt19_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt19_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt19_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt19_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt19_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "PCT" placeholders.
    /// </summary>
    string[] Idivt20_playerNames = { "PCT 1", "PCT 2", "M Akash", "PCT 4", "PCT 5", "PCT 6", "PCT 7", "PCT 8", "PCT 9", "PCT 10", "PCT 11", "PCT 12", "PCT 13", "PCT 14", "PCT 15" };
    string[] Idivt20_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt20_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt20_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt20_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt20_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "SCA" placeholders.
    /// </summary>
    string[] Idivt21_playerNames = { "SCA 1", "SCA 2", "C Dharmaraj", "SCA 4", "SCA 5", "SCA 6", "SCA 7", "SCA 8", "SCA 9", "SCA 10", "SCA 11", "SCA 12", "SCA 13", "SCA 14", "SCA 15" };
    string[] Idivt21_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt21_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt21_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt21_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt21_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named (a single word), with "Champs" placeholders, so "Champs 11" fills the
    /// keeper slot.
    /// </summary>
    string[] Idivt22_playerNames = { "Champs 1", "Champs 2", "Rupesh", "Champs 4", "Champs 5", "Champs 6", "Champs 7", "Champs 8", "Champs 9", "Champs 10", "Champs 11", "Champs 12", "Champs 13", "Champs 14", "Champs 15" };
    string[] Idivt22_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt22_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt22_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt22_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt22_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named (a single word), with "KMC" placeholders.
    /// </summary>
    string[] Idivt23_playerNames = { "KMC 1", "KMC 2", "Pattabiram", "KMC 4", "KMC 5", "KMC 6", "KMC 7", "KMC 8", "KMC 9", "KMC 10", "KMC 11", "KMC 12", "KMC 13", "KMC 14", "KMC 15" };
    string[] Idivt23_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt23_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt23_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt23_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt23_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "TWC" placeholders.
    /// </summary>
    string[] Idivt24_playerNames = { "TWC 1", "TWC 2", "A Prabhu", "TWC 4", "TWC 5", "TWC 6", "TWC 7", "TWC 8", "TWC 9", "TWC 10", "TWC 11", "TWC 12", "TWC 13", "TWC 14", "TWC 15" };
    string[] Idivt24_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt24_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt24_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt24_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt24_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "RCA" placeholders.
    /// </summary>
    string[] Idivt25_playerNames = { "RCA 1", "RCA 2", "JC Dave", "RCA 4", "RCA 5", "RCA 6", "RCA 7", "RCA 8", "RCA 9", "RCA 10", "RCA 11", "RCA 12", "RCA 13", "RCA 14", "RCA 15" };
    string[] Idivt25_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt25_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt25_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt25_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt25_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "BCC" placeholders.
    /// </summary>
    string[] Idivt26_playerNames = { "BCC 1", "BCC 2", "NK Gupta", "BCC 4", "BCC 5", "BCC 6", "BCC 7", "BCC 8", "BCC 9", "BCC 10", "BCC 11", "BCC 12", "BCC 13", "BCC 14", "BCC 15" };
    string[] Idivt26_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt26_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt26_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt26_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt26_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "SHC" placeholders.
    /// </summary>
    string[] Idivt27_playerNames = { "SHC 1", "SHC 2", "AC Bujji", "SHC 4", "SHC 5", "SHC 6", "SHC 7", "SHC 8", "SHC 9", "SHC 10", "SHC 11", "SHC 12", "SHC 13", "SHC 14", "SHC 15" };
    string[] Idivt27_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt27_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt27_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt27_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt27_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "RSC" placeholders.
    /// </summary>
    string[] Idivt28_playerNames = { "RSC 1", "RSC 2", "DF Martin", "RSC 4", "RSC 5", "RSC 6", "RSC 7", "RSC 8", "RSC 9", "RSC 10", "RSC 11", "RSC 12", "RSC 13", "RSC 14", "RSC 15" };
    string[] Idivt28_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt28_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt28_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt28_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt28_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "MCC" placeholders.
    /// </summary>
    string[] Idivt29_playerNames = { "MCC 1", "MCC 2", "J Singh", "MCC 4", "MCC 5", "MCC 6", "MCC 7", "MCC 8", "MCC 9", "MCC 10", "MCC 11", "MCC 12", "MCC 13", "MCC 14", "MCC 15" };
    string[] Idivt29_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt29_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt29_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt29_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] Idivt29_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This is the last Idivt squad. Only index 2 is named, with "BCA" placeholders; index 10 is
    /// "BCA 11".
    /// </summary>
    string[] Idivt30_playerNames = { "BCA 1", "BCA 2", "S Amme", "BCA 4", "BCA 5", "BCA 6", "BCA 7", "BCA 8", "BCA 9", "BCA 10", "BCA 11", "BCA 12", "BCA 13", "BCA 14", "BCA 15" };
    string[] Idivt30_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt30_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] Idivt30_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] Idivt30_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// As in every Idivt squad, the style strings equal those of the divt and chennai_ lists, so
    /// styles never vary between squads in this file.
    /// </summary>
    string[] Idivt30_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This is the first statet squad. Only index 2 is named, with "TAS" placeholders. It keeps all
    /// six arrays, statet1_bowlStyle_selection included.
    /// </summary>
    string[] statet1_playerNames = { "TAS 1", "TAS 2", "CX Craig", "TAS 4", "TAS 5", "TAS 6", "TAS 7", "TAS 8", "TAS 9", "TAS 10", "TAS 11", "TAS 12", "TAS 13", "TAS 14", "TAS 15" };
    string[] statet1_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet1_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet1_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet1_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 4 reads "left  arm  medium", matching statet1_playerBowl_hand[4] "left" and
    /// statet1_playerRes[4] "medium".
    /// </summary>
    string[] statet1_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "VIC" placeholders. This squad has five arrays: there is no
    /// statet2_bowlStyle_selection, so the style string has to come from Bowl_hand and Res, such as
    /// "right" and "fast" at index 9.
    /// </summary>
    string[] statet2_playerNames = { "VIC 1", "VIC 2", "MV Robert", "VIC 4", "VIC 5", "VIC 6", "VIC 7", "VIC 8", "VIC 9", "VIC 10", "VIC 11", "VIC 12", "VIC 13", "VIC 14", "VIC 15" };
    string[] statet2_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet2_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet2_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// This is the last of the five statet2 arrays; a statet2 style list is not kept.
    /// </summary>
    string[] statet2_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };

    /// <summary>
    /// Only index 2 is named, with "W-Aus" placeholders. Like statet2, this squad has no
    /// _bowlStyle_selection array.
    /// </summary>
    string[] statet3_playerNames = { "W-Aus 1", "W-Aus 2", "SD Joe", "W-Aus 4", "W-Aus 5", "W-Aus 6", "W-Aus 7", "W-Aus 8", "W-Aus 9", "W-Aus 10", "W-Aus 11", "W-Aus 12", "W-Aus 13", "W-Aus 14", "W-Aus 15" };
    string[] statet3_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet3_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet3_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet3_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };

    /// <summary>
    /// Only index 2 is named, with "QLD" placeholders. This squad has five arrays, with no style
    /// list.
    /// </summary>
    string[] statet4_playerNames = { "QLD 1", "QLD 2", "T Delan", "QLD 4", "QLD 5", "QLD 6", "QLD 7", "QLD 8", "QLD 9", "QLD 10", "QLD 11", "QLD 12", "QLD 13", "QLD 14", "QLD 15" };
    string[] statet4_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet4_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet4_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet4_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };

    /// <summary>
    /// Only index 2 is named, with "S-Aus" placeholders. There is no style list; index 12's arm and
    /// type are "left" and "spin".
    /// </summary>
    string[] statet5_playerNames = { "S-Aus 1", "S-Aus 2", "X Kurt", "S-Aus 4", "S-Aus 5", "S-Aus 6", "S-Aus 7", "S-Aus 8", "S-Aus 9", "S-Aus 10", "S-Aus 11", "S-Aus 12", "S-Aus 13", "S-Aus 14", "S-Aus 15" };
    string[] statet5_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet5_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet5_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet5_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };

    /// <summary>
    /// Only index 2 is named, with "NSW" placeholders. There is no style list, the last in the run
    /// from statet2 to statet6.
    /// </summary>
    string[] statet6_playerNames = { "NSW 1", "NSW 2", "RA Adam", "NSW 4", "NSW 5", "NSW 6", "NSW 7", "NSW 8", "NSW 9", "NSW 10", "NSW 11", "NSW 12", "NSW 13", "NSW 14", "NSW 15" };
    string[] statet6_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet6_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet6_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet6_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };

    /// <summary>
    /// Only index 2 is named, with "WCape" placeholders. Unlike statet2 to statet6, this squad has
    /// its style list again.
    /// </summary>
    string[] statet7_playerNames = { "WCape 1", "WCape 2", "P Siddle", "WCape 4", "WCape 5", "WCape 6", "WCape 7", "WCape 8", "WCape 9", "WCape 10", "WCape 11", "WCape 12", "WCape 13", "WCape 14", "WCape 15" };
    string[] statet7_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet7_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet7_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet7_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 6 reads "right  arm  medium".
    /// </summary>
    string[] statet7_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "K-Natal" placeholders. This squad has no style list, which is
    /// true of statet8 to statet12.
    /// </summary>
    string[] statet8_playerNames = { "K-Natal 1", "K-Natal 2", "H Mervin", "K-Natal 4", "K-Natal 5", "K-Natal 6", "K-Natal 7", "K-Natal 8", "K-Natal 9", "K-Natal 10", "K-Natal 11", "K-Natal 12", "K-Natal 13", "K-Natal 14", "K-Natal 15" };
    string[] statet8_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet8_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet8_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet8_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };

    /// <summary>
    /// Only index 2 is named, with "FST" placeholders. There is no style list.
    /// </summary>
    string[] statet9_playerNames = { "FST 1", "FST 2", "F Gains", "FST 4", "FST 5", "FST 6", "FST 7", "FST 8", "FST 9", "FST 10", "FST 11", "FST 12", "FST 13", "FST 14", "FST 15" };
    string[] statet9_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet9_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet9_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet9_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };

    /// <summary>
    /// Only index 2 is named, with "J&amp;G" placeholders; the ampersand is part of each
    /// placeholder string. There is no style list.
    /// </summary>
    string[] statet10_playerNames = { "J&G 1", "J&G 2", "A Baruti", "J&G 4", "J&G 5", "J&G 6", "J&G 7", "J&G 8", "J&G 9", "J&G 10", "J&G 11", "J&G 12", "J&G 13", "J&G 14", "J&G 15" };
    string[] statet10_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet10_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet10_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet10_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };

    /// <summary>
    /// Only index 2 is named, with "C&amp;G" placeholders. There is no style list.
    /// </summary>
    string[] statet11_playerNames = { "C&G 1", "C&G 2", "V Rooyen", "C&G 4", "C&G 5", "C&G 6", "C&G 7", "C&G 8", "C&G 9", "C&G 10", "C&G 11", "C&G 12", "C&G 13", "C&G 14", "C&G 15" };
    string[] statet11_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet11_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet11_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet11_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };

    /// <summary>
    /// Only index 2 is named, with "ECape" placeholders. This is the last squad without a style
    /// list before statet13.
    /// </summary>
    string[] statet12_playerNames = { "ECape 1", "ECape 2", "E Richard", "ECape 4", "ECape 5", "ECape 6", "ECape 7", "ECape 8", "ECape 9", "ECape 10", "ECape 11", "ECape 12", "ECape 13", "ECape 14", "ECape 15" };
    string[] statet12_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet12_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet12_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet12_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };

    /// <summary>
    /// Only index 2 is named, with "Lshire" placeholders. The style list is present again from here
    /// on.
    /// </summary>
    string[] statet13_playerNames = { "Lshire 1", "Lshire 2", "A Baldwin", "Lshire 4", "Lshire 5", "Lshire 6", "Lshire 7", "Lshire 8", "Lshire 9", "Lshire 10", "Lshire 11", "Lshire 12", "Lshire 13", "Lshire 14", "Lshire 15" };
    string[] statet13_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet13_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet13_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet13_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 3 reads "no" because Res is "wk"; keepers never get a bowling style.
    /// </summary>
    string[] statet13_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "SST" placeholders.
    /// </summary>
    string[] statet14_playerNames = { "SST 1", "SST 2", "H Charlie", "SST 4", "SST 5", "SST 6", "SST 7", "SST 8", "SST 9", "SST 10", "SST 11", "SST 12", "SST 13", "SST 14", "SST 15" };
    string[] statet14_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet14_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet14_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet14_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet14_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "Yshire" placeholders.
    /// </summary>
    string[] statet15_playerNames = { "Yshire 1", "Yshire 2", "J Liam", "Yshire 4", "Yshire 5", "Yshire 6", "Yshire 7", "Yshire 8", "Yshire 9", "Yshire 10", "Yshire 11", "Yshire 12", "Yshire 13", "Yshire 14", "Yshire 15" };
    string[] statet15_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet15_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet15_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet15_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet15_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "Surrey" placeholders.
    /// </summary>
    string[] statet16_playerNames = { "Surrey 1", "Surrey 2", "H Nathan", "Surrey 4", "Surrey 5", "Surrey 6", "Surrey 7", "Surrey 8", "Surrey 9", "Surrey 10", "Surrey 11", "Surrey 12", "Surrey 13", "Surrey 14", "Surrey 15" };
    string[] statet16_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet16_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet16_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet16_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet16_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "Wshire" placeholders.
    /// </summary>
    string[] statet17_playerNames = { "Wshire 1", "Wshire 2", "K Phillip", "Wshire 4", "Wshire 5", "Wshire 6", "Wshire 7", "Wshire 8", "Wshire 9", "Wshire 10", "Wshire 11", "Wshire 12", "Wshire 13", "Wshire 14", "Wshire 15" };
    string[] statet17_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet17_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet17_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet17_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet17_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "Midsex" placeholders.
    /// </summary>
    string[] statet18_playerNames = { "Midsex 1", "Midsex 2", "K Leon", "Midsex 4", "Midsex 5", "Midsex 6", "Midsex 7", "Midsex 8", "Midsex 9", "Midsex 10", "Midsex 11", "Midsex 12", "Midsex 13", "Midsex 14", "Midsex 15" };
    string[] statet18_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet18_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet18_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet18_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet18_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "MP" placeholders.
    /// </summary>
    string[] statet19_playerNames = { "MP 1", "MP 2", "T Prasad", "MP 4", "MP 5", "MP 6", "MP 7", "MP 8", "MP 9", "MP 10", "MP 11", "MP 12", "MP 13", "MP 14", "MP 15" };
    string[] statet19_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet19_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet19_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet19_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet19_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "DEL" placeholders.
    /// </summary>
    string[] statet20_playerNames = { "DEL 1", "DEL 2", "G Ragvasist", "DEL 4", "DEL 5", "DEL 6", "DEL 7", "DEL 8", "DEL 9", "DEL 10", "DEL 11", "DEL 12", "DEL 13", "DEL 14", "DEL 15" };
    string[] statet20_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet20_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet20_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet20_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet20_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "KA" placeholders.
    /// </summary>
    string[] statet21_playerNames = { "KA 1", "KA 2", "C Gopinath", "KA 4", "KA 5", "KA 6", "KA 7", "KA 8", "KA 9", "KA 10", "KA 11", "KA 12", "KA 13", "KA 14", "KA 15" };
    string[] statet21_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet21_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet21_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet21_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet21_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "TN" placeholders.
    /// </summary>
    string[] statet22_playerNames = { "TN 1", "TN 2", "M Christopher", "TN 4", "TN 5", "TN 6", "TN 7", "TN 8", "TN 9", "TN 10", "TN 11", "TN 12", "TN 13", "TN 14", "TN 15" };
    string[] statet22_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet22_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet22_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet22_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet22_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "KOL" placeholders.
    /// </summary>
    string[] statet23_playerNames = { "KOL 1", "KOL 2", "A kannan", "KOL 4", "KOL 5", "KOL 6", "KOL 7", "KOL 8", "KOL 9", "KOL 10", "KOL 11", "KOL 12", "KOL 13", "KOL 14", "KOL 15" };
    string[] statet23_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet23_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet23_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet23_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet23_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, a single word, with "MUM" placeholders.
    /// </summary>
    string[] statet24_playerNames = { "MUM 1", "MUM 2", "NanthaGopal", "MUM 4", "MUM 5", "MUM 6", "MUM 7", "MUM 8", "MUM 9", "MUM 10", "MUM 11", "MUM 12", "MUM 13", "MUM 14", "MUM 15" };
    string[] statet24_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet24_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet24_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet24_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet24_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "FBAD" placeholders.
    /// </summary>
    string[] statet25_playerNames = { "FBAD 1", "FBAD 2", "BD Ahmed", "FBAD 4", "FBAD 5", "FBAD 6", "FBAD 7", "FBAD 8", "FBAD 9", "FBAD 10", "FBAD 11", "FBAD 12", "FBAD 13", "FBAD 14", "FBAD 15" };
    string[] statet25_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet25_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet25_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet25_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet25_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "Lahore" placeholders.
    /// </summary>
    string[] statet26_playerNames = { "Lahore 1", "Lahore 2", "UX Utham", "Lahore 4", "Lahore 5", "Lahore 6", "Lahore 7", "Lahore 8", "Lahore 9", "Lahore 10", "Lahore 11", "Lahore 12", "Lahore 13", "Lahore 14", "Lahore 15" };
    string[] statet26_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet26_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet26_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet26_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet26_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "Peshawar" placeholders.
    /// </summary>
    string[] statet27_playerNames = { "Peshawar 1", "Peshawar 2", "BM Abdul", "Peshawar 4", "Peshawar 5", "Peshawar 6", "Peshawar 7", "Peshawar 8", "Peshawar 9", "Peshawar 10", "Peshawar 11", "Peshawar 12", "Peshawar 13", "Peshawar 14", "Peshawar 15" };
    string[] statet27_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet27_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet27_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet27_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet27_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "Sialkot" placeholders.
    /// </summary>
    string[] statet28_playerNames = { "Sialkot 1", "Sialkot 2", "EX Ahmed", "Sialkot 4", "Sialkot 5", "Sialkot 6", "Sialkot 7", "Sialkot 8", "Sialkot 9", "Sialkot 10", "Sialkot 11", "Sialkot 12", "Sialkot 13", "Sialkot 14", "Sialkot 15" };
    string[] statet28_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet28_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet28_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet28_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet28_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "ILd" placeholders.
    /// </summary>
    string[] statet29_playerNames = { "ILd 1", "ILd 2", "GD Gafar", "ILd 4", "ILd 5", "ILd 6", "ILd 7", "ILd 8", "ILd 9", "ILd 10", "ILd 11", "ILd 12", "ILd 13", "ILd 14", "ILd 15" };
    string[] statet29_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet29_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet29_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet29_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet29_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, with "Karachi" placeholders. This is the last statet squad with any
    /// real name.
    /// </summary>
    string[] statet30_playerNames = { "Karachi 1", "Karachi 2", "MTS Rahim", "Karachi 4", "Karachi 5", "Karachi 6", "Karachi 7", "Karachi 8", "Karachi 9", "Karachi 10", "Karachi 11", "Karachi 12", "Karachi 13", "Karachi 14", "Karachi 15" };
    string[] statet30_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet30_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet30_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet30_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet30_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// From here every statet squad is placeholders only. This one reads "NWP 1" to "NWP 15", so
    /// index 2 is "NWP 3" and index 10 "NWP 11".
    /// </summary>
    string[] statet31_playerNames = { "NWP 1", "NWP 2", "NWP 3", "NWP 4", "NWP 5", "NWP 6", "NWP 7", "NWP 8", "NWP 9", "NWP 10", "NWP 11", "NWP 12", "NWP 13", "NWP 14", "NWP 15" };
    string[] statet31_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet31_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet31_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet31_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet31_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "CP 1" to "CP 15".
    /// </summary>
    string[] statet32_playerNames = { "CP 1", "CP 2", "CP 3", "CP 4", "CP 5", "CP 6", "CP 7", "CP 8", "CP 9", "CP 10", "CP 11", "CP 12", "CP 13", "CP 14", "CP 15" };
    string[] statet32_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet32_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet32_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet32_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet32_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "SP 1" to "SP 15".
    /// </summary>
    string[] statet33_playerNames = { "SP 1", "SP 2", "SP 3", "SP 4", "SP 5", "SP 6", "SP 7", "SP 8", "SP 9", "SP 10", "SP 11", "SP 12", "SP 13", "SP 14", "SP 15" };
    string[] statet33_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet33_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet33_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet33_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet33_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "NP 1" to "NP 15".
    /// </summary>
    string[] statet34_playerNames = { "NP 1", "NP 2", "NP 3", "NP 4", "NP 5", "NP 6", "NP 7", "NP 8", "NP 9", "NP 10", "NP 11", "NP 12", "NP 13", "NP 14", "NP 15" };
    string[] statet34_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet34_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet34_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet34_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet34_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "NCP 1" to "NCP 15". This squad has no statet35_allrounder
    /// array; the style list is present.
    /// </summary>
    string[] statet35_playerNames = { "NCP 1", "NCP 2", "NCP 3", "NCP 4", "NCP 5", "NCP 6", "NCP 7", "NCP 8", "NCP 9", "NCP 10", "NCP 11", "NCP 12", "NCP 13", "NCP 14", "NCP 15" };
    string[] statet35_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet35_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    /// <summary>
    /// No role list follows this one. A slot's role here can only be read from statet35_playerRes,
    /// where "wk" marks 3 and 10 and "no" marks 0, 1, 2 and 11.
    /// </summary>
    string[] statet35_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet35_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "SWP 1" to "SWP 15". All six arrays are kept.
    /// </summary>
    string[] statet36_playerNames = { "SWP 1", "SWP 2", "SWP 3", "SWP 4", "SWP 5", "SWP 6", "SWP 7", "SWP 8", "SWP 9", "SWP 10", "SWP 11", "SWP 12", "SWP 13", "SWP 14", "SWP 15" };
    string[] statet36_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet36_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet36_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet36_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet36_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// From statet37 on, the names field has two underscores before playerNames while its sibling
    /// arrays keep one. This one reads "AUC 1" to "AUC 15".
    /// </summary>
    string[] statet37__playerNames = { "AUC 1", "AUC 2", "AUC 3", "AUC 4", "AUC 5", "AUC 6", "AUC 7", "AUC 8", "AUC 9", "AUC 10", "AUC 11", "AUC 12", "AUC 13", "AUC 14", "AUC 15" };
    string[] statet37_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet37_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet37_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet37_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet37_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "CAN 1" to "CAN 15"; the field uses the two-underscore name.
    /// </summary>
    string[] statet38__playerNames = { "CAN 1", "CAN 2", "CAN 3", "CAN 4", "CAN 5", "CAN 6", "CAN 7", "CAN 8", "CAN 9", "CAN 10", "CAN 11", "CAN 12", "CAN 13", "CAN 14", "CAN 15" };
    string[] statet38_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet38_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet38_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet38_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet38_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "CDist 1" to "CDist 15".
    /// </summary>
    string[] statet39__playerNames = { "CDist 1", "CDist 2", "CDist 3", "CDist 4", "CDist 5", "CDist 6", "CDist 7", "CDist 8", "CDist 9", "CDist 10", "CDist 11", "CDist 12", "CDist 13", "CDist 14", "CDist 15" };
    string[] statet39_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet39_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet39_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet39_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet39_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "NDist 1" to "NDist 15".
    /// </summary>
    string[] statet40__playerNames = { "NDist 1", "NDist 2", "NDist 3", "NDist 4", "NDist 5", "NDist 6", "NDist 7", "NDist 8", "NDist 9", "NDist 10", "NDist 11", "NDist 12", "NDist 13", "NDist 14", "NDist 15" };
    string[] statet40_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet40_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet40_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet40_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet40_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "Otago 1" to "Otago 15".
    /// </summary>
    string[] statet41__playerNames = { "Otago 1", "Otago 2", "Otago 3", "Otago 4", "Otago 5", "Otago 6", "Otago 7", "Otago 8", "Otago 9", "Otago 10", "Otago 11", "Otago 12", "Otago 13", "Otago 14", "Otago 15" };
    string[] statet41_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet41_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet41_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet41_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet41_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "WTN 1" to "WTN 15".
    /// </summary>
    string[] statet42__playerNames = { "WTN 1", "WTN 2", "WTN 3", "WTN 4", "WTN 5", "WTN 6", "WTN 7", "WTN 8", "WTN 9", "WTN 10", "WTN 11", "WTN 12", "WTN 13", "WTN 14", "WTN 15" };
    string[] statet42_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet42_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet42_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet42_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet42_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "Jamaica 1" to "Jamaica 15".
    /// </summary>
    string[] statet43__playerNames = { "Jamaica 1", "Jamaica 2", "Jamaica 3", "Jamaica 4", "Jamaica 5", "Jamaica 6", "Jamaica 7", "Jamaica 8", "Jamaica 9", "Jamaica 10", "Jamaica 11", "Jamaica 12", "Jamaica 13", "Jamaica 14", "Jamaica 15" };
    string[] statet43_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet43_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet43_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet43_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet43_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "BDS 1" to "BDS 15".
    /// </summary>
    string[] statet44__playerNames = { "BDS 1", "BDS 2", "BDS 3", "BDS 4", "BDS 5", "BDS 6", "BDS 7", "BDS 8", "BDS 9", "BDS 10", "BDS 11", "BDS 12", "BDS 13", "BDS 14", "BDS 15" };
    string[] statet44_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet44_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet44_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet44_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet44_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "T&amp;T 1" to "T&amp;T 15".
    /// </summary>
    string[] statet45__playerNames = { "T&T 1", "T&T 2", "T&T 3", "T&T 4", "T&T 5", "T&T 6", "T&T 7", "T&T 8", "T&T 9", "T&T 10", "T&T 11", "T&T 12", "T&T 13", "T&T 14", "T&T 15" };
    string[] statet45_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet45_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet45_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet45_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet45_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "Guyana 1" to "Guyana 15".
    /// </summary>
    string[] statet46__playerNames = { "Guyana 1", "Guyana 2", "Guyana 3", "Guyana 4", "Guyana 5", "Guyana 6", "Guyana 7", "Guyana 8", "Guyana 9", "Guyana 10", "Guyana 11", "Guyana 12", "Guyana 13", "Guyana 14", "Guyana 15" };
    string[] statet46_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet46_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet46_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet46_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet46_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "WISD 1" to "WISD 15".
    /// </summary>
    string[] statet47__playerNames = { "WISD 1", "WISD 2", "WISD 3", "WISD 4", "WISD 5", "WISD 6", "WISD 7", "WISD 8", "WISD 9", "WISD 10", "WISD 11", "WISD 12", "WISD 13", "WISD 14", "WISD 15" };
    string[] statet47_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet47_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet47_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet47_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet47_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "CDCC 1" to "CDCC 15".
    /// </summary>
    string[] statet48__playerNames = { "CDCC 1", "CDCC 2", "CDCC 3", "CDCC 4", "CDCC 5", "CDCC 6", "CDCC 7", "CDCC 8", "CDCC 9", "CDCC 10", "CDCC 11", "CDCC 12", "CDCC 13", "CDCC 14", "CDCC 15" };
    string[] statet48_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet48_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet48_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet48_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet48_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "BDiv 1" to "BDiv 15".
    /// </summary>
    string[] statet49__playerNames = { "BDiv 1", "BDiv 2", "BDiv 3", "BDiv 4", "BDiv 5", "BDiv 6", "BDiv 7", "BDiv 8", "BDiv 9", "BDiv 10", "BDiv 11", "BDiv 12", "BDiv 13", "BDiv 14", "BDiv 15" };
    string[] statet49_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet49_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet49_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet49_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet49_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "CDiv 1" to "CDiv 15".
    /// </summary>
    string[] statet50__playerNames = { "CDiv 1", "CDiv 2", "CDiv 3", "CDiv 4", "CDiv 5", "CDiv 6", "CDiv 7", "CDiv 8", "CDiv 9", "CDiv 10", "CDiv 11", "CDiv 12", "CDiv 13", "CDiv 14", "CDiv 15" };
    string[] statet50_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet50_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet50_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet50_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet50_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "Dhaka 1" to "Dhaka 15".
    /// </summary>
    string[] statet51__playerNames = { "Dhaka 1", "Dhaka 2", "Dhaka 3", "Dhaka 4", "Dhaka 5", "Dhaka 6", "Dhaka 7", "Dhaka 8", "Dhaka 9", "Dhaka 10", "Dhaka 11", "Dhaka 12", "Dhaka 13", "Dhaka 14", "Dhaka 15" };
    string[] statet51_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet51_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet51_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet51_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet51_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "MPS 1" to "MPS 15".
    /// </summary>
    string[] statet52__playerNames = { "MPS 1", "MPS 2", "MPS 3", "MPS 4", "MPS 5", "MPS 6", "MPS 7", "MPS 8", "MPS 9", "MPS 10", "MPS 11", "MPS 12", "MPS 13", "MPS 14", "MPS 15" };
    string[] statet52_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet52_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet52_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet52_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet52_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "KHU 1" to "KHU 15".
    /// </summary>
    string[] statet53__playerNames = { "KHU 1", "KHU 2", "KHU 3", "KHU 4", "KHU 5", "KHU 6", "KHU 7", "KHU 8", "KHU 9", "KHU 10", "KHU 11", "KHU 12", "KHU 13", "KHU 14", "KHU 15" };
    string[] statet53_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet53_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet53_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet53_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet53_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "RAJ 1" to "RAJ 15".
    /// </summary>
    string[] statet54__playerNames = { "RAJ 1", "RAJ 2", "RAJ 3", "RAJ 4", "RAJ 5", "RAJ 6", "RAJ 7", "RAJ 8", "RAJ 9", "RAJ 10", "RAJ 11", "RAJ 12", "RAJ 13", "RAJ 14", "RAJ 15" };
    string[] statet54_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet54_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet54_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet54_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet54_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "HAR 1" to "HAR 15".
    /// </summary>
    string[] statet55__playerNames = { "HAR 1", "HAR 2", "HAR 3", "HAR 4", "HAR 5", "HAR 6", "HAR 7", "HAR 8", "HAR 9", "HAR 10", "HAR 11", "HAR 12", "HAR 13", "HAR 14", "HAR 15" };
    string[] statet55_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet55_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet55_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet55_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet55_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "BUL 1" to "BUL 15".
    /// </summary>
    string[] statet56__playerNames = { "BUL 1", "BUL 2", "BUL 3", "BUL 4", "BUL 5", "BUL 6", "BUL 7", "BUL 8", "BUL 9", "BUL 10", "BUL 11", "BUL 12", "BUL 13", "BUL 14", "BUL 15" };
    string[] statet56_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet56_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet56_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet56_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet56_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "MLD 1" to "MLD 15".
    /// </summary>
    string[] statet57__playerNames = { "MLD 1", "MLD 2", "MLD 3", "MLD 4", "MLD 5", "MLD 6", "MLD 7", "MLD 8", "MLD 9", "MLD 10", "MLD 11", "MLD 12", "MLD 13", "MLD 14", "MLD 15" };
    string[] statet57_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet57_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet57_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet57_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet57_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "MALD 1" to "MALD 15".
    /// </summary>
    string[] statet58__playerNames = { "MALD 1", "MALD 2", "MALD 3", "MALD 4", "MALD 5", "MALD 6", "MALD 7", "MALD 8", "MALD 9", "MALD 10", "MALD 11", "MALD 12", "MALD 13", "MALD 14", "MALD 15" };
    string[] statet58_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet58_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet58_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet58_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet58_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "MAGO 1" to "MAGO 15".
    /// </summary>
    string[] statet59__playerNames = { "MAGO 1", "MAGO 2", "MAGO 3", "MAGO 4", "MAGO 5", "MAGO 6", "MAGO 7", "MAGO 8", "MAGO 9", "MAGO 10", "MAGO 11", "MAGO 12", "MAGO 13", "MAGO 14", "MAGO 15" };
    string[] statet59_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet59_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet59_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet59_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] statet59_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This is the last statet squad, all placeholders from "Kris X1 1" to "Kris X1 15". Each label
    /// here has a space inside it before the slot number.
    /// </summary>
    string[] statet60__playerNames = { "Kris X1 1", "Kris X1 2", "Kris X1 3", "Kris X1 4", "Kris X1 5", "Kris X1 6", "Kris X1 7", "Kris X1 8", "Kris X1 9", "Kris X1 10", "Kris X1 11", "Kris X1 12", "Kris X1 13", "Kris X1 14", "Kris X1 15" };
    string[] statet60_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet60_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] statet60_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] statet60_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// The style strings match every earlier list. Index 11 reads "no" because
    /// statet60_playerRes[11] is "no".
    /// </summary>
    string[] statet60_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This is the first u19t squad, and every slot is a placeholder built from a country label
    /// plus "U19": index 0 is "Australia U19 1", index 14 "Australia U19 15". All six arrays are
    /// kept, with no _player_color.
    /// </summary>
    string[] u19t1_playerNames = { "Australia U19 1", "Australia U19 2", "Australia U19 3", "Australia U19 4", "Australia U19 5", "Australia U19 6", "Australia U19 7", "Australia U19 8", "Australia U19 9", "Australia U19 10", "Australia U19 11", "Australia U19 12", "Australia U19 13", "Australia U19 14", "Australia U19 15" };
    string[] u19t1_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t1_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t1_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// Index 12 is "All-Rounder", the only All-Rounder after the keeper at index 10.
    /// </summary>
    string[] u19t1_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t1_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "South Africa U19 1" to "South Africa U19 15".
    /// </summary>
    string[] u19t2_playerNames = { "South Africa U19 1", "South Africa U19 2", "South Africa U19 3", "South Africa U19 4", "South Africa U19 5", "South Africa U19 6", "South Africa U19 7", "South Africa U19 8", "South Africa U19 9", "South Africa U19 10", "South Africa U19 11", "South Africa U19 12", "South Africa U19 13", "South Africa U19 14", "South Africa U19 15" };
    string[] u19t2_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t2_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t2_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t2_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t2_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "England U19 1" to "England U19 15".
    /// </summary>
    string[] u19t3_playerNames = { "England U19 1", "England U19 2", "England U19 3", "England U19 4", "England U19 5", "England U19 6", "England U19 7", "England U19 8", "England U19 9", "England U19 10", "England U19 11", "England U19 12", "England U19 13", "England U19 14", "England U19 15" };
    string[] u19t3_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t3_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t3_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t3_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t3_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "India U19 1" to "India U19 15".
    /// </summary>
    string[] u19t4_playerNames = { "India U19 1", "India U19 2", "India U19 3", "India U19 4", "India U19 5", "India U19 6", "India U19 7", "India U19 8", "India U19 9", "India U19 10", "India U19 11", "India U19 12", "India U19 13", "India U19 14", "India U19 15" };
    string[] u19t4_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t4_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t4_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t4_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t4_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "Pakistan U19 1" to "Pakistan U19 15".
    /// </summary>
    string[] u19t5_playerNames = { "Pakistan U19 1", "Pakistan U19 2", "Pakistan U19 3", "Pakistan U19 4", "Pakistan U19 5", "Pakistan U19 6", "Pakistan U19 7", "Pakistan U19 8", "Pakistan U19 9", "Pakistan U19 10", "Pakistan U19 11", "Pakistan U19 12", "Pakistan U19 13", "Pakistan U19 14", "Pakistan U19 15" };
    string[] u19t5_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t5_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t5_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t5_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t5_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "Sri Lanka U19 1" to "Sri Lanka U19 15".
    /// </summary>
    string[] u19t6_playerNames = { "Sri Lanka U19 1", "Sri Lanka U19 2", "Sri Lanka U19 3", "Sri Lanka U19 4", "Sri Lanka U19 5", "Sri Lanka U19 6", "Sri Lanka U19 7", "Sri Lanka U19 8", "Sri Lanka U19 9", "Sri Lanka U19 10", "Sri Lanka U19 11", "Sri Lanka U19 12", "Sri Lanka U19 13", "Sri Lanka U19 14", "Sri Lanka U19 15" };
    string[] u19t6_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t6_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t6_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t6_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t6_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "New Zealand U19 1" to "New Zealand U19 15".
    /// </summary>
    string[] u19t7_playerNames = { "New Zealand U19 1", "New Zealand U19 2", "New Zealand U19 3", "New Zealand U19 4", "New Zealand U19 5", "New Zealand U19 6", "New Zealand U19 7", "New Zealand U19 8", "New Zealand U19 9", "New Zealand U19 10", "New Zealand U19 11", "New Zealand U19 12", "New Zealand U19 13", "New Zealand U19 14", "New Zealand U19 15" };
    string[] u19t7_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t7_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t7_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t7_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t7_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "West Indies U19 1" to "West Indies U19 15".
    /// </summary>
    string[] u19t8_playerNames = { "West Indies U19 1", "West Indies U19 2", "West Indies U19 3", "West Indies U19 4", "West Indies U19 5", "West Indies U19 6", "West Indies U19 7", "West Indies U19 8", "West Indies U19 9", "West Indies U19 10", "West Indies U19 11", "West Indies U19 12", "West Indies U19 13", "West Indies U19 14", "West Indies U19 15" };
    string[] u19t8_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t8_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t8_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t8_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t8_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "Bangladesh U19 1" to "Bangladesh U19 15".
    /// </summary>
    string[] u19t9_playerNames = { "Bangladesh U19 1", "Bangladesh U19 2", "Bangladesh U19 3", "Bangladesh U19 4", "Bangladesh U19 5", "Bangladesh U19 6", "Bangladesh U19 7", "Bangladesh U19 8", "Bangladesh U19 9", "Bangladesh U19 10", "Bangladesh U19 11", "Bangladesh U19 12", "Bangladesh U19 13", "Bangladesh U19 14", "Bangladesh U19 15" };
    string[] u19t9_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t9_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t9_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t9_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t9_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "Zimbabwe U19 1" to "Zimbabwe U19 15".
    /// </summary>
    string[] u19t10_playerNames = { "Zimbabwe U19 1", "Zimbabwe U19 2", "Zimbabwe U19 3", "Zimbabwe U19 4", "Zimbabwe U19 5", "Zimbabwe U19 6", "Zimbabwe U19 7", "Zimbabwe U19 8", "Zimbabwe U19 9", "Zimbabwe U19 10", "Zimbabwe U19 11", "Zimbabwe U19 12", "Zimbabwe U19 13", "Zimbabwe U19 14", "Zimbabwe U19 15" };
    string[] u19t10_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t10_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t10_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t10_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t10_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "Afghanistan U19 1" to "Afghanistan U19 15".
    /// </summary>
    string[] u19t11_playerNames = { "Afghanistan U19 1", "Afghanistan U19 2", "Afghanistan U19 3", "Afghanistan U19 4", "Afghanistan U19 5", "Afghanistan U19 6", "Afghanistan U19 7", "Afghanistan U19 8", "Afghanistan U19 9", "Afghanistan U19 10", "Afghanistan U19 11", "Afghanistan U19 12", "Afghanistan U19 13", "Afghanistan U19 14", "Afghanistan U19 15" };
    string[] u19t11_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t11_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t11_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t11_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t11_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "Ireland U19 1" to "Ireland U19 15".
    /// </summary>
    string[] u19t12_playerNames = { "Ireland U19 1", "Ireland U19 2", "Ireland U19 3", "Ireland U19 4", "Ireland U19 5", "Ireland U19 6", "Ireland U19 7", "Ireland U19 8", "Ireland U19 9", "Ireland U19 10", "Ireland U19 11", "Ireland U19 12", "Ireland U19 13", "Ireland U19 14", "Ireland U19 15" };
    string[] u19t12_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t12_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t12_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t12_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t12_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "Hong Kong U19 1" to "Hong Kong U19 15".
    /// </summary>
    string[] u19t13_playerNames = { "Hong Kong U19 1", "Hong Kong U19 2", "Hong Kong U19 3", "Hong Kong U19 4", "Hong Kong U19 5", "Hong Kong U19 6", "Hong Kong U19 7", "Hong Kong U19 8", "Hong Kong U19 9", "Hong Kong U19 10", "Hong Kong U19 11", "Hong Kong U19 12", "Hong Kong U19 13", "Hong Kong U19 14", "Hong Kong U19 15" };
    string[] u19t13_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t13_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t13_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t13_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t13_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "Kenya U19 1" to "Kenya U19 15".
    /// </summary>
    string[] u19t14_playerNames = { "Kenya U19 1", "Kenya U19 2", "Kenya U19 3", "Kenya U19 4", "Kenya U19 5", "Kenya U19 6", "Kenya U19 7", "Kenya U19 8", "Kenya U19 9", "Kenya U19 10", "Kenya U19 11", "Kenya U19 12", "Kenya U19 13", "Kenya U19 14", "Kenya U19 15" };
    string[] u19t14_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t14_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t14_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t14_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t14_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// All fifteen are placeholders, "Scotland U19 1" to "Scotland U19 15".
    /// </summary>
    string[] u19t15_playerNames = { "Scotland U19 1", "Scotland U19 2", "Scotland U19 3", "Scotland U19 4", "Scotland U19 5", "Scotland U19 6", "Scotland U19 7", "Scotland U19 8", "Scotland U19 9", "Scotland U19 10", "Scotland U19 11", "Scotland U19 12", "Scotland U19 13", "Scotland U19 14", "Scotland U19 15" };
    string[] u19t15_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t15_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t15_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t15_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] u19t15_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This is the last u19t squad, all placeholders from "UAE U19 1" to "UAE U19 15".
    /// </summary>
    string[] u19t16_playerNames = { "UAE U19 1", "UAE U19 2", "UAE U19 3", "UAE U19 4", "UAE U19 5", "UAE U19 6", "UAE U19 7", "UAE U19 8", "UAE U19 9", "UAE U19 10", "UAE U19 11", "UAE U19 12", "UAE U19 13", "UAE U19 14", "UAE U19 15" };
    string[] u19t16_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t16_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] u19t16_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] u19t16_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 8 reads "left  arm  fast", as in every style list here.
    /// </summary>
    string[] u19t16_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This is the first countryt squad. Exactly one slot is named, index 2, a right-handed Batsman
    /// who does not bowl. The other fourteen are "Australia N". country_odit1_playerNames repeats
    /// this list slot for slot.
    /// </summary>
    string[] countryt1_playerNames = { "Australia 1", "Australia 2", "S Smith", "Australia 4", "Australia 5", "Australia 6", "Australia 7", "Australia 8", "Australia 9", "Australia 10", "Australia 11", "Australia 12", "Australia 13", "Australia 14", "Australia 15" };
    string[] countryt1_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt1_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] countryt1_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt1_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 2 reads "no", the style of the named batsman in countryt1_playerNames.
    /// </summary>
    string[] countryt1_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, a right-handed Batsman. country_odit2_playerNames holds the same
    /// fifteen strings.
    /// </summary>
    string[] countryt2_playerNames = { "South Africa 1", "South Africa 2", "FD Plessis", "South Africa 4", "South Africa 5", "South Africa 6", "South Africa 7", "South Africa 8", "South Africa 9", "South Africa 10", "South Africa 11", "South Africa 12", "South Africa 13", "South Africa 14", "South Africa 15" };
    string[] countryt2_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt2_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] countryt2_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt2_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] countryt2_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 1 is named, so in this squad the real name sits at the left-handed Batsman slot:
    /// Hand "left", Res "no", Bowl_hand "right", style "no".
    /// </summary>
    string[] countryt3_playerNames = { "England 1", "E Morgan", "England 3", "England 4", "England 5", "England 6", "England 7", "England 8", "England 9", "England 10", "England 11", "England 12", "England 13", "England 14", "England 15" };
    string[] countryt3_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// Index 1 is "no", matching the Batsman role of the named slot.
    /// </summary>
    string[] countryt3_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] countryt3_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt3_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] countryt3_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 10 is named, the keeper slot. Index 2 is the placeholder "India 3".
    /// </summary>
    string[] countryt4_playerNames = { "India 1", "India 2", "India 3", "India 4", "India 5", "India 6", "India 7", "India 8", "India 9", "India 10", "MS Dhoni", "India 12", "India 13", "India 14", "India 15" };
    string[] countryt4_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt4_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] countryt4_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt4_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 10 reads "no" because countryt4_playerRes[10] is "wk".
    /// </summary>
    string[] countryt4_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 5 is named. That slot is an All-Rounder who bowls right-arm spin: Res "spin",
    /// style "right  arm  spin".
    /// </summary>
    string[] countryt5_playerNames = { "Pakistan 1", "Pakistan 2", "Pakistan 3", "Pakistan 4", "Pakistan 5", "S Afridi", "Pakistan 7", "Pakistan 8", "Pakistan 9", "Pakistan 10", "Pakistan 11", "Pakistan 12", "Pakistan 13", "Pakistan 14", "Pakistan 15" };
    string[] countryt5_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt5_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] countryt5_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt5_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 5 reads "right  arm  spin", the style of the named All-Rounder in
    /// countryt5_playerNames.
    /// </summary>
    string[] countryt5_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 9 is named. That slot is a Bowler: Hand "right", Res "fast", Bowl_hand "right",
    /// style "right  arm  fast".
    /// </summary>
    string[] countryt6_playerNames = { "Sri Lanka 1", "Sri Lanka 2", "Sri Lanka 3", "Sri Lanka 4", "Sri Lanka 5", "Sri Lanka 6", "Sri Lanka 7", "Sri Lanka 8", "Sri Lanka 9", "L Malinga", "Sri Lanka 11", "Sri Lanka 12", "Sri Lanka 13", "Sri Lanka 14", "Sri Lanka 15" };
    string[] countryt6_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// Index 9 is "fast", the bowling type of the named Bowler.
    /// </summary>
    string[] countryt6_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] countryt6_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt6_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] countryt6_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 2 is named, a right-handed Batsman. The rest are "New Zealand N".
    /// </summary>
    string[] countryt7_playerNames = { "New Zealand 1", "New Zealand 2", "K Williamson", "New Zealand 4", "New Zealand 5", "New Zealand 6", "New Zealand 7", "New Zealand 8", "New Zealand 9", "New Zealand 10", "New Zealand 11", "New Zealand 12", "New Zealand 13", "New Zealand 14", "New Zealand 15" };
    string[] countryt7_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt7_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] countryt7_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt7_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] countryt7_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 6 is named. That slot is an All-Rounder bowling right-arm medium, style "right
    /// arm  medium".
    /// </summary>
    string[] countryt8_playerNames = { "West Indies 1", "West Indies 2", "West Indies 3", "West Indies 4", "West Indies 5", "West Indies 6", "D Sammy", "West Indies 8", "West Indies 9", "West Indies 10", "West Indies 11", "West Indies 12", "West Indies 13", "West Indies 14", "West Indies 15" };
    string[] countryt8_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt8_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] countryt8_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// Index 6 is "All-Rounder", the role of the one named slot in this squad.
    /// </summary>
    string[] countryt8_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] countryt8_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// Only index 9 is named, a right-arm fast Bowler, the same slot as the named player in
    /// countryt6.
    /// </summary>
    string[] countryt9_playerNames = { "Bangladesh 1", "Bangladesh 2", "Bangladesh 3", "Bangladesh 4", "Bangladesh 5", "Bangladesh 6", "Bangladesh 7", "Bangladesh 8", "Bangladesh 9", "M Mortaza", "Bangladesh 11", "Bangladesh 12", "Bangladesh 13", "Bangladesh 14", "Bangladesh 15" };
    string[] countryt9_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt9_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] countryt9_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt9_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    string[] countryt9_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This is the last countryt squad. Only index 2 is named, a right-handed Batsman; the other
    /// slots are "Zimbabwe N".
    /// </summary>
    string[] countryt10_playerNames = { "Zimbabwe 1", "Zimbabwe 2", "H Masakadza", "Zimbabwe 4", "Zimbabwe 5", "Zimbabwe 6", "Zimbabwe 7", "Zimbabwe 8", "Zimbabwe 9", "Zimbabwe 10", "Zimbabwe 11", "Zimbabwe 12", "Zimbabwe 13", "Zimbabwe 14", "Zimbabwe 15" };
    string[] countryt10_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt10_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] countryt10_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] countryt10_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// Index 13 reads "right  arm  medium", with role Bowler.
    /// </summary>
    string[] countryt10_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };

    /// <summary>
    /// This is the first country_odit squad. Its names equal countryt1_playerNames slot for slot.
    /// Only Names, Hand, Res and Bowl_hand are kept for country_odit1 to country_odit10, so their
    /// roles and style strings can only be derived from Res and Bowl_hand.
    /// </summary>
    string[] country_odit1_playerNames = { "Australia 1", "Australia 2", "S Smith", "Australia 4", "Australia 5", "Australia 6", "Australia 7", "Australia 8", "Australia 9", "Australia 10", "Australia 11", "Australia 12", "Australia 13", "Australia 14", "Australia 15" };
    string[] country_odit1_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// With no role list for this squad, "wk" at 3 and 10 is the only marker of its keepers.
    /// </summary>
    string[] country_odit1_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    /// <summary>
    /// With no style list, a style has to be assembled from this arm and the Res type, e.g. "left"
    /// + "  arm  " + "spin" at index 12.
    /// </summary>
    string[] country_odit1_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };

    /// <summary>
    /// This repeats countryt2_playerNames exactly, named at index 2. Only four arrays are kept.
    /// </summary>
    string[] country_odit2_playerNames = { "South Africa 1", "South Africa 2", "FD Plessis", "South Africa 4", "South Africa 5", "South Africa 6", "South Africa 7", "South Africa 8", "South Africa 9", "South Africa 10", "South Africa 11", "South Africa 12", "South Africa 13", "South Africa 14", "South Africa 15" };
    string[] country_odit2_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] country_odit2_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] country_odit2_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };

    /// <summary>
    /// This repeats countryt3_playerNames, named at index 1 (the left-handed Batsman). Only four
    /// arrays are kept.
    /// </summary>
    string[] country_odit3_playerNames = { "England 1", "E Morgan", "England 3", "England 4", "England 5", "England 6", "England 7", "England 8", "England 9", "England 10", "England 11", "England 12", "England 13", "England 14", "England 15" };
    string[] country_odit3_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] country_odit3_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] country_odit3_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };

    /// <summary>
    /// This repeats countryt4_playerNames, named at index 10 (a keeper). Only four arrays are kept.
    /// </summary>
    string[] country_odit4_playerNames = { "India 1", "India 2", "India 3", "India 4", "India 5", "India 6", "India 7", "India 8", "India 9", "India 10", "MS Dhoni", "India 12", "India 13", "India 14", "India 15" };
    string[] country_odit4_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] country_odit4_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] country_odit4_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };

    /// <summary>
    /// This repeats countryt5_playerNames, named at index 5 (Res "spin"). Only four arrays are
    /// kept.
    /// </summary>
    string[] country_odit5_playerNames = { "Pakistan 1", "Pakistan 2", "Pakistan 3", "Pakistan 4", "Pakistan 5", "S Afridi", "Pakistan 7", "Pakistan 8", "Pakistan 9", "Pakistan 10", "Pakistan 11", "Pakistan 12", "Pakistan 13", "Pakistan 14", "Pakistan 15" };
    string[] country_odit5_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] country_odit5_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] country_odit5_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };

    /// <summary>
    /// This repeats countryt6_playerNames, named at index 9 (Res "fast"). Only four arrays are
    /// kept.
    /// </summary>
    string[] country_odit6_playerNames = { "Sri Lanka 1", "Sri Lanka 2", "Sri Lanka 3", "Sri Lanka 4", "Sri Lanka 5", "Sri Lanka 6", "Sri Lanka 7", "Sri Lanka 8", "Sri Lanka 9", "L Malinga", "Sri Lanka 11", "Sri Lanka 12", "Sri Lanka 13", "Sri Lanka 14", "Sri Lanka 15" };
    string[] country_odit6_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] country_odit6_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] country_odit6_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };

    /// <summary>
    /// This repeats countryt7_playerNames, named at index 2. Only four arrays are kept.
    /// </summary>
    string[] country_odit7_playerNames = { "New Zealand 1", "New Zealand 2", "K Williamson", "New Zealand 4", "New Zealand 5", "New Zealand 6", "New Zealand 7", "New Zealand 8", "New Zealand 9", "New Zealand 10", "New Zealand 11", "New Zealand 12", "New Zealand 13", "New Zealand 14", "New Zealand 15" };
    string[] country_odit7_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] country_odit7_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] country_odit7_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };

    /// <summary>
    /// This repeats countryt8_playerNames, named at index 6 (Res "medium"). Only four arrays are
    /// kept.
    /// </summary>
    string[] country_odit8_playerNames = { "West Indies 1", "West Indies 2", "West Indies 3", "West Indies 4", "West Indies 5", "West Indies 6", "D Sammy", "West Indies 8", "West Indies 9", "West Indies 10", "West Indies 11", "West Indies 12", "West Indies 13", "West Indies 14", "West Indies 15" };
    string[] country_odit8_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] country_odit8_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] country_odit8_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };

    /// <summary>
    /// This repeats countryt9_playerNames, named at index 9. Only four arrays are kept.
    /// </summary>
    string[] country_odit9_playerNames = { "Bangladesh 1", "Bangladesh 2", "Bangladesh 3", "Bangladesh 4", "Bangladesh 5", "Bangladesh 6", "Bangladesh 7", "Bangladesh 8", "Bangladesh 9", "M Mortaza", "Bangladesh 11", "Bangladesh 12", "Bangladesh 13", "Bangladesh 14", "Bangladesh 15" };
    string[] country_odit9_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] country_odit9_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] country_odit9_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };

    /// <summary>
    /// This repeats countryt10_playerNames, named at index 2. This is the last country_odit squad
    /// with only four arrays.
    /// </summary>
    string[] country_odit10_playerNames = { "Zimbabwe 1", "Zimbabwe 2", "H Masakadza", "Zimbabwe 4", "Zimbabwe 5", "Zimbabwe 6", "Zimbabwe 7", "Zimbabwe 8", "Zimbabwe 9", "Zimbabwe 10", "Zimbabwe 11", "Zimbabwe 12", "Zimbabwe 13", "Zimbabwe 14", "Zimbabwe 15" };
    string[] country_odit10_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] country_odit10_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] country_odit10_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };

    /// <summary>
    /// Unlike country_odit1 to country_odit10, this squad has no countryt twin and keeps all six
    /// arrays. Every slot is a placeholder, "Kenya 1" to "Kenya 15".
    /// </summary>
    string[] country_odit11_playerNames = { "Kenya 1", "Kenya 2", "Kenya 3", "Kenya 4", "Kenya 5", "Kenya 6", "Kenya 7", "Kenya 8", "Kenya 9", "Kenya 10", "Kenya 11", "Kenya 12", "Kenya 13", "Kenya 14", "Kenya 15" };
    string[] country_odit11_playerHand = { "right", "left", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    string[] country_odit11_playerRes = { "no", "no", "no", "wk", "medium", "spin", "medium", "legspin", "fast", "fast", "wk", "no", "spin", "medium", "spin" };
    string[] country_odit11_playerBowl_hand = { "right", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right", "right", "left", "right", "right" };
    /// <summary>
    /// Kenya's role list is kept, unlike the ten country_odit squads before it. Index 3 and index
    /// 10 are "WK".
    /// </summary>
    string[] country_odit11_allrounder = { "Batsman", "Batsman", "Batsman", "WK", "All-Rounder", "All-Rounder", "All-Rounder", "Bowler", "Bowler", "Bowler", "WK", "Batsman", "All-Rounder", "Bowler", "Bowler" };
    /// <summary>
    /// This is the last array in the class. Index 0 reads "no" and index 14 "right  arm  spin", the
    /// same fifteen strings as chennai_bowlStyle_selection at the top.
    /// </summary>
    string[] country_odit11_bowlStyle_selection = { "no", "no", "no", "no", "left  arm  medium", "right  arm  spin", "right  arm  medium", "right  arm  legspin", "left  arm  fast", "right  arm  fast", "no", "no", "left  arm  spin", "right  arm  medium", "right  arm  spin" };
}
