/*
 * Mirrors eight GameManager ph flags onto scene objects in Start and every Update, and plays or
 * stops the music once at start. ClickPHpingzi1 picks up phpingzi1 as the held phdpingzi, which
 * PictureScene1.ClickPHshui consumes. ClickPHhua1 spends the phdjianzi picked up in PictureScene1.
 * It swaps phhua1 for phhua2, shows phjianzi2, and clears hua while setting jianzi.
 */
using UnityEngine;
using AssemblyCSharp;

public class PictureScene2 : MonoBehaviour {
    public Transform phdjianzi;
    public Transform phdpingzi;
    public Transform phdyugu;
    public Transform phdhezi;
    public Transform phhua1;
    public Transform phhua2;
    public Transform phjianzi2;
    public Transform phpingzi1;
    public AudioSource music;
    // Use this for initialization
    void Start () {
        phdjianzi.gameObject.SetActive(GameManager.phdjianzi);
        phdpingzi.gameObject.SetActive(GameManager.phdpingzi);
        phdyugu.gameObject.SetActive(GameManager.phdyugu);
        phdhezi.gameObject.SetActive(GameManager.phdhezi);
        phhua1.gameObject.SetActive(GameManager.phhua1);
        phhua2.gameObject.SetActive(GameManager.phhua2);
        phjianzi2.gameObject.SetActive(GameManager.phjianzi2);
        phpingzi1.gameObject.SetActive(GameManager.phpingzi1);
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
        phdjianzi.gameObject.SetActive(GameManager.phdjianzi);
        phdpingzi.gameObject.SetActive(GameManager.phdpingzi);
        phdyugu.gameObject.SetActive(GameManager.phdyugu);
        phdhezi.gameObject.SetActive(GameManager.phdhezi);
        phhua1.gameObject.SetActive(GameManager.phhua1);
        phhua2.gameObject.SetActive(GameManager.phhua2);
        phjianzi2.gameObject.SetActive(GameManager.phjianzi2);
        phpingzi1.gameObject.SetActive(GameManager.phpingzi1);
    }

    public void ClickPHhua1()
    {
        // Without phdjianzi the click does nothing. After a success phdjianzi is false, so the
        // swap happens only once.
        if(GameManager.phdjianzi)
        {
            GameManager.phdjianzi = false;
            GameManager.phjianzi2 = true;
            GameManager.phhua1 = false;
            GameManager.phhua2 = true;
            // hua and jianzi are the non-ph flags, and ClickNewGame resets them to true and false.
            GameManager.hua = false;
            GameManager.jianzi = true;
        }
    }

    public void ClickPHpingzi1()
    {
        // No precondition is checked. The flag pair simply moves from the scene to the held set.
        GameManager.phpingzi1 = false;
        GameManager.phdpingzi = true;
    }
}
