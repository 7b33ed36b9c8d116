/*
 * Runs a timed loading screen: progress rises by speed per second, shown as a whole percent and an
 * image fill, and at 100 the level named in MainMenuScript.leveltoLoad is loaded; ads appear
 * unless ADSUNLOCK is 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using admob;
using UnityEngine.Advertisements;


public class RPB : MonoBehaviour
{
   public Transform LoadingBar;
   public Transform TextIndicator;
   public Transform TextLoading;
   [SerializeField]
   float currentAmount;
   [SerializeField]
   float speed;

	void Start () {
        // Time.deltaTime drives progress and is zero at time scale 0, so a paused previous scene
        // would stall the bar.
        Time.timeScale = 1;
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(500, 250), admob.AdPosition.TOP_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "Loading1");
            
            admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(400, 100), admob.AdPosition.BOTTOM_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY", "Loading2");
            
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
        }
    }
	void Update () {
        if (currentAmount >= 0)
        {
            // With speed 25 the bar fills in four seconds.
            currentAmount += speed * Time.deltaTime;
         ((Text)TextIndicator.GetComponent("Text")).text = (int)currentAmount + "%";
           TextLoading.gameObject.SetActive(true);
        }

        if (currentAmount>=100)
        {
           Application.LoadLevel(MainMenuScript.leveltoLoad);
        }

        ((Image)LoadingBar.GetComponent("Image")).fillAmount = currentAmount / 100;
    }
}
