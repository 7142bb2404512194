/*
 * Mirrors the ten cd flags plus hezi and yaoshi onto scene objects in Start and every Update. At
 * start only, it plays or stops both audio sources together according to GameManager.music.
 * ClickYaoshi moves yaoshi into the held set as dyaoshi. ClickHezi hides hezi, marks dhezi as held
 * and also sets GameManager.tanhuang, which is what makes the tanhuang object visible in
 * GameScene6.
 */
using UnityEngine;
using AssemblyCSharp;

public class GameScene7 : MonoBehaviour {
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

    public Transform hezi;
    public Transform yaoshi;

    /// <summary>
    /// Both sources follow the same music flag, so they always start or stop together.
    /// </summary>
    public AudioSource music1;
    public AudioSource music2;



	// Use this for initialization
	void Start () {
      
        cdjianzi.gameObject.SetActive(GameManager.djianzi);
        cdyugu.gameObject.SetActive(GameManager.dyugu);
        cdtanhuang.gameObject.SetActive(GameManager.dtanhuang);
        cdyaoshi.gameObject.SetActive(GameManager.dyaoshi);
        cdhezi.gameObject.SetActive(GameManager.dhezi);
        cdpass.gameObject.SetActive(GameManager.dpass);
        cdjingxihe.gameObject.SetActive(GameManager.djingxihe);
        cdyaoshi2.gameObject.SetActive(GameManager.dyaoshi2);
        cdyaoshi3.gameObject.SetActive(GameManager.dyaoshi3);
        cdzhizhen.gameObject.SetActive(GameManager.dzhizhen);

        hezi.gameObject.SetActive(GameManager.hezi);
        yaoshi.gameObject.SetActive(GameManager.yaoshi);
        if (GameManager.music)
        {
            music1.Play();
            music2.Play();
        }
        else
        {
            music1.Stop();
            music2.Stop();
        }
    }
	
	// Update is called once per frame
	void Update () {
        cdjianzi.gameObject.SetActive(GameManager.djianzi);
        cdyugu.gameObject.SetActive(GameManager.dyugu);
        cdtanhuang.gameObject.SetActive(GameManager.dtanhuang);
        cdyaoshi.gameObject.SetActive(GameManager.dyaoshi);
        cdhezi.gameObject.SetActive(GameManager.dhezi);
        cdpass.gameObject.SetActive(GameManager.dpass);
        cdjingxihe.gameObject.SetActive(GameManager.djingxihe);
        cdyaoshi2.gameObject.SetActive(GameManager.dyaoshi2);
        cdyaoshi3.gameObject.SetActive(GameManager.dyaoshi3);
        cdzhizhen.gameObject.SetActive(GameManager.dzhizhen);

        hezi.gameObject.SetActive(GameManager.hezi);
        yaoshi.gameObject.SetActive(GameManager.yaoshi);
    }

    public void ClickYaoshi()
    {
        // No precondition is checked, so repeat clicks just rewrite the same values.
        GameManager.yaoshi = false;
        GameManager.dyaoshi = true;
    }

    public void ClickHezi()
    {
        GameManager.hezi = false;
        // Setting tanhuang here is what lets GameScene6.ClickTanhuang pick it up later.
        // ClickNewGame resets it to false.
        GameManager.tanhuang = true;
        GameManager.dhezi = true;
    }
}
