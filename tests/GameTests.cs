using AssemblyCSharp;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class GameTests
{
	readonly Player player = new Player ();

	public GameTests ()
	{
		player.Click ("NewGame.ClickNewGame");
	}

	[Fact]
	public void NewGameStartsInGameScene1 ()
	{
		Assert.Equal ("GameScene1", player.level);
		Assert.Equal (new[] { "cjingji1" }, player.Active ());
		Assert.Equal (new[] { "music1", "music2" }, player.Playing ());
	}
}
