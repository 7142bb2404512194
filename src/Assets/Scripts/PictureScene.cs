/*
 * Five picture-scene behaviours that mirror static GameManager flags onto scene objects. Each
 * Start sets every linked Transform's GameObject active to match its flag, and plays or stops the
 * background music according to GameManager.music. Update repeats the mirroring every frame, so a
 * click handler only has to change flags and the objects appear or vanish on the next frame. The
 * click handlers move an item between flags; for example, clearing phyugu1 and setting phdyugu
 * hides one object and shows another.
 */
using UnityEngine;
using AssemblyCSharp;

/// <summary>
/// 夹子
/// </summary>
public class PictureScene3 : MonoBehaviour {
	/// <summary>
	/// Every Transform field must be assigned in the Inspector, because Start and Update
	/// dereference each of them without a check.
	/// </summary>
	public Transform phdjianzi;
	public Transform phdpingzi;
	public Transform phdyugu;
	public Transform phdhezi;
	public Transform phyugu1;
	public AudioSource music;
	// Use this for initialization
	void Start () {
		phdjianzi.gameObject.SetActive (GameManager.phdjianzi);
		phdpingzi.gameObject.SetActive (GameManager.phdpingzi);
		phdyugu.gameObject.SetActive (GameManager.phdyugu);
		phdhezi.gameObject.SetActive (GameManager.phdhezi);
		phyugu1.gameObject.SetActive (GameManager.phyugu1);
		if (GameManager.music) {
			music.Play ();
		} else {
			music.Stop();
		}
	}
	
	// Update is called once per frame
	void Update () {
		phdjianzi.gameObject.SetActive (GameManager.phdjianzi);
		phdpingzi.gameObject.SetActive (GameManager.phdpingzi);
		phdyugu.gameObject.SetActive (GameManager.phdyugu);
		phdhezi.gameObject.SetActive (GameManager.phdhezi);
		phyugu1.gameObject.SetActive (GameManager.phyugu1);
	}

	/// <summary>
	/// Hands the item from phyugu1 over to phdyugu. There is no guard, so repeated clicks just
	/// leave the same state.
	/// </summary>
	public void ClickPHyugu1(){
		GameManager.phyugu1 = false;
		GameManager.phdyugu = true;
	}
}
/// <summary>
/// 酒
/// </summary>
public class PictureScene4 : MonoBehaviour {
	public Transform phdjianzi;
	public Transform phdpingzi;
	public Transform phdyugu;
	public Transform phdhezi;
	public Transform phlouti;
	public AudioSource music;
	// Use this for initialization
	void Start () {
		phdjianzi.gameObject.SetActive (GameManager.phdjianzi);
		phdpingzi.gameObject.SetActive (GameManager.phdpingzi);
		phdyugu.gameObject.SetActive (GameManager.phdyugu);
		phdhezi.gameObject.SetActive (GameManager.phdhezi);
		phlouti.gameObject.SetActive (GameManager.phlouti);
		if (GameManager.music) {
			music.Play ();
		} else {
			music.Stop();
		}
	}
	
	// Update is called once per frame
	void Update () {
		phdjianzi.gameObject.SetActive (GameManager.phdjianzi);
		phdpingzi.gameObject.SetActive (GameManager.phdpingzi);
		phdyugu.gameObject.SetActive (GameManager.phdyugu);
		phdhezi.gameObject.SetActive (GameManager.phdhezi);
		phlouti.gameObject.SetActive (GameManager.phlouti);
	}
	/// <summary>
	/// Clears phlouti and sets niao and louti. No object in this scene is linked to niao or louti,
	/// so only phlouti visibly changes here.
	/// </summary>
	public void ClickPHlouti(){
		GameManager.phlouti = false;
		GameManager.niao = true;
		GameManager.louti = true;
	}

}
/// <summary>
/// 盒子
/// </summary>
public class PictureScene5 : MonoBehaviour {
	public Transform phdjianzi;
	public Transform phdpingzi;
	public Transform phdyugu;
	public Transform phdhezi;
	public Transform phhezi1;
	public AudioSource music;
	// Use this for initialization
	void Start () {
		phdjianzi.gameObject.SetActive (GameManager.phdjianzi);
		phdpingzi.gameObject.SetActive (GameManager.phdpingzi);
		phdyugu.gameObject.SetActive (GameManager.phdyugu);
		phdhezi.gameObject.SetActive (GameManager.phdhezi);
		phhezi1.gameObject.SetActive (GameManager.phhezi1);
		if (GameManager.music) {
			music.Play ();
		} else {
			music.Stop();
		}
	}
	
