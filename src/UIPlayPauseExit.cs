/*
 * Freezes game time when the panel starts. The play handler unfreezes time, hides the panel and
 * restores the global listener volume when the stored audio toggle is 1.
 */
using UnityEngine;

public class UIPlayPauseExit : MonoBehaviour {

    public UIPlayPauseExit()
    {

    }
	// Use this for initialization
	void Start () {
        Time.timeScale = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void OnClickPlay()
    {
        Time.timeScale = 1;
        gameObject.SetActive(false);
        if (PlayerPrefs.GetInt(PPs.PPAUDIO_TOGGLE) == 1 && AudioListener.volume==0)
        {
            AudioListener.volume = 1;
        }
    }

    public void OnClickExit()
    {
        // Outside the GamePlay scene, exit does nothing.
        if(Application.loadedLevelName == "GamePlay")
        {
            // Time scale is global and carries over scene loads, so it is reset before the main
            // menu loads.
            Time.timeScale = 1;
            gameObject.SetActive(false);
            Application.LoadLevel("Mainmenu");
            if (PlayerPrefs.GetInt(PPs.PPAUDIO_TOGGLE) == 1 && AudioListener.volume == 0)
            {
                AudioListener.volume = 1;
            }
        }
    }
}
