/*
 * Mirrors GameManager flags onto a second scene's objects every frame and handles its clicks,
 * including the ones that end the game. Start and Update set each object's active state from its
 * flag, so the handlers only change flags. ClickJianzi and ClickNiao move flags between keys.
 * ClickJingxi can load an ending scene, and it plays a sound when djingxihe is false.
 */
using UnityEngine;
using AssemblyCSharp;

public class GameScene2 : MonoBehaviour {
	
	public Transform cdjianzi;
	public Transform cdyugu;
	public Transform cdtanhuang;
	public Transform cdyaoshi;
	public Transform cdhezi;
	public Transform cdpass;
	public Transform cdjingxihe;
	
	public Transform cdyaoshi2;
	public Transform cdyaoshi3;
	public Transform cdzhizhen;
	public Transform hua;
	public Transform jianzi;
	public Transform niao;
	public Transform sishen;
	
	public Transform jingxihe1;
	public Transform jingxihe2;

	public AudioSource music;
	public AudioSource music_men;

	// Use this for initialization
	void Start () {
		cdjianzi.gameObject.SetActive (GameManager.djianzi);
		cdyugu.gameObject.SetActive (GameManager.dyugu);
		cdtanhuang.gameObject.SetActive (GameManager.dtanhuang);
		cdyaoshi.gameObject.SetActive (GameManager.dyaoshi);
		cdhezi.gameObject.SetActive (GameManager.dhezi);
		cdpass.gameObject.SetActive (GameManager.dpass);
		cdjingxihe.gameObject.SetActive (GameManager.djingxihe);
		cdyaoshi2.gameObject.SetActive (GameManager.dyaoshi2);
		cdyaoshi3.gameObject.SetActive (GameManager.dyaoshi3);
		cdzhizhen.gameObject.SetActive (GameManager.dzhizhen);
		hua.gameObject.SetActive (GameManager.hua);
		jianzi.gameObject.SetActive (GameManager.jianzi);
		niao.gameObject.SetActive (GameManager.niao);
		sishen.gameObject.SetActive (GameManager.sishen);
		
		jingxihe1.gameObject.SetActive (GameManager.jingxihe1);
		jingxihe2.gameObject.SetActive (GameManager.jingxihe2);

		if (GameManager.music) {
			music.Play ();
		} else {
			music.Stop ();
		}


	}
	
	// Update is called once per frame
	void Update () {
		cdjianzi.gameObject.SetActive (GameManager.djianzi);
		cdyugu.gameObject.SetActive (GameManager.dyugu);
		cdtanhuang.gameObject.SetActive (GameManager.dtanhuang);
		cdyaoshi.gameObject.SetActive (GameManager.dyaoshi);
		cdhezi.gameObject.SetActive (GameManager.dhezi);
		cdpass.gameObject.SetActive (GameManager.dpass);
		cdjingxihe.gameObject.SetActive (GameManager.djingxihe); 
		cdyaoshi2.gameObject.SetActive (GameManager.dyaoshi2);
		cdyaoshi3.gameObject.SetActive (GameManager.dyaoshi3);
		cdzhizhen.gameObject.SetActive (GameManager.dzhizhen);
		hua.gameObject.SetActive (GameManager.hua);
		jianzi.gameObject.SetActive (GameManager.jianzi);
		niao.gameObject.SetActive (GameManager.niao);
		sishen.gameObject.SetActive (GameManager.sishen);
		
		jingxihe1.gameObject.SetActive (GameManager.jingxihe1);
		jingxihe2.gameObject.SetActive (GameManager.jingxihe2);
		
	}
	
	public void ClickJianzi()
	{
		GameManager.jianzi = false;
		GameManager.djianzi = true;

	}
	public void ClickNiao(){
		// Requires dyugu, which GameScene1.ClickCyugu sets. A successful click clears dyugu again
		// and sets dpass, so it succeeds at most once per time dyugu is set.
		if (GameManager.dyugu ==true ) {
						GameManager.niao = false;
						GameManager.dpass = true;
						GameManager.dyugu = false;
				}
	}
	public void ClickJingxi()
	{
		// The first branch consumes djingxihe and raises jingxihe1, which GameScene1.Update later
		// turns into jingxihe2. When djingxihe is false the sound plays instead, even if a scene
		// load follows below.
		if (GameManager.djingxihe == true){
			GameManager.djingxihe = false;
			GameManager.jingxihe1=true;
				} else {
			music_men.Play();
		}
		// Checked after the block above in the same call. Because jingxihe2 is set by
		// GameScene1.Update rather than here, setting jingxihe1 just above does not load EndScene2
		// in the same click.
		if (GameManager.jingxihe2 == true) {

			Application.LoadLevel ("EndScene2");

				}
		// Independent of the jingxihe2 test, so when both flags are true, both loads are requested
		// in one call.
		if (GameManager.dyaoshi2 == true) {

			Application.LoadLevel ("EndScene1");

		}

	}
	
	
}
