/*
 * Holds the fixed name tables for a cricket career mode (division clubs, state sides, countries,
 * franchise and overseas leagues, grounds) and translates between team ids, display names and
 * short codes for whichever competition is active. Most lookups read the active profile's saved
 * values from PlayerPrefs under keys that start with the profile id captured in Start, such as the
 * player's country, state, current stand, tournament and year. PlayerCurrendStand must be called
 * before getCorrectTeamName, which reads the list that call selected. For the state and tri-series
 * lists it builds them through getStatesOfCurrentCountry and getPlayingCountrys. playSemifinal and
 * clearRounds write knockout results back to PlayerPrefs, and getTourName turns the saved
 * tournament key into a match heading.
 */
using Firebase.Auth;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour so that Start runs when the component is enabled in a scene; every other member
/// is a lookup or a PlayerPrefs read or write that other scripts call on this component.
/// </summary>
public class AllTeam : MonoBehaviour
{
    /// <summary>
    /// Division team ids "team1" to "team30". Index i here lines up with index i of new_names_div,
    /// Inew_names_div, div_name_shortner, Idiv_name_shortner and divOfferVal, so all of these
    /// 30-entry division tables must keep the same order and length.
    /// </summary>
    public string[] divTeams = { "team1", "team2", "team3", "team4", "team5", "team6", "team7", "team8", "team9", "team10", "team11", "team12", "team13", "team14", "team15", "team16", "team17", "team18", "team19", "team20", "team21", "team22", "team23", "team24", "team25", "team26", "team27", "team28", "team29", "team30" };

    /// <summary>
    /// Division display names used when the saved country is not India; getNewName,
    /// getCorrectTeamName and getShortName choose between this list and Inew_names_div by that
    /// saved country.
    /// </summary>
    private string[] new_names_div = { "Winning Cricket team", "South Cricket team", "Gold Eleven", "Krish Cricket team", "Colombo cricket club", "Fire Cricket team", "Big Jumpers", "standard Club", "Sports university", "Express Hills Cricket team", "Warriors Cricket team", "Lions cricket club", "United royal club", "Park city cricket club", "Candy's XI", "Sea super XI", "Amazing King XI", "Indiana forest cricket team", "Devils XI", "President Cricket club", "Knights cricket club", "Champs Cricket club", "Victory XI", "Devil warrirors Cricket club", "Star makers Cricket club", "Beach Cricket club", "Island Cricket club", "East Street Cricket club", "Heart killers Cricket club", "Fighters Cricket club" };

    /// <summary>
    /// Short codes for new_names_div, matched by index; getShortName uses them when the saved
    /// country is not India.
    /// </summary>
    private string[] div_name_shortner = { "WCC", "SCT", "GEC", "KCC", "CCC", "CC", "BJC", "SCC", "SUC", "SHCC", "WAR", "LCC", "URC", "PCC", "CXI", "SSXI", "AKXI", "IFC", "DevXI", "PCT", "Knights", "Champs", "VXI", "DWC", "SMC", "BCC", "Island", "ESCC", "HKCC", "FCC" };

    /// <summary>
    /// Division display names used when the saved country is India. Several entries equal the
    /// non-India name at the same index (the first four, for example), so divTeamId finds those in
    /// new_names_div and still returns the same index.
    /// </summary>
    private string[] Inew_names_div = { "Winning Cricket team", "South Cricket team", "Gold Eleven", "Krish Cricket team", "National cricket club", "Fire Cricket team", "Big Jumpers", "standard Club", "Sports university", "DSS Club", "Warriors Cricket team", "Lions cricket club", "United royal club", "Galaxy Sports club", "Bullet boys club", "21st Century Club", "SR Sports Association", "Grand Slammer Cricket Club", "University Union club", "President Cricket club", "Supernova Cricket Association", "Champs Cricket club", "King Makers Club", "Tiger warrirors Cricket club", "Railway Cricket Association", "Beach Cricket club", "Sea Hawkes Cricket Club", "Rising Stars Cricket club", "Masters Cricket Club", "Bharath Cricket Association" };

    /// <summary>
    /// Short codes for Inew_names_div by index, applied by getShortName when the saved country is
    /// India.
    /// </summary>
    private string[] Idiv_name_shortner = { "WCC", "SCT", "GEC", "KCC", "NCC", "FCC", "BJC", "SCC", "SUC", "DSS", "WAR", "LCC", "URC", "GSC", "BBC", "CXXI", "SSA", "GCC", "UNC", "PCT", "SCA", "Champs", "KMC", "TWC", "RCA", "BCC", "SHC", "RSC", "MCC", "BCA" };

    /// <summary>
    /// Public per-team values aligned with divTeams by index.
    /// </summary>
    public float[] divOfferVal = { 100, 100, 100, 50, 110, 10, 150, 90, 97, 110, 100, 100, 100, 50, 110, 10, 150, 90, 97, 110, 100, 100, 100, 50, 110, 10, 150, 90, 97, 110 };


