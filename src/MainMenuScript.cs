/*
 * Runs a menu scene built from NGUI panels that are faded in and out with their TweenAlpha
 * components. It offers a three-gun store paid for with the saved score, shows which of 70 levels
 * are unlocked, and starts a chosen level. Almost all state lives in PlayerPrefs: "SCORE", the
 * "GUN2" and "GUN3" purchase flags, "SelectedGun", one unlock key per level, and "ADSUNLOCK",
 * which stops new banners and the splash from being shown when it equals 1. Button handlers change
 * fields such as GunCounter, and Update re-reads PlayerPrefs every frame to redraw the score
 * label, the lock sprites and the store labels. The static fields SelectedGun and leveltoLoad
 * carry the player's choices into the scene at build index 71, which every level button loads.
 */
using UnityEngine;
using Heyzap;

/// <summary>
/// None of the UI and GameObject fields below is assigned in this class, so each must be set on the
/// component in the scene. Start touches nearly all of them on its first frame, so an unset one
/// fails there.
/// </summary>
public class MainMenuScript : MonoBehaviour
{
    /// <summary>
    /// Update turns these two sprites off at the ends of the gun list: previous at gun 0 and next
    /// at gun 2. That is the only limit on GunCounter, because NextButton and PreviousButton never
    /// clamp it.
    /// </summary>
    public UISprite previousButton;
    public UISprite nextButton;
    /// <summary>
    /// Update writes "Select" or "Unlock" here every frame while the store is open, and
    /// SelectGunButton compares this text to choose between buying and selecting. The label's text
    /// is therefore part of the store's state, not just a display.
    /// </summary>
    public UILabel unlockGunText;
    public UILabel GunName;
    public UILabel GunCost;

    /// <summary>
    /// Index of the previewed gun: 0, 1 or 2 while the store panel is open. The value 100 matches
    /// none of Update's branches, so at 100 Update leaves the gun models and store labels alone.
    /// Start, BackFromStore and each completed selection set it to 100.
    /// </summary>
    public int GunCounter;
    /// <summary>
    /// Static, so it outlives this component when LoadLevel replaces the scene. It is also written
    /// to the "SelectedGun" key, but only when a gun is selected, not when it is bought.
    /// </summary>
    public static int SelectedGun;
    public UILabel errorText;
    /// <summary>
    /// Seconds left before errorText is hidden again. It counts down only while errorText is
    /// enabled, and Update resets it to 2 when it runs out.
    /// </summary>
    private float errortimer = 2;

    /// <summary>
    /// Preview models for guns 0, 1 and 2. While the store is open exactly one is active. All three
    /// are off whenever GunCounter is 100.
    /// </summary>
    public GameObject Gun1;
    public GameObject Gun2;
    public GameObject Gun3;

    /// <summary>
    /// Copy of the "SCORE" key, read once in Start. Purchases check and reduce this copy and then
    /// write it back to "SCORE". The on-screen Points label reads the key directly instead of this
    /// field.
    /// </summary>
    public int Point;

    //UI PANELS
    public UIPanel MainPanel;

    /// <summary>
    /// Store screen. Store fades it in, and BackFromStore or a completed gun selection fades it
    /// out.
    /// </summary>
    public UIPanel GunSeletionPanel;

    /// <summary>
    /// Seven level-select pages chained in order. NextLevelPanelN and PreviousLevelPanelN move one
    /// page at a time, and each page has its own handler that returns to the main panel.
    /// </summary>
    public UIPanel LevelsPanel1;
    public UIPanel LevelsPanel2;
    public UIPanel LevelsPanel3;
    public UIPanel LevelsPanel4;
    public UIPanel LevelsPanel5;
    public UIPanel LevelsPanel6;
    public UIPanel LevelsPanel7;
    
    /// <summary>
    /// Fades in on Escape. QuitGameYesButton exits and QuitGameNoButton fades it out again.
    /// </summary>
    public UIPanel QuitPanel;

    //LOCK ASSETS
    public UISprite lock2;

    /// <summary>
    /// Each lockN sprite sits over the button for level N and is hidden once that level is
    /// unlocked. Level 1 has no lock sprite, matching SelectLevel1, which loads without any check.
    /// </summary>
    public UISprite lock3;

    public UISprite lock4;

