/*
 * Sets up the hidden-object scene whose level is LEVEL_4_TA. Start records the level values, then
 * gives each of the first 42 objects in gameController.hiddenObjectsInThisGame a word from
 * LanguageManager, and only then hands control to the shared setup in LevelXGameXBaseClass. Words
 * are matched to scene objects only by their position in that collection, so the order of the
 * objects and the order of these lines must agree.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Only Start is overridden. The level, levelTA and gameController members used below are inherited
/// from LevelXGameXBaseClass.
/// </summary>
public class Level14GameX : LevelXGameXBaseClass
{
	#region Unity Lifecycle

	/// <summary>
	/// Unity calls Start once for this component before its first frame update. The override must
	/// keep its call to base.Start, or the shared setup never runs.
	/// </summary>
	protected override void Start ()
	{
		// Both level fields are set first, so they already hold these values when base.Start runs
		// at the end of this method.
		level = Enums.WorldLevels.LEVEL_4_TA;
		// levelTA gets LEVEL_5, an enum member separate from the one in level. Nothing in this
		// method ties the two values together.
		levelTA = Enums.WorldLevels.LEVEL_5;

		// GetComponent looks up the HiddenObject component on entry 0 afresh. If that entry has no
		// such component, writing translatedWord throws and neither the later lines nor base.Start
		// run.
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject>().translatedWord = LanguageManager.perfume;
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject>().translatedWord = LanguageManager.wineGlass;
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Clogs;
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject>().translatedWord = LanguageManager.necklace;
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject>().translatedWord = LanguageManager.playingCard;
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject>().translatedWord = LanguageManager.ladybug;
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject>().translatedWord = LanguageManager.chessPiece;
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject>().translatedWord = LanguageManager.watch;
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject>().translatedWord = LanguageManager.lighter;
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject>().translatedWord = LanguageManager.horseshoe;
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject>().translatedWord = LanguageManager.comb;
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject>().translatedWord = LanguageManager.hamburger;
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject>().translatedWord = LanguageManager.hairDryer;
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject>().translatedWord = LanguageManager.orange;
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject>().translatedWord = LanguageManager.PowderBrush;
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject>().translatedWord = LanguageManager.balletDancer;
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject>().translatedWord = LanguageManager.anchor;
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject>().translatedWord = LanguageManager.lipstick;
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject>().translatedWord = LanguageManager.avocado;
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject>().translatedWord = LanguageManager.donut;
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject>().translatedWord = LanguageManager.butterfly;
		// The index on each line fixes which object gets the word. If the scene swaps the objects
		// in slots 21 and 22, the object now at 21 receives LanguageManager.iceCream instead of
		// cat, so these two lines would have to swap as well.
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject>().translatedWord = LanguageManager.iceCream;
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject>().translatedWord = LanguageManager.cat;
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject>().translatedWord = LanguageManager.EyeShadowSet;
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject>().translatedWord = LanguageManager.ring;
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject>().translatedWord = LanguageManager.bell;
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject>().translatedWord = LanguageManager.pinecone;
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject>().translatedWord = LanguageManager.Picture;
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject>().translatedWord = LanguageManager.toothbrush;
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject>().translatedWord = LanguageManager.pitcher;
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject>().translatedWord = LanguageManager.Weight;
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject>().translatedWord = LanguageManager.violin;
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject>().translatedWord = LanguageManager.bird;
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cherries;
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject>().translatedWord = LanguageManager.smartphone;
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject>().translatedWord = LanguageManager.glasses;
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject>().translatedWord = LanguageManager.lollipop;
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject>().translatedWord = LanguageManager.binoculars;
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject>().translatedWord = LanguageManager.mascara;
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject>().translatedWord = LanguageManager.NailPolishes;
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject>().translatedWord = LanguageManager.coffee;
		// Index 41 is the highest used, so the collection needs at least 42 entries; with fewer,
		// an index error stops Start before base.Start. Any entries past 41 keep whatever
		// translatedWord they already had.
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject>().translatedWord = LanguageManager.gloves;

		// The base setup runs last, after level, levelTA and all 42 words are assigned.
		base.Start ();

	}

	#endregion
}
