/*
 * Plays or stops this scene's music on start. When ClickNewGame is called, it rewrites the shared
 * GameManager flags to a fresh-game state and loads GameScene1. The other scene scripts here read
 * these flags in Start and Update, so this reset decides what each of them shows at the start of a
 * run.
 */
using UnityEngine;
using AssemblyCSharp;

public class NewGame : MonoBehaviour {
    public AudioSource music;
	// Use this for initialization
	void Start () {
        // Logs the streaming assets path to the console, and nothing in this class uses the value.
        Debug.Log(Application.streamingAssetsPath);
        if(GameManager.music)
        {
            music.Play();
        }
        else
        {
            music.Stop();
        }
    }

    /// <summary>
    /// All held-item flags, the d and phd ones, start false. Objects present from the start, such
    /// as suiph1, shu, zhizhen, yaoshi and the ph flags ending in 1, start true. GameManager.music
    /// is not touched, so the sound setting carries into a new game.
    /// </summary>
    public void ClickNewGame()
    {
        GameManager.djianzi = false;
        GameManager.dyugu = false;
        GameManager.dtanhuang = false;
        GameManager.dyaoshi = false;
        GameManager.dhezi = false;
        GameManager.dpass = false;
        GameManager.djingxihe = false;
        GameManager.dyaoshi2 = false;
        GameManager.dyaoshi3 = false;
        GameManager.dzhizhen = false;
        GameManager.phdjianzi = false;
        GameManager.phdpingzi = false;
        GameManager.phdyugu = false;
        GameManager.phdhezi = false;
        GameManager.cyugu = false;
        GameManager.cmenjingji = true;
        GameManager.cdijingji = false;
        GameManager.cshuipingzi = false;
        GameManager.cdipingzi = false;
        GameManager.hua = true;
        GameManager.niao = false;
        GameManager.jianzi = false;
        GameManager.sishen = false;
        GameManager.jingxihe1 = false;
        GameManager.jingxihe2 = false;
        GameManager.suiph1 = true;
        GameManager.suiph2 = false;
        GameManager.louti = false;
        GameManager.shu = true;
        GameManager.zhizhen = true;
        GameManager.tanhuang = false ;
        GameManager.heiying = false;
        GameManager.hezi = false;
        GameManager.yaoshi = true;
        GameManager.cxinxiang = true;
        GameManager.zhizhen2 = false;
        GameManager.zhongmen = false;
        GameManager.zhongyaoshi = false;
        GameManager.phjianzi1 = true;
        GameManager.phpingzi2 = false;
        GameManager.phyugu2 = false;
        GameManager.phjianzi2 = false;
        GameManager.phpingzi1 = true;
        GameManager.phhua1 = true;
        GameManager.phhua2 = false;
        GameManager.phyugu1 = true;
        GameManager.phlouti = true;
        GameManager.phhezi1 = true;
        GameManager.phhezi2 = false;
        // The flags are written before the load, so any script that reads them in the next scene
        // sees the reset values.
        Application.LoadLevel("GameScene1");
    }
}
