/*
 * Drives the game with click strings of the form "Script.Method" and checks, after each step, the
 * loaded level, the active objects and the sounds playing. Each test starts from the state set by
 * the constructor's new-game click. Progress made in one scene is carried to another by clicking
 * the scene buttons in between, which is how cross-scene puzzles such as the thorns and scissors
 * are set up. GameManager flags are static and shared across tests, so parallel test runs are
 * turned off for the whole assembly.
 */
using AssemblyCSharp;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// 每个测试从新游戏开始，经 player/ 点击
/// </summary>
public class GameTests
{
	/// <summary>
	/// xUnit builds a new instance of this class for every test, so each test gets its own Player.
	/// GameManager's static flags are not per instance, so tests depend on the new-game click to
	/// start from a known state.
	/// </summary>
	readonly Player player = new Player ();

	public GameTests ()
	{
		player.Click ("NewGame.ClickNewGame");
	}

	/// <summary>
	/// Clicks the lines in the order given; with no arguments it does nothing. Order matters
	/// because a later click reads flags set by earlier ones.
	/// </summary>
	void Play (params string[] lines)
	{
		foreach (string line in lines)
			player.Click (line);
	}

	[Fact]
	public void NewGameStartsInGameScene1 ()
	{
		// Fixes the starting point that the other tests assume: level GameScene1, only the first
		// thorns active, and both background tracks playing.
		Assert.Equal ("GameScene1", player.level);
		// Assert.Equal on arrays compares element by element, so the order Active returns is part
		// of what is checked.
		Assert.Equal (new[] { "cjingji1" }, player.Active ());
		Assert.Equal (new[] { "music1", "music2" }, player.Playing ());
	}

	[Fact]
	public void MenuButtonsLoadTheirLevels ()
	{
		Play ("SQLBDream.OnMouseDown");
		Assert.Equal ("MenuScene", player.level);
		Play ("TitelButtenScript.ClickAboutButten");
		Assert.Equal ("AboutScene", player.level);
		Play ("TitelButtenScript.ClickAboutBackButten");
		Assert.Equal ("MenuScene", player.level);
		// For each i from 1 to 7 it checks both buttons. For i = 3, ClickGoScene3Butten must load
		// GameScene3 and ClickPictureScene3Butten must load PictureScene3.
		for (int i = 1; i <= 7; i++) {
			Play ("TitelButtenScript.ClickGoScene" + i + "Butten");
			Assert.Equal ("GameScene" + i, player.level);
			Play ("TitelButtenScript.ClickPictureScene" + i + "Butten");
			Assert.Equal ("PictureScene" + i, player.level);
		}
		Play ("TitelButtenScript.ClickYouXiangButten");
		Assert.Equal ("YouXiangScene", player.level);
	}

	[Fact]
	public void GameScene1ThornsNeedTheScissors ()
	{
		// Clicking the thorns before holding the scissors leaves them unchanged.
		Play ("GameScene1.ClickCjingji1");
		Assert.Contains ("cjingji1", player.Active ());
		// The scissors are picked up in GameScene2 and then used back in GameScene1, which swaps
		// cjingji1 for cjingji2 and plays music_jian.
		Play ("TitelButtenScript.ClickGoScene2Butten", "GameScene2.ClickJianzi", "TitelButtenScript.ClickGoScene1Butten", "GameScene1.ClickCjingji1");
		Assert.Equal (new[] { "cdjianzi", "cjingji2" }, player.Active ());
		Assert.Contains ("music_jian", player.Playing ());
		// The bottle and fish bone clicks add cpingzi2 and cdyugu to what is already active.
		Play ("GameScene1.ClickCpingzi1", "GameScene1.ClickCyugu");
		Assert.Equal (new[] { "cdjianzi", "cdyugu", "cjingji2", "cpingzi2" }, player.Active ());
	}

	[Fact]
	public void GameScene2BirdNeedsTheFishBone ()
	{
		Play ("TitelButtenScript.ClickGoScene2Butten", "GameScene2.ClickNiao");
		// Without the fish bone, the bird click gives no pass.
		Assert.DoesNotContain ("cdpass", player.Active ());
		Play ("TitelButtenScript.ClickGoScene1Butten", "GameScene1.ClickCyugu", "TitelButtenScript.ClickGoScene2Butten", "GameScene2.ClickNiao");
		Assert.Contains ("cdpass", player.Active ());
		// The fish bone is used up once the pass is given.
		Assert.DoesNotContain ("cdyugu", player.Active ());
	}

