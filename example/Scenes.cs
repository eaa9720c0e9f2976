using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity's part: builds each scene's objects as the scene would hold them, Inspector fields filled
/// on inactive objects that are then activated. The last built scene's main objects stay here for
/// the player's part.
/// </summary>
public static class Scenes
{
	/// <summary>The levels that have a scene script (LevelNGameX).</summary>
	public static readonly int[] Levels = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 12, 13, 14, 15 };

	public static GameObject boot;
	public static CharacterMenu characterMenu;
	public static MenuManager menuManager;
	public static GameObject[] hiddenObjects;
	public static Text wordsToFind;
	public static HighScoreMenu highScoreMenu;

	/// <summary>Build order: Boot, Menu, Loading, then the levels' scenes "Level N".</summary>
	public static void Register()
	{
		var scenes = new (string, Action)[] { ("Boot", Boot), ("Menu", Menu), ("Loading", () => { }) };
		Host.RegisterScenes(scenes.Concat(Levels.Select(n => ("Level " + n, (Action)(() => Level(n))))).ToArray());
	}

	static GameObject Part(string name, bool active = false)
	{
		var part = new GameObject(name);
		part.SetActive(active);
		return part;
	}

	static T Part<T>(string name, bool active = true) where T : Component, new()
	{
		return Part(name, active).AddComponent<T>();
	}

	/// <summary>One kept object with the game's singletons; it tags itself for the levels' content check.</summary>
	static void Boot()
	{
		boot = Part("GeneralSettings");
		boot.tag = "AssetsController";
		boot.AddComponent<GeneralSettings>();
		boot.AddComponent<Variables>();
		SoundManager sound = boot.AddComponent<SoundManager>();
		sound.backgroundMusic = boot.AddComponent<AudioSource>();
		sound.backgroundMenuMusic = boot.AddComponent<AudioSource>();
		sound.finishMenuMusic = boot.AddComponent<AudioSource>();
		sound.soundPeopleInFinishMenu = boot.AddComponent<AudioSource>();
		sound.soundWinStar = boot.AddComponent<AudioSource>();
		sound.soundClick = boot.AddComponent<AudioSource>();
		boot.AddComponent<AssetsController>();
		// The Thai font is art that this repository does not hold: a blank placeholder.
		boot.AddComponent<FontManager>().thaiFont = new Font { name = "Thai" };
		boot.AddComponent<BannerAndInterstital>();
		boot.SetActive(true);
	}

	static GameObject MenuScreen(string name)
	{
		GameObject screen = Part(name);
		screen.AddComponent<Menu>();
		return screen;
	}

	/// <summary>The menus, closed, and the guide dialog, not yet open.</summary>
	static void Menu()
	{
		GameObject subMenu = Part("Settings Coins Sub Menu");
		subMenu.AddComponent<SettingsCoinsSubMenu>().backButton = Part("Back Button", true);
		GameControllerMenu controller = Part<GameControllerMenu>("GameControllerMenu", false);
		controller.menus = new MenusInWorlds
		{
			worldMenu = MenuScreen("World Menu"),
			settings = MenuScreen("Settings"),
			settingsSubMenu = subMenu,
			levelMenu_1 = MenuScreen("Level Menu 1"),
			levelMenu_2 = MenuScreen("Level Menu 2"),
			levelMenu_3 = MenuScreen("Level Menu 3"),
		};
		controller.gameObject.SetActive(true);
		menuManager = Part<MenuManager>("MenuManager");

		characterMenu = Part<CharacterMenu>("Character Menu", false);
		characterMenu.menuManager = menuManager;
		characterMenu.gameControllerMenu = controller;
		characterMenu.frameText = Part<Text>("Frame Text");
		characterMenu.blackBackground = Part("Black Background");
		characterMenu.skipText = Part("Skip Text");
		characterMenu.TapToContinueText = Part("Tap To Continue Text");
		characterMenu.yesNoButtons = Part("Yes No Buttons");
		characterMenu.nextStepInTutorialButton = Part<Button>("Next Step Button");
		characterMenu.magicParticle = Part<ParticleSystem>("Magic Particle", false);
	}

	/// <summary>
	/// A level: one hidden object per case label of its controller, named as the label and put
	/// in the slot that the label's case arms, the controller, the level script and the results
	/// screen, hidden.
	/// </summary>
	static void Level(int number)
	{
		using Stream script = typeof(Scenes).Assembly.GetManifestResourceStream("GameControllerLevel" + number);
		string source = new StreamReader(script).ReadToEnd();
		hiddenObjects = Regex.Matches(source, @"case\s*\(?\s*""([^""]*)""\s*\)?\s*:.*?hiddenObjectsInThisGame\s*\[\s*(\d+)\s*\]", RegexOptions.Singleline)
			.OrderBy(match => int.Parse(match.Groups[2].Value))
			.Select(match => HiddenObject(match.Groups[1].Value))
			.ToArray();

		Assembly game = typeof(GeneralSettings).Assembly;
		GameObject controllerObject = Part("GameController");
		var controller = (GameControllerBaseClass)controllerObject.AddComponent(game.GetType("GameControllerLevel" + number));
		controller.hiddenObjectsInThisGame = hiddenObjects;

		GameObject levelObject = Part("Level");
		var level = (LevelXGameXBaseClass)levelObject.AddComponent(game.GetType("Level" + number + "GameX"));
		level.gameController = controller;
		level.wordsToFindText = wordsToFind = Part<Text>("Words To Find");
		level.highScoreMenu = ResultsScreen();

		controllerObject.SetActive(true);
		levelObject.SetActive(true);
	}

	static GameObject HiddenObject(string name)
	{
		var hiddenObject = new GameObject(name);
		hiddenObject.AddComponent<HiddenObject>();
		hiddenObject.AddComponent<Collider2D>();
		return hiddenObject;
	}

	static GameObject ResultsScreen()
	{
		highScoreMenu = Part<HighScoreMenu>("HighScoreMenu", false);
		highScoreMenu.bigStars = new BigStars
		{
			finishBigStar1 = Part("Big Star 1"),
			finishBigStar2 = Part("Big Star 2"),
			finishBigStar3 = Part("Big Star 3"),
			finishBigStar4 = Part("Big Star 4"),
			finishBigStar5 = Part("Big Star 5"),
		};
		highScoreMenu.bigStarsAnims = new BigStarsAnimations
		{
			bigStar1AnimationHolder = Part<Animation>("Big Star 1 Animation"),
			bigStar2AnimationHolder = Part<Animation>("Big Star 2 Animation"),
			bigStar3AnimationHolder = Part<Animation>("Big Star 3 Animation"),
			bigStar4AnimationHolder = Part<Animation>("Big Star 4 Animation"),
			bigStar5AnimationHolder = Part<Animation>("Big Star 5 Animation"),
		};
		highScoreMenu.finishStars = Part<Image>("Stars Meter");
		highScoreMenu.pointsWonText = Part<Text>("Points Won Text");
		highScoreMenu.pointsToNextStarFinish = Part<Text>("Points To Next Star Text");
		highScoreMenu.btnContinue = Part("Continue Button", true);
		highScoreMenu.highScoreAnimHolder = Part("High Score Card");
		highScoreMenu.pointsWonAnimHolder = Part("Points Won Card");
		highScoreMenu.coinsRewardAnimHolder = Part("Coins Reward Card");
		highScoreMenu.starsInfoAnimHolder = Part("Stars Info Card");
		highScoreMenu.nextStarsAnimHolder = Part("Next Star Card");
		return highScoreMenu.gameObject;
	}
}