    public UISprite lock5;
    public UISprite lock6;
    public UISprite lock7;
    public UISprite lock8;
    public UISprite lock9;
    public UISprite lock10;
    public UISprite lock11;
    public UISprite lock12;
    public UISprite lock13;
    public UISprite lock14;
    public UISprite lock15;
    public UISprite lock16;
    public UISprite lock17;
    public UISprite lock18;
    public UISprite lock19;
    public UISprite lock20;
    public UISprite lock21;
    public UISprite lock22;
    public UISprite lock23;
    public UISprite lock24;
    public UISprite lock25;
    public UISprite lock26;
    public UISprite lock27;
    public UISprite lock28;
    public UISprite lock29;
    public UISprite lock30;
    public UISprite lock31;
    public UISprite lock32;
    public UISprite lock33;
    public UISprite lock34;
    public UISprite lock35;
    public UISprite lock36;
    public UISprite lock37;
    public UISprite lock38;
    public UISprite lock39;
    public UISprite lock40;
    public UISprite lock41;
    public UISprite lock42;
    public UISprite lock43;
    public UISprite lock44;
    public UISprite lock45;
    public UISprite lock46;
    public UISprite lock47;
    public UISprite lock48;
    public UISprite lock49;
    public UISprite lock50;
    public UISprite lock51;
    public UISprite lock52;
    public UISprite lock53;
    public UISprite lock54;
    public UISprite lock55;
    public UISprite lock56;
    public UISprite lock57;
    public UISprite lock58;
    public UISprite lock59;
    public UISprite lock60;
    public UISprite lock61;
    public UISprite lock62;
    public UISprite lock63;
    public UISprite lock64;
    public UISprite lock65;
    public UISprite lock66;
    public UISprite lock67;
    public UISprite lock68;
    public UISprite lock69;
    public UISprite lock70;

	/// <summary>
	/// Shows the live "SCORE" value. It is rewritten every frame, so a purchase shows up on the
	/// next frame.
	/// </summary>
	public UILabel Points;

    /// <summary>
    /// Static level number from 1 to 70, written by the SelectLevel handlers just before the scene
    /// change so it is still set after this menu is unloaded.
    /// </summary>
    public static int leveltoLoad;