	[Fact]
	public void GameScene2MusicBoxTurnsInGameScene1AndEndsTheGame ()
	{
		Play ("TitelButtenScript.ClickGoScene2Butten", "GameScene2.ClickJingxi");
		Assert.Contains ("music_men", player.Playing ());
		// Setting the flag directly skips the combining chain, which
		// PictureScene6CombiningNeedsScissorsSpringAndBox covers.
		GameManager.djingxihe = true; // PictureScene6 合成的八音盒
		Play ("GameScene2.ClickJingxi");
		Assert.Contains ("jingxihe1", player.Active ());
		Assert.DoesNotContain ("cdjingxihe", player.Active ());
		// Leaving the scene and loading it again changes the box from jingxihe1 to jingxihe2, so
		// the state shown depends on the scene being reloaded.
		Play ("TitelButtenScript.ClickGoScene1Butten", "TitelButtenScript.ClickGoScene2Butten");
		Assert.Contains ("jingxihe2", player.Active ());
		Assert.DoesNotContain ("jingxihe1", player.Active ());
		// A second click on the placed box ends the game in EndScene2; the clock-key route below
		// ends in EndScene1 instead.
		Play ("GameScene2.ClickJingxi");
		Assert.Equal ("EndScene2", player.level);
	}

	[Fact]
	public void GameScene2ClockKeyEndsTheGame ()
	{
		// The key comes from the clock scene in GameScene3 and shows up as cdyaoshi2 in
		// GameScene2.
		Play ("TitelButtenScript.ClickGoScene3Butten", "GameScene3.ClickZhongbiao", "ZhongbiaoScene.ClickZhongyaoshi", "TitelButtenScript.ClickGoScene2Butten");
		Assert.Contains ("cdyaoshi2", player.Active ());
		Play ("GameScene2.ClickJingxi");
		Assert.Equal ("EndScene1", player.level);
	}

	[Fact]
	public void GameScene3DollNeedsThePass ()
	{
		// Without the pass, the doll click stays in GameScene3, while the clock and stairs work at
		// once.
		Play ("TitelButtenScript.ClickGoScene3Butten", "GameScene3.ClickWanou1");
		Assert.Equal ("GameScene3", player.level);
		Play ("GameScene3.ClickZhongbiao");
		Assert.Equal ("ZhongbiaoScene", player.level);
		Play ("TitelButtenScript.ClickGoScene3Butten", "GameScene3.ClickLouti");
		Assert.Equal ("GameScene4", player.level);
		Play ("TitelButtenScript.ClickGoScene1Butten", "GameScene1.ClickCyugu", "TitelButtenScript.ClickGoScene2Butten", "GameScene2.ClickNiao");
		// After the fish bone is traded for the pass, the same doll click leads to GameScene6.
		Play ("TitelButtenScript.ClickGoScene3Butten", "GameScene3.ClickWanou1");
		Assert.Equal ("GameScene6", player.level);
	}

	[Fact]
	public void GameScene4TreeGivesTheKeyForTheDoor ()
	{
		// Without the fish bone, the tree stays and the door only plays its sound.
		Play ("TitelButtenScript.ClickGoScene4Butten", "GameScene4.ClickShu", "GameScene4.ClickMen");
		Assert.Contains ("shu", player.Active ());
		Assert.Equal (new[] { "music", "music_men" }, player.Playing ());
		Play ("TitelButtenScript.ClickGoScene1Butten", "GameScene1.ClickCyugu", "TitelButtenScript.ClickGoScene4Butten", "GameScene4.ClickShu");
		// With the fish bone, the tree leaves just the key active and plays music_Daoju, after
		// which the door leads on to GameScene5.
		Assert.Equal (new[] { "cdyaoshi3" }, player.Active ());
		Assert.Contains ("music_Daoju", player.Playing ());
		Play ("GameScene4.ClickMen");
		Assert.Equal ("GameScene5", player.level);
	}

