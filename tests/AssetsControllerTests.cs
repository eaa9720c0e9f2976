/*
 * Tests the scene check that follows entering level 7 as world two's slot 2, and the
 * cross-promotion bundle, against a local Cdn whose request counts show what the game asked for.
 * Each test serves the versions file, writes PlayerPrefs or a stored scene file when an earlier
 * session matters, then runs frames through Host until the outcome can be read.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>The levels' content check for the next scene, and the cross-promotion bundle.</summary>
public class AssetsControllerTests : GameTest
{
	static readonly string sceneEight = GeneralSettings.levelDownloadURL + 8;

	/// <summary>
	/// The temporary folder also holds the PlayerPrefs file, and the stub's persistentDataPath is
	/// that file's folder, so the stored scene is expected here.
	/// </summary>
	string StoredSceneEight => Path.Combine(folder, "Level 8");

	/// <summary>
	/// The Cdn sets CDN_ADDRESS when made, so it must exist before the game's first request; paths
	/// not Put get 404.
	/// </summary>
	Cdn ServeVersions(string versions = "3456")
	{
		var cdn = new Cdn();
		cdn.Put(GeneralSettings.versionsDownloadLink, versions);
		return cdn;
	}

	/// <summary>Enters level 7 as world two's slot 2 and gives the check time to finish.</summary>
	static void PlayLevelSeven()
	{
		SaveBeforeStart("isTutorial", 1);
		EnterLevel(7, 1, 2);
		// The second after the versions file is handled leaves time for the scene check and any
		// download; RunUntil's result is not asserted here.
		Host.RunUntil(() => GeneralSettings.versionsFileDownloaded);
		Host.RunFor(1);
	}

	[Fact]
	public void TheFirstGameOfLevelSevenStoresSceneEightWithItsVersion()
	{
		using Cdn cdn = ServeVersions();
		cdn.Put(sceneEight, "scene eight");

		SaveBeforeStart("isTutorial", 1);
		EnterLevel(7, 1, 2);
		Assert.True(Host.RunUntil(() => File.Exists(StoredSceneEight) && Saved("CurrentScenesVersion", "strings") != null));

		Assert.Equal("scene eight", File.ReadAllText(StoredSceneEight));
		// 3 is the first character of the served versions string 3456.
		Assert.Equal("3", Saved("CurrentScenesVersion", "strings"));
	}

	[Fact]
	public void ALaterGameOfTheLevelAsksForNothing()
	{
		using Cdn cdn = ServeVersions();
		cdn.Put(sceneEight, "scene eight");
		SaveBeforeStart("levelSevenGameNumber", 2);

		PlayLevelSeven();

		Assert.Equal(0, cdn.Requests(sceneEight));
	}

	[Fact]
	public void ASceneWithoutTheTaggedObjectStartsNoCheck()
	{
		using Cdn cdn = ServeVersions();
		cdn.Put(sceneEight, "scene eight");
		Boot();
		Scenes.boot.tag = "Untagged";
		// EnterLevel is not used because it would boot again after the tag change.
		GeneralSettings.isTutorial = GeneralSettings.currentWorld = 1;
		GeneralSettings.world2CurrentLevel = 2;

		Play.EnterLevel(7);
		Host.RunFor(0.5f);

		Assert.Equal(0, cdn.Requests(sceneEight));
	}

	[Fact]
	public void ADownloadErrorStoresNothing()
	{
		using Cdn cdn = ServeVersions();

		PlayLevelSeven();

		// Nothing is served at the scene path, so its one request gets 404.
		Assert.Equal(1, cdn.Requests(sceneEight));
		Assert.False(File.Exists(StoredSceneEight));
		Assert.Null(Saved("CurrentScenesVersion", "strings"));
	}

	/// <summary>
	/// With 3456 the stored 3 matches and nothing is fetched; with 4456 the served 4 differs from
	/// the stored 3, so one request replaces the file with the new content.
	/// </summary>
	[Theory]
	[InlineData("3456", "3", 0)]
	[InlineData("4456", "3", 1)]
	public void StoredContentOfTheSameVersionIsNotFetchedAgain(string versions, string storedVersion, int requests)
	{
		using Cdn cdn = ServeVersions(versions);
		cdn.Put(sceneEight, "new scene eight");
		File.WriteAllText(StoredSceneEight, "scene eight");
		PlayerPrefs.SetString("CurrentScenesVersion", storedVersion);
		PlayerPrefs.Save();

		PlayLevelSeven();
		string expected = requests == 0 ? "scene eight" : "new scene eight";
		Host.RunUntil(() => File.ReadAllText(StoredSceneEight) == expected, 5);

		Assert.Equal(requests, cdn.Requests(sceneEight));
		Assert.Equal(expected, File.ReadAllText(StoredSceneEight));
	}

	[Fact]
	public void OfflineTheStoredVersionStandsForTheVersionsFile()
	{
		File.WriteAllText(StoredSceneEight, "scene eight");
		PlayerPrefs.SetString("CurrentScenesVersion", "3");
		PlayerPrefs.Save();
		// A Cdn with no files answers every path with 404, so the versions file fails as offline
		// and scenesVersionFromNet keeps the '*' NewProcess set, while requests are still counted.
		using var cdn = new Cdn();

		PlayLevelSeven();

		Assert.Equal('*', GeneralSettings.scenesVersionFromNet);
		Assert.Equal(0, cdn.Requests(sceneEight));
	}

	[Fact]
	public void TheCrossPromotionBundleIsThereOnlyOnceItIsGot()
	{
		using Cdn cdn = ServeVersions();
		cdn.Put(GeneralSettings.assetBundleCrossPromo, "bundle");

		Host.LoadFirstScene();
		Assert.Null(AssetsController.Instance.getAssetBundle());
		Assert.True(Host.RunUntil(() => AssetsController.Instance.getAssetBundle() != null));

		Assert.Equal("bundle", System.Text.Encoding.UTF8.GetString(AssetsController.Instance.getAssetBundle()));
		// 4 is the second character of 3456.
		Assert.Equal("4", Saved("CurrentCrossPromoVersion", "strings"));
	}

	[Fact]
	public void AFailedCrossPromotionDownloadLeavesNoBundle()
	{
		using Cdn cdn = ServeVersions();

		Boot();
		Assert.True(Host.RunUntil(() => cdn.Requests(GeneralSettings.assetBundleCrossPromo) == 1));
		// Half a second after the 404 lets the failed download be handled before the check.
		Host.RunFor(0.5f);

		Assert.Null(AssetsController.Instance.getAssetBundle());
	}
}
