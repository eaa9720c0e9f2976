/*
 * Checks how GeneralSettings and Variables start up on the boot scene's kept object. Values are
 * seeded with SaveBeforeStart before Boot, and Host drives frames, pauses, resumes and quits. The
 * tests cover fresh and returning saves, the single-instance rule, the versions download, the
 * unlock arrays, tablet detection, debug mode and the rules for reloading on resume.
 */
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>Start-up: GeneralSettings and Variables on the boot scene's kept object.</summary>
public class StartUpTests : GameTest
{
	[Fact]
	public void AFreshInstallStartsWith250CoinsAndLoadsTheMenu()
	{
		Boot();

		Assert.Equal(250, GeneralSettings.coins);
		Assert.Equal(1, GeneralSettings.numberOfAppStarts);
		Assert.Equal(0, GeneralSettings.isTutorial);
		Assert.Equal(9, GeneralSettings.points.Length);
		Assert.Equal(10, GeneralSettings.world3FillAmountForStarsByLevel.Length);
		Assert.Equal(3, GeneralSettings.starsInWorld.Length);
		Assert.True(Scenes.boot, "the boot object is kept through the Menu load");
		Assert.Equal(Scenes.boot.GetComponent<GeneralSettings>(), GeneralSettings.Instance);
		Assert.Equal(1, PlayerPrefs.GetInt("numberOfAppStarts"));
	}

	[Fact]
	public void AReturningPlayerCountsUpTheStartsAndReadsTheSavedProgress()
	{
		// Each seeded key lands in one array slot: pointsInLevelTwoTA in points[2],
		// levelSevenTAGameNumber in world2GameNumberInLevel[3], highScoreInLevelFifteen in
		// world3HighScoreInLevel[8] and starsInWorldThree in starsInWorld[2]. The saved 4 app
		// starts become 5 after Boot.
		SaveBeforeStart("isTutorial", 1);
		SaveBeforeStart("numberOfAppStarts", 4);
		SaveBeforeStart("coins", 500);
		SaveBeforeStart("pointsInLevelTwoTA", 77);
		SaveBeforeStart("levelSevenTAGameNumber", 3);
		SaveBeforeStart("highScoreInLevelFifteen", 9);
		SaveBeforeStart("starsInWorldThree", 12);

		Boot();

		Assert.Equal(5, GeneralSettings.numberOfAppStarts);
		Assert.Equal(1, GeneralSettings.isTutorial);
		Assert.Equal(500, GeneralSettings.coins);
		Assert.Equal(77, GeneralSettings.points[2]);
		Assert.Equal(3, GeneralSettings.world2GameNumberInLevel[3]);
		Assert.Equal(9, GeneralSettings.world3HighScoreInLevel[8]);
		Assert.Equal(12, GeneralSettings.starsInWorld[2]);
	}

	[Fact]
	public void ASecondGeneralSettingsIsDestroyedAndTheFirstStaysTheInstance()
	{
		Boot();
		GeneralSettings first = GeneralSettings.Instance;
		GameObject firstBoot = Scenes.boot;

		// Reloading build index 0 builds a second boot object, which must be destroyed. The first
		// instance is kept, and the app start count stays at 1, so the duplicate adds no start.
		SceneManager.LoadScene(0);
		Host.Frame();

		Assert.NotSame(firstBoot, Scenes.boot);
		Assert.False(Scenes.boot, "the duplicate boot object is destroyed");
		Assert.Same(first, GeneralSettings.Instance);
		Assert.True(firstBoot);
		Assert.Equal(1, GeneralSettings.numberOfAppStarts);
		Host.Frame();
		Assert.Equal("Menu", ActiveScene);
	}