	[Fact]
	public void GameScene5PointerAndLetter ()
	{
		Play ("TitelButtenScript.ClickGoScene5Butten", "GameScene5.ClickZhizhen");
		Assert.Equal (new[] { "cdzhizhen" }, player.Active ());
		Play ("GameScene5.ClickXin");
		Assert.Equal ("XinScene", player.level);
		// Opening the letter sets the static sishen flag as well as loading XinScene.
		Assert.True (GameManager.sishen);
	}

	[Fact]
	public void GameScene6Spring ()
	{
		Play ("TitelButtenScript.ClickGoScene6Butten", "GameScene6.ClickTanhuang");
		Assert.Equal (new[] { "cdtanhuang" }, player.Active ());
	}

	[Fact]
	public void GameScene7KeyAndBoxBringingTheSpring ()
	{
		Play ("TitelButtenScript.ClickGoScene7Butten", "GameScene7.ClickYaoshi", "GameScene7.ClickHezi");
		// Both the key and the box are picked up in GameScene7, and the box then makes the spring
		// appear in GameScene6.
		Assert.Equal (new[] { "cdyaoshi", "cdhezi" }, player.Active ());
		Play ("TitelButtenScript.ClickGoScene6Butten");
		Assert.Contains ("tanhuang", player.Active ());
	}

	[Fact]
	public void PictureScene1WaterTurnsBottleAndFishBone ()
	{
		// Water clicked before the bottle and fish bone are found gives no fish-bone sound; only
		// the scissors are picked up.
		Play ("TitelButtenScript.ClickPictureScene1Butten", "PictureScene1.ClickPHshui", "PictureScene1.ClickPHjianzi");
		Assert.DoesNotContain ("music_yugu", player.Playing ());
		Assert.Equal (new[] { "phdjianzi" }, player.Active ());
		Play ("TitelButtenScript.ClickPictureScene2Butten", "PictureScene2.ClickPHpingzi1", "TitelButtenScript.ClickPictureScene3Butten", "PictureScene3.ClickPHyugu1");
		Play ("TitelButtenScript.ClickPictureScene1Butten", "PictureScene1.ClickPHshui");
		// Once the bottle and fish bone are found in PictureScenes 2 and 3, the water turns both
		// and plays music_yugu.
		Assert.Equal (new[] { "phpingzi2", "phyugu2", "phdjianzi" }, player.Active ());
		Assert.Contains ("music_yugu", player.Playing ());
		Play ("TitelButtenScript.ClickGoScene1Butten");
		// What was done in PictureScene1 also changes which objects GameScene1 shows.
		Assert.Equal (new[] { "cyugu", "cjingji1", "cpingzi1" }, player.Active ());
	}

	[Fact]
	public void PictureScene2FlowerNeedsTheScissors ()
	{
		// The flower click does nothing without the scissors, but the bottle is still picked up.
		Play ("TitelButtenScript.ClickPictureScene2Butten", "PictureScene2.ClickPHhua1", "PictureScene2.ClickPHpingzi1");
		Assert.Equal (new[] { "phdpingzi", "phhua1" }, player.Active ());
		Play ("TitelButtenScript.ClickPictureScene1Butten", "PictureScene1.ClickPHjianzi", "TitelButtenScript.ClickPictureScene2Butten", "PictureScene2.ClickPHhua1");
		Assert.Equal (new[] { "phdpingzi", "phhua2", "phjianzi2" }, player.Active ());
		Play ("TitelButtenScript.ClickGoScene2Butten");
		// After the flower is cut, GameScene2 shows only the scissors.
		Assert.Equal (new[] { "jianzi" }, player.Active ());
	}

	[Fact]
	public void PictureScenes3To5FishBoneStairsAndBox ()
	{
		Play ("TitelButtenScript.ClickPictureScene3Butten", "PictureScene3.ClickPHyugu1");
		Assert.Equal (new[] { "phdyugu" }, player.Active ());
		// The stairs found in PictureScene4 make the bird appear in GameScene2 and the stairs
		// appear in GameScene3.
		Play ("TitelButtenScript.ClickPictureScene4Butten", "PictureScene4.ClickPHlouti", "TitelButtenScript.ClickGoScene2Butten");
		Assert.Contains ("niao", player.Active ());
		Play ("TitelButtenScript.ClickGoScene3Butten");
		Assert.Contains ("louti", player.Active ());
		Play ("TitelButtenScript.ClickPictureScene5Butten", "PictureScene5.ClickPHhezi1");
		Assert.Equal (new[] { "phdyugu", "phdhezi" }, player.Active ());
	}