	// Update is called once per frame
	void Update () {
		phdjianzi.gameObject.SetActive (GameManager.phdjianzi);
		phdpingzi.gameObject.SetActive (GameManager.phdpingzi);
		phdyugu.gameObject.SetActive (GameManager.phdyugu);
		phdhezi.gameObject.SetActive (GameManager.phdhezi);
		phhezi1.gameObject.SetActive (GameManager.phhezi1);
	}
	/// <summary>
	/// Does the same hand-over as ClickPHyugu1, for the box: phhezi1 is hidden and phdhezi is
	/// shown.
	/// </summary>
	public void ClickPHhezi1(){
		GameManager.phhezi1 = false;
		GameManager.phdhezi = true;
	}
}
/// <summary>
/// 合成的梦
/// </summary>
public class PictureScene6 : MonoBehaviour {
	public Transform phdjianzi;
	public Transform phdpingzi;
	public Transform phdyugu;
	public Transform phdhezi;
	public AudioSource music;
	/// <summary>
	/// Plays only on a successful combine; Start never touches it.
	/// </summary>
	public AudioSource music_hecheng;
	// Use this for initialization
	void Start () {
		phdjianzi.gameObject.SetActive (GameManager.phdjianzi);
		phdpingzi.gameObject.SetActive (GameManager.phdpingzi);
		phdyugu.gameObject.SetActive (GameManager.phdyugu);
		phdhezi.gameObject.SetActive (GameManager.phdhezi);
		if (GameManager.music) {
			music.Play ();
		} else {
			music.Stop();
		}
	}
	
	// Update is called once per frame
	void Update () {
		phdjianzi.gameObject.SetActive (GameManager.phdjianzi);
		phdpingzi.gameObject.SetActive (GameManager.phdpingzi);
		phdyugu.gameObject.SetActive (GameManager.phdyugu);
		phdhezi.gameObject.SetActive (GameManager.phdhezi);
	}
	/// <summary>
	/// Needs all three of djianzi, dtanhuang and dhezi. It consumes them and sets heiying, sishen
	/// and djingxihe. If any one is missing, nothing changes and no sound plays.
	/// </summary>
	public void ClickHecheng(){
		if(GameManager.djianzi && GameManager.dtanhuang && GameManager.dhezi){
		GameManager.djianzi = false;
		GameManager.dtanhuang = false;
		GameManager.dhezi = false;
		GameManager.heiying = true;
		GameManager.sishen = true;
		GameManager.djingxihe = true;
			music_hecheng.Play();
		}
	}
}
/// <summary>
/// 礼物
/// </summary>
public class PictureScene7 : MonoBehaviour {
	public Transform phdjianzi;
	public Transform phdpingzi;
	public Transform phdyugu;
	public Transform phdhezi;
	public Transform phhezi2;
	public AudioSource music;
	public AudioSource music_hezi;
	// Use this for initialization
	void Start () {
		phdjianzi.gameObject.SetActive (GameManager.phdjianzi);
		phdpingzi.gameObject.SetActive (GameManager.phdpingzi);
		phdyugu.gameObject.SetActive (GameManager.phdyugu);
		phdhezi.gameObject.SetActive (GameManager.phdhezi);
		phhezi2.gameObject.SetActive (GameManager.phhezi2);
		if (GameManager.music) {
			music.Play ();
		} else {
			music.Stop();
		}
	}
	
	// Update is called once per frame
	void Update () {
		phdjianzi.gameObject.SetActive (GameManager.phdjianzi);
		phdpingzi.gameObject.SetActive (GameManager.phdpingzi);
		phdyugu.gameObject.SetActive (GameManager.phdyugu);
		phdhezi.gameObject.SetActive (GameManager.phdhezi);
		phhezi2.gameObject.SetActive (GameManager.phhezi2);
	}
	/// <summary>
	/// Needs phdhezi. On success it sets hezi and phhezi2 and clears phdhezi, so phhezi2 appears
	/// and phdhezi disappears on the next frame. A second click does nothing, because phdhezi is
	/// false by then.
	/// </summary>
	public void ClickLiwu(){
		if(GameManager.phdhezi)
		{
			GameManager.hezi=true;
			GameManager.phhezi2=true;
			GameManager.phdhezi=false;
			music_hezi.Play();
		}
	}
}
