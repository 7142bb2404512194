/*
 * Clock scene that shows zhizhen, zhongmen and zhongyaoshi according to GameManager flags,
 * refreshed every frame; the zhizhen object follows the zhizhen2 flag. ClickBiaopan needs
 * dzhizhen, consumes it and sets all three flags. ClickZhongyaoshi then hides zhongyaoshi and sets
 * dyaoshi2.
 */
using UnityEngine;
using AssemblyCSharp;

/// <summary>
/// 中钟表。第四节点的核心场景。
/// </summary>
public class ZhongbiaoScene : MonoBehaviour {
	public Transform zhizhen;
	public Transform zhongmen;
	public Transform zhongyaoshi;
	public AudioSource music;
	// Use this for initialization
	void Start () {
		zhizhen.gameObject.SetActive (GameManager.zhizhen2);
		zhongmen.gameObject.SetActive (GameManager.zhongmen);
		zhongyaoshi.gameObject.SetActive (GameManager.zhongyaoshi);
		if (GameManager.music) {
			music.Play();
		} else {
			music.Stop();
		}
	}
	
	// Update is called once per frame
	void Update () {
		zhizhen.gameObject.SetActive (GameManager.zhizhen2);
		zhongmen.gameObject.SetActive (GameManager.zhongmen);
		zhongyaoshi.gameObject.SetActive (GameManager.zhongyaoshi);
	}
	public void ClickBiaopan(){
		if (GameManager.dzhizhen) {
			GameManager.zhizhen2=true;
			GameManager.dzhizhen=false;
			GameManager.zhongmen=true;
			GameManager.zhongyaoshi=true;
		}
	}
	public void ClickZhongyaoshi(){
		GameManager.zhongyaoshi = false;
		GameManager.dyaoshi2=true;
	
	}
}
