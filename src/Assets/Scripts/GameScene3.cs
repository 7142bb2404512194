/*
 * Keeps this scene's objects in step with the shared GameManager flags and moves the player to
 * other scenes on click. Start and Update both copy thirteen flags onto the active state of the
 * linked objects. Because of this, a flag changed by any script shows up within one frame. Start
 * also plays or stops the music once. Of the three click handlers, only the one that loads
 * GameScene6 is gated, on GameManager.dpass.
 */
using UnityEngine;
using AssemblyCSharp;

public class GameScene3 : MonoBehaviour
{
    /// <summary>
    /// Each cd field mirrors the GameManager flag with the same name minus its c, such as cdjianzi
    /// and djianzi. All of these fields are dereferenced without null checks, so each must be
    /// assigned in the inspector.
    /// </summary>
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

    public Transform suiph1;
    public Transform suiph2;
    public Transform louti;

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
        suiph1.gameObject.SetActive(GameManager.suiph1);
        suiph2.gameObject.SetActive(GameManager.suiph2);
        louti.gameObject.SetActive(GameManager.louti);
        // Music is checked only here, so changing GameManager.music while the scene is open
        // neither starts nor stops it.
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
    /// Repeats Start's copying every frame, so flags changed by click handlers appear without
    /// reloading the scene.
    /// </summary>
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
        suiph1.gameObject.SetActive(GameManager.suiph1);
        suiph2.gameObject.SetActive(GameManager.suiph2);
        louti.gameObject.SetActive(GameManager.louti);
    }

    public void ClickWanou1()
    {
        // With dpass false the click does nothing.
        if (GameManager.dpass)
        {
            Application.LoadLevel("GameScene6");
        }
    }

	public void ClickLouti()
	{
		Application.LoadLevel ("GameScene4");
	}

	public void ClickZhongbiao()
	{
		Application.LoadLevel ("ZhongbiaoScene");
	}
}
