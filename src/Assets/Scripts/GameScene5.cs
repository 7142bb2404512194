/*
 * Mirrors the ten cd flags plus zhizhen onto scene objects in Start and every Update, and plays or
 * stops the music once at start. ClickZhizhen clears GameManager.zhizhen and sets dzhizhen, which
 * hides the scene object and makes cdzhizhen appear in every scene that mirrors it. ClickXin
 * leaves for XinScene and sets GameManager.sishen.
 */
using UnityEngine;
using AssemblyCSharp;

public class GameScene5 : MonoBehaviour {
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
    public Transform zhizhen;

    public AudioSource music;

    void Start()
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

        zhizhen.gameObject.SetActive(GameManager.zhizhen);

        if(GameManager.music)
        {
            music.Play();
        }
        else
        {
            music.Stop();
        }
    }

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

        zhizhen.gameObject.SetActive(GameManager.zhizhen);
    }

    public void ClickZhizhen()
    {
        // No precondition is checked, and a second click just writes the same two values again.
        GameManager.zhizhen = false;
        GameManager.dzhizhen = true;
    }

    public void ClickXin()
    {
        // sishen is a static GameManager member, so setting it after the load call still keeps its
        // value in the next scene.
        Application.LoadLevel("XinScene");
        GameManager.sishen = true;
    }
}