	[Fact]
	public void PictureScene6CombiningNeedsScissorsSpringAndBox ()
	{
		Play ("TitelButtenScript.ClickGoScene2Butten", "GameScene2.ClickJianzi", "TitelButtenScript.ClickGoScene7Butten", "GameScene7.ClickHezi");
		// The first combining attempt, holding the scissors and box but not the spring, plays no
		// combining sound.
		Play ("TitelButtenScript.ClickPictureScene6Butten", "PictureScene6.ClickHecheng");
		Assert.DoesNotContain ("music_hecheng", player.Playing ());
		Play ("TitelButtenScript.ClickGoScene6Butten", "GameScene6.ClickTanhuang", "TitelButtenScript.ClickPictureScene6Butten", "PictureScene6.ClickHecheng");
		Assert.Contains ("music_hecheng", player.Playing ());
		Play ("TitelButtenScript.ClickGoScene6Butten");
		// A successful combination makes GameScene6 show the music box and the shadow, and
		// GameScene2 show sishen.
		Assert.Equal (new[] { "cdjingxihe", "heiying" }, player.Active ());
		Play ("TitelButtenScript.ClickGoScene2Butten");
		Assert.Contains ("sishen", player.Active ());
	}

	[Fact]
	public void PictureScene7GiftNeedsTheBox ()
	{
		Play ("TitelButtenScript.ClickPictureScene7Butten", "PictureScene7.ClickLiwu");
		// The gift click needs the box from PictureScene5.
		Assert.DoesNotContain ("phhezi2", player.Active ());
		Play ("TitelButtenScript.ClickPictureScene5Butten", "PictureScene5.ClickPHhezi1", "TitelButtenScript.ClickPictureScene7Butten", "PictureScene7.ClickLiwu");
		Assert.Equal (new[] { "phhezi2" }, player.Active ());
		Assert.Contains ("music_hezi", player.Playing ());
		Play ("TitelButtenScript.ClickGoScene7Butten");
		// The opened gift makes GameScene7 show both the box and the key.
		Assert.Equal (new[] { "hezi", "yaoshi" }, player.Active ());
	}

	[Fact]
	public void ZhongbiaoSceneDialNeedsThePointer ()
	{
		Play ("TitelButtenScript.ClickGoScene3Butten", "GameScene3.ClickZhongbiao", "ZhongbiaoScene.ClickBiaopan");
		// Without the pointer, clicking the dial makes nothing active.
		Assert.Empty (player.Active ());
		Play ("TitelButtenScript.ClickGoScene5Butten", "GameScene5.ClickZhizhen", "TitelButtenScript.ClickGoScene3Butten", "GameScene3.ClickZhongbiao", "ZhongbiaoScene.ClickBiaopan");
		Assert.Equal (new[] { "zhizhen", "zhongmen", "zhongyaoshi" }, player.Active ());
		Play ("ZhongbiaoScene.ClickZhongyaoshi");
		// Taking the key from the clock hides it and sets the static dyaoshi2 flag.
		Assert.Equal (new[] { "zhizhen", "zhongmen" }, player.Active ());
		Assert.True (GameManager.dyaoshi2);
	}

	[Fact]
	public void YouXiangSceneDoorNeedsTheKey ()
	{
		Play ("TitelButtenScript.ClickYouXiangButten", "YouXiangScene.ClickMenButten");
		// Without the key, the mailbox door stays shut and plays music_men1.
		Assert.Equal (new[] { "background1", "men" }, player.Active ());
		Assert.Contains ("music_men1", player.Playing ());
		Play ("TitelButtenScript.ClickGoScene7Butten", "GameScene7.ClickYaoshi", "TitelButtenScript.ClickYouXiangButten", "YouXiangScene.ClickMenButten");
		// With the key from GameScene7, the door clears every active object and plays music_men2.
		Assert.Empty (player.Active ());
		Assert.Contains ("music_men2", player.Playing ());
	}
}