    /// <summary>
    /// State sides stored as consecutive blocks, one per country in the order of the first ten
    /// entries of country, with each block's size taken from stateteam_count: Australia 0-5, South
    /// Africa 6-11, England 12-29, India 30-56, Pakistan 57-71 and so on. Hyderabad and Punjab
    /// occur in both the India and the Pakistan block, so searches that stop at the first hit
    /// resolve them to the India entries.
    /// </summary>
    private string[] stateTeams = { "Tasmania", "Victoria", "Western Australia", "Queensland", "South Australia", "New South Wales", "Western Cape", "KwaZulu-Natal", "Free State", "Johannesburg, Gauteng", "Centurion, Gauteng", "Eastern Cape", "Lancashire", "Somerset", "Yorkshire", "Surrey", "Warwickshire", "Middlesex", "Worcestershire", "Essex", "Leicestershire", "Derbyshire", "Northamptonshire", "Gloucestershire", "Kent", "Glamorgan", "Sussex", "Durham", "Hampshire", "Nottinghamshire", "MadhyaPradesh", "Delhi", "Karnataka", "Tamil Nadu", "Kolkata", "Mumbai", "Rajasthan", "Hyderabad", "Gujarat", "Orissa", "Haryana", "Vidarbha", "Jharkhand", "Saurashtra", "Services", "UttarPradesh", "Railways", "Baroda", "Punjab", "Maharashtra", "Andhra", "Assam", "Kerala", "Goa", "Himachal Pradesh", "Jammu&Kashmir", "Tripura", "Faisalabad", "Lahore", "Peshawar", "Sialkot", "Islamabad", "Karachi", "Multan", "Abbottabad", "Rawalpindi", "Bahawalpur", "Baluchistan", "Hyderabad", "Punjab", "Quetta", "Khyber Pakhtunkhwa", "North - Western Province", "Central Province", "Southern Province", "North Province", "North Central Province", "South - Western Province", "Auckland", "Canterbury", "Central Districts", "Nothern Districts", "Otago", "Wellington", "Jamaica", "Barbados", "Trinidad & Tobago", "Guyana", "Windward Islands", "Combined Campuses and Colleges", "Leeward Islands", "Barisal Division", "Chittagong Division", "Dhaka Division", "Dhaka Metropolis", "Khulna Division", "Rajshahi Division", "Rangpur Division", "Sylhet Division", "Harare", "Bulawayo", "Midlands", "Manicaland", "Masvingo", "Kris X1", "" };

    /// <summary>
    /// Short codes aligned with stateTeams by index. getShortName keeps the last match, so a
    /// repeated name takes the code of its later entry; for the two repeated names both entries
    /// carry the same code.
    /// </summary>
    private string[] state_team_shortner = { "TAS", "VIC", "W-Aus", "QLD", "S-Aus", "NSW", "WCape", "K-Natal", "FST", "J&G", "C&G", "ECape", "Lshire", "SST", "Yshire", "Surrey", "Wshire", "Midsex", "Warshire", "Essex", "Leshire", "Dshire", "Nshire", "Gshire", "Kent", "GMN", "Sussex", "Durham", "Hshire", "Nshir", "MP", "DEL", "KA", "TN", "KOL", "MUM", "RAJ", "HYD", "GUJ", "ORI", "HAR", "VID", "JHK", "SAU", "SER", "UP", "Railways", "Baroda", "PUN", "MAH", "Andhra", "Assam", "Kerala", "Goa", "HP", "J&K", "TRI", "FBAD", "Lahore", "Peshawar", "Sialkot", "ILd", "Karachi", "Multan", "ABB", "RPI", "BAH", "BAL", "HYD", "PUN", "Quetta", "Khyber", "NWP", "CP", "SP", "NP", "NCP", "SWP", "AUC", "CAN", "CDist", "NDist", "Otago", "WTN", "Jamaica", "BDS", "T&T", "Guyana", "WISD", "CDCC", "LISD", "BDiv", "CDiv", "Dhaka", "MPS", "KHU", "RAJ", "RAN", "SYL", "HAR", "BUL", "MLD", "MALD", "MAGO", "Kris X1", "" };

    /// <summary>
    /// Public per-state values indexed like stateTeams.
    /// </summary>
    public float[] stateOfferVal = { 100, 100, 100, 50, 110, 10, 150, 90, 97, 110, 100, 100, 100, 50, 110, 10, 150, 90, 97, 110, 100, 100, 100, 50, 110, 10, 150, 90, 97, 110, 100, 100, 100, 50, 110, 10, 150, 90, 97, 110, 100, 100, 100, 50, 110, 10, 150, 90, 97, 110, 100, 100, 100, 50, 110, 10, 150, 90, 97, 110, 100, 100, 100, 50, 110, 10, 150, 90, 97, 110, 100, 100, 100, 50, 110, 10, 150, 90, 97, 110, 100, 100, 100, 50, 110, 10, 150, 90, 97, 110, 100, 100, 100, 50, 110, 10, 150, 90, 97, 110, 100, 100, 100, 50, 110, 10, 150, 90, 97, 110, 100, 100, 100, 50, 110, 10, 150, 90, 97, 110 };



    /// <summary>
    /// Sixteen countries; index i matches country_name_short and country_player_color_id. Only the
    /// first ten have a state block in stateTeams, a count in stateteam_count and a one-and-one
    /// schedule.
    /// </summary>
    public string[] country = { "Australia", "South Africa", "England", "India", "Pakistan", "Sri Lanka", "New Zealand", "West Indies", "Bangladesh", "Zimbabwe", "Afghanistan", "Ireland", "Hong Kong", "Kenya", "Scotland", "UAE" };

    /// <summary>
    /// Short codes for country by index; getShortName applies them after the division and state
    /// codes.
    /// </summary>
    private string[] country_name_short = { "AUS", "SA", "ENG", "IND", "PAK", "SL", "NZ", "WI", "BAN", "ZIM", "AFG", "IRE", "HKG", "KEN", "SCO", "UAE" };

    /// <summary>
    /// One-and-one fixtures used when the saved country is India. Each of the eight pairs starts
    /// with the player's own country and getOneandOneNames indexes them 0-7; the other oneandone_
    /// arrays below have the same shape for their own country.
    /// </summary>
    private string[][] oneandone_ind = { new string[] { "India", "Australia" }, new string[] { "India", "England" }, new string[] { "India", "Sri Lanka" }, new string[] { "India", "West Indies" }, new string[] { "India", "South Africa" }, new string[] { "India", "Australia" }, new string[] { "India", "New Zealand" }, new string[] { "India", "Pakistan" } };

    private string[][] oneandone_aus = { new string[] { "Australia", "India" }, new string[] { "Australia", "England" }, new string[] { "Australia", "Sri Lanka" }, new string[] { "Australia", "South Africa" }, new string[] { "Australia", "West Indies" }, new string[] { "Australia", "India" }, new string[] { "Australia", "Pakistan" }, new string[] { "Australia", "New Zealand" } };

