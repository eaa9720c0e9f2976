/*
 * Tests the guide dialog in the Menu scene: its letter-by-letter typing, the phase each closing
 * moves to, the stars-needed message, the quit question and the Thai font, plus the current-menu
 * switch. Each test boots into Menu, opens the dialog and runs frames until the typing ends. Tests
 * that need a cross-promotion bundle boot with a Cdn serving one and close it once the bundle is
 * got.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The guide dialog in the menu scene, and the menu classes it runs through.</summary>
public class CharacterMenuTests : GameTest
{
	static CharacterMenu Dialog => Scenes.characterMenu;

	static MenusInWorlds Menus => Scenes.characterMenu.gameControllerMenu.menus;

	/// <summary>Opens the dialog in phase and runs frames until its message is typed.</summary>
	static void OpenAndType(Enums.CharacterMenuPhases? phase = null)
	{
		// Null keeps the dialog's current phase, which the stepping test relies on to follow the
		// closings.
		Dialog.CharacterMenuPhases = phase ?? Dialog.CharacterMenuPhases;
		Dialog.gameObject.SetActive(true);
		// Either end is accepted: ordinary phases end with the next-step button interactable, the
		// quit question with the yes/no buttons shown.
		Assert.True(Host.RunUntil(() => Dialog.nextStepInTutorialButton.interactable || Dialog.yesNoButtons.activeSelf));
	}

	/// <summary>Boots with the CDN serving a cross-promotion bundle, and waits until it is got.</summary>
	void BootWithCrossPromoBundle()
	{
		var cdn = new Cdn();
		cdn.Put(GeneralSettings.versionsDownloadLink, "3456");
		cdn.Put(GeneralSettings.assetBundleCrossPromo, "bundle");
		Boot();
		Assert.True(Host.RunUntil(() => AssetsController.Instance.getAssetBundle() != null));
		// Closing the Cdn after the bundle is got leaves the bundle in hand while later requests
		// fail.
		cdn.Dispose();
	}

	[Fact]
	public void TheDialogTypesItsMessageAndClosesIntoTheLevelMenu()
	{
		Boot();
		Dialog.gameObject.SetActive(true);

		Assert.True(Dialog.blackBackground.activeSelf);
		Assert.False(Dialog.nextStepInTutorialButton.interactable);
		Host.RunFor(0.1f);
		Assert.Equal("Colle", Dialog.frameText.text.Substring(0, 5));
		// At one letter per 0.02 s, 0.1 s types about five letters, hence Colle and fewer than
		// ten.
		Assert.True(Dialog.frameText.text.Length < 10, "one letter every 0.02 s");
		Assert.True(Host.RunUntil(() => Dialog.nextStepInTutorialButton.interactable));
		// With no stars set, 35 stars are still needed in world one.
		Assert.Equal(LanguageManager.characterMenuShow1_2Plural.Replace("2", "35"), Dialog.frameText.text);
		Assert.True(Dialog.TapToContinueText.activeSelf);

		Dialog.CloseCharacterMenu();

		Assert.Same(Menus.levelMenu_1.GetComponent<Menu>(), Scenes.menuManager.CurrentMenu);
		Assert.True(Menus.levelMenu_1.activeSelf);
		Assert.True(Menus.settingsSubMenu.activeSelf);
		Assert.False(Dialog.gameObject.activeSelf || Dialog.blackBackground.activeSelf);
		Assert.Equal(Enums.CharacterMenuPhases.SHOW_2, Dialog.CharacterMenuPhases);
	}

	/// <summary>
	/// World one needs 35: 30 stars leaves 5, 34 leaves 1 with the singular wording; with
	/// isWorldUnlocked[1] at 1 the count is world two's, 10 stars leaving 25.
	/// </summary>
	[Theory]
	[InlineData(0, 30, 0, "Collect 5 more stars")]
	[InlineData(0, 34, 0, "Collect 1 more star to")]
	[InlineData(1, 34, 10, "Collect 25 more stars")]
	public void TheStarsMessageCountsTheStarsStillNeededInTheLastUnlockedWorld(int lastUnlockedWorld, int starsInWorldOne, int starsInWorldTwo, string message)
	{
		Boot();
		Variables.isWorldUnlocked[1] = lastUnlockedWorld;
		GeneralSettings.starsInWorld[0] = starsInWorldOne;
		GeneralSettings.starsInWorld[1] = starsInWorldTwo;

		OpenAndType(Enums.CharacterMenuPhases.SHOW_2);

		Assert.StartsWith(message, Dialog.frameText.text);
	}

	[Fact]
	public void WithoutACrossPromotionBundleTheLastPhaseAsksAboutQuitting()
	{
		Boot();

		OpenAndType(Enums.CharacterMenuPhases.SHOW_4);

		Assert.Equal(LanguageManager.quitGame, Dialog.frameText.text);
		Assert.True(Dialog.yesNoButtons.activeSelf);
		// The question waits for yes or no, so neither tap-to-continue nor the next-step button is
		// offered.
		Assert.False(Dialog.TapToContinueText.activeSelf || Dialog.nextStepInTutorialButton.interactable);
	}

	[Fact]
	public void WithACrossPromotionBundleTheLastPhaseAsksAboutMoreGames()
	{
		BootWithCrossPromoBundle();

		OpenAndType(Enums.CharacterMenuPhases.SHOW_4);

		Assert.Equal(LanguageManager.characterMenuMoreSimilarGames, Dialog.frameText.text);
	}

	[Fact]
	public void SkipShowsTheWholeMessageAndStopsTheTyping()
	{
		Boot();
		Dialog.CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_3;
		Dialog.gameObject.SetActive(true);
		Host.RunFor(0.1f);

		Dialog.SkipText();
		Host.RunFor(0.1f);

		Assert.Equal(LanguageManager.characterMenuShow3, Dialog.frameText.text);
		Assert.True(Dialog.nextStepInTutorialButton.interactable);
		Assert.False(Dialog.skipText.activeSelf);
	}

	[Fact]
	public void EachClosingMovesToTheNextPhaseAndTheThirdOpensTheWorldMenu()
	{
		Boot();
		OpenAndType();
		Dialog.CloseCharacterMenu();
		OpenAndType();
		Dialog.CloseCharacterMenu();
		Assert.Equal(Enums.CharacterMenuPhases.SHOW_3, Dialog.CharacterMenuPhases);
		// Closing the current menu and hiding the sub menu undoes what the second closing showed,
		// so the asserts below see only the third closing's effects.
		Scenes.menuManager.CurrentMenu.IsOpen = false;
		Menus.settingsSubMenu.SetActive(false);

		OpenAndType();
		Assert.Equal(LanguageManager.characterMenuShow3, Dialog.frameText.text);
		Dialog.CloseCharacterMenu();

		Assert.True(Menus.worldMenu.activeSelf);
		Assert.Same(Menus.levelMenu_1.GetComponent<Menu>(), Scenes.menuManager.CurrentMenu);
		Assert.True(Menus.settingsSubMenu.activeSelf);
		Assert.False(Menus.settingsSubMenu.GetComponent<SettingsCoinsSubMenu>().backButton.activeSelf);
		// The third closing opens the world menu but leaves the phase at SHOW_3 and the sub menu's
		// back button hidden.
		Assert.Equal(Enums.CharacterMenuPhases.SHOW_3, Dialog.CharacterMenuPhases);
	}

	[Fact]
	public void SettingTheCurrentMenuClosesTheOneBefore()
	{
		Boot();
		Scenes.menuManager.CurrentMenu = Menus.levelMenu_2.GetComponent<Menu>();

		Scenes.menuManager.CurrentMenu = Menus.worldMenu.GetComponent<Menu>();

		Assert.False(Menus.levelMenu_2.activeSelf);
		Assert.True(Menus.worldMenu.activeSelf);
	}

	/// <summary>
	/// Answer 1 quits without a bundle and answer 0 with one; the other answer hides the dialog and
	/// clears exitButtonClickedYes, and without a bundle also opens the world menu and sub menu. A
	/// click sounds in all four cases.
	/// </summary>
	[Theory]
	[InlineData(false, 1, true)]
	[InlineData(false, 0, false)]
	[InlineData(true, 0, true)]
	[InlineData(true, 1, false)]
	public void TheQuitAnswerQuitsOrClosesByWhetherABundleIsAtHand(bool bundle, int answer, bool quits)
	{
		if (bundle)
			BootWithCrossPromoBundle();
		else
			Boot();
		OpenAndType(Enums.CharacterMenuPhases.SHOW_4);
		// Set first so the test can see whether the answer clears it.
		BannerAndInterstital.Instance.exitButtonClickedYes = true;

		Dialog.QuitGameButton(answer);

		Assert.Equal(quits, Application.quitCalled);
		Assert.Equal(quits, Dialog.gameObject.activeSelf);
		Assert.Equal(quits, BannerAndInterstital.Instance.exitButtonClickedYes);
		Assert.Equal(!quits && !bundle, Menus.worldMenu.activeSelf && Menus.settingsSubMenu.activeSelf);
		Assert.True(SoundManager.Instance.soundClick.isPlaying);
	}

	[Fact]
	public void WithThaiChosenTheTextsTakeTheThaiFontAndTheMessageItsMarks()
	{
		string english = LanguageManager.characterMenuShow3;
		PlayerPrefs.SetString("choosenLanguage", "_th");
		// The static message is swapped before Boot and restored in finally, so later tests keep
		// the English text.
		LanguageManager.characterMenuShow3 = "\u0E1B\u0E48\u0E32";
		try
		{
			Boot();
			OpenAndType(Enums.CharacterMenuPhases.SHOW_3);
		}
		finally
		{
			LanguageManager.characterMenuShow3 = english;
		}

		Assert.Equal("Thai", Dialog.frameText.font.name);
		// The expected text differs from the one set only in its middle character.
		Assert.Equal("\u0E1B\uF705\u0E32", Dialog.frameText.text);
	}

	[Fact]
	public void WithAnotherLanguageTheFontsStay()
	{
		PlayerPrefs.SetString("choosenLanguage", "_en");
		Boot();

		OpenAndType();

		// With English chosen no font is assigned and it stays null.
		Assert.Null(Dialog.frameText.font);
	}
}
