using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shared logic of every level scene. The scene's LevelNGameX sets level, levelTA and each hidden
/// object's word, then calls Start here: the objects are armed a few at a time, each find scores,
/// and the last one ends the game and shows the results screen.
/// </summary>
public abstract class LevelXGameXBaseClass : MonoBehaviour
{
	/// <summary>
	/// How many objects the player looks for at once.
	/// </summary>
	const int objectsToFindAtOnce = 3;

	const int pointsForFoundObject = 1000;

	/// <summary>
	/// The slot names of each world, in the order of the GeneralSettings arrays; the PlayerPrefs
	/// keys are built on them.
	/// </summary>
	static readonly string[][] slotNames =
	{
		new[] { "One", "Two", "TwoTA", "Three", "ThreeTA", "Four", "FourTA", "Five", "FiveTA" },
		new[] { "Six", "SixTA", "Seven", "SevenTA", "Eight", "EightTA", "Nine", "NineTA", "Ten", "TenTA" },
		new[] { "Eleven", "ElevenTA", "Twelve", "TwelveTA", "Thirteen", "ThirteenTA", "Fourteen", "FourteenTA", "Fifteen", "FifteenTA" }
	};

	public Enums.WorldLevels level;
	public Enums.WorldLevels levelTA;

	public GameControllerBaseClass gameController;

	public Text wordsToFindText;

	public GameObject highScoreMenu;

	private List<string> wordsToFind = new List<string>();
	private int objectsFound;
	private int score;

	protected virtual void Start()
	{
		foreach (GameObject hiddenObject in gameController.hiddenObjectsInThisGame)
		{
			HiddenObject hidden = hiddenObject.GetComponent<HiddenObject>();
			hidden.levelScript = this;
			gameController.hiddenObjectsDictionary.Add(hiddenObject.name, hidden.translatedWord);
		}

		for (int i = 0; i < objectsToFindAtOnce; i++)
			ArmNextObject();
		wordsToFindText.text = string.Join("\n", wordsToFind);
	}

	private void ArmNextObject()
	{
		if (gameController.hiddenObjectsDictionary.Count == 0)
			return;
		wordsToFind.Add(gameController.hiddenObjectsDictionary.First().Value);
		gameController.EnableCollider();
	}

	/// <summary>
	/// The player clicked an armed object: it goes, scores, and the next object is armed.
	/// </summary>
	public void ObjectFound(HiddenObject hiddenObject)
	{
		hiddenObject.gameObject.SetActive(false);
		score += pointsForFoundObject;
		wordsToFind.Remove(hiddenObject.translatedWord);
		ArmNextObject();
		wordsToFindText.text = string.Join("\n", wordsToFind);

		if (++objectsFound == gameController.hiddenObjectsInThisGame.Length)
			EndGame();
	}

	/// <summary>
	/// Scores the game into the slot being played, in the world that HighScoreMenu uses too,
	/// opens the timed slot after its plain one, saves, and shows the results screen.
	/// </summary>
	private void EndGame()
	{
		int world = GeneralSettings.isTutorial == 0 ? 0 : GeneralSettings.currentWorld;
		int[] points = new[] { GeneralSettings.points, GeneralSettings.world2Points, GeneralSettings.world3Points }[world];
		int[] gameNumbers = new[] { GeneralSettings.gameNumberInLevel, GeneralSettings.world2GameNumberInLevel, GeneralSettings.world3GameNumberInLevel }[world];
		int[] unlocked = new[] { Variables.isLevelUnlocked, Variables.isWorld2LevelUnlocked, Variables.isWorld3LevelUnlocked }[world];
		int slot = new[] { GeneralSettings.currentLevel, GeneralSettings.world2CurrentLevel, GeneralSettings.world3CurrentLevel }[world];

		if (world == 0)
			GeneralSettings.pointsSum = score;
		else if (world == 1)
			GeneralSettings.world2PointsSum = score;
		else
			GeneralSettings.world3PointsSum = score;
		points[slot] += score;
		gameNumbers[slot]++;
		GeneralSettings.coins += GeneralSettings.coinsAddedOnEndOfLevel;

		if (slot == (int)level && levelTA != Enums.WorldLevels.NULL)
		{
			unlocked[(int)levelTA] = 1;
			PlayerPrefs.SetInt("level" + slotNames[world][(int)levelTA] + "Unlocked", 1);
		}
		PlayerPrefs.SetInt("pointsInLevel" + slotNames[world][slot], points[slot]);
		PlayerPrefs.SetInt("coins", GeneralSettings.coins);
		PlayerPrefs.Save();

		highScoreMenu.SetActive(true);
	}
}