    private string[][] oneandone_sa = { new string[] { "South Africa", "England" }, new string[] { "South Africa", "New Zealand" }, new string[] { "South Africa", "Pakistan" }, new string[] { "South Africa", "Australia" }, new string[] { "South Africa", "India" }, new string[] { "South Africa", "West Indies" }, new string[] { "South Africa", "England" }, new string[] { "South Africa", "Sri Lanka" } };

    private string[][] oneandone_pak = { new string[] { "Pakistan", "Australia" }, new string[] { "Pakistan", "South Africa" }, new string[] { "Pakistan", "West Indies" }, new string[] { "Pakistan", "England" }, new string[] { "Pakistan", "Sri Lanka" }, new string[] { "Pakistan", "New Zealand" }, new string[] { "Pakistan", "Australia" }, new string[] { "Pakistan", "India" } };

    private string[][] oneandone_eng = { new string[] { "England", "South Africa" }, new string[] { "England", "India" }, new string[] { "England", "Australia" }, new string[] { "England", "New Zealand" }, new string[] { "England", "Pakistan" }, new string[] { "England", "South Africa" }, new string[] { "England", "Sri Lanka" }, new string[] { "England", "West Indies" } };

    private string[][] oneandone_newzland = { new string[] { "New Zealand", "Sri Lanka" }, new string[] { "New Zealand", "South Africa" }, new string[] { "New Zealand", "West Indies" }, new string[] { "New Zealand", "Australia" }, new string[] { "New Zealand", "Sri Lanka" }, new string[] { "New Zealand", "Pakistan" }, new string[] { "New Zealand", "India" }, new string[] { "New Zealand", "England" } };

    private string[][] oneandone_sl = { new string[] { "Sri Lanka", "New Zealand" }, new string[] { "Sri Lanka", "Australia" }, new string[] { "Sri Lanka", "India" }, new string[] { "Sri Lanka", "West Indies" }, new string[] { "Sri Lanka", "New Zealand" }, new string[] { "Sri Lanka", "Pakistan" }, new string[] { "Sri Lanka", "England" }, new string[] { "Sri Lanka", "South Africa" } };

    private string[][] oneandone_wi = { new string[] { "West Indies", "Bangladesh" }, new string[] { "West Indies", "New Zealand" }, new string[] { "West Indies", "Pakistan" }, new string[] { "West Indies", "India" }, new string[] { "West Indies", "Sri Lanka" }, new string[] { "West Indies", "England" }, new string[] { "West Indies", "Australia" }, new string[] { "West Indies", "South Africa" } };

    private string[][] oneandone_bang = { new string[] { "Bangladesh", "West Indies" }, new string[] { "Bangladesh", "Zimbabwe" }, new string[] { "Bangladesh", "Australia" }, new string[] { "Bangladesh", "India" }, new string[] { "Bangladesh", "Sri Lanka" }, new string[] { "Bangladesh", "England" }, new string[] { "Bangladesh", "South Africa" }, new string[] { "Bangladesh", "New Zealand" } };

    private string[][] oneandone_zimb = { new string[] { "Zimbabwe", "West Indies" }, new string[] { "Zimbabwe", "Bangladesh" }, new string[] { "Zimbabwe", "Australia" }, new string[] { "Zimbabwe", "India" }, new string[] { "Zimbabwe", "Sri Lanka" }, new string[] { "Zimbabwe", "Bangladesh" }, new string[] { "Zimbabwe", "South Africa" } , new string[] { "Zimbabwe", "Pakistan" } };

    /// <summary>
    /// Colour ids kept as strings and aligned by index with all sixteen entries of country;
    /// getPlayerColor_id returns them.
    /// </summary>
    private string[] country_player_color_id = { "4", "2","4", "1","1","1", "4", "3", "1", "2", "1", "4", "1", "3", "4", "5" };


    /// <summary>
    /// Franchise list. Index i matches ipl_name_short, stadiums and stadiums_place, so an id from
    /// iplteam_id indexes all four.
    /// </summary>
    private string[] ipl_team_list = { "Chennai", "Delhi", "Punjab", "Kolkata", "Mumbai", "Rajasthan", "Bangalore", "Hyderabad", "Gujarat","Pune" };

    private string[] ipl_name_short = { "CHN", "DEL", "PUN", "KOL", "MUM", "RAJ", "BANG", "HYD", "GUJ","Pune" };

    /// <summary>
    /// Home grounds by franchise index; getStadiumname_ipl returns stadiums[id] with no range
    /// check.
    /// </summary>
    private string[] stadiums = { "M. A. Chidambaram Stadium", "Ferozeshah Kotla", "Punjab Cricket Association Stadium", "Eden Gardens", "Wankhede Stadium", "Sardar Patel Stadium", "M. Chinnaswamy Stadium", "Rajiv Gandhi Cricket Stadium", "Rajkot Cricket Stadium", "Maharashtra Cricket Association Stadium" };

    private string[] stadiums_place = { "Chennai", "Delhi", "Punjab", "Kolkata", "Mumbai", "Rajasthan", "Bangalore", "Hyderabad", "Gujarat", "Pune" };

    /// <summary>
    /// Australian league grounds, aligned by index with stadiums_place_ausleague and with
    /// aus_team_list, whose eight names are the same places in the same order.
    /// </summary>
    public string[] stadiums_ausleague = { "Perth (WACA)", "Adelaide Oval", "Spotless Stadium", "Brisbane cricket ground (Gabba)", "Sydneycricket ground", "Melbourne cricket ground","Etihad Stadium" , "Blundstone Arena" };

    public string[] stadiums_place_ausleague = { "Perth", "Adelaide", "Sydney", "Brisbane", "Sydney City", "Melbourne" ,"Melbourne City", "Hobart" };

    /// <summary>
    /// Competition chosen by PlayerCurrendStand. getCorrectTeamName switches on "aus_league",
    /// "ipl", "pak_league", "ban_league", "div", "state" or "country" and returns an empty string
    /// for any other value, including this initial empty one.
    /// </summary>
    private string getCurrentPos = "";



    public float[] countryOfferVal = { 100, 100, 100, 50, 110, 10, 150, 90, 97, 110 };

