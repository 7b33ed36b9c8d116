// Stand-in for the Unity engine, which can't run here: the engine members that the game's scripts
// call, and what a host needs to run them: adding components, a scene table by build index, a
// player loop, held keys, and what the host reads back (the URL opened, a quit request).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object { }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        /// <summary>Finds the component on this object by its type's name.</summary>
        public Component GetComponent(string type) => gameObject.GetComponents<Component>().FirstOrDefault(c => c.GetType().Name == type);
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        internal bool live => enabled && gameObject.activeSelf;
        internal void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(this, null);
    }

    /// <summary>An object of the loaded scene; making one adds it to that scene.</summary>
    public class GameObject : Object
    {
        public string name;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }
        readonly List<Component> components = new();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
        public IEnumerable<T> GetComponents<T>() where T : Component => components.OfType<T>();
        public void SetActive(bool value) => activeSelf = value;
    }

    public class Transform : Component
    {
        /// <summary>The turns made so far around X, Y and Z, in degrees from 0 to 360.</summary>
        public (float x, float y, float z) eulerAngles;

        public void Rotate(float xAngle, float yAngle, float zAngle) =>
            eulerAngles = ((eulerAngles.x + xAngle) % 360, (eulerAngles.y + yAngle) % 360, (eulerAngles.z + zAngle) % 360);
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    /// <summary>Saved settings, kept in memory.</summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> ints = new();
        public static int GetInt(string key, int defaultValue = 0) => ints.TryGetValue(key, out var value) ? value : defaultValue;
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        /// <summary>The keys the host holds down.</summary>
        public static readonly HashSet<KeyCode> held = new();
        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    public static class Time
    {
        /// <summary>The frame's time times timeScale.</summary>
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1;
    }

    public static class Application
    {
        internal static int? pending;
        internal static int loadedLevel = -1;
        /// <summary>The last URL opened, and whether Quit was called: for the host to read.</summary>
        public static string openedURL;
        public static bool quitRequested;

        public static string loadedLevelName => BuildSettings.Name(loadedLevel);
        /// <summary>The scene is replaced at the start of the next frame.</summary>
        public static void LoadLevel(int index) => pending = index;
        public static void OpenURL(string url) => openedURL = url;
        public static void Quit() => quitRequested = true;
    }

    /// <summary>The host's player loop over the loaded scene.</summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new();
        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>
        /// Runs one frame: a pending load first, then Start once and Update on each enabled
        /// behaviour of an active object.
        /// </summary>
        public static void Frame(float seconds)
        {
            if (Application.pending is int index)
            {
                Application.pending = null;
                objects.Clear();
                Application.loadedLevel = index;
                BuildSettings.Build(index);
            }
            Time.deltaTime = seconds * Time.timeScale;
            var behaviours = objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
            foreach (var behaviour in behaviours.Where(b => !b.started && b.live))
            {
                behaviour.started = true;
                behaviour.Send("Start");
            }
            foreach (var behaviour in behaviours.Where(b => b.started && b.live))
                behaviour.Send("Update");
        }

        /// <summary>Empties the scene, the saved settings, the held keys, the ads and the device.</summary>
        public static void Reset()
        {
            objects.Clear();
            PlayerPrefs.ints.Clear();
            Input.held.Clear();
            Time.timeScale = 1;
            Application.pending = null;
            Application.loadedLevel = -1;
            Application.openedURL = null;
            Application.quitRequested = false;
            admob.Admob.Instance().banners.Clear();
            AndroidJavaObject.currentActivity.calls.Clear();
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Image : MonoBehaviour
    {
        public float fillAmount = 1;
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>The host's build settings: each scene's build index, name and the builder that makes its objects.</summary>
    public static class BuildSettings
    {
        static readonly Dictionary<int, (string name, Action build)> scenes = new();
        public static void Register(int index, string name, Action build) => scenes[index] = (name, build);
        internal static string Name(int index) => scenes.TryGetValue(index, out var scene) ? scene.name : null;
        internal static void Build(int index) => scenes[index].build();
    }
}
