/*
 * Sets up the hidden-object scene with level LEVEL_2 and levelTA LEVEL_2_TA. Start assigns those
 * inherited fields, gives each of entries 0 to 41 in gameController.hiddenObjectsInThisGame a
 * LanguageManager word through its HiddenObject component, and calls the shared
 * LevelXGameXBaseClass.Start last. Which word an object shows depends only on its index in that
 * collection, so the object order and the order of these lines must agree.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start is the only override. The level fields and gameController come from LevelXGameXBaseClass.
/// </summary>
public class Level2GameX : LevelXGameXBaseClass
{
	#region Unity Lifecycle

	/// <summary>
	/// Unity calls Start once for this component before its first frame update. Keeping base.Start
	/// at the end is what runs the shared setup after this level's data is ready.
	/// </summary>
	protected override void Start ()
	{
		// The level is set ahead of base.Start so the base setup sees LEVEL_2.
		level = Enums.WorldLevels.LEVEL_2;
		// levelTA gets LEVEL_2_TA. This method writes the value directly rather than computing it
		// from level.
		levelTA = Enums.WorldLevels.LEVEL_2_TA;

		// The HiddenObject lookup happens anew for each entry. An entry without that component
		// makes this write throw and stops the rest of Start.
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject>().translatedWord = LanguageManager.buddha;
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject>().translatedWord = LanguageManager.globe;
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject>().translatedWord = LanguageManager.photoCamera;
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject>().translatedWord = LanguageManager.thermos;
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject>().translatedWord = LanguageManager.wine;
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject>().translatedWord = LanguageManager.present;
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject>().translatedWord = LanguageManager.crystal;
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject>().translatedWord = LanguageManager.birdCage;
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject>().translatedWord = LanguageManager.heartPillow;
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject>().translatedWord = LanguageManager.PorcelainPig;
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject>().translatedWord = LanguageManager.HeartShapedBox;
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject>().translatedWord = LanguageManager.bell;
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject>().translatedWord = LanguageManager.hourglass;
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject>().translatedWord = LanguageManager.oldRadio;
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject>().translatedWord = LanguageManager.book;
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject>().translatedWord = LanguageManager.suitcase;
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject>().translatedWord = LanguageManager.perfume;
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject>().translatedWord = LanguageManager.teddyBear;
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject>().translatedWord = LanguageManager.whiteVase;
		// Slot 20 receives LanguageManager.blueVase, while slots 19 and 21 receive whiteVase and
		// PinkVase. Swapping any two of these objects in the collection without swapping the lines
		// gives them each other's words.
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject>().translatedWord = LanguageManager.blueVase;
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject>().translatedWord = LanguageManager.PinkVase;
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject>().translatedWord = LanguageManager.WomensShoes;
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject>().translatedWord = LanguageManager.Thermometer;
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject>().translatedWord = LanguageManager.fountainPen;
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject>().translatedWord = LanguageManager.tablet;
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject>().translatedWord = LanguageManager.umbrella;
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject>().translatedWord = LanguageManager.stuffedGiraffe;
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject>().translatedWord = LanguageManager.butterfly;
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject>().translatedWord = LanguageManager.number2;
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject>().translatedWord = LanguageManager.lantern;
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject>().translatedWord = LanguageManager.pinkFlower;
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject>().translatedWord = LanguageManager.apple;
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject>().translatedWord = LanguageManager.violin;
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject>().translatedWord = LanguageManager.glasses;
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject>().translatedWord = LanguageManager.croissant;
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject>().translatedWord = LanguageManager.DollarBill;
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject>().translatedWord = LanguageManager.champagne;
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject>().translatedWord = LanguageManager.PaperStar;
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject>().translatedWord = LanguageManager.GoldenChandelier;
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject>().translatedWord = LanguageManager.key;
		// Index 41 is the highest, so the collection needs 42 or more entries; with fewer, an
		// index error stops Start before base.Start. Entries past 41 are not touched.
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject>().translatedWord = LanguageManager.powerSocket;
		
		// The shared setup runs last, with every word and both level fields already assigned.
		base.Start ();

	}

	#endregion
}
