// Stand-in for Unity's Android Java bridge, as no Android device is here: each object keeps its
// Java class and the calls made on it; GetStatic answers the Android constants that the game reads
// and UnityPlayer's current activity.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        /// <summary>The activity the player runs in; the host reads what was started from its calls.</summary>
        public static readonly AndroidJavaObject currentActivity = new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity");

        public readonly string className;
        public readonly List<(string method, object[] args)> calls = new();

        public AndroidJavaObject(string className, params object[] args) => this.className = className;

        public void Call(string methodName, params object[] args) => calls.Add((methodName, args));

        public T Call<T>(string methodName, params object[] args)
        {
            calls.Add((methodName, args));
            return default;
        }

        public T GetStatic<T>(string fieldName) => (T)new Dictionary<string, object>
        {
            ["android.content.Intent.ACTION_SEND"] = "android.intent.action.SEND",
            ["android.content.Intent.EXTRA_SUBJECT"] = "android.intent.extra.SUBJECT",
            ["android.content.Intent.EXTRA_TEXT"] = "android.intent.extra.TEXT",
            ["com.unity3d.player.UnityPlayer.currentActivity"] = currentActivity,
        }[className + "." + fieldName];
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
