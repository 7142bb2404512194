/*
 * Keeps one scene's objects in step with the GameManager flags and turns button clicks into flag
 * changes. Start and Update apply the same flag-to-active mapping, so a click handler only edits
 * flags, and the matching objects appear or disappear on the next frame. Music is decided once in
 * Start from GameManager.music. Update also moves a pending jingxihe1 flag into jingxihe2, which
 * GameScene2 checks when deciding whether to load EndScene2.
 */
using UnityEngine;
using AssemblyCSharp;

public class GameScene1 : MonoBehaviour {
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
	public Transform cyugu;
	
	public Transform cjingji1;
	public Transform cjingji2;
	public Transform cpingzi1;
	public Transform cpingzi2;

	public AudioSource music1;
	public AudioSource music2;
	public AudioSource music_jian;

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
		cyugu.gameObject.SetActive (GameManager.cyugu);
		
		cjingji1.gameObject.SetActive (GameManager.cmenjingji);
		cjingji2.gameObject.SetActive (GameManager.cdijingji);
		cpingzi1.gameObject.SetActive (GameManager.cshuipingzi);
		cpingzi2.gameObject.SetActive (GameManager.cdipingzi);

		// Read only here, so changing GameManager.music while this scene runs neither starts nor
		// stops these sources.
		if (GameManager.music) {
			music1.Play ();
			music2.Play ();
		} else {
			music1.Stop();
			music2.Stop();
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
		cyugu.gameObject.SetActive (GameManager.cyugu);
		cjingji1.gameObject.SetActive (GameManager.cmenjingji);
		cjingji2.gameObject.SetActive (GameManager.cdijingji);

		cpingzi1.gameObject.SetActive (GameManager.cshuipingzi);
		cpingzi2.gameObject.SetActive (GameManager.cdipingzi);
		// One-shot handoff: the first frame that sees jingxihe1 true clears it and sets jingxihe2,
		// so later frames skip this block and jingxihe2 stays set.
		if (GameManager.jingxihe1) {
			GameManager.jingxihe1=false;
			GameManager.jingxihe2=true;
		}
		
	}

	public void ClickCpingzi1()
	{
		GameManager.cshuipingzi=false;
		GameManager.cdipingzi = true;
	}
	public void ClickCjingji1()
	{
		// Does nothing unless djianzi is true. Then cmenjingji (default true) goes false and
		// cdijingji goes true, so cjingji1 hides and cjingji2 shows on the next Update, and the
		// sound plays once per successful click.
		if (GameManager.djianzi == true) {
						GameManager.cmenjingji = false;
						GameManager.cdijingji = true;
			music_jian.Play();

				}
	}
	public void ClickCyugu()
	{
		GameManager.dyugu = true;
		GameManager.cyugu = false;
	}

}
