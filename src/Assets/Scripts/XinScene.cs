using UnityEngine;
using AssemblyCSharp;

/// <summary>
/// \第四节点信封(已取消此关卡)
/// </summary>
public class XinScene : MonoBehaviour {
	public AudioSource music;
	// Use this for initialization
	void Start () {
		// Only background music follows the global flag; this scene shows nothing else.
		if (GameManager.music) {
			music.Play();
		} else {
			music.Stop();
		}
	}
}
