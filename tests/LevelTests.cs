/*
 * Tests playing a level: which hidden objects are armed, seen as an enabled Collider2D, what the
 * word list shows, the score and coins of a full game, and which world's arrays, slots and
 * PlayerPrefs keys take the score and the timed-slot unlock. Tests enter a level, then click
 * single objects through Host or find them all through Play.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Playing a level: LevelNGameX and GameControllerLevelN through their shared bases.</summary>
public class LevelTests : GameTest
{
	static bool Armed(int index)
	{
		return Scenes.hiddenObjects[index].GetComponent<Collider2D>().enabled;
	}

	[Fact]
	public void PlayingLevelOneThroughScoresTheGameAndShowsTheResults()
	{
		Boot();
		Play.Level(1, System.IO.TextWriter.Null);

		Assert.True(Scenes.highScoreMenu.gameObject.activeSelf);
		Assert.Equal(42000, GeneralSettings.pointsSum);
		Assert.Equal(42000, GeneralSettings.points[0]);
		Assert.Equal(2, GeneralSettings.gameNumberInLevel[0]);
		Assert.Equal(270, GeneralSettings.coins);
		Assert.Equal("42000", Saved("pointsInLevelOne"));
		Assert.Equal("270", Saved("coins"));
		Assert.All(Scenes.hiddenObjects, hiddenObject => Assert.False(hiddenObject.activeSelf));
	}

	[Fact]
	public void TheFirstObjectsInTheDictionaryAreArmedAndEachFindArmsTheNext()
	{
		EnterLevel(1, 0, 0);

		// Of the 42 objects only the first three start armed, and the list shows their words.
		Assert.Equal(new[] { 0, 1, 2 }, Enumerable.Range(0, 42).Where(Armed));
		Assert.Equal("Lamp Post\nGarbage Can\nBook", Scenes.wordsToFind.text);
		Assert.False(WaitingToBeArmed("Lamp Post"));

		Host.Click(Scenes.hiddenObjects[1]);

		Assert.False(Scenes.hiddenObjects[1].activeSelf);
		Assert.True(Armed(3));
		// Finding Garbage Can hides it, arms object 3 and swaps its word for Massage Stones at the
		// end of the list.
		Assert.Equal("Lamp Post\nBook\nMassage Stones", Scenes.wordsToFind.text);
	}

	static bool WaitingToBeArmed(string name)
	{
		return Scenes.hiddenObjects[0].GetComponent<HiddenObject>().levelScript.gameController.hiddenObjectsDictionary.ContainsKey(name);
	}

	[Fact]
	public void AClickOnAnObjectNotArmedDoesNothing()
	{
		EnterLevel(1, 0, 0);

		Host.Click(Scenes.hiddenObjects[31]);

		// Object 31 is not armed yet, so the click changes nothing.
		Assert.True(Scenes.hiddenObjects[31].activeSelf);
		Assert.Equal("Lamp Post\nGarbage Can\nBook", Scenes.wordsToFind.text);
	}

	[Fact]
	public void TheWordsShownAreTheTranslatedWordsNotTheObjectNames()
	{
		EnterLevel(1, 0, 0);
		for (int i = 0; i < 31; i++)
			Host.Click(Scenes.hiddenObjects[i]);

		Assert.Equal("Yellow Box", Scenes.hiddenObjects[31].name);
		// After 31 finds object 31 heads the list under the giftBox word, not its name Yellow Box.
		Assert.StartsWith(LanguageManager.giftBox + "\n", Scenes.wordsToFind.text);
	}

	/// <summary>
	/// The last find opens the timed slot only when the plain slot of a scene with a timed slot
	/// was played, in the world the isTutorial/currentWorld test picks.
	/// </summary>
	[Theory]
	[InlineData(7, 1, 2, 1, "levelSevenTAUnlocked", 3)]
	[InlineData(7, 1, 3, 1, null, 0)]
	[InlineData(1, 0, 0, 1, null, 0)]
	[InlineData(2, 0, 1, 0, "levelTwoTAUnlocked", 2)]
	[InlineData(15, 2, 8, 1, "levelFifteenTAUnlocked", 9)]
	public void TheLastFindOpensTheTimedSlotOfThePlainSlotPlayed(int level, int world, int slot, int isTutorial, string unlockKey, int timedSlot)
	{
		// A plain slot s opens timed slot s+1 under that level's TA key: 2 opens 3, 1 opens 2, 8
		// opens 9; timed slot 3, or level 1, opens none.
		SaveBeforeStart("isTutorial", isTutorial);
		EnterLevel(level, world, slot, isTutorial);

		Play.FindAllObjects(System.IO.TextWriter.Null);

		int[] unlocked = new[] { Variables.isLevelUnlocked, Variables.isWorld2LevelUnlocked, Variables.isWorld3LevelUnlocked }[world];
		// Slot 0 is left out: the check is only that no later slot holds 1.
		if (unlockKey == null)
			Assert.DoesNotContain(1, unlocked.Skip(1));
		else
		{
			Assert.Equal(1, unlocked[timedSlot]);
			Assert.Equal("1", Saved(unlockKey));
		}
	}

	[Fact]
	public void DuringTheTutorialAWorldTwoSceneScoresIntoWorldOne()
	{
		EnterLevel(7, 1, 2, isTutorial: 0);

		Play.FindAllObjects(System.IO.TextWriter.Null);

		Assert.Equal(42000, GeneralSettings.pointsSum);
		Assert.Equal(42000, GeneralSettings.points[2]);
		Assert.Equal(0, GeneralSettings.world2Points[2]);
		Assert.Equal(0, GeneralSettings.world2PointsSum);
		Assert.Equal(1, Variables.isLevelUnlocked[3]);
		// With isTutorial 0 the world-two scene in slot 2 goes to world one's slot 2: its points,
		// its timed slot 3 and its key TwoTA.
		Assert.Equal("42000", Saved("pointsInLevelTwoTA"));
	}

	[Fact]
	public void TheWorldsOwnArraysAndKeysTakeTheScoreOnceTheTutorialIsDone()
	{
		SaveBeforeStart("isTutorial", 1);
		SaveBeforeStart("pointsInLevelThirteenTA", 5000);
		EnterLevel(13, 2, 5);

		Play.FindAllObjects(System.IO.TextWriter.Null);

		Assert.Equal(40000, GeneralSettings.world3PointsSum);
		Assert.Equal(45000, GeneralSettings.world3Points[5]);
		Assert.Equal(2, GeneralSettings.world3GameNumberInLevel[5]);
		// The slot's points add this game's 40,000 to the 5,000 saved before, giving 45,000, while
		// the world sum takes only this game.
		Assert.Equal("45000", Saved("pointsInLevelThirteenTA"));
	}
}
