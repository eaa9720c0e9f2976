/*
 * Tests the results screen: the points card and record check, the big stars lit from the level's
 * points or a saved fill, the ads asked for on Continue and the PlayerPrefs keys Continue writes
 * for each world. ShowResults enters level 1 as world one's slot 0 and sets points, score and
 * saved fill in GeneralSettings before opening the screen; tests then call its methods and count
 * the active big stars through StarsLit.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The results screen: its cards, the star meter, the saved progress and Continue.</summary>
public class HighScoreMenuTests : GameTest
{
	static HighScoreMenu Results => Scenes.highScoreMenu;

	static GameObject[] BigStars => new[] { Results.bigStars.finishBigStar1, Results.bigStars.finishBigStar2,
		Results.bigStars.finishBigStar3, Results.bigStars.finishBigStar4, Results.bigStars.finishBigStar5 };

	static int StarsLit => BigStars.Count(star => star.activeSelf);

	/// <summary>
	/// Enters level 1 as world one's slot 0, gives the level the points and the game the score,
	/// and shows the results screen as the last find does.
	/// </summary>
	static void ShowResults(int points, int score = 0, float savedFill = 0)
	{
		EnterLevel(1, 0, 0);
		GeneralSettings.points[0] = points;
		GeneralSettings.pointsSum = score;
		GeneralSettings.fillAmountForStarsByLevel[0] = savedFill;
		Results.gameObject.SetActive(true);
		// Points and saved fill are set before activation; the one frame lets the screen open with
		// them.
		Host.Frame();
	}

	[Fact]
	public void FinishingALevelFillsItsStarSavesTheProgressAndLoadsTheLoadingScene()
	{
		Boot();
		Play.Level(1, TextWriter.Null);
		var output = new StringWriter();

		Play.Results(output);

		Assert.Contains("Results: Points won: " + 42000.ToString("##,#"), output.ToString());
		Assert.Equal(1, StarsLit);
		Assert.True(Results.bigStarsAnims.bigStar1AnimationHolder.isPlaying);
		// 42,000 points pass the first threshold, 40,000, so one star, and the level's game number
		// goes to 2 after this first game.
		Assert.Equal("1", Saved("starsWonLevelOne"));
		Assert.Equal("2", Saved("levelOneGameNumber"));
		Assert.Equal("42000", Saved("highScoreInLevelOne"));
		Assert.Equal("1", Saved("starsInWorldOne"));
		// The tests expect a fifth of the meter per star, so one star gives 0.2 and the 2,000
		// points past the threshold add a little; the float is parsed invariantly because the JSON
		// writes a dot.
		Assert.InRange(float.Parse(Saved("fillAmountForStarsInLevelOne", "floats"), System.Globalization.CultureInfo.InvariantCulture), 0.2f, 0.21f);
		Assert.Equal("1", Saved("isTutorial"));
		Assert.Equal("Loading", ActiveScene);
	}

	[Fact]
	public void OpeningTheScreenSwitchesToTheFinishMusic()
	{
		Boot();
		SoundManager.Instance.backgroundMenuMusic.Play();

		ShowResults(0);

		Assert.False(SoundManager.Instance.backgroundMenuMusic.isPlaying);
		Assert.True(SoundManager.Instance.finishMenuMusic.isPlaying);
	}

	[Theory]
	[InlineData(500, 400, true)]
	[InlineData(400, 400, false)]
	public void AScoreAboveTheBestIsARecord(int score, int best, bool record)
	{
		ShowResults(0, score);
		// The best is set after the screen opens; a score equal to it, 400, is no record, and the
		// best ends as the score either way.
		GeneralSettings.highScoreInLevel[0] = best;

		Results.FinishHolderInHighScoreMenu();

		Assert.Equal(record, Results.highScoreAnimHolder.activeSelf);
		Assert.Equal(!record, Results.pointsWonAnimHolder.activeSelf);
		Assert.Equal(score, GeneralSettings.highScoreInLevel[0]);
		Assert.True(SoundManager.Instance.soundPeopleInFinishMenu.isPlaying);
	}

	[Theory]
	[InlineData(0, 40000, "Points won: 0", "Points to next star: 160,000")]
	[InlineData(1234567, 1300001, "Points won: 1,234,567", "You won all the stars!")]
	public void ThePointsCardShowsTheScoreAndTheGapToTheNextStar(int score, int points, string pointsWon, string nextStar)
	{
		ShowResults(points, score);
		var culture = System.Globalization.CultureInfo.CurrentCulture;
		System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;

		Results.ShowPointsWonCard();
		// The invariant culture makes the group separators commas: the second star's 200,000 minus
		// 40,000 gives 160,000, and 1,300,001 points leave no star to win.
		System.Globalization.CultureInfo.CurrentCulture = culture;

		Assert.Equal(pointsWon, Results.pointsWonText.text);
		Assert.Equal(nextStar, Results.pointsToNextStarFinish.text);
		Assert.True(Results.pointsWonAnimHolder.activeSelf);
	}

	[Fact]
	public void PointsEqualToAThresholdLightThatStarAndTheNextStarCardFollowsASecondLater()
	{
		ShowResults(40000);

		Results.FillStarsInStarsInfoCard();
		Host.RunFor(2.1f);

		Assert.Equal(1, StarsLit);
		Assert.Equal(1, GeneralSettings.starsWonInLevel[0]);
		Assert.False(Results.nextStarsAnimHolder.activeSelf);
		Host.RunFor(1);
		// 40,000 equals the first threshold and lights that star; the next-star card follows a
		// second after the 2.1 s.
		Assert.True(Results.nextStarsAnimHolder.activeSelf);
		Assert.Equal(Results.finishStars.fillAmount, GeneralSettings.fillAmountForStarsByLevel[0]);
	}

	[Fact]
	public void PastTheFifthThresholdAllStarsLightAndTheNextStarCardOpensAtOnce()
	{
		ShowResults(2000000);

		Results.FillStarsInStarsInfoCard();
		Assert.True(Host.RunUntil(() => Results.bigStars.finishBigStar5.activeSelf));

		// Past the fifth threshold the card is already showing when the fifth star lights.
		Assert.True(Results.nextStarsAnimHolder.activeSelf);
		Assert.Equal(5, GeneralSettings.starsWonInLevel[0]);
		Assert.True(SoundManager.Instance.soundWinStar.isPlaying);
	}

	[Fact]
	public void TheSavedFillRestoresTheStarsAlreadyWon()
	{
		ShowResults(0, savedFill: 0.65f);

		Assert.Equal(3, StarsLit);
		Assert.Equal(0.65f, Results.finishStars.fillAmount);
		Assert.False(Results.bigStarsAnims.bigStar1AnimationHolder.isPlaying);
		// 0.65 covers three fifths of the meter, so three stars light without their animation and
		// are not counted as won in this game.
		Assert.Equal(0, GeneralSettings.starsWonInLevel[0]);
	}

	[Theory]
	[InlineData(0, "interstitial")]
	[InlineData(2, "chartboost 2")]
	public void AnAdIsAskedForOnTheThirdAndFifthGameOfTheSession(int world, string ad)
	{
		Boot();
		GeneralSettings.currentWorld = world;
		GeneralSettings.world3CurrentLevel = 8;
		var asked = new System.Collections.Generic.List<int>();
		for (int game = 1; game <= 5; game++)
		{
			Play.EnterLevel(1);
			Results.gameObject.SetActive(true);
			Host.Frame();
			int before = BannerAndInterstital.Instance.requests.Count;
			Results.ContinueBtn();
			// Two calls per game still count one game each, as gamesInSession ends at 5; only
			// games 3 and 5 add a request.
			Results.ContinueBtn();
			if (BannerAndInterstital.Instance.requests.Count > before)
				asked.Add(game);
		}

		Assert.Equal(new[] { 3, 5 }, asked);
		Assert.Equal(new[] { ad, ad }, BannerAndInterstital.Instance.requests);
		Assert.Equal(5, GeneralSettings.gamesInSession);
	}

	/// <summary>Stars, fill, game number and best go under the keys of the world and slot played.</summary>
	[Theory]
	[InlineData(1, 3, "SevenTA", "starsInWorldTwo")]
	[InlineData(2, 0, "Eleven", "starsInWorldThree")]
	public void ContinueSavesUnderTheKeysOfTheWorldPlayed(int world, int slot, string name, string worldStarsKey)
	{
		SaveBeforeStart("isTutorial", 1);
		// Level 7 is entered in both cases: the keys follow world and slot, so world 2's slot 0
		// saves as Eleven.
		EnterLevel(7, world, slot);
		int[] stars = world == 1 ? GeneralSettings.world2StarsWonInLevel : GeneralSettings.world3StarsWonInLevel;
		int[] gameNumbers = world == 1 ? GeneralSettings.world2GameNumberInLevel : GeneralSettings.world3GameNumberInLevel;
		int[] best = world == 1 ? GeneralSettings.world2HighScoreInLevel : GeneralSettings.world3HighScoreInLevel;
		stars[slot] = 2;
		stars[9] = 3;
		gameNumbers[slot] = 4;
		best[slot] = 123;

		Results.ContinueBtn();

		Assert.Equal("2", Saved("starsWonLevel" + name));
		Assert.Equal("4", Saved("level" + name + "GameNumber"));
		Assert.Equal("123", Saved("highScoreInLevel" + name));
		Assert.NotNull(Saved("fillAmountForStarsInLevel" + name, "floats"));
		// 2 in the slot played and 3 in slot 9 give the world total 5, so it sums the slots rather
		// than taking the one played; world one's keys stay unset.
		Assert.Equal("5", Saved(worldStarsKey));
		Assert.Null(Saved("starsWonLevelOne"));
	}
}
