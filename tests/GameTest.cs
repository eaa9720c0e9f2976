using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game keeps its state in statics: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a new process would: no objects, an empty PlayerPrefs file of its own, no
/// CDN, and the session statics that GeneralSettings.Awake does not set back to their start.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected readonly string folder = Directory.CreateTempSubdirectory("game-test").FullName;

	protected GameTest()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(folder, "PlayerPrefs.json"));
		Environment.SetEnvironmentVariable("CDN_ADDRESS", null);
		NewProcess();
	}

	/// <summary>Leaves the game as a new process of it would find it, PlayerPrefs read anew.</summary>
	protected static void NewProcess()
	{
		GeneralSettings.versionsFileDownloaded = false;
		GeneralSettings.scenesVersionFromNet = GeneralSettings.crossPromoVersionFromNet = '*';
		GeneralSettings.crossPromoJSONVersionFromNet = GeneralSettings.jsonVersionFromNet = '*';
		GeneralSettings.gamesInSession = 0;
		GeneralSettings.isRewardVideoClicked = GeneralSettings.rewardVideoShown = false;
		GeneralSettings.interstitialShown = GeneralSettings.logingFacebook = false;
		GeneralSettings.pointsSum = GeneralSettings.world2PointsSum = GeneralSettings.world3PointsSum = 0;
		Host.Reset();
		Scenes.Register();
	}

	public void Dispose()
	{
		Host.Reset();
		Environment.SetEnvironmentVariable("CDN_ADDRESS", null);
		Directory.Delete(folder, true);
	}

	protected static string ActiveScene => SceneManager.GetActiveScene().name;

	/// <summary>Starts the game and runs it into the Menu scene.</summary>
	protected static void Boot()
	{
		Host.LoadFirstScene();
		Assert.True(Host.RunUntil(() => ActiveScene == "Menu"));
	}

	/// <summary>Boots, then enters level number as slot of world, the tutorial done or not.</summary>
	protected static void EnterLevel(int number, int world, int slot, int isTutorial = 1)
	{
		Boot();
		GeneralSettings.isTutorial = isTutorial;
		GeneralSettings.currentWorld = world;
		GeneralSettings.currentLevel = GeneralSettings.world2CurrentLevel = GeneralSettings.world3CurrentLevel = slot;
		Play.EnterLevel(number);
	}

	/// <summary>What the PlayerPrefs file holds for key, of kind "ints", "floats" or "strings".</summary>
	protected string Saved(string key, string kind = "ints")
	{
		using var saved = System.Text.Json.JsonDocument.Parse(File.ReadAllText(Path.Combine(folder, "PlayerPrefs.json")));
		return saved.RootElement.GetProperty(kind).TryGetProperty(key, out var value) ? value.ToString() : null;
	}

	protected static void SaveBeforeStart(string key, int value)
	{
		PlayerPrefs.SetInt(key, value);
		PlayerPrefs.Save();
	}
}
