/*
 * Picks a random line of match commentary for the outcome of one delivery. Seven fixed string
 * arrays each hold the lines for one outcome. commandryforRun maps a run value to one of those
 * arrays and draws an index with Unity's Random.Range. Nothing else is stored between calls, so
 * two calls in a row can return the same line.
 */
using UnityEngine;

public class TextCommendry : MonoBehaviour {
	
	/// <summary>
	/// Lines for a single run (run value 1). There are fifteen entries, so a draw picks an index
	/// from 0 to 14.
	/// </summary>
	string[] singleComm = new string[]{"Plays an elegant leg glance to fine leg",
		"Defends and takes a quick single ",
		"Plays to the cover fielder and steals a single",
		"Steers the ball towards the third man area",
		"Plays to mid-on and takes off",
		"Here is a chance of a run out but safe",
		"Plays along the ground for an easy run",
		"Beautifully played but gets only one run",
		"Sweeps the ball for single",
		"Handles that ball well and takes a quick single",
		"Chance for a run out, whew he just made it",
		"Uneven bounce but the batsman handles it well for a quick single",
		"Plays to the cover boundary for a single",
		"The ball is in the air but the fielder drops it",
		"The timing was not there but still gets a run"};

	/// <summary>
	/// Lines for two runs (run value 2), twelve entries.
	/// </summary>
	string[] twoRunComm = new string[]{"Played in gap and they take 2 runs",
		"Flicks in the gap and they comeback for 2 runs",
		"Ooh that was sloppy fielding, the batsmen take 2 runs",
		"Goes for the big one but lands safely and they comeback for the second",
		"Shows the full face of the bat and comes back for 2 runs",
		"Hits to the square leg boundary but great fielding ",
		"High in the air and the fielder grasses it",
		"What a shot! Unfortunate that it only its 2 runs ",
		"Played in the gap of the back foot for 2 runs",
		"Nice looking on drive and gets 2 runs for the effort ",
		"Drives the ball in the gap for a couple",
		"Great fielding , stopped a certain boundary"};

	/// <summary>
	/// Lines for three runs (run value 3), nine entries.
	/// </summary>
	string[] threeRuns = new string[]{"Sweeps in the gap and gets 3 runs ",
		"Hits the ball in the gap and gets 3 for the effort",
		"Beautifully played of the front foot and gets 3 runs ",
		"Drives the ball towards the cover boundary but great effort by the fielder",
		"Super effort by the fielder in the deep, stopped a certain boundary ",
		"Plays straight along the ground but stops just short of the boundary ",
		"Flicks it beautifully and gets 3 runs ",
		"Pathetic fielding and it costs them 3 runs ",
		"Taking a quick single, oh no its an overthrow and they get 2 more runs "};

	/// <summary>
	/// Lines for a boundary four (run value 4). At twenty-four entries, this is the largest pool,
	/// so a given four line repeats less often than lines in the smaller arrays.
	/// </summary>
	string[] fourRuns = new string[]{"What a shot, it was boundary from the time he struck it",
		"That is a beauty, four runs from the time it left the bat",
		"Short and wide and asking it to be hit for a boundary",
		"Poor bowling and he pays the price for the error",
		"Play it in the mid-wicket gap and gets a boundary ",
		"Plays it late and gets a boundary for the effort ",
		"Goes straight over the bowler for a one bounce boundary ",
		"Is that a six! Oh bounces just before the ropes ",
		"That was fantastic! Brilliant shot by the batsman",
		"Bowls a bouncer but hooks it brilliantly for a boundary )",
		"A short arm pull over the square leg area for a boundary ",
		"Horrible delivery waiting to be hit, poor bowling ",
		"Exquisite cover drive! You can just stand and applaud",
		"Thick edge! Bad luck to the bowler and good luck to the batsman",
		"Sweeps it hard and gets 4 for the effort ",
		"Pure Class! Stand and delivered it for a boundary ",
		"That went like rocket, no chance of stopping that one!",
		"Steps down the track and hits it in the extra cover area for a four ",
		"Its high in the air but lands safely in the gap for a boundary ",
		"Played the ball with just enough power to get to the boundary",
		"Ooh that was just too good! Fielders can do nothing about it",
		"Wow! Just wow! Nothing else can be said for that",
		"Cheeky shot and the bowler will be cursing him",
		"Poor bowling and he pays the price for it"};