	[Fact]
	public void TheVersionsFileFillsTheFourVersions()
	{
		using var cdn = new Cdn();
		// The file's four characters fill, in order, the scenes, cross promo, cross promo JSON and
		// JSON versions.
		cdn.Put(GeneralSettings.versionsDownloadLink, "3456");

		Boot();
		Assert.True(Host.RunUntil(() => GeneralSettings.versionsFileDownloaded));

		Assert.Equal('3', GeneralSettings.scenesVersionFromNet);
		Assert.Equal('4', GeneralSettings.crossPromoVersionFromNet);
		Assert.Equal('5', GeneralSettings.crossPromoJSONVersionFromNet);
		Assert.Equal('6', GeneralSettings.jsonVersionFromNet);
	}

	[Fact]
	public void AnUnreachableVersionsFileLeavesEveryVersionUnknownButFinished()
	{
		// With nothing served, the download still ends with versionsFileDownloaded set, and each
		// version is left as '*'.
		Boot();
		Assert.True(Host.RunUntil(() => GeneralSettings.versionsFileDownloaded));

		Assert.Equal("****", new string(new[] { GeneralSettings.scenesVersionFromNet, GeneralSettings.crossPromoVersionFromNet,
			GeneralSettings.crossPromoJSONVersionFromNet, GeneralSettings.jsonVersionFromNet }));
	}