	//Do any start up configurations here
    void Start()
    {

		// Removes the native banners tagged Loading1 and Loading2 before the menu's own "Main"
		// banner is created at the end of Start.
		admob.Admob.Instance().removeNativeBanner("Loading1");
		admob.Admob.Instance().removeNativeBanner("Loading2");
        // Sets the starting layout: the main panel plays its alpha tween forward, and every other
        // panel plays in reverse. Only the main menu ends up visible, whatever state the tweens
        // were saved in.
        MainPanel.GetComponent<TweenAlpha>().PlayForward();
        LevelsPanel1.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel2.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel3.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel4.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel5.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel6.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel7.GetComponent<TweenAlpha>().PlayReverse();
        GunSeletionPanel.GetComponent<TweenAlpha>().PlayReverse();
        QuitPanel.GetComponent<TweenAlpha>().PlayReverse();
        // Defaults to 0 when the key has never been written, so a first run starts with no points.
        Point = PlayerPrefs.GetInt("SCORE", 0);
        // Puts the store into its idle value and hides all three models, so Update draws nothing
        // store-related until Store is pressed.
        GunCounter = 100;
        Gun1.SetActive(false);
        Gun2.SetActive(false);
        Gun3.SetActive(false);

		//Initalize the ads
        UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");


        admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");

        admob.Admob.Instance().loadInterstitial();
        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);
        HZInterstitialAd.Fetch();
        HZVideoAd.Fetch();
        AppLovin.InitializeSdk();
        AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");
        AppLovin.PreloadInterstitial();
        StartApp.StartAppWrapper.init();
        StartApp.StartAppWrapper.loadAd();
        // GetInt returns 0 for a missing key, so ads stay on until something writes 1 to
        // "ADSUNLOCK". The same test gates every banner this class shows. Removing banners is
        // never gated.
        if(PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            StartApp.StartAppWrapper.showSplash();
        }
        if(PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			// Shows a 280 by 260 native banner at the bottom left under the tag "Main". Play,
			// Store and the Escape key remove it by that tag, and BackFromStore and the
			// level-panel back handlers recreate it.
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 260), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_BANNER_ID", "Main");
		}
    }

    //Do all the updates here
    void Update()
    {
		// Reads the key instead of the Point field. The call has no default, so it shows 0 when
		// "SCORE" has never been saved.
		Points.text = "Points Earned: " + PlayerPrefs.GetInt("SCORE");


        // GetKey stays true on every frame the key is held, so the tween and the banner removal
        // repeat each frame until release. QuitGameNoButton hides the panel but does not bring the
        // "Main" banner back.
        if (Input.GetKey(KeyCode.Escape))
        {
            QuitPanel.GetComponent<TweenAlpha>().PlayForward();
			admob.Admob.Instance().removeNativeBanner("Main");
        }
      

        // Each lock check runs every frame and only ever sets alpha to 0. Nothing in this class
        // makes a lock visible again, so once a level's key reads 1 its lock stays hidden for the
        // rest of the scene.
        if (PlayerPrefs.GetInt("Level02") == 1)
        {

            lock2.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level03") == 1)
        {
            lock3.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level04") == 1)
        {
            lock4.alpha = 0;

        }
        

        if (PlayerPrefs.GetInt("Level05") == 1)
        {

            lock5.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level06") == 1)
        {
            lock6.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level07") == 1)
        {
            lock7.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level08") == 1)
        {

            lock8.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level09") == 1)
        {
            lock9.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level010") == 1)
        {
            lock10.alpha = 0;

        }

        // The key names change scheme here. Levels 2 to 10 use "Level02" to "Level010", while
        // level N from 11 to 70 uses "Level" followed by N minus 10. For example lock21 checks
        // "Level11", the same key SelectLevel21 checks.
        if (PlayerPrefs.GetInt("Level1") == 1)
        {
            lock11.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level2") == 1)
        {
            lock12.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level3") == 1)
        {

            lock13.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level4") == 1)
        {
            lock14.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level5") == 1)
        {
            lock15.alpha = 0;

        }

        if (PlayerPrefs.GetInt("Level6") == 1)
        {
            lock16.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level7") == 1)
        {
            lock17.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level8") == 1)
        {

            lock18.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level9") == 1)
        {
            lock19.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level10") == 1)
        {
            lock20.alpha = 0;

        }



        if (PlayerPrefs.GetInt("Level11") == 1)
        {
            lock21.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level12") == 1)
        {
            lock22.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level13") == 1)
        {

            lock23.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level14") == 1)
        {
            lock24.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level15") == 1)
        {
            lock25.alpha = 0;

        }

        if (PlayerPrefs.GetInt("Level16") == 1)
        {
            lock26.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level17") == 1)
        {
            lock27.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level18") == 1)
        {

            lock28.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level19") == 1)
        {
            lock29.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level20") == 1)
        {
            lock30.alpha = 0;

        }

        if (PlayerPrefs.GetInt("Level21") == 1)
        {
            lock31.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level22") == 1)
        {
            lock32.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level23") == 1)
        {

            lock33.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level24") == 1)
        {
            lock34.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level25") == 1)
        {
            lock35.alpha = 0;

        }

        if (PlayerPrefs.GetInt("Level26") == 1)
        {
            lock36.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level27") == 1)
        {
            lock37.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level28") == 1)
        {

            lock38.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level29") == 1)
        {
            lock39.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level30") == 1)
        {
            lock40.alpha = 0;

        }

        if (PlayerPrefs.GetInt("Level31") == 1)
        {
            lock41.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level32") == 1)
        {
            lock42.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level33") == 1)
        {

            lock43.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level34") == 1)
        {
            lock44.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level35") == 1)
        {
            lock45.alpha = 0;

        }

        if (PlayerPrefs.GetInt("Level36") == 1)
        {
            lock46.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level37") == 1)
        {
            lock47.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level38") == 1)
        {

            lock48.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level39") == 1)
        {
            lock49.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level40") == 1)
        {
            lock50.alpha = 0;

        }

        if (PlayerPrefs.GetInt("Level41") == 1)
        {
            lock51.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level42") == 1)
        {
            lock52.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level43") == 1)
        {

            lock53.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level44") == 1)
        {
            lock54.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level45") == 1)
        {
            lock55.alpha = 0;

        }

        if (PlayerPrefs.GetInt("Level46") == 1)
        {
            lock56.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level47") == 1)
        {
            lock57.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level48") == 1)
        {

            lock58.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level49") == 1)
        {
            lock59.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level50") == 1)
        {
            lock60.alpha = 0;

        }

        if (PlayerPrefs.GetInt("Level51") == 1)
        {
            lock61.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level52") == 1)
        {
            lock62.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level53") == 1)
        {

            lock63.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level54") == 1)
        {
            lock64.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level55") == 1)
        {
            lock65.alpha = 0;

        }

        if (PlayerPrefs.GetInt("Level56") == 1)
        {
            lock66.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level57") == 1)
        {
            lock67.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level58") == 1)
        {

            lock68.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level59") == 1)
        {
            lock69.alpha = 0;

        }
        if (PlayerPrefs.GetInt("Level60") == 1)
        {
            lock70.alpha = 0;

        }


        // These blocks redraw the store for the current GunCounter on every frame. For 0, 1 or 2
        // exactly one block matches; for 100, or any value NextButton or PreviousButton push past
        // the ends, none does, and the last drawn state stays on screen.
        if (GunCounter == 0)
        {
            Gun1.SetActive(true);
            Gun2.SetActive(false);
            Gun3.SetActive(false);
            previousButton.enabled = false;
            nextButton.enabled = true;
            GunName.text = "Pistol";
            GunCost.text = string.Empty;
            unlockGunText.text = "Select";
        }
        // The middle gun enables both arrows. Whether it shows as owned depends only on the "GUN2"
        // key, so a purchase is reflected on the frame after it is saved.
        if (GunCounter == 1)
        {
            Gun1.SetActive(false);
            Gun2.SetActive(true);
            Gun3.SetActive(false);
            previousButton.enabled = true;
            nextButton.enabled = true;
            GunName.text = "Smith & Wesson Model 986 2.5 Barrel";
            // "Select" here means owned. SelectGunButton relies on this exact text, so changing
            // either string means changing the comparison there too.
            if (PlayerPrefs.GetInt("GUN2") == 1)
            {
                unlockGunText.text = "Select";
                GunCost.text = string.Empty;
            }
            else
            {
                unlockGunText.text = "Unlock";
                GunCost.text = "Cost: 750 Points";
            }
        }
        // Last gun in the list, so the next sprite is turned off. Ownership comes from the "GUN3"
        // key and the price shown is 1500 points.
        if (GunCounter == 2)
        {
            Gun1.SetActive(false);
            Gun2.SetActive(false);
            Gun3.SetActive(true);
            previousButton.enabled = true;
            nextButton.enabled = false;
            GunName.text = "9mm Automatic Pistol";
            if (PlayerPrefs.GetInt("GUN3") == 1)
            {
                unlockGunText.text = "Select";
                GunCost.text = string.Empty;
            }
            else
            {
                unlockGunText.text = "Unlock";
                GunCost.text = "Cost: 1500 Points";
            }
        }

        // The timer counts down only while the message is visible. It starts at 2, and when it
        // reaches zero the message is hidden and the timer is reset to 2, so every message stays
        // for about two seconds.
        if (errorText.enabled)
        {
            if (errortimer >= 0)
            {
                errortimer -= Time.deltaTime;
            }
            if (errortimer <= 0)
            {
                errortimer = 2;
                errorText.enabled = false;
            }
        }
    }



    /// <summary>
    /// Swaps the main menu for the first level page and replaces the "Main" native banner with a
    /// top-right banner tagged "defaultBanner". The back handlers and every SelectLevel handler
    /// remove that banner by the same tag.
    /// </summary>
    public void Play()
    {
        admob.Admob.Instance().removeNativeBanner("Main");
        MainPanel.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel1.GetComponent<TweenAlpha>().PlayForward();
		if(PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
		}
    }

    /// <summary>
    /// Opens the store on the pistol. Setting GunCounter to 0 and activating Gun1 here means the
    /// first frame already matches Update's gun-0 branch, which then fills in the name, cost and
    /// button labels.
    /// </summary>
    public void Store()
    {
        admob.Admob.Instance().removeNativeBanner("Main");
        MainPanel.GetComponent<TweenAlpha>().PlayReverse();
        GunSeletionPanel.GetComponent<TweenAlpha>().PlayForward();
        GunCounter = 0;
        Gun1.SetActive(true);
        Gun2.SetActive(false);
        Gun3.SetActive(false);
    }

    /// <summary>
    /// Leaves the store. Resetting GunCounter to 100 stops Update from redrawing the store, and the
    /// three models are hidden by hand because no Update branch does it at 100.
    /// </summary>
    public void BackFromStore()
    {
        if(PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 260), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_BANNER_ID", "Main");
		}

        GunCounter = 100;
        Gun1.SetActive(false);
        Gun2.SetActive(false);
        Gun3.SetActive(false);
        MainPanel.GetComponent<TweenAlpha>().PlayForward();
        GunSeletionPanel.GetComponent<TweenAlpha>().PlayReverse();

    }

    /// <summary>
    /// The three checks are separate ifs, not else-ifs. Each completed selection sets GunCounter to
    /// 100 first, so no later check can match in the same call. A purchase leaves GunCounter
    /// unchanged, which is equally safe because the remaining checks compare against other values.
    /// </summary>
    public void SelectGunButton()
    {
        // The pistol needs no purchase. Choosing it saves 0, closes the store and returns to the
        // main panel.
        if (GunCounter == 0)
        {
            SelectedGun = 0;
            GunCounter = 100;
            PlayerPrefs.SetInt("SelectedGun", 0);
            Gun1.SetActive(false);
            Gun2.SetActive(false);
            Gun3.SetActive(false);
            MainPanel.GetComponent<TweenAlpha>().PlayForward();
            GunSeletionPanel.GetComponent<TweenAlpha>().PlayReverse();
        }

        if (GunCounter == 1)
        {
            
            // The buy-or-select choice comes from the label text Update wrote on the last frame,
            // not from reading "GUN2" here.
            if (unlockGunText.text == "Unlock")
            {
                // Example: with Point at 1000 a purchase leaves 250, saved as "SCORE", and sets
                // "GUN2" to 1. The store stays open; on the next frame Update relabels the button
                // "Select", and a second press selects the gun and closes the store. The
                // "SelectedGun" key is written only on that second press.
                if (Point >= 750)
                {
                    Point = Point - 750;
                    PlayerPrefs.SetInt("SCORE", Point);
                    PlayerPrefs.SetInt("GUN2", 1);
                    MainMenuScript.SelectedGun = 1;
                }
                else
                {
                    // Shows the message. Update's countdown hides it about two seconds later.
                    // Point and the saved keys are left unchanged.
                    errorText.enabled = true;
                    errorText.text = "Not Enough Money..";
                }
            }
            else
            {

                // The gun is already owned, so this selects it, saves 1 and closes the store the
                // same way the pistol branch does.
                MainMenuScript.SelectedGun = 1;
                PlayerPrefs.SetInt("SelectedGun", 1);
                GunCounter = 100;
                Gun1.SetActive(false);
                Gun2.SetActive(false);
                Gun3.SetActive(false);
                MainPanel.GetComponent<TweenAlpha>().PlayForward();
                GunSeletionPanel.GetComponent<TweenAlpha>().PlayReverse();
            }
        }

        if (GunCounter == 2)
        {
            // Same flow as gun 1 at a price of 1500. Example: 1499 points fails with the error
            // message, while 1500 leaves 0 and sets "GUN3".
            if (unlockGunText.text == "Unlock")
            {
                if (Point >= 1500)
                {
                    Point = Point - 1500;
                    PlayerPrefs.SetInt("SCORE", Point);
                    PlayerPrefs.SetInt("GUN3", 1);
                    MainMenuScript.SelectedGun = 2;
                }
                else
                {
                    errorText.enabled = true;
                    errorText.text = "Not Enough Money..";
                }
            }
            else
            {
                GunCounter = 100;
                PlayerPrefs.SetInt("SelectedGun", 2);
                MainMenuScript.SelectedGun = 2;
                Gun1.SetActive(false);
                Gun2.SetActive(false);
                Gun3.SetActive(false);
                MainPanel.GetComponent<TweenAlpha>().PlayForward();
                GunSeletionPanel.GetComponent<TweenAlpha>().PlayReverse();

            }
        }
    }

    /// <summary>
    /// No bounds check here. Update hides the next sprite at gun 2 and the previous sprite at gun
    /// 0; a value outside 0 to 2 matches no branch in Update or SelectGunButton.
    /// </summary>
    public void NextButton()
    {
        GunCounter = GunCounter + 1;
    }
    public void PreviousButton()
    {
        GunCounter = GunCounter - 1;
    }

    ///Level Selection Button Click Event
    public void BackToMainMenuFromLevelPanel1()
    {
		// All seven back handlers share these steps and differ only in which page they fade out.
		// Each removes "defaultBanner", shows the main panel, and recreates the "Main" native
		// banner unless ads are off.
		admob.Admob.Instance().removeBanner("defaultBanner");
        MainPanel.GetComponent<TweenAlpha>().PlayForward();
        LevelsPanel1.GetComponent<TweenAlpha>().PlayReverse();
		if(PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 260), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_BANNER_ID", "Main");
		}
    }
    public void BackToMainMenuFromLevelPanel2()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        MainPanel.GetComponent<TweenAlpha>().PlayForward();
        LevelsPanel2.GetComponent<TweenAlpha>().PlayReverse();
		if(PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 260), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_BANNER_ID", "Main");
		}
    }

    public void BackToMainMenuFromLevelPanel3()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        MainPanel.GetComponent<TweenAlpha>().PlayForward();
        LevelsPanel3.GetComponent<TweenAlpha>().PlayReverse();
		if(PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 260), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_BANNER_ID", "Main");
		}
    }
    public void BackToMainMenuFromLevelPanel4()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        MainPanel.GetComponent<TweenAlpha>().PlayForward();
        LevelsPanel4.GetComponent<TweenAlpha>().PlayReverse();
		if(PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 260), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_BANNER_ID", "Main");
		}
    }
	    public void BackToMainMenuFromLevelPanel5()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        MainPanel.GetComponent<TweenAlpha>().PlayForward();
        LevelsPanel5.GetComponent<TweenAlpha>().PlayReverse();
		if(PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 260), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_BANNER_ID", "Main");
		}
    }	
	    public void BackToMainMenuFromLevelPanel6()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        MainPanel.GetComponent<TweenAlpha>().PlayForward();
        LevelsPanel6.GetComponent<TweenAlpha>().PlayReverse();
		if(PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 260), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_BANNER_ID", "Main");
		}
    }
    public void BackToMainMenuFromLevelPanel7()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        MainPanel.GetComponent<TweenAlpha>().PlayForward();
        LevelsPanel7.GetComponent<TweenAlpha>().PlayReverse();
		if(PlayerPrefs.GetInt("ADSUNLOCK") != 1)
		{
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 260), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_BANNER_ID", "Main");
		}
    }

    /// <summary>
    /// Page moves fade the current page out and the neighbour in without touching banners or any
    /// other panel. Each Next handler moves from page N to N+1, and each Previous handler from N to
    /// N-1.
    /// </summary>
    public void NextLevelPanel1()
    {
        LevelsPanel1.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel2.GetComponent<TweenAlpha>().PlayForward();
    }
    public void NextLevelPanel2()
    {
        LevelsPanel2.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel3.GetComponent<TweenAlpha>().PlayForward();
    }
    public void NextLevelPanel3()
    {
        LevelsPanel3.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel4.GetComponent<TweenAlpha>().PlayForward();
    }
	    public void NextLevelPanel4()
    {
        LevelsPanel4.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel5.GetComponent<TweenAlpha>().PlayForward();
    }
	    public void NextLevelPanel5()
    {
        LevelsPanel5.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel6.GetComponent<TweenAlpha>().PlayForward();
    }
	    public void NextLevelPanel6()
    {
        LevelsPanel6.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel7.GetComponent<TweenAlpha>().PlayForward();
    }
    public void PreviousLevelPanel2()
    {
        LevelsPanel2.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel1.GetComponent<TweenAlpha>().PlayForward();
    }
    public void PreviousLevelPanel3()
    {
        LevelsPanel3.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel2.GetComponent<TweenAlpha>().PlayForward();
    }
    public void PreviousLevelPanel4()
    {
        LevelsPanel4.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel3.GetComponent<TweenAlpha>().PlayForward();
    }
		    public void PreviousLevelPanel5()
    {
        LevelsPanel5.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel4.GetComponent<TweenAlpha>().PlayForward();
    }
		    public void PreviousLevelPanel6()
    {
        LevelsPanel6.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel5.GetComponent<TweenAlpha>().PlayForward();
    }
    public void PreviousLevelPanel7()
    {
        LevelsPanel7.GetComponent<TweenAlpha>().PlayReverse();
        LevelsPanel6.GetComponent<TweenAlpha>().PlayForward();
    }

    //More Games Button
    public void MoreGamesButton()
    {
        // Application.OpenURL passes the address to the platform, which opens it outside the game;
        // the menu scene keeps running. The two buttons below work the same way.
        Application.OpenURL("https://apps.example/store/dev?id=0000000000000000000");
    }

    //Rate US Button
    public void RateUSButton()
    {
        Application.OpenURL("https://apps.example/store/details?id=com.example.shooting.game");
    }

    //Show Privacy Policy
    public void PrivacyPolicy()
    {
        Application.OpenURL("https://privacy.example/privacy-policy/");
    }

    //Quit the Game
    public void QuitGameYesButton()
    {
		// Application.Quit closes a player build and has no effect inside the Unity editor.
		Application.Quit();
    }
    public void QuitGameNoButton()
    {
        // Hides the quit prompt. Setting Time.timeScale to 1 leaves game time at normal speed
        // whatever value it had before.
        QuitPanel.GetComponent<TweenAlpha>().PlayReverse();
        Time.timeScale = 1f;
    }

    //Level Selection
    public void SelectLevel1()
    {
		// Level 1 is always playable, so this handler has no unlock check. The banner is removed
		// first so it is gone before the next scene loads.
		admob.Admob.Instance().removeBanner("defaultBanner");
        // Set before LoadLevel because a static field keeps its value when this component is
        // destroyed by the scene change. Every SelectLevel handler loads the same build index and
        // tells levels apart only by this number.
        MainMenuScript.leveltoLoad = 1;
        Application.LoadLevel(71);
    }

    public void SelectLevel2()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        // If the level is still locked, only the banner removal happens: the scene and level pages
        // stay as they are and no message is shown.
        if (PlayerPrefs.GetInt("Level02") == 1)
        {
            MainMenuScript.leveltoLoad = 2;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel3()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level03") == 1)
        {
            MainMenuScript.leveltoLoad = 3;
            Application.LoadLevel(71);
        }
    }

    public void SelectLevel4()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level04") == 1)
        {
            MainMenuScript.leveltoLoad = 4;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel5()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level05") == 1)
        {
            MainMenuScript.leveltoLoad = 5;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel6()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level06") == 1)
        {
            MainMenuScript.leveltoLoad = 6;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel7()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level07") == 1)
        {
            MainMenuScript.leveltoLoad = 7;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel8()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level08") == 1)
        {
            MainMenuScript.leveltoLoad = 8;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel9()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level09") == 1)
        {
            MainMenuScript.leveltoLoad = 9;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel10()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level010") == 1)
        {
            MainMenuScript.leveltoLoad = 10;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel11()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        // From level 11 onward the key is "Level" followed by the level number minus 10, so level
        // 11 checks "Level1". These are the same keys Update uses for the lock sprites.
        if (PlayerPrefs.GetInt("Level1") == 1)
        {
            MainMenuScript.leveltoLoad = 11;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel12()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level2") == 1)
        {
            MainMenuScript.leveltoLoad = 12;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel13()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level3") == 1)
        {
            MainMenuScript.leveltoLoad = 13;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel14()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level4") == 1)
        {
            MainMenuScript.leveltoLoad = 14;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel15()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level5") == 1)
        {
            MainMenuScript.leveltoLoad = 15;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel16()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level6") == 1)
        {
            MainMenuScript.leveltoLoad = 16;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel17()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level7") == 1)
        {
            MainMenuScript.leveltoLoad = 17;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel18()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level8") == 1)
        {
            MainMenuScript.leveltoLoad = 18;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel19()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level9") == 1)
        {
            MainMenuScript.leveltoLoad = 19;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel20()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level10") == 1)
        {
            MainMenuScript.leveltoLoad = 20;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel21()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level11") == 1)
        {
            MainMenuScript.leveltoLoad = 21;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel22()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level12") == 1)
        {
            MainMenuScript.leveltoLoad = 22;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel23()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level13") == 1)
        {
            MainMenuScript.leveltoLoad = 23;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel24()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level14") == 1)
        {
            MainMenuScript.leveltoLoad = 24;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel25()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level15") == 1)
        {
            MainMenuScript.leveltoLoad = 25;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel26()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level16") == 1)
        {
            MainMenuScript.leveltoLoad = 26;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel27()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level17") == 1)
        {
            MainMenuScript.leveltoLoad = 27;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel28()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level18") == 1)
        {
            MainMenuScript.leveltoLoad = 28;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel29()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level19") == 1)
        {
            MainMenuScript.leveltoLoad = 29;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel30()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level20") == 1)
        {
            MainMenuScript.leveltoLoad = 30;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel31()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level21") == 1)
        {
            MainMenuScript.leveltoLoad = 31;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel32()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level22") == 1)
        {
            MainMenuScript.leveltoLoad = 32;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel33()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level23") == 1)
        {
            MainMenuScript.leveltoLoad = 33;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel34()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level24") == 1)
        {
            MainMenuScript.leveltoLoad = 34;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel35()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level25") == 1)
        {
            MainMenuScript.leveltoLoad = 35;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel36()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level26") == 1)
        {
            MainMenuScript.leveltoLoad = 36;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel37()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level27") == 1)
        {
            MainMenuScript.leveltoLoad = 37;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel38()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level28") == 1)
        {
            MainMenuScript.leveltoLoad = 38;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel39()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level29") == 1)
        {
            MainMenuScript.leveltoLoad = 39;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel40()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level30") == 1)
        {
            MainMenuScript.leveltoLoad = 40;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel41()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level31") == 1)
        {
            MainMenuScript.leveltoLoad = 41;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel42()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level32") == 1)
        {
            MainMenuScript.leveltoLoad = 42;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel43()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level33") == 1)
        {
            MainMenuScript.leveltoLoad = 43;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel44()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level34") == 1)
        {
            MainMenuScript.leveltoLoad = 44;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel45()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level35") == 1)
        {
            MainMenuScript.leveltoLoad = 45;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel46()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level36") == 1)
        {
            MainMenuScript.leveltoLoad = 46;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel47()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level37") == 1)
        {
            MainMenuScript.leveltoLoad = 47;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel48()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level38") == 1)
        {
            MainMenuScript.leveltoLoad = 48;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel49()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level39") == 1)
        {
            MainMenuScript.leveltoLoad = 49;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel50()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level40") == 1)
        {
            MainMenuScript.leveltoLoad = 50;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel51()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level41") == 1)
        {
            MainMenuScript.leveltoLoad = 51;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel52()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level42") == 1)
        {
            MainMenuScript.leveltoLoad = 52;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel53()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level43") == 1)
        {
            MainMenuScript.leveltoLoad = 53;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel54()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level44") == 1)
        {
            MainMenuScript.leveltoLoad = 54;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel55()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level45") == 1)
        {
            MainMenuScript.leveltoLoad = 55;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel56()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level46") == 1)
        {
            MainMenuScript.leveltoLoad = 56;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel57()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level47") == 1)
        {
            MainMenuScript.leveltoLoad = 57;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel58()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level48") == 1)
        {
            MainMenuScript.leveltoLoad = 58;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel59()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level49") == 1)
        {
            MainMenuScript.leveltoLoad = 59;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel60()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level50") == 1)
        {
            MainMenuScript.leveltoLoad = 60;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel61()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level51") == 1)
        {
            MainMenuScript.leveltoLoad = 61;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel62()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level52") == 1)
        {
            MainMenuScript.leveltoLoad = 62;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel63()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level53") == 1)
        {
            MainMenuScript.leveltoLoad = 63;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel64()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level54") == 1)
        {
            MainMenuScript.leveltoLoad = 64;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel65()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level55") == 1)
        {
            MainMenuScript.leveltoLoad = 65;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel66()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level56") == 1)
        {
            MainMenuScript.leveltoLoad = 66;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel67()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level57") == 1)
        {
            MainMenuScript.leveltoLoad = 67;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel68()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level58") == 1)
        {
            MainMenuScript.leveltoLoad = 68;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel69()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt("Level59") == 1)
        {
            MainMenuScript.leveltoLoad = 69;
            Application.LoadLevel(71);
        }
    }
    public void SelectLevel70()
    {
		admob.Admob.Instance().removeBanner("defaultBanner");
        // Last level: level 70 checks "Level60", the key that also hides lock70, and loads the
        // same build index as every other level.
        if (PlayerPrefs.GetInt("Level60") == 1)
        {
            MainMenuScript.leveltoLoad = 70;
            Application.LoadLevel(71);
        }
    }
}
