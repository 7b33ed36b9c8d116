// Plays the Unity engine's part for the game's scripts: registers the scenes of the build settings,
// loads the main menu with the saved PlayerPrefs given as KEY=VALUE arguments, then reads commands:
// a public method's name clicks that button, "frame N" runs N frames, "escape" holds the back key
// for a frame. After each command it prints what a player sees.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>The scenes as the build settings hold them, each behaviour's fields wired as a scene would.</summary>
public static class GameScenes
{
    /// <summary>0 is the main menu, 1 to 70 the levels ("01".."09", "010", "1".."60"), 71 the loading screen.</summary>
    public static void Register()
    {
        BuildSettings.Register(0, "MainMenu", MainMenu);
        for (int level = 1; level <= 70; level++)
            BuildSettings.Register(level, level <= 10 ? "0" + level : (level - 10).ToString(), Level);
        BuildSettings.Register(71, "Loading", Loading);
    }

    static void MainMenu()
    {
        var menu = new GameObject("MainMenu").AddComponent<MainMenuScript>();
        foreach (var field in typeof(MainMenuScript).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (!typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType))
                continue;
            var target = new GameObject(field.Name);
            field.SetValue(menu, field.FieldType == typeof(GameObject) ? target : target.AddComponent(field.FieldType));
            if (field.FieldType == typeof(UIPanel))
                target.AddComponent<TweenAlpha>();
        }
        menu.errorText.enabled = false;
        new GameObject("ShareButton").AddComponent<Share>();
    }

    static void Level()
    {
        new GameObject("ScoreManager").AddComponent<ScoreManager>().ScoreText = new GameObject("ScoreText").AddComponent<UILabel>();
        new GameObject("Wheel").AddComponent<WheelRotation>();
    }

    static void Loading()
    {
        var bar = new GameObject("LoadingScreen").AddComponent<RPB>();
        bar.LoadingBar = new GameObject("LoadingBar").AddComponent<Image>().transform;
        bar.TextIndicator = new GameObject("TextIndicator").AddComponent<Text>().transform;
        bar.TextLoading = new GameObject("TextLoading").transform;
        bar.TextLoading.gameObject.SetActive(false);
        typeof(RPB).GetField("speed", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(bar, 20f);
    }
}

public static class Host
{
    public const float FrameTime = 1f / 60;

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Engine.Frame(FrameTime);
    }

    /// <summary>Clicks the button wired to a public method of the game's behaviours in the scene, then runs its frame.</summary>
    public static bool Click(string method)
    {
        var button = Engine.Objects.SelectMany(o => o.GetComponents<MonoBehaviour>())
            .Where(b => b.GetType().Assembly == typeof(MainMenuScript).Assembly)
            .Select(b => (behaviour: b, method: b.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes)))
            .FirstOrDefault(b => b.method != null);
        if (button.method == null)
            return false;
        button.method.Invoke(button.behaviour, null);
        Frames(1);
        return true;
    }

    /// <summary>Holds the back key, Escape, for one frame.</summary>
    public static void Escape()
    {
        Input.held.Add(KeyCode.Escape);
        Frames(1);
        Input.held.Remove(KeyCode.Escape);
    }

    static IEnumerable<T> Shown<T>() where T : Component =>
        Engine.Objects.Where(o => o.activeSelf).SelectMany(o => o.GetComponents<T>());

    /// <summary>What a player sees, on one line.</summary>
    public static string Screen()
    {
        var seen = new List<string> { "[" + Application.loadedLevelName + "]" };
        void Add(string what, IEnumerable<string> items)
        {
            if (items.Any())
                seen.Add(what + ": " + string.Join(", ", items));
        }
        Add("panels", Shown<UIPanel>().Where(p => p.alpha > 0).Select(p => p.gameObject.name));
        Add("labels", Shown<UILabel>().Where(l => l.enabled && l.text != "").Select(l => "\"" + l.text + "\""));
        Add("shown", Engine.Objects.Where(o => o.activeSelf && o.GetComponents<Component>().Count() == 1).Select(o => o.name));
        Add("open", Shown<UISprite>().Where(s => s.alpha == 0).Select(s => s.gameObject.name));
        Add("banners", admob.Admob.Instance().banners);
        Add("bar", Shown<Text>().Select(t => t.text).Concat(Shown<Image>().Select(i => i.fillAmount.ToString("0.00"))));
        Add("wheel", Shown<WheelRotation>().Select(w => w.transform.eulerAngles.x + "°"));
        if (Shown<ScoreManager>().Any())
            seen.Add("gameComplete: " + GeneralGame.gameComplete);
        if (Application.openedURL != null)
            seen.Add("url: " + Application.openedURL);
        foreach (var (_, args) in AndroidJavaObject.currentActivity.calls)
            Add("started " + ((AndroidJavaObject)args[0]).className, ((AndroidJavaObject)args[0]).calls.Select(c => c.method + "(" + string.Join(", ", c.args) + ")"));
        if (Application.quitRequested)
            seen.Add("quit");
        return string.Join(" | ", seen);
    }

    static void Main(string[] args)
    {
        GameScenes.Register();
        foreach (var pref in args.Select(a => a.Split('=')))
        {
            // The remove-ads switch is set by a purchase alone.
            if (pref[0] == "ADSUNLOCK")
                Console.WriteLine("ADSUNLOCK is not taken");
            else
                PlayerPrefs.SetInt(pref[0], int.Parse(pref[1]));
        }
        Application.LoadLevel(0);
        Frames(1);
        Console.WriteLine(Screen());
        string line;
        while (!Application.quitRequested && (line = Console.ReadLine()) != null)
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                continue;
            Application.openedURL = null;
            AndroidJavaObject.currentActivity.calls.Clear();
            if (words[0] == "frame")
                Frames(words.Length > 1 ? int.Parse(words[1]) : 1);
            else if (words[0] == "escape")
                Escape();
            else if (!Click(words[0]))
            {
                Console.WriteLine("no button " + words[0]);
                continue;
            }
            Console.WriteLine(Screen());
        }
    }
}