    /// <summary>
    /// Number of state sides for each of the first ten countries. getStatesOfCurrentCountry adds
    /// the counts of the countries before the requested one to find where its block starts in
    /// stateTeams. The ten counts sum to 105, which is the index of the final empty entry of
    /// stateTeams.
    /// </summary>
    private int[] stateteam_count = { 6, 6, 18, 27, 15, 6, 6, 7, 8, 6 };


    /// <summary>
    /// Captures the profile id once. Every per-profile key below is this id followed by a fixed
    /// suffix, so any call made before Start has run reads the bare suffix as its key.
    /// </summary>
    private void Start()
    {
        profile_id_allTeam = PlayerPrefs.GetString("Profile_id");
    }

    /// <summary>
    /// County list with eng_name_short aligned by index.
    /// </summary>
    public string[] eng_team_list = { "Derbyshire", "Durham", "Essex", "Glamorgan", "Gloucestershire", "Hampshire", "Kent", "Lancashire", "Leicestershire", "Middlesex", "Northamptonshire", "Nottinghamshire", "Somerset", "Surrey", "Sussex", "Warwickshire", "Worcestershire", "Yorkshire" };

    private string[] eng_name_short = { "DER", "DUR", "ESS", "GLA", "GLO", "HAM", "KNT", "LAN", "LEI", "MID", "NOR", "NOT", "SOM", "SUR", "SUS", "WAR", "WOR", "YOR"  };

    /// <summary>
    /// Australian league sides, indexed by aus_league_team_id and by getCorrectTeamName in
    /// "aus_league" mode.
    /// </summary>
    public string[] aus_team_list = {"Perth", "Adelaide", "Sydney", "Brisbane", "Sydney City", "Melbourne","Melbourne City","Hobart" };

    /// <summary>
    /// Codes aligned with aus_team_list. Because the Pakistan and Bangladesh lists reuse the same
    /// names with the same codes, getShortName gives one code per name whichever league it comes
    /// from.
    /// </summary>
    private string[] aus_name_short = { "PER", "ADE", "SYD", "BRH", "SYC", "MEL", "MEC", "HOB" };

    /// <summary>
    /// Pakistan league sides; these are the first five Australian names in the same order.
    /// </summary>
    public string[] pak_team_list = { "Perth", "Adelaide", "Sydney", "Brisbane", "Sydney City" };

    private string[] pak_name_short = { "PER", "ADE", "SYD", "BRH", "SYC" };

    /// <summary>
    /// Bangladesh league sides; these are the first seven Australian names in the same order.
    /// </summary>
    public string[] ban_team_list = { "Perth", "Adelaide", "Sydney", "Brisbane", "Sydney City", "Melbourne", "Melbourne City" };

    private string[] ban_name_short = { "PER", "ADE", "SYD", "BRH", "SYC","MEL","MEC" };


    private static Dictionary<string, int> runf;
    private static Dictionary<string, int> ballf;
    private static Dictionary<string, int> wkrt;
    /// <summary>
    /// Profile prefix for PlayerPrefs keys. It is set in Start and stays empty until then.
    /// </summary>
    private string profile_id_allTeam = "";

    /// <summary>
    /// Case-insensitive linear search of country. The loop does not stop at a match, so the last
    /// match wins, and an unknown name returns an empty string. Example: "india" matches index 3
    /// and returns "1".
    /// </summary>
    public string getPlayerColor_id(string val)
    {
        string retVal = "";
        for (int i = 0; i < country.Length; i++)
        {
            if (val.ToLower() == country[i].ToLower())
            {
                retVal = country_player_color_id[i];
            }
        }
        return retVal;
    }

    /// <summary>
    /// Returns a new array of the ten countries that have state blocks and schedules on each call,
    /// so a caller may change it without affecting the tables here.
    /// </summary>
    public string[] getcountrylist()
    {
        string[] ret = { "Australia", "South Africa", "England", "India", "Pakistan", "Sri Lanka", "New Zealand", "West Indies", "Bangladesh", "Zimbabwe" };
        return ret;
    }

    /// <summary>
    /// Builds the list of state sides for a country by locating its block in stateTeams. It then
    /// moves the player's saved state to the front when it would otherwise fall outside the first
    /// six places. Example: England is index 2, so count = 6 + 6 = 12 and j = 18, which gives
    /// stateTeams[12..29]. stateTeamId_for_getflag scans only the first six entries of this list
    /// and depends on that reordering.
    /// </summary>
    public string[] getStatesOfCurrentCountry(string val)
    {
        string[] ret;

        int count = 0;
        int j = 0;

        for (int i = 0; i < country.Length; i++)
        {
            // Exact, case-sensitive match. The counts of every earlier country accumulate in
            // count, which becomes the block's start index.
            if (country[i] == val)
            {
                j = stateteam_count[i];
                break;
            }
            count += stateteam_count[i];
        }

        // Sets the minimum length to six, the number of entries stateTeamId_for_getflag reads.
        // With the present counts no block is shorter.
        if (j < 6)
        {
            j = 6;
        }

        ret = new string[j];

        for (int i = 0; i < j; i++)
        {
            // Copies j consecutive names starting at the block start, so stateTeams and
            // stateteam_count must stay in step.
            ret[i] = stateTeams[count + i];
        }

        // Only when the profile has a saved state. Its position p is the last index whose name
        // equals it, or 0 if it is absent, and an absent state leaves the list unchanged.
        if (PlayerPrefs.GetString(profile_id_allTeam + "player_State") != "")
        {
            int p = 0;
            string h = "";

            for (int i = 0; i < j; i++)
            {
                if (ret[i] == PlayerPrefs.GetString(profile_id_allTeam + "player_State"))
                {
                    p = i;
                }
            }

            h = ret[0];

            // Swaps rather than overwrites, so the displaced first entry stays in the list.
            // Example: England with saved state "Kent" finds p = 12, so Kent moves to slot 0 and
            // Lancashire to slot 12. A state already in slots 0-5 is left where it is.
            if (p > 5)
            {
                ret[0] = PlayerPrefs.GetString(profile_id_allTeam + "player_State");
                ret[p] = h;
            }
        }

        if (ret.Length < 6)
        {
            ret[5] = "Kris X1";
        }

        return ret;
    }