	/// <summary>
	/// Lines for a six (run value 6), fifteen entries.
	/// </summary>
	string[] sixRun = new string[]{"Steps down the track and heaves it over the long on fielder for Six ",
		"What a hit and it goes all the way for a huge Six",
		"Whoa! That went straight out of the ground for a massive six",
		"It’s going, it’s going and it’s gone! It’s a Six",
		"What a hit, straight out of the middle and straight out of the park!",
		"Short delivery and the batsman hooks it over the fine leg boundary for a six ",
		"What a shot! The ball travels over the long on fence for a six",
		"Ooof that shot went like a bullet over the long off fence",
		"Shot and wide and he pulls it beautifully over the mid-wicket fence",
		"Sweeps and sweeps it hard for a massive six over the square leg fence",
		"What a shot that was! Pure class and the bowler is under pressure ",
		"Comes down the track and heaves it over the cover boundary for a six ",
		"Steps out and goes inside out for a beautiful six over the cover boundary",
		"No one can catch that as its gone over the roof for a massive six ",
		"What a shot! Even the spectators had to run for cover for that shot"};

	/// <summary>
	/// Lines for a dot ball (run value 0), eighteen entries.
	/// </summary>
	string[] noRun = new string[]{"Just wide of the off stump and the batsman leaves it alone",
		"A crisp cover drive but straight to the fielder",
		"Ooh that was close, the batsman had no clue",
		"Played and beaten, the bowler will be cursing his luck ",
		"Good length delivery and defended well by the batsman",
		"Plays and misses, the batsman was lucky there",
		"Cuts the ball beautifully but the fielder dives and stops a boundary",
		"Flicks the ball but straight to the fielder",
		"Beautiful straight drive but straight to the mid of fielder",
		"Watches the ball closely and lets it go alone",
		"How did the ball miss the stumps? That was close!",
		"A quick shorter and the batsman gets it on the helmet, whew! )",
		"Sweet chin music !the bowler makes him smell the leather, great cricket ) ",
		"Wow that was a great delivery, he had no clue whatsoever",
		"Bowl turns the other way and baffles him ",
		"Wonderful square drive but straight to the fielder",
		"Defends and plays it straight back to the bowler",
		"Tries to go for the big one and misses it completely"};

	/// <summary>
	/// Lines for a dismissal (run value -1), twenty-one entries. Bowled, caught, stumped and
	/// run-out lines are mixed together, and the draw does not tell them apart.
	/// </summary>
	string[] wicket = new string[]{"Bowled! The batsman had no clue to that delivery",
		"What a beauty that ball was! Clean bowled",
		"Brilliant bowling just moves slightly and takes the edge to the keeper",
		"Edges the ball and what a catch by the keeper diving to his right",
		"He is bowled brilliant bowling by the bowler",
		"The ball is in the air and what a catch by the fielder ",
		"Steps down the track and misses the ball completely to get stumped ",
		"Horrible stroke was never going to get away with that! Well bowled",
		"Hits the ball in the air and easy catch by the fielder",
		"Oh the ball is in the air and fielder catches it comfortably",
		"Hits the ball hard but what a catch!",
		"Straight back to the bowler for a caught and bowled",
		"Goes for the big one, but what a catch by the fielder in the boundary",
		"They are going for a run, direct hit gets the batsman run out!",
		"They are going for a quick single but the fielder get a direct hit",
		"Oh its mix up! An  easy run out",
		"Unnecessary shot straight to the fielder for an easy catch",
		"It’s going to be six! Oh no what a catch the fielder takes a stunner to send him back!",
		"Plays and gets the edge straight to the keeper",
		"Goes after a wide delivery and pays the price! Straight to the keeper",
		"Tries for the big one, but ends as a regulation catch to the fielder"};

	/// <summary>
	/// Returns a random commentary line for run: 0 is a dot ball, 1 to 4 and 6 are that many runs,
	/// and -1 is a wicket. Any other value, such as 5, 7 or -2, matches no case and gets the
	/// default.
	/// </summary>
	public string commandryforRun(int run)
	{
		// Default result when no case matches. Being a single space rather than null, the method
		// never returns null.
		string commandry = " ";
		// Each case reads only its own array, so adding an outcome means adding both an array and
		// a case here.
		switch(run)
		{
			case 1:
			// Random.Range with int arguments excludes the upper bound, so passing Length gives an
			// index from 0 to Length - 1. For the fifteen single-run lines that is 0 to 14, and it
			// can never go out of range.
			commandry = singleComm[Random.Range(0,singleComm.Length)];
			break;
			case 2:
			commandry = twoRunComm[Random.Range(0,twoRunComm.Length)];
			break;
			case 3:
			commandry = threeRuns[Random.Range(0,threeRuns.Length)];
			break;
			case 4:
			commandry = fourRuns[Random.Range(0,fourRuns.Length)];
			break;
			// There is no case 5, so five runs fall through and return the single-space default.
			case 6:
			commandry = sixRun[Random.Range(0,sixRun.Length)];
			break;
			case 0:
			commandry = noRun[Random.Range(0,noRun.Length)];
			break;
			// -1 is the code for a wicket, drawn the same way as the run cases.
			case -1:
			commandry = wicket[Random.Range(0,wicket.Length)];
			break;
		}
		// Returns either the chosen line or the untouched default.
		return commandry;
	}

}
