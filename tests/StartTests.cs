/*
 * Plays the game twice through Play.Run with a NewProcess call in between, then checks each run's
 * text output and the saved values. The second run's boot line and score only hold if it picks up
 * what the first run stored.
 */
using System.IO;
using Xunit;

/// <summary>The start plays the game once through, and a second run goes on from the first.</summary>
public class StartTests : GameTest
{
	[Fact]
	public void TheStartPlaysLevelOneThenASecondRunPlaysLevelSevenFromTheSavedProgress()
	{
		var first = new StringWriter();
		Play.Run(1, first);
		// The second boot reports app start 2 and 270 coins, so it reads the first run's saved
		// state rather than starting fresh.
		NewProcess();
		var second = new StringWriter();
		Play.Run(7, second);

		Assert.Contains("Boot: 250 coins, app start 1 (first start), scene Menu", first.ToString());
		Assert.Contains("Level 1, find: Lamp Post, Garbage Can, Book", first.ToString());
		Assert.Contains("Results: 1 stars lit", first.ToString());
		Assert.EndsWith("Continue: scene Loading" + System.Environment.NewLine, first.ToString());
		Assert.Contains("Boot: 270 coins, app start 2, scene Menu", second.ToString());
		Assert.Contains("Level 7, find: Sculpture, Green Box, Wicker Basket", second.ToString());
		// Coins run 250 to 270 over the first run and 270 to 290 over the second, 20 each time.
		Assert.Contains("Score: 42000, coins 290", second.ToString());
		Assert.EndsWith("Continue: scene Loading" + System.Environment.NewLine, second.ToString());
		Assert.Equal("42000", Saved("pointsInLevelOne"));
		Assert.Equal("2", Saved("levelOneGameNumber"));
		Assert.Equal("42000", Saved("pointsInLevelSeven"));
	}
}
