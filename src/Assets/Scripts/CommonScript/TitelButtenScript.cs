/*
 * Button handlers for the title menu and the game screens, each loading a named scene through
 * Application.LoadLevel. Loading a save adds an SQLBDream component to this object and runs its
 * reader, which restores the flags and then opens GameScene1. The quit handler returns to
 * MenuScene and writes the current flags to the save database through SQLManager.
 */
using UnityEngine;
using ApplicationManager;

/// <summary>
/// 标题的各个按钮的响应
/// </summary>
public class TitelButtenScript : MonoBehaviour {
	public void ClickNewGameButten()
	{
		Application.LoadLevel ("GameScene1");
	}
	public void ClickLoadGameButten()
	{
		// BDreamReader is called directly, so it runs at once rather than from a Unity callback.
		gameObject.AddComponent<SQLBDream> ().BDreamReader ();
	}
	public void ClickAboutButten()
	{
		Application.LoadLevel ("AboutScene");
	}
	public void ClickAboutBackButten()
	{
		Application.LoadLevel ("MenuScene");
		
	}
	public void ClickTuiChuButten(){
		Application.LoadLevel ("MenuScene");
		// Saving goes through GetInstance, which creates the BDream table first if the probe
		// fails.
		SQLManager.GetInstance ().ExecuteInsert ();
	}
	public void ClickGoScene1Butten(){
		Application.LoadLevel ("GameScene1");
	}
	public void ClickGoScene2Butten(){
		Application.LoadLevel ("GameScene2");
	}
	public void ClickGoScene3Butten(){
		Application.LoadLevel ("GameScene3");
	}
	public void ClickGoScene4Butten(){
		Application.LoadLevel ("GameScene4");
	}
	public void ClickGoScene5Butten(){
		Application.LoadLevel ("GameScene5");
	}
	public void ClickGoScene6Butten(){
		Application.LoadLevel ("GameScene6");
	}
	public void ClickGoScene7Butten(){
		Application.LoadLevel ("GameScene7");
	}
	public void ClickPictureScene1Butten(){
		 Application.LoadLevel ("PictureScene1");
	}
	public void ClickPictureScene2Butten(){
		Application.LoadLevel ("PictureScene2");
	}
	public void ClickPictureScene3Butten(){
		Application.LoadLevel ("PictureScene3");
	}
	public void ClickPictureScene4Butten(){
		Application.LoadLevel ("PictureScene4");
	}
	public void ClickPictureScene5Butten(){
		Application.LoadLevel ("PictureScene5");
	}
	public void ClickPictureScene6Butten(){
		Application.LoadLevel ("PictureScene6");
	}
	public void ClickPictureScene7Butten(){
		Application.LoadLevel ("PictureScene7");
	}
	public void ClickYouXiangButten(){
		Application.LoadLevel ("YouXiangScene");
	}
}
