using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The start: plays the game once through as a player would, doing Unity's part, and prints what
/// the game shows. `dotnet run --project example -- N` plays level N (1 when none is given).
/// </summary>
public static class Play
{
	static void Main(string[] args)
	{
		Run(args.Length > 0 ? int.Parse(args[0]) : 1, Console.Out);
	}

	public static void Run(int level, TextWriter output)
	{
		Scenes.Register();
		Boot(output);
		Menu(output);
		Level(level, output);
		Results(output);
		Host.Quit();
	}

	static string ActiveScene => SceneManager.GetActiveScene().name;

	public static void Boot(TextWriter output)
	{
		Host.LoadFirstScene();
		Host.RunUntil(() => ActiveScene == "Menu");
		output.WriteLine("Boot: " + GeneralSettings.coins + " coins, app start " + GeneralSettings.numberOfAppStarts +
			(GeneralSettings.numberOfAppStarts == 1 ? " (first start)" : "") + ", scene " + ActiveScene);
	}

	public static void Menu(TextWriter output)
	{
		CharacterMenu dialog = Scenes.characterMenu;
		dialog.gameObject.SetActive(true);
		Host.RunUntil(() => dialog.nextStepInTutorialButton.interactable || dialog.yesNoButtons.activeSelf);
		output.WriteLine("Guide: " + dialog.frameText.text);
		dialog.CloseCharacterMenu();
		output.WriteLine("Menu: " + Scenes.menuManager.CurrentMenu.gameObject.name + " open");
	}

	/// <summary>Picks level number in the level menu, then clicks each armed object until the results show.</summary>
	public static void Level(int number, TextWriter output)
	{
		int world = number <= 5 ? 0 : number <= 10 ? 1 : 2;
		GeneralSettings.currentWorld = world;
		if (world == 0)
			GeneralSettings.currentLevel = number == 1 ? 0 : number * 2 - 3;
		else if (world == 1)
			GeneralSettings.world2CurrentLevel = (number - 6) * 2;
		else
			GeneralSettings.world3CurrentLevel = (number - 11) * 2;
		EnterLevel(number);
		output.WriteLine("Level " + number + ", find: " + Scenes.wordsToFind.text.Replace("\n", ", "));
		FindAllObjects(output);
		string stored = string.Join(", ", Directory.GetFiles(Application.persistentDataPath).Select(Path.GetFileName).Where(f => f != "PlayerPrefs.json"));
		output.WriteLine("Score: " + (GeneralSettings.pointsSum + GeneralSettings.world2PointsSum + GeneralSettings.world3PointsSum) +
			", coins " + GeneralSettings.coins + (stored.Length > 0 ? ", content stored: " + stored : ""));
	}

	/// <summary>Loads the level's scene and runs the frame in which its scripts start.</summary>
	public static void EnterLevel(int number)
	{
		SceneManager.LoadScene("Level " + number);
		Host.Frame();
		Host.Frame();
	}

	public static void FindAllObjects(TextWriter output)
	{
		while (!Scenes.highScoreMenu.gameObject.activeSelf)
		{
			GameObject armed = Scenes.hiddenObjects.First(o => o.activeSelf && o.GetComponent<Collider2D>().enabled);
			Host.Click(armed);
			output.WriteLine("  found " + armed.GetComponent<HiddenObject>().translatedWord + (Scenes.wordsToFind.text.Length > 0 ? ", find: " + Scenes.wordsToFind.text.Replace("\n", ", ") : ""));
			Host.RunFor(0.1f);
		}
	}

	/// <summary>The results screen's cards in the order its animations and button open them, then Continue.</summary>
	public static void Results(TextWriter output)
	{
		HighScoreMenu results = Scenes.highScoreMenu;
		Host.Frame();
		results.FinishHolderInHighScoreMenu();
		if (results.highScoreAnimHolder.activeSelf)
		{
			output.WriteLine("Results: new high score");
			results.ShowPointsWonCard();
		}
		output.WriteLine("Results: " + results.pointsWonText.text + "; " + results.pointsToNextStarFinish.text);
		results.ShowCoinsRewardCard();
		results.ShowStarsInfoCard();
		results.FillStarsInStarsInfoCard();
		Host.RunUntil(() => results.nextStarsAnimHolder.activeSelf);
		BigStars stars = results.bigStars;
		int lit = new[] { stars.finishBigStar1, stars.finishBigStar2, stars.finishBigStar3, stars.finishBigStar4, stars.finishBigStar5 }.Count(s => s.activeSelf);
		output.WriteLine("Results: " + lit + " stars lit, meter at " + results.finishStars.fillAmount.ToString("0.00"));
		results.ContinueBtn();
		Host.Frame();
		output.WriteLine("Continue: scene " + ActiveScene);
	}
}