    /// <summary>
    /// Call this before getCorrectTeamName, which switches on the stored value.
    /// </summary>
    public void PlayerCurrendStand(string val)
    {
        getCurrentPos = val;
    }

    /// <summary>
    /// Maps a division team id or name to the display name for the player's country, but only while
    /// the saved stand is one of the three division stands; otherwise the name comes back
    /// unchanged. Example: outside India, "team5" gives divTeamId 4 and "Colombo cricket club", and
    /// with India saved it gives "National cricket club". A name divTeamId cannot find takes its
    /// fallback index 1.
    /// </summary>
    public string getNewName(string name)
    {
        string retVal = name;

        string mystd = PlayerPrefs.GetString(profile_id_allTeam + "myCurrentStand");


        if (mystd == "3rdDivition" || mystd == "2ndDivition" || mystd == "1stDivition")
        {
            if (PlayerPrefs.GetString(profile_id_allTeam + "player_Country") == "India")
            {
                retVal = Inew_names_div[divTeamId(name)];
            }
            else
            {
                retVal = new_names_div[divTeamId(name)];
            }
        }
        
        return retVal;
    }

    // A semi-final of a group tournament, semi1 v semi2, whose winner goes to final: true when it is the player's
    // next match (the opponent is myOpp), else it is simulated.
    public bool playSemifinal(string final, string semi1, string semi2, string myTeamname)
    {
        // A final key that already holds a value means this semi-final has been settled, by the
        // simulation below or otherwise; clearRounds resets such keys to empty.
        if (PlayerPrefs.GetString(final) != string.Empty)
            return false;
        // Keys are used exactly as passed, without the profile prefix. The slot values are team
        // names compared with myTeamname.
        if (PlayerPrefs.GetString(semi1) == myTeamname || PlayerPrefs.GetString(semi2) == myTeamname)
        {
            // The final key is saved under "currentresultsetprefab" and the final slot stays
            // empty, so a repeated call before a result is written still returns true.
            PlayerPrefs.SetString("currentresultsetprefab", final);
            PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString(PlayerPrefs.GetString(semi1) == myTeamname ? semi2 : semi1));
            return true;
        }
        // Simulated result: Random.Range(0, 10) returns an integer from 0 to 9, so the values 6-9
        // give semi1 the final slot 4 times in 10 and semi2 6 times in 10. The winner's name, not
        // its key, is copied into the final slot.
        PlayerPrefs.SetString(final, PlayerPrefs.GetString(UnityEngine.Random.Range(0, 10) > 5 ? semi1 : semi2));
        return false;
    }

    // A knockout started afresh: the results of its three rounds (key + round + slot 1-4) from the last session cleared.
    public void clearRounds(string key)
    {
        // Writes 12 keys, with round r from 0 to 2 and slot t from 1 to 4 appended as digits: key
        // "ko" gives "ko01" through "ko24". An empty string is what playSemifinal reads as an
        // unsettled match.
        for (int r = 0; r < 3; r++)
            for (int t = 1; t <= 4; t++)
                PlayerPrefs.SetString(key + r + t, string.Empty);
    }

    /// <summary>
    /// Returns the team at index id in the list that PlayerCurrendStand selected. An id beyond that
    /// list's length throws IndexOutOfRangeException, except in the tri-series branch, which clamps
    /// id.
    /// </summary>
    public string getCorrectTeamName(int id)
    {
        string rVal = "";
        switch (getCurrentPos)
        {
            
            case "aus_league":
                rVal = aus_team_list[id];
                break;
            case "ipl":
                rVal = ipl_team_list[id];
                break;
            case "pak_league":
                print(rVal+" : "+id);
                rVal = pak_team_list[id];
                break;
            case "ban_league":
                rVal = ban_team_list[id];
                break;
            // Division names follow the saved country, as in getNewName.
            case "div":
                if (PlayerPrefs.GetString(profile_id_allTeam + "player_Country") == "India")
                {
                    rVal = Inew_names_div[id];
                }
                else
                {
                    rVal = new_names_div[id];
                }
                break;
            case "state":
                // The list is rebuilt on every call, so the id that maps to a given state depends
                // on the saved state's move to slot 0 in getStatesOfCurrentCountry.
                string[] getState = getStatesOfCurrentCountry(PlayerPrefs.GetString(profile_id_allTeam + "player_Country"));
                rVal = getState[id];
                break;
            case "country":
                // During a tri-series only three countries take part, so id is clamped to the last
                // of them; for example id 5 becomes 2. Every other tournament indexes the full
                // 16-country list.
                if (PlayerPrefs.GetString(profile_id_allTeam+"currentTurnament")== "nationtriserius")
                {
                    string[] getplatingcountry = getPlayingCountrys(PlayerPrefs.GetString(profile_id_allTeam + "player_Country"));
                    if (id > getplatingcountry.Length - 1)
                    {
                        id = getplatingcountry.Length - 1;
                    }
                    rVal = getplatingcountry[id];
                }
                else
                {
                    rVal = country[id];
                }
                break;
        }
        return rVal;
    }

    /// <summary>
    /// Returns pair val (0-7) of the one-and-one schedule for the saved country. The inner array is
    /// taken from the table itself, so a caller that writes to it changes later results. A country
    /// with no schedule gets the fresh two-element array of nulls.
    /// </summary>
    public string[] getOneandOneNames(int val)
    {
        string[] retVal = new string[2];

            switch (PlayerPrefs.GetString(profile_id_allTeam+"player_Country"))
            {
                case "India":
                    retVal = oneandone_ind[val];
                    break;
                case "Australia":
                    retVal = oneandone_aus[val];
                    break;
                case "South Africa":
                    retVal = oneandone_sa[val];
                    break;
                case "Pakistan":
                    retVal = oneandone_pak[val];
                    break;
                case "England":
                    retVal = oneandone_eng[val];
                    break;
                case "New Zealand":
                    retVal = oneandone_newzland[val];
                    break;
                case "Sri Lanka":
                    retVal = oneandone_sl[val];
                    break;
                case "West Indies":
                    retVal = oneandone_wi[val];
                    break;
                case "Bangladesh":
                    retVal = oneandone_bang[val];
                    break;
                case "Zimbabwe":
                    retVal = oneandone_zimb[val];
                    break;
            }

        return retVal;
    }

    /// <summary>
    /// Chooses the three countries in a series for the named country, with the player's country
    /// first and the other two rotated by the saved year; getCorrectTeamName calls it during
    /// "nationtriserius".
    /// </summary>
    private string[] getPlayingCountrys(string name)
    {
        string[] retVal = new string[3];
        bool notTeam = false;
        // A name missing from country gives index 1, and Kenya always gives 10; see
        // countryTeamId_for_getplayer.
        int pos = countryTeamId_for_getplayer(name);

        switch (PlayerPrefs.GetString(profile_id_allTeam+"currentTurnament"))
        {
            case "nationtriserius":
                
                // From index 2 on, the partners come from the neighbours: year % 3 == 0 takes the
                // next two, 1 takes one after and one before, and 2 takes the two before. Example:
                // India is index 3, so in year 4 (4 % 3 = 1) the series is India, Pakistan,
                // England.
                if (pos > 1)
                {
                    if ((PlayerPrefs.GetInt(profile_id_allTeam+"currentYear") % 3) == 0)
                    {
                        retVal[0] = country[pos];
                        retVal[1] = country[pos + 1];
                        retVal[2] = country[pos + 2];
                    }
                    else if ((PlayerPrefs.GetInt(profile_id_allTeam + "currentYear") % 3) == 1)
                    {
                        retVal[0] = country[pos];
                        retVal[1] = country[pos + 1];
                        retVal[2] = country[pos - 1];
                    }
                    else
                    {
                        retVal[0] = country[pos];
                        retVal[1] = country[pos - 2];
                        retVal[2] = country[pos - 1];
                    }
                }
                else
                {
                    // Indices 0 and 1 lack two earlier entries, so every partner comes from later
                    // in the table. Example: Australia (index 0) in year 2 plays England (2) and
                    // Pakistan (4).
                    if ((PlayerPrefs.GetInt(profile_id_allTeam + "currentYear") % 3) == 0)
                    {
                        retVal[0] = country[pos];
                        retVal[1] = country[pos + 1];
                        retVal[2] = country[pos + 2];
                    }
                    else if ((PlayerPrefs.GetInt(profile_id_allTeam + "currentYear") % 3) == 1)
                    {
                        retVal[0] = country[pos];
                        retVal[1] = country[pos + 1];
                        retVal[2] = country[pos + 3];
                    }
                    else
                    {
                        retVal[0] = country[pos];
                        retVal[1] = country[pos + 2];
                        retVal[2] = country[pos + 4];
                    }
                }
                break;
            case "nationoneandone":
                if (pos <= 5)
                {
                    switch ((PlayerPrefs.GetInt(profile_id_allTeam + "currentYear") % 5))
                    {
                        case 0:
                            retVal = country;
                            break;
                        case 1:
                            for (int i = 0; i < 3; i++)
                            {
                                retVal[i] = country[i + 1];
                            }
                            break;
                        case 2:
                            for (int i = 0; i < 3; i++)
                            {
                                retVal[i] = country[i + 2];
                            }
                            break;
                        case 3:
                            for (int i = 0; i < 3; i++)
                            {
                                retVal[i] = country[i + 3];
                            }
                            break;
                        case 4:
                            for (int i = 0; i < 3; i++)
                            {
                                retVal[i] = country[i + 1];
                            }
                            break;
                        default:
                            retVal = country;
                            break;
                    }
                }
                else if (pos <= 10)
                {
                    switch ((PlayerPrefs.GetInt(profile_id_allTeam + "currentYear") % 5))
                    {
                        case 0:
                            for (int i = 0; i < 3; i++)
                            {
                                retVal[i] = country[i + 6];
                            }
                            break;
                        case 1:
                            for (int i = 0; i < 3; i++)
                            {
                                retVal[i] = country[i + 7];
                            }
                            break;
                        case 2:
                            for (int i = 0; i < 3; i++)
                            {
                                retVal[i] = country[i + 8];
                            }
                            break;
                        case 3:
                            for (int i = 0; i < 3; i++)
                            {
                                retVal[i] = country[i + 9];
                            }
                            break;
                        case 4:
                            for (int i = 0; i < 3; i++)
                            {
                                retVal[i] = country[i + 7];
                            }
                            break;
                        default:
                            for (int i = 0; i < 3; i++)
                            {
                                retVal[i] = country[i + 6];
                            }
                            break;
                    }
                }
                else
                {
                    switch ((PlayerPrefs.GetInt(profile_id_allTeam + "currentYear") % 5))
                    {
                        case 0:
                            for (int i = 0; i < 2; i++)
                            {
                                retVal[i] = country[i + 11];
                            }
                            break;
                        case 1:
                            for (int i = 0; i < 2; i++)
                            {
                                retVal[i] = country[i + 12];
                            }
                            break;
                        case 2:
                            for (int i = 0; i < 2; i++)
                            {
                                    retVal[i] = country[i + 13];
                            }
                            break;
                        case 3:
                            for (int i = 0; i < 2; i++)
                            {
                                retVal[i] = country[i + 14];
                            }
                            break;
                        case 4:
                            for (int i = 0; i < 2; i++)
                            {
                                retVal[i] = country[i + 12];
                            }
                            break;
                        default:
                            for (int i = 0; i < 2; i++)
                            {
                                retVal[i] = country[i + 11];
                            }
                            break;
                    }
                }
                for (int i = 0; i < 2; i++)
                {
                    if (retVal[i] == name)
                    {
                        notTeam = true;
                    }
                }
                if (!notTeam)
                {
                    retVal[0] = name;
                }
                break;
            default:
                retVal = country;
                break;
        }
        return retVal;
    }

    /// <summary>
    /// Returns the index of name, searching the non-India display names, then the "teamN" ids, then
    /// the India display names, and stopping at the first hit. A name found nowhere returns 1, the
    /// same value as the second team. Example: "team5" is not among the display names and is found
    /// at index 4 in divTeams.
    /// </summary>
    public int divTeamId(string name)
    {
        bool got = false;
        int retVal = 1;
        for (int i = 0; i < new_names_div.Length; i++)
        {
            if (new_names_div[i] == name)
            {
                retVal = i;
                got = true;
                break;
            }
        }
        if (!got)
        {
            for (int i = 0; i < divTeams.Length; i++)
            {
                if (divTeams[i] == name)
                {
                    retVal = i;
                    got = true;
                    break;
                }
            }
        }
        if (!got)
        {
            for (int i = 0; i < Inew_names_div.Length; i++)
            {
                if (Inew_names_div[i] == name)
                {
                    retVal = i;
                    got = true;
                    break;
                }
            }
        }

        return retVal;
    }

    /// <summary>
    /// Looks the name up among the first six state sides of the saved country, where
    /// getStatesOfCurrentCountry places the player's own state, and returns that position plus 55.
    /// A name not among them gives 55.
    /// </summary>
    public int stateTeamId_for_getflag(string name)
    {
        int rtVal = 0;

        string[] namess = getStatesOfCurrentCountry(PlayerPrefs.GetString(profile_id_allTeam + "player_Country"));

        for (int i = 0; i<6; i++)
        {
            if (namess[i] == name)
            {
                rtVal = i;
                break;
            }
        }

        return rtVal+55;
    }

    /// <summary>
    /// Index of name in the full stateTeams table. The first match wins, so Hyderabad and Punjab
    /// return their India-block index, and an unknown name returns 1.
    /// </summary>
    public int stateTeamId_for_getplayer(string name)
    {
        int rtVal = 1;

        for (int i = 0; i < stateTeams.Length; i++)
        {
            if (stateTeams[i] == name)
            {
                rtVal = i;
                break;
            }
        }

        return rtVal;
    }

    /// <summary>
    /// Index in country by exact match, with 1 when the name is absent. Kenya is then set to 10
    /// regardless of where it sits in the table.
    /// </summary>
    public int countryTeamId_for_getplayer(string name)
    {
        int rtVal = 1;

        for (int i = 0; i < country.Length; i++)
        {
            if (country[i] == name)
            {
                rtVal = i;
                break;
            }
        }

        if (name == "Kenya")
        {
            rtVal = 10;
        }

        return rtVal;

    }

    /// <summary>
    /// Trimmed, case-insensitive match against ipl_team_list, so " mumbai " gives 4. An unknown
    /// name returns 1. The three league id methods below follow the same pattern, each for its own
    /// list.
    /// </summary>
    public int iplteam_id(string name)
    {
        int rVal = 1;
        name = name.Trim();

        for (int i = 0; i < ipl_team_list.Length; i++)
        {
            if (ipl_team_list[i].ToLower() == name.ToLower())
            {
                rVal = i;
                break;
            }
        }

        return rVal;
    }

    /// <summary>
    /// The result is valid for aus_team_list, stadiums_ausleague and stadiums_place_ausleague
    /// alike, because all three share one order.
    /// </summary>
    public int aus_league_team_id(string name)
    {
        int rVal = 1;
        name = name.Trim();

        for (int i = 0; i < aus_team_list.Length; i++)
        {
            if (aus_team_list[i].ToLower() == name.ToLower())
            {
                rVal = i;
                break;
            }
        }

        return rVal;
    }

    /// <summary>
    /// Every Pakistan name is also an Australian name at the same position, so this method and
    /// aus_league_team_id return the same index for the same input.
    /// </summary>
    public int pak_league_team_id(string name)
    {
        int rVal = 1;
        name = name.Trim();

        for (int i = 0; i < pak_team_list.Length; i++)
        {
            if (pak_team_list[i].ToLower() == name.ToLower())
            {
                rVal = i;
                break;
            }
        }

        return rVal;
    }

    /// <summary>
    /// The Bangladesh names are the first seven Australian names, so indices match
    /// aus_league_team_id for those names.
    /// </summary>
    public int ban_league_team_id(string name)
    {
        int rVal = 1;
        name = name.Trim();

        for (int i = 0; i < ban_team_list.Length; i++)
        {
            if (ban_team_list[i].ToLower() == name.ToLower())
            {
                rVal = i;
                break;
            }
        }

        return rVal;
    }

    /// <summary>
    /// Turns a long team name into its short code by passing it through every table in turn. The
    /// loops do not break, so when a name is in several tables the later table wins, in the order
    /// division, state, country, franchise, Australian, Pakistan and Bangladesh league. A name
    /// found nowhere comes back unchanged.
    /// </summary>
    public string getShortName(string name)
    {
        string retVal = name;

        // For India, both long-name lists are checked at the same index, so "Colombo cricket club"
        // and "National cricket club" both give "NCC". The "teamN" ids are matched only in the
        // other branch, where "team5" gives "CCC".
        if (PlayerPrefs.GetString(profile_id_allTeam + "player_Country") == "India")
        {
            for (int i = 0; i < Inew_names_div.Length; i++)
            {
                if (name == new_names_div[i] || Inew_names_div[i] == name)
                {
                    retVal = Idiv_name_shortner[i];
                }
            }
        }
        else
        {
            for (int i = 0; i < new_names_div.Length; i++)
            {
                if (name == new_names_div[i] || divTeams[i] == name)
                {
                    retVal = div_name_shortner[i];
                }
            }
        }

        // State codes run after the division codes, so they replace any division match for the
        // same name.
        for (int i = 0; i < stateTeams.Length; i++)
        {
            if (name == stateTeams[i])
            {
                retVal = state_team_shortner[i];
            }
        }

        for (int i = 0; i < country.Length; i++)
        {
            if (name == country[i])
            {
                retVal = country_name_short[i];
            }
        }
        for (int i = 0; i < ipl_team_list.Length; i++)
        {
            if (name == ipl_team_list[i])
            {
                retVal = ipl_name_short[i];
            }
        }

        for (int i = 0; i < aus_team_list.Length; i++)
        {
            if (name == aus_team_list[i])
            {
                retVal = aus_name_short[i];
            }
        }

        for (int i = 0; i < pak_team_list.Length; i++)
        {
            if (name == pak_team_list[i])
            {
                retVal = pak_name_short[i];
            }
        }

        for (int i = 0; i < ban_team_list.Length; i++)
        {
            if (name == ban_team_list[i])
            {
                retVal = ban_name_short[i];
            }
        }

        return retVal;
    }


    /// <summary>
    /// Builds the match heading from the saved tournament key. The tournament is consulted only
    /// when the unprefixed "mid" value is below 100, and GetInt returns 0 for a missing key, so an
    /// unset value counts as below 100. Higher values and unknown tournament keys keep "Selection
    /// Match".
    /// </summary>
    public string getTourName()
    {
        string retVal = "Selection Match";

        if (PlayerPrefs.GetInt("mid") < 100)
        {
            // Keys group by level: the DivN keys give their division, the under19 keys the U19
            // first-class label, and the u19wct keys the U19 World Cup. The state keys give
            // first-class or World Cup, and the nation keys International or World Cup.
            switch (PlayerPrefs.GetString(profile_id_allTeam+"currentTurnament"))
            {
                case "ipl":
                    retVal = "Indian League";
                    break;
                case "pak_league":
                    retVal = "PAK League";
                    break;
                case "ban_league":
                    retVal = "BAN League";
                    break;
                case "aus_league":
                    retVal = "Aus League";
                    break;
                case "training":
                    retVal = "Selection Match";
                    break;
                case "Div3Tur1":
                    retVal = "Division III";
                    break;
                case "Div3nockout":
                    retVal = "Division III";
                    break;
                case "Div3grouptour":
                    retVal = "Division III";
                    break;
                case "under19div3":
                    retVal = "U19 - First Class";
                    break;
                case "Div3grouptour2tm":
                    retVal = "Division III";
                    break;
                case "div3u19wct20":
                    retVal = "U19 WC";
                    break;
                case "div3u19wct50":
                    retVal = "U19 WC";
                    break;
                case "Div2Tur1":
                    retVal = "Division II";
                    break;
                case "Div2nockout":
                    retVal = "Division II";
                    break;
                case "Div2grouptour":
                    retVal = "Division II";
                    break;
                case "Div2grouptour2tm":
                    retVal = "Division II";
                    break;
                case "under19div2":
                    retVal = "U19 - First Class";
                    break;
                case "div2u19wct20":
                    retVal = "U19 WC";
                    break;
                case "div2u19wct50":
                    retVal = "U19 WC";
                    break;
                case "Div1Tur1":
                    retVal = "Division I";
                    break;
                case "Div1nockout":
                    retVal = "Division I";
                    break;
                case "Div1grouptour":
                    retVal = "Division I";
                    break;
                case "Div1grouptour2tm":
                    retVal = "Division I";
                    break;
                case "under19div1":
                    retVal = "U19 - First Class";
                    break;
                case "div1u19wct20":
                    retVal = "U19 WC";
                    break;
                case "div1u19wct50":
                    retVal = "U19 WC";
                    break;
                case "leaguematch":
                    retVal = "FIRST CLASS";
                    break;
                case "leaugematch":
                    retVal = "FIRST CLASS";
                    break;
                case "stateknock":
                    retVal = "FIRST CLASS";
                    break;
                case "stateoneandone":
                    retVal = "FIRST CLASS";
                    break;
                case "state2Group":
                    retVal = "FIRST CLASS";
                    break;
                case "statetriserius":
                    retVal = "FIRST CLASS";
                    break;
                case "stateworldcupt20":
                    retVal = "World Cup";
                    break;
                case "stateworldcupt50":
                    retVal = "World Cup";
                    break;
                case "nationlevelknock":
                    retVal = "International";
                    break;
                case "nationleaugematch":
                    retVal = "International";
                    break;
                case "nationoneandone":
                    retVal = "International";
                    break;
                case "nationoneandone1":
                    retVal = "International";
                    break;
                case "nationoneandone2":
                    retVal = "International";
                    break;
                case "nationoneandone3":
                    retVal = "International";
                    break;
                case "nationoneandone4":
                    retVal = "International";
                    break;
                case "nationoneandone5":
                    retVal = "International";
                    break;
                case "nationoneandone6":
                    retVal = "International";
                    break;
                case "nationoneandone7":
                    retVal = "International";
                    break;
                case "nationtriserius":
                    retVal = "International";
                    break;
                case "nationworldcupt20":
                    retVal = "World Cup";
                    break;
                case "nationworldcupt50":
                    retVal = "World Cup";
                    break;
            }
        }

        // A sample match replaces any heading chosen above with the two names from the unprefixed
        // "myTeam" and "myOpp" keys; playSemifinal writes "myOpp".
        if (PlayerPrefs.GetString(profile_id_allTeam+"currentresultsetprefab") == "samplematch")
        {
            retVal = PlayerPrefs.GetString("myTeam") + "  vs  " + PlayerPrefs.GetString("myOpp");
        }

        return retVal;
    }

    /// <summary>
    /// Returns the internal array itself, so any change a caller makes alters every later lookup in
    /// this class that uses it.
    /// </summary>
    public string[] getIplTeamList()
    {
        return ipl_team_list;
    }

    /// <summary>
    /// id is a franchise index such as iplteam_id returns, and an id outside 0-9 throws
    /// IndexOutOfRangeException.
    /// </summary>
    public string getStadiumname_ipl(int id)
    {
        return stadiums[id];
    }

    /// <summary>
    /// Uses the same index as getStadiumname_ipl; the place list repeats the franchise names in the
    /// same order.
    /// </summary>
    public string getstadiumPlace_ipl(int id)
    {
        return stadiums_place[id];
    }
}