	[Fact]
	public void TheNormalStartReadsTheUnlocksAndResetsTheSessionFlags()
	{
		SaveBeforeStart("levelThreeUnlocked", 1);
		// These flags are set true before Boot so the test can show that the normal start clears
		// them.
		Variables.pauseOn = Variables.isZoomedIn = Variables.isLoadingFromGame = true;
		// A 2048 by 1536 screen has a 2560 pixel diagonal, and 2560 / 264 dpi is about 9.7 inches.
		// The finally block restores 1920 by 1080 at 420 dpi for the other tests.
		Screen.width = 2048;
		Screen.height = 1536;
		Screen.dpi = 264;
		try
		{
			Boot();
		}
		finally
		{
			(Screen.width, Screen.height, Screen.dpi) = (1920, 1080, 420);
		}

		// The saved levelThreeUnlocked puts a 1 in slot 3, slot 0 is 1 in every array, and all
		// other slots stay 0.
		Assert.Equal(new[] { 1, 0, 0, 1, 0, 0, 0, 0, 0 }, Variables.isLevelUnlocked);
		Assert.Equal(new[] { 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, Variables.isWorld2LevelUnlocked);
		Assert.Equal(new[] { 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, Variables.isWorld3LevelUnlocked);
		Assert.Equal(new[] { 1, 0, 0 }, Variables.isWorldUnlocked);
		Assert.False(Variables.pauseOn || Variables.isZoomedIn || Variables.isLoadingFromGame);
		Assert.True(Variables.firstRun);
		Assert.True(Variables.isTablet, "a 9.7 inch screen is a tablet");
		Assert.Null(Scenes.boot.GetComponent<HUDFPS>());
	}

	[Fact]
	public void APhoneScreenIsNoTablet()
	{
		// The restored 1920 by 1080 screen at 420 dpi has a diagonal of about 5.2 inches.
		Boot();

		Assert.False(Variables.isTablet);
	}

	[Fact]
	public void DebugModeOpensEverySlotWithNoSavedValueAndSaves10000Coins()
	{
		SaveBeforeStart("levelTwoUnlocked", 0);
		// The object starts inactive so isDebugMode is set before the component wakes, and
		// activating it then runs the start-up in debug mode.
		var debug = new GameObject("Debug");
		debug.SetActive(false);
		debug.AddComponent<Variables>().isDebugMode = true;

		debug.SetActive(true);

		// The saved 0 for levelTwoUnlocked keeps slot 1 closed, while every slot with no saved
		// value opens.
		Assert.Equal(new[] { 1, 0, 1, 1, 1, 1, 1, 1, 1 }, Variables.isLevelUnlocked);
		Assert.All(Variables.isWorld3LevelUnlocked, unlocked => Assert.Equal(1, unlocked));
		Assert.Equal(new[] { 1, 1, 1 }, Variables.isWorldUnlocked);
		Assert.NotNull(debug.GetComponent<HUDFPS>());
		Assert.NotNull(debug.GetComponent<MyLog>());
		Assert.Equal(10000, PlayerPrefs.GetInt("coins"));
		// Debug start also writes the 10000 coins to PlayerPrefs.json on disk.
		Assert.Contains("\"coins\":10000", File.ReadAllText(Path.Combine(folder, "PlayerPrefs.json")));
	}

	[Fact]
	public void PausingAndQuittingAskForANotificationAndQuittingSaves()
	{
		// The saved numberOfStarts of 6 appears in both requests, one for the pause and one for
		// the quit.
		SaveBeforeStart("numberOfStarts", 6);
		Boot();
		// This key is set after Boot, so it reaches the file only if quitting saves.
		PlayerPrefs.SetInt("unsaved", 1);

		Host.Pause();
		Host.Quit();

		Assert.Equal(new[] { "notification 6", "notification 6" }, BannerAndInterstital.Instance.requests);
		Assert.Contains("\"unsaved\":1", File.ReadAllText(Path.Combine(folder, "PlayerPrefs.json")));
	}

	/// <summary>
	/// A resume reloads build index 0 after 0.6 s, or not, by the rules of OnApplicationPause.
	/// </summary>
	[Theory]
	[InlineData("reward video clicked, none shown", true, false, false, false, 1, "Loading", false, true)]
	[InlineData("reward video clicked and shown", true, true, false, false, 1, "Loading", false, false)]
	[InlineData("no interstitial shown", false, false, false, false, 1, "Loading", false, true)]
	[InlineData("an interstitial shown", false, false, true, false, 1, "Loading", false, false)]
	[InlineData("no interstitial, in the menu (build index 1)", false, false, false, false, 1, "Menu", false, false)]
	[InlineData("after a Facebook login", false, false, false, true, 1, "Loading", false, false)]
	[InlineData("remind me later not 1", false, false, false, false, 0, "Loading", false, false)]
	[InlineData("the first run", true, false, false, false, 1, "Loading", true, false)]
	public void AResumeReloadsTheFirstSceneByItsRules(string resume, bool rewardClicked, bool rewardShown, bool interstitialShown,
		bool facebookLogin, int remindMeLater, string scene, bool firstRun, bool reloads)
	{
		// A reload happens only in Loading, with remindMeLater 1, no Facebook login, no shown ad
		// and not the first run, and in every row the flags are set after the scene loads.
		Boot();
		SceneManager.LoadScene(scene);
		Host.Frame();
		GeneralSettings.isRewardVideoClicked = rewardClicked;
		GeneralSettings.rewardVideoShown = rewardShown;
		GeneralSettings.interstitialShown = interstitialShown;
		GeneralSettings.logingFacebook = facebookLogin;
		GeneralSettings.remindMeLater = remindMeLater;
		Variables.firstRun = firstRun;
		GameObject boot = Scenes.boot;

		Host.Resume();
		// At 0.5 s the delay has not yet passed, and by 0.7 s in total it has.
		Host.RunFor(0.5f);
		Assert.Same(boot, Scenes.boot);
		Host.RunFor(0.2f);

		// A reload replaces Scenes.boot, so a changed reference shows that the first scene loaded
		// again.
		Assert.True(reloads == !ReferenceEquals(boot, Scenes.boot), resume);
		Assert.False(GeneralSettings.rewardVideoShown || GeneralSettings.interstitialShown, "a shown ad excuses one resume");
		// The clicked and login flags are cleared on resume except on the first run, when they
		// keep their values.
		Assert.Equal(firstRun && rewardClicked, GeneralSettings.isRewardVideoClicked);
		Assert.Equal(firstRun && facebookLogin, GeneralSettings.logingFacebook);
	}
}
