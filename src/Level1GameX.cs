/*
 * Sets up the hidden-object scene whose level is LEVEL_1, where levelTA is the NULL member of
 * Enums.WorldLevels. Start writes both fields, assigns a LanguageManager word to the HiddenObject
 * component on each of entries 0 through 41 of gameController.hiddenObjectsInThisGame, and then
 * calls LevelXGameXBaseClass.Start. Objects and words are paired by index alone, so the order of
 * the objects in that collection and the order of these lines must match.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// This class declares no members of its own apart from the Start override. The fields it writes
/// are inherited.
/// </summary>
public class Level1GameX : LevelXGameXBaseClass
{
	#region Unity Lifecycle

	/// <summary>
	/// Unity invokes Start once for this component before its first frame update. The closing
	/// base.Start call is what runs the shared setup, so it must stay last and must not be removed.
	/// </summary>
	protected override void Start ()
	{
		// Assigned before base.Start so the base setup reads LEVEL_1.
		level = Enums.WorldLevels.LEVEL_1;
		// Unlike the other level classes here, which name a real level, this one sets levelTA to
		// the NULL member of the enum.
		levelTA = Enums.WorldLevels.NULL;

		// GetComponent searches entry 0 for a HiddenObject component on each call. If the
		// component is absent, setting translatedWord throws and base.Start is never reached.
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Lamppost;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.garbageCan;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.book;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.MassageStones;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.wineGlass;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.GoldenVase;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sterilizer;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.bottleOfWhiskey;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.FileBoxes;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.kettle;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.PaperTowel;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.wipes;
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.cactus;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.HairSpray;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.Picture;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.Number1;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.scissors;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.MagnifyingGlass;
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.radio;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.SportsBag;
        // Slot 20 receives LanguageManager.bottleOfWine. If a new object were inserted into the
        // collection at slot 20 or before it, every later line would hand its word to the wrong
        // object until these indices were shifted by one.
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.bottleOfWine;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.heartStatue;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.apple;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.TubeCream;
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.trimmer;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.handbag;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.hairDryer;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.womansShoe;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.PurpleTowel;
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.makeupMirror;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.BlueTowel;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.giftBox;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.JarCandle;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.billiardBall;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.cd;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.perfume;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.comb;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Soaps;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.lipstick;
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.CompactPowder;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hairbrush;
        // The last index is 41, so at least 42 entries are required; fewer cause an index error
        // and stop Start before base.Start. Entries after 41 keep their previous translatedWord.
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.bottle;
		// The base setup starts only once both level fields and all 42 words are set.
		base.Start();

	}

	#endregion
}
