/*
 * Mirrors the ten cd flags plus heiying and tanhuang onto scene objects in Start and every Update,
 * and plays or stops the music once at start. GameManager.tanhuang is set true by
 * GameScene7.ClickHezi, so the tanhuang object appears here only after that click. ClickTanhuang
 * then moves it into the held set, and cdtanhuang shows in each scene that mirrors dtanhuang.
 * heiying is only displayed here, and no method in this class changes it.
 */
using UnityEngine;
using AssemblyCSharp;

public class GameScene6 : MonoBehaviour {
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

    public Transform heiying;
    public Transform tanhuang;
    public AudioSource music;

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

        heiying.gameObject.SetActive(GameManager.heiying);
        tanhuang.gameObject.SetActive(GameManager.tanhuang);

        if(GameManager.music)
        {
            music.Play();
        }
        else
        {
            music.Stop();
        }
        
    }

    // Update is called once per frame
    void Update()
    {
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

        heiying.gameObject.SetActive(GameManager.heiying);
        tanhuang.gameObject.SetActive(GameManager.tanhuang);
    }

    public void ClickTanhuang()
    {
        // No precondition is checked. ClickNewGame sets both tanhuang and dtanhuang back to false.
        GameManager.tanhuang = false;
        GameManager.dtanhuang = true;
    }
}
