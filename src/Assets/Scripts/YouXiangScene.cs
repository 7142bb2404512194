/*
 * Shows background1 and men for as long as cxinxiang is set. Clicking men while dyaoshi is set
 * clears both flags, which hides them on the next frame, and plays music_men2. Otherwise the click
 * only plays music_men1.
 */
using UnityEngine;
using AssemblyCSharp;

/// <summary>
/// 第四节点 女人片段1
/// </summary>
public class YouXiangScene : MonoBehaviour {
	public Transform background1;
	public Transform men;
	public AudioSource music;
	public AudioSource music_men1;
	public AudioSource music_men2;
	// Use this for initialization
	void Start () {
		background1.gameObject.SetActive (GameManager.cxinxiang);
		men.gameObject.SetActive (GameManager.cxinxiang);
		if (GameManager.music) {
			music.Play();
		} else {
			music.Stop();
		}
	}
	
	// Update is called once per frame
	void Update () {
		background1.gameObject.SetActive (GameManager.cxinxiang);
		men.gameObject.SetActive (GameManager.cxinxiang);
	}
	public void ClickMenButten(){
		if (GameManager.dyaoshi) {
			GameManager.cxinxiang=false;
			GameManager.dyaoshi=false;
			music_men2.Play();
		}else{
			music_men1.Play();
		}
	}
}
