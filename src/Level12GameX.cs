/*
 * Configures one hidden-object level and declares two holder types for the Inspector. The two
 * holder classes only group scene references (menu GameObjects and star-count Text labels) and
 * carry no logic, and nothing in this file reads them. In its Start override, Level12GameX first
 * sets the two level enum fields. It then writes a localized word into the HiddenObject component
 * of each of 42 slots of gameController.hiddenObjectsInThisGame, and finally hands control to the
 * base class Start. The scene must have that array filled, in the matching order, before Start
 * runs.
 */
using System;
using UnityEngine;

/// <summary>
/// Serializable lets Unity show and store an instance inline in the Inspector when it is a field of
/// a component; each field here is a scene reference assigned there and stays null until assigned.
/// </summary>
[Serializable]
public class MenusInWorlds
{
	public GameObject worldMenu;

	public GameObject settings;

	public GameObject settingsSubMenu;

	public GameObject levelMenu_1;

	public GameObject levelMenu_2;

	public GameObject levelMenu_3;
}

[Serializable]
public class StarsInWorlds
{
	/// <summary>
	/// UI Text labels, one per world, grouped the same way as the menus above; no code in this file
	/// writes to them.
	/// </summary>
	public UnityEngine.UI.Text worldOneStars;

	public UnityEngine.UI.Text worldTwoStars;

	public UnityEngine.UI.Text worldThreeStars;
}

/// <summary>
/// Everything this subclass adds is in Start; the remaining behaviour comes from
/// LevelXGameXBaseClass.
/// </summary>
public class Level12GameX : LevelXGameXBaseClass
{
	protected override void Start()
	{
		// Both level fields are set first, ahead of the word table and base.Start, so the base
		// class has this level's values when its own Start runs.
		level = Enums.WorldLevels.LEVEL_2_TA;
		levelTA = Enums.WorldLevels.LEVEL_3;
		// Slot i of hiddenObjectsInThisGame receives the i-th word below, so the table depends on
		// the array order in the scene: swapping two objects in the array swaps their labels. The
		// array needs at least 42 entries (indices 0 to 41) or indexing throws. Each entry needs a
		// HiddenObject component, since GetComponent returns null otherwise and the assignment
		// then throws.
		gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.lips;
		gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.tulips;
		gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.button;
		gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.pineapple;
		gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.ribbon;
		gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.clothespin;
		gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.comb;
		gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.oranges;
		gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.scissors;
		gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.chocolate;
		gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
		gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.telephone;
		gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.playingCard;
		gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.record;
		gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.towel;
		gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.bottleOfWine;
		gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.cocktail;
		gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.seashell;
		gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.nailPolish;
		gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Weight;
		gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.candyCane;
		gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.origami;
		gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.perfume;
		gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.gift;
		gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.hairDryer;
		gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.butterfly;
		gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.shoe;
		gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.octopus;
		gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.bananas;
		gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.lipstick;
		gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.hat;
		gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.fish;
		gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.radio;
		gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.star;
		gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.dolphin;
		gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.dice;
		gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.cameraHO;
		gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.ladybug;
		gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cherries;
		gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.purse;
		gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Razor;
		// Index 41 is the last slot set here; entries past it, if any, keep whatever
		// translatedWord they already had.
		gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hairbrush;
		// Called last so the base Start runs with the level fields and all 42 words already in
		// place; moving it above the assignments would run it before they are set.
		base.Start();
	}
}
