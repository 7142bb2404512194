/*
 * Mirrors eleven GameManager flags onto scene objects in Start and every Update, and plays or
 * stops the music once at start. ClickShu trades the held GameManager.dyugu for dyaoshi3 and hides
 * shu. ClickMen loads GameScene5 only if dyaoshi3 is set. Nothing here clears dyaoshi3, so once
 * ClickShu has succeeded, the door stays open on later visits.
 */
using UnityEngine;
using AssemblyCSharp;

public class GameScene4 : MonoBehaviour {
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
    public Transform shu;

    public AudioSource music;
    /// <summary>
    /// music_men plays when ClickMen is refused, and music_Daoju plays when ClickShu succeeds.
    /// </summary>
    public AudioSource music_men;
    public AudioSource music_Daoju;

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
        shu.gameObject.SetActive(GameManager.shu);

        if(GameManager.music)
        {
            music.Play();
        }
        else
        {
            music.Stop();
        }
    }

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
        shu.gameObject.SetActive(GameManager.shu);
    }

    public void ClickShu()
    {
        // Without dyugu the click does nothing. After a success dyugu is false, so a repeat click
        // is ignored and dyaoshi3 is granted only once per held dyugu.
        if(GameManager.dyugu)
        {
            GameManager.dyugu = false;
            // Clearing shu hides that object on the next Update.
            GameManager.shu = false;
            GameManager.dyaoshi3 = true;
            music_Daoju.Play();
        }
        
    }

    public void ClickMen()
    {
        // Without dyaoshi3 the scene stays and only the music_men sound plays.
        if(GameManager.dyaoshi3)
        {
            Application.LoadLevel("GameScene5");
        }
        else
        {
            music_men.Play();
        }
    }
}
