/*
 * Mirrors seven GameManager ph flags onto scene objects in Start and every Update, and plays or
 * stops the music once at start. ClickPHjianzi picks up phjianzi1 as the held phdjianzi, which
 * PictureScene2.ClickPHhua1 later spends. ClickPHshui uses a held phdpingzi or phdyugu. It shows
 * the matching placed object and sets cshuipingzi or cyugu.
 */
using UnityEngine;
using AssemblyCSharp;

public class PictureScene1 : MonoBehaviour {
    public Transform phjianzi1;
    public Transform phpingzi2;
    public Transform phyugu2;
    public Transform phdjianzi;
    public Transform phdpingzi;
    public Transform phdyugu;
    public Transform phdhezi;

    public AudioSource music_yugu;
    public AudioSource music;
    // Use this for initialization
    void Start () {
        phjianzi1.gameObject.SetActive(GameManager.phjianzi1);
        phpingzi2.gameObject.SetActive(GameManager.phpingzi2);
        phyugu2.gameObject.SetActive(GameManager.phyugu2);
        phdjianzi.gameObject.SetActive(GameManager.phdjianzi);
        phdpingzi.gameObject.SetActive(GameManager.phdpingzi);
        phdyugu.gameObject.SetActive(GameManager.phdyugu);
        phdhezi.gameObject.SetActive(GameManager.phdhezi);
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
	void Update () {
        phjianzi1.gameObject.SetActive(GameManager.phjianzi1);
        phpingzi2.gameObject.SetActive(GameManager.phpingzi2);
        phyugu2.gameObject.SetActive(GameManager.phyugu2);
        phdjianzi.gameObject.SetActive(GameManager.phdjianzi);
        phdpingzi.gameObject.SetActive(GameManager.phdpingzi);
        phdyugu.gameObject.SetActive(GameManager.phdyugu);
        phdhezi.gameObject.SetActive(GameManager.phdhezi);
    }

    public void ClickPHjianzi()
    {
        // No precondition is checked, so repeat clicks just rewrite the same values.
        GameManager.phjianzi1 = false;
        GameManager.phdjianzi = true;
    }

    public void ClickPHshui()
    {
        // phdpingzi is set by PictureScene2.ClickPHpingzi1, and clearing it here means the item
        // can be placed only once.
        if(GameManager.phdpingzi)
        {
            GameManager.phpingzi2 = true;
            GameManager.cshuipingzi = true;
            GameManager.phdpingzi = false;
            music_yugu.Play();
        }
        // The two checks are independent. If both items are held, one click places both, and the
        // second Play restarts music_yugu.
        if(GameManager.phdyugu)
        {
            GameManager.phyugu2 = true;
            GameManager.cyugu = true;
            GameManager.phdyugu = false;
            music_yugu.Play();
        }
        
    }
}
