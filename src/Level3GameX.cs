/*
 * Sets up the hidden-object scene with level LEVEL_3 and levelTA LEVEL_3_TA. Start fills in the
 * two inherited level fields, writes a LanguageManager word into the HiddenObject component of
 * each of entries 0 through 41 of gameController.hiddenObjectsInThisGame, and only then runs
 * LevelXGameXBaseClass.Start. Words attach to objects by slot number alone, so the collection's
 * order and the order of these lines must match.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All behaviour other than this Start override, along with the fields it sets, comes from
/// LevelXGameXBaseClass.
/// </summary>
public class Level3GameX : LevelXGameXBaseClass
{
	#region Unity Lifecycle

	/// <summary>
	/// Unity invokes Start once for this component before its first frame update. The trailing
	/// base.Start call must remain, or the shared setup never runs for this level.
	/// </summary>
	protected override void Start ()
	{
		// Written before base.Start so the shared setup reads LEVEL_3.
		level = Enums.WorldLevels.LEVEL_3;
		// levelTA is set to LEVEL_3_TA directly. No part of this method derives it from level.
		levelTA = Enums.WorldLevels.LEVEL_3_TA;

		// GetComponent fetches entry 0's HiddenObject component each time. If the component is
		// missing, the assignment throws and neither the remaining lines nor base.Start run.
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject>().translatedWord = LanguageManager.PriceList;
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject>().translatedWord = LanguageManager.floppyDisk;
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject>().translatedWord = LanguageManager.FrogSticker;
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject>().translatedWord = LanguageManager.horseshoe;
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject>().translatedWord = LanguageManager.blueVase;
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject>().translatedWord = LanguageManager.GlassKitty;
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject>().translatedWord = LanguageManager.number3;
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject>().translatedWord = LanguageManager.telephone;
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject>().translatedWord = LanguageManager.GreekVase;
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject>().translatedWord = LanguageManager.SwingingChandelier;
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject>().translatedWord = LanguageManager.coffeeCup;
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject>().translatedWord = LanguageManager.licensePlate;
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject>().translatedWord = LanguageManager.pitcher;
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject>().translatedWord = LanguageManager.lemons;
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject>().translatedWord = LanguageManager.candlestick;
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject>().translatedWord = LanguageManager.powerSocket;
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject>().translatedWord = LanguageManager.hookah;
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject>().translatedWord = LanguageManager.blueJar;
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject>().translatedWord = LanguageManager.paperBoat;
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject>().translatedWord = LanguageManager.laptop;
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject>().translatedWord = LanguageManager.redRose;
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject>().translatedWord = LanguageManager.heelShoe;
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hairbrush;
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject>().translatedWord = LanguageManager.donut;
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject>().translatedWord = LanguageManager.trimmer;
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject>().translatedWord = LanguageManager.clothesHanger;
		// Slot 26 receives LanguageManager.scissors. Removing the object at slot 26 from the
		// collection would move every later object down one place, so from there on each line
		// would label a different object than before.
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject>().translatedWord = LanguageManager.scissors;
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject>().translatedWord = LanguageManager.heart;
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject>().translatedWord = LanguageManager.handbag;
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject>().translatedWord = LanguageManager.plaidStar;
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject>().translatedWord = LanguageManager.padlock;
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject>().translatedWord = LanguageManager.wineGlass;
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject>().translatedWord = LanguageManager.playingCard;
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject>().translatedWord = LanguageManager.comb;
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject>().translatedWord = LanguageManager.hairDryer;
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject>().translatedWord = LanguageManager.rubberDuck;
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject>().translatedWord = LanguageManager.zippoLighter;
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject>().translatedWord = LanguageManager.hammer;
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject>().translatedWord = LanguageManager.ribbon;
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject>().translatedWord = LanguageManager.diary;
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject>().translatedWord = LanguageManager.diamond;
		// The last index is 41, so the collection must have at least 42 entries or an index error
		// stops Start before base.Start. Entries beyond 41 keep their existing translatedWord.
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject>().translatedWord = LanguageManager.Razor;
		
		// The base setup runs only after both level fields and all 42 words are assigned.
		base.Start ();

	}

	#endregion
}
