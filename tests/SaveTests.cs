/*
 * Checks the SQLite save: exiting writes the game flags, loading brings back the level and
 * objects, and a save file whose BDream table was dropped still yields a row on exit.
 */
using ApplicationManager;
using AssemblyCSharp;
using Mono.Data.Sqlite;
using Xunit;

public class SaveTests
{
	readonly Player player = new Player ();

	public SaveTests ()
	{
		player.Click ("NewGame.ClickNewGame");
	}

	[Fact]
	public void ExitSavesAndLoadBringsItBack ()
	{
		player.Click ("GameScene1.ClickCyugu");
		player.Click ("TitelButtenScript.ClickTuiChuButten");
		Assert.Equal ("MenuScene", player.level);
		// ExecuteSelect returns the saved flags by name, and dyugu is true because the fish bone
		// was clicked before exiting.
		Assert.Equal (true, SQLManager.GetInstance ().ExecuteSelect () ["dyugu"]);

		player.Click ("NewGame.ClickNewGame");
		player.Click ("TitelButtenScript.ClickLoadGameButten");
		Assert.Equal ("GameScene1", player.level);
		Assert.Contains ("cdyugu", player.Active ());

		// The in-memory dictionary is emptied and a new Player is created, so these checks show
		// what loading restores with nothing left over in memory.
		GameManager.gm_dic.Clear ();
		Player next = new Player ();
		next.Click ("TitelButtenScript.ClickLoadGameButten");
		Assert.Equal ("GameScene1", next.level);
		Assert.Contains ("cdyugu", next.Active ());
	}

	[Fact]
	public void TitleNewGameThenExitSaves ()
	{
		GameManager.gm_dic.Clear ();
		Player next = new Player ();
		next.Click ("TitelButtenScript.ClickNewGameButten");
		next.Click ("GameScene1.ClickCyugu");
		next.Click ("TitelButtenScript.ClickTuiChuButten");
		Assert.Equal (true, SQLManager.GetInstance ().ExecuteSelect () ["dyugu"]);
	}

	[Fact]
	public void SaveFileWithoutTableGetsIt ()
	{
		// The table is dropped through a separate connection, using the same connection string the
		// manager uses.
		using (SqliteConnection connection = new SqliteConnection (SQLManager.connection_static)) {
			connection.Open ();
			SqliteCommand command = connection.CreateCommand ();
			command.CommandText = "drop table if exists BDream";
			command.ExecuteNonQuery ();
		}
		player.Click ("TitelButtenScript.ClickTuiChuButten");
		// dyugu is false because this test never clicks the fish bone.
		Assert.Equal (false, SQLManager.GetInstance ().ExecuteSelect () ["dyugu"]);
	}
}
