/*
 * Drives the game's scripts through the host engine and checks what they leave behind: panel
 * alphas, saved settings, banners, opened URLs, the loaded scene's name and Android calls. Each
 * test starts with Load or Menu, which wipes the engine and the game's own statics and registers
 * the scenes again, so no test sees another's state. A load only takes effect at the next frame,
 * so every test runs a frame before it looks for objects. Clicks go through Host.Click, which runs
 * one frame after the call, so Update's results can be checked at once.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine's state is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>
    /// This is the Admob singleton's own set, which Engine.Reset clears in place, so the reference
    /// stays good across tests; being sorted, it compares against arrays in name order.
    /// </summary>
    static readonly ISet<string> banners = admob.Admob.Instance().banners;

    /// <summary>Starts a fresh engine with the example's scenes and these saved settings, and loads the scene at the next frame.</summary>
    static void Load(int scene, params (string key, int value)[] prefs)
    {
        // Reset leaves the game's statics alone, so they are zeroed by hand here; without this a
        // score, gun or chosen level would carry into the next test.
        Engine.Reset();
        ScoreManager.score = 0;
        GeneralGame.gameComplete = false;
        MainMenuScript.SelectedGun = 0;
        MainMenuScript.leveltoLoad = 0;
        // Register only overwrites indices 0 to 71, and Reset never empties the scene table, so an
        // extra scene a test registers stays registered.
        GameScenes.Register();
        foreach (var (key, value) in prefs)
            PlayerPrefs.SetInt(key, value);
        // This only marks the scene as pending; nothing is built until the next Engine.Frame.
        Application.LoadLevel(scene);
    }

    /// <summary>
    /// First throws when no such component exists, so a scene that wasn't built yet fails loudly.
    /// </summary>
    static T Find<T>() where T : Component => Engine.Objects.SelectMany(o => o.GetComponents<T>()).First();

    /// <summary>
    /// The one frame both builds the menu and runs Start and Update on its behaviours.
    /// </summary>
    static MainMenuScript Menu(params (string key, int value)[] prefs)
    {
        Load(0, prefs);
        Host.Frames(1);
        return Find<MainMenuScript>();
    }

    /// <summary>
    /// Reaches LevelsPanel1 to LevelsPanel7 by number; a number with no such field makes GetField
    /// return null and GetValue throw.
    /// </summary>
    static UIPanel LevelsPanel(MainMenuScript menu, int n) => (UIPanel)typeof(MainMenuScript).GetField("LevelsPanel" + n).GetValue(menu);

    /// <summary>
    /// The method's name is the failure message, so a missing button is named.
    /// </summary>
    static void Click(string method) => Assert.True(Host.Click(method), method);

    [Fact]
    public void MenuStartShowsOnlyTheMainPanelAndTheMainBanner()
    {
        var menu = Menu(("SCORE", 900));

        Assert.Equal(1, menu.MainPanel.alpha);
        Assert.All(Enumerable.Range(1, 7).Select(n => LevelsPanel(menu, n)).Append(menu.GunSeletionPanel).Append(menu.QuitPanel),
            panel => Assert.Equal(0, panel.alpha));
        Assert.Equal(900, menu.Point);
        Assert.False(menu.Gun1.activeSelf || menu.Gun2.activeSelf || menu.Gun3.activeSelf);
        Assert.Equal(new[] { "Main" }, banners);
    }

    [Fact]
    public void UpdateShowsThePointsAndOpensUnlockedLevels()
    {
        var menu = Menu(("SCORE", 42), ("Level02", 1));

        Assert.Equal("Points Earned: 42", menu.Points.text);
        Assert.Equal(0, menu.lock2.alpha);
        Assert.Equal(1, menu.lock3.alpha);
    }

    [Fact]
    public void BackKeyOpensTheQuitDialog()
    {
        var menu = Menu();

        Host.Escape();
        Assert.Equal(1, menu.QuitPanel.alpha);
        Assert.Empty(banners);

        // Time is frozen first so the check after the No button shows it is set back to 1.
        Time.timeScale = 0;
        Click("QuitGameNoButton");
        Assert.Equal(0, menu.QuitPanel.alpha);
        Assert.Equal(1, Time.timeScale);

        Click("QuitGameYesButton");
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void LevelPanelsPageAndReturnToTheMainMenu()
    {
        var menu = Menu();

        Click("Play");
        Assert.Equal(0, menu.MainPanel.alpha);
        Assert.Equal(1, menu.LevelsPanel1.alpha);
        Assert.Equal(new[] { "defaultBanner" }, banners);
        // Pages forward from panel 1 to 7; the backward loop stops at n = 2, whose button brings
        // back panel 1.
        for (int n = 1; n < 7; n++)
        {
            Click("NextLevelPanel" + n);
            Assert.Equal((0f, 1f), (LevelsPanel(menu, n).alpha, LevelsPanel(menu, n + 1).alpha));
        }
        for (int n = 7; n > 1; n--)
        {
            Click("PreviousLevelPanel" + n);
            Assert.Equal((0f, 1f), (LevelsPanel(menu, n).alpha, LevelsPanel(menu, n - 1).alpha));
        }
        for (int n = 1; n <= 7; n++)
        {
            (LevelsPanel(menu, n).alpha, menu.MainPanel.alpha) = (1, 0);
            Click("BackToMainMenuFromLevelPanel" + n);
            Assert.Equal((1f, 0f), (menu.MainPanel.alpha, LevelsPanel(menu, n).alpha));
            Assert.Equal(new[] { "Main" }, banners);
        }
    }

    [Fact]
    public void SelectingAnUnlockedLevelLoadsTheLoadingScreen()
    {
        // Level 1 opens with no saved key, while level 2 needs Level02.
        Menu();
        Click("SelectLevel1");
        Assert.Equal(("Loading", 1), (Application.loadedLevelName, MainMenuScript.leveltoLoad));

        Menu(("Level02", 1));
        Click("SelectLevel2");
        Assert.Equal(("Loading", 2), (Application.loadedLevelName, MainMenuScript.leveltoLoad));
    }

    [Fact]
    public void GunShopBuysAndSelectsGuns()
    {
        // 2250 is 750 for the second gun plus 1500 for the third, so both purchases leave exactly
        // 0.
        var menu = Menu(("SCORE", 2250));

        Click("Store");
        Assert.Equal((0f, 1f), (menu.MainPanel.alpha, menu.GunSeletionPanel.alpha));
        Assert.Equal(("Pistol", "Select", ""), (menu.GunName.text, menu.unlockGunText.text, menu.GunCost.text));
        Assert.True(menu.Gun1.activeSelf);
        Assert.False(menu.previousButton.enabled);

        Click("NextButton");
        Assert.Equal(("Unlock", "Cost: 750 Points"), (menu.unlockGunText.text, menu.GunCost.text));
        Assert.True(menu.Gun2.activeSelf && !menu.Gun1.activeSelf);
        Click("SelectGunButton");
        Assert.Equal((1500, 1), (PlayerPrefs.GetInt("SCORE"), PlayerPrefs.GetInt("GUN2")));
        Assert.Equal("Points Earned: 1500", menu.Points.text);

        Click("NextButton");
        Assert.Equal(("9mm Automatic Pistol", "Unlock", "Cost: 1500 Points"), (menu.GunName.text, menu.unlockGunText.text, menu.GunCost.text));
        Assert.False(menu.nextButton.enabled);
        Click("SelectGunButton");
        Assert.Equal((0, 1), (PlayerPrefs.GetInt("SCORE"), PlayerPrefs.GetInt("GUN3")));
        // The third gun is owned now, so the same button selects it instead of buying; guns count
        // from 0, so Gun3 is 2.
        Click("SelectGunButton");
        Assert.Equal((2, 2), (PlayerPrefs.GetInt("SelectedGun"), MainMenuScript.SelectedGun));
        Assert.Equal((1f, 0f), (menu.MainPanel.alpha, menu.GunSeletionPanel.alpha));
        Assert.False(menu.Gun3.activeSelf);

        Click("Store");
        Click("NextButton");
        Click("PreviousButton");
        Click("SelectGunButton");
        Assert.Equal((0, 0), (PlayerPrefs.GetInt("SelectedGun"), MainMenuScript.SelectedGun));

        Click("Store");
        Click("BackFromStore");
        Assert.Equal((1f, 0f), (menu.MainPanel.alpha, menu.GunSeletionPanel.alpha));
        Assert.False(menu.Gun1.activeSelf);
    }

    [Fact]
    public void LinksOpenTheirUrls()
    {
        Menu();
        Click("MoreGamesButton");
        Assert.Equal("https://apps.example/store/dev?id=0000000000000000000", Application.openedURL);
        Click("RateUSButton");
        Assert.Equal("https://apps.example/store/details?id=com.example.shooting.game", Application.openedURL);
        Click("PrivacyPolicy");
        Assert.Equal("https://privacy.example/privacy-policy/", Application.openedURL);
    }

    [Fact]
    public void LoadingScreenCountsUpAndLoadsTheChosenLevel()
    {
        Load(71);
        // Set after Load but before the frame that builds the loading screen, so it is in place
        // when the screen starts.
        MainMenuScript.leveltoLoad = 3;
        // A time scale of 0 would freeze the bar; the check after the first frame shows the screen
        // sets it back to 1.
        Time.timeScale = 0;

        Host.Frames(1);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(new[] { "Loading1", "Loading2" }, banners);
        Host.Frames(1);
        Assert.Equal("0%", Find<Text>().text);
        Assert.True(Find<Image>().fillAmount > 0);
        Assert.True(Find<RPB>().TextLoading.gameObject.activeSelf);

        // 300 frames are five seconds; level 3 is the scene named "03" by GameScenes.Register.
        Host.Frames(5 * 60);
        Assert.Equal("03", Application.loadedLevelName);
    }

    [Fact]
    public void LevelScoreStartsAtZeroAndCompletesTheLevel()
    {
        Load(1);
        // Set before the level is built; "Score: 0" after the first frame shows the level clears
        // it on start.
        ScoreManager.score = 25;
        Host.Frames(1);
        Assert.Equal("Score: 0", Find<ScoreManager>().ScoreText.text);

        // Level "01" completes at 10 points.
        ScoreManager.score = 10;
        Host.Frames(1);
        Assert.Equal("Score: 10", Find<ScoreManager>().ScoreText.text);
        Assert.True(GeneralGame.gameComplete);
    }

    [Fact]
    public void ShareStartsASendIntentWithTheStoreLink()
    {
        Menu();
        Click("shareText");

        // Sharing must make exactly one call on the activity, and its one argument is the intent.
        var (method, args) = Assert.Single(AndroidJavaObject.currentActivity.calls);
        var intent = (AndroidJavaObject)args.Single();
        Assert.Equal(("startActivity", "android.content.Intent"), (method, intent.className));
        // Each call on the intent is flattened to its method and arguments and checked in order.
        Assert.Equal(new[]
        {
            "setAction android.intent.action.SEND",
            "setType text/plain",
            "putExtra android.intent.extra.SUBJECT https://play.google.com/store/apps/details?id=com.example.shooting.game",
            "putExtra android.intent.extra.TEXT https://play.google.com/store/apps/details?id=com.example.shooting.game",
        }, intent.calls.Select(c => c.method + " " + string.Join(" ", c.args)));
    }

    [Fact]
    public void WheelTurnsFifteenDegreesAFrame()
    {
        // Scene 5 is level "05"; two frames at 15 degrees each give 30.
        Load(5);
        Host.Frames(2);
        Assert.Equal(30, Find<WheelRotation>().transform.eulerAngles.x);
    }

    [Fact]
    public void AdsUnlockHidesEveryBanner()
    {
        // The host's Main refuses this key, but the tests set it straight into PlayerPrefs.
        Menu(("ADSUNLOCK", 1));
        Assert.Empty(banners);
        Click("Play");
        Assert.Empty(banners);
        Click("BackToMainMenuFromLevelPanel1");
        Click("Store");
        Click("BackFromStore");
        Assert.Empty(banners);

        Load(71, ("ADSUNLOCK", 1));
        Host.Frames(1);
        Assert.Empty(banners);
    }

    [Fact]
    public void EachLevelFollowsItsOwnKey()
    {
        // The key follows Register's naming: levels 2 to 10 use "Level0" plus the level, so
        // Level02 to Level010; levels 11 to 70 use "Level" plus level minus 10, so level 11 is
        // Level1 and level 70 is Level60.
        for (int level = 2; level <= 70; level++)
        {
            var key = level <= 10 ? "Level0" + level : "Level" + (level - 10);
            var menu = Menu((key, 1));
            // Exactly one lock field may be open (alpha 0), and it must be this level's.
            var locks = typeof(MainMenuScript).GetFields().Where(f => f.Name.StartsWith("lock")).ToDictionary(f => f.Name, f => ((UISprite)f.GetValue(menu)).alpha);
            Assert.Equal("lock" + level, Assert.Single(locks, l => l.Value == 0).Key);
            Click("SelectLevel" + level);
            Assert.Equal(("Loading", level), (Application.loadedLevelName, MainMenuScript.leveltoLoad));

            // Without the key, the same click leaves the main menu loaded.
            Menu();
            Click("SelectLevel" + level);
            Assert.Equal("MainMenu", Application.loadedLevelName);
        }
    }

    [Fact]
    public void ShopChargesExactlyTheCostAndShowsTheShortfallForTwoSeconds()
    {
        // 749 is one point short of the 750 cost: after 60 frames the message shows, after 120 it
        // is gone, and nothing is charged.
        var menu = Menu(("SCORE", 749));
        Click("Store");
        Click("NextButton");
        Click("SelectGunButton");
        Host.Frames(60);
        Assert.True(menu.errorText.enabled);
        Assert.Equal("Not Enough Money..", menu.errorText.text);
        Host.Frames(60);
        Assert.False(menu.errorText.enabled);
        Assert.Equal((749, 0), (PlayerPrefs.GetInt("SCORE"), PlayerPrefs.GetInt("GUN2")));

        // Exactly 750 buys the gun and leaves 0, but SelectedGun stays 0 until the second click.
        menu = Menu(("SCORE", 750));
        Click("Store");
        Click("NextButton");
        Click("SelectGunButton");
        Assert.Equal((0, 1, 0), (PlayerPrefs.GetInt("SCORE"), PlayerPrefs.GetInt("GUN2"), PlayerPrefs.GetInt("SelectedGun")));
        Assert.Equal(("Select", 1f), (menu.unlockGunText.text, menu.GunSeletionPanel.alpha));
        Click("SelectGunButton");
        Assert.Equal(1, PlayerPrefs.GetInt("SelectedGun"));
        Assert.Equal((1f, 0f), (menu.MainPanel.alpha, menu.GunSeletionPanel.alpha));
    }

    [Fact]
    public void EachLevelNameKeepsItsOwnTarget()
    {
        (int scene, int score, bool complete)[] cases = { (1, 9, false), (1, 10, true), (11, 10, false), (11, 19, false), (11, 20, true), (72, 1000, false) };
        // Scene 72, named "61", has only a ScoreManager; the last case expects no completion even
        // at 1000 points. It survives Load because Register stops at 71.
        BuildSettings.Register(72, "61", () => new GameObject("ScoreManager").AddComponent<ScoreManager>().ScoreText = new GameObject("ScoreText").AddComponent<UILabel>());
        foreach (var (scene, score, complete) in cases)
        {
            // Scene 1 ("01") completes at 10 but not 9; scene 11 ("1") needs 20.
            Load(scene);
            Host.Frames(1);
            ScoreManager.score = score;
            Host.Frames(1);
            Assert.True(complete == GeneralGame.gameComplete, $"scene {scene}, score {score}");
        }
    }

    [Fact]
    public void LoadingBarIsHalfWayAfterHalfTheTimeAndLoadsPastTheEnd()
    {
        Load(71);
        MainMenuScript.leveltoLoad = 40;
        // One frame of 2.5 seconds puts the bar at 0.5, half of a five-second run.
        Engine.Frame(2.5f);
        Assert.Equal(("50%", 0.5f), (Find<Text>().text, Find<Image>().fillAmount));

        // 2.5 + 2.45 + 0.01 is 4.96 seconds, still short of the end, so the loading screen stays.
        Engine.Frame(2.45f);
        Engine.Frame(0.01f);
        Assert.Equal("Loading", Application.loadedLevelName);
        // 0.1 more passes five seconds; the level is built at the next frame, and scene 40 is
        // named "30" (40 minus 10).
        Engine.Frame(0.1f);
        Engine.Frame(0.01f);
        Assert.Equal("30", Application.loadedLevelName);
    }
}
