/*
 * Hands the store link to another Android app by building an ACTION_SEND intent of type text/plain
 * through Unity's Java bridge and starting it from Unity's current activity.
 */
using UnityEngine;

public class Share : MonoBehaviour {


	string subject = "https://play.google.com/store/apps/details?id=com.example.shooting.game";
	string body = "https://play.google.com/store/apps/details?id=com.example.shooting.game";
	
	public void shareText()
	{
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		// setAction, setType and putExtra return the Intent itself, hence the AndroidJavaObject
		// return type of each Call.
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("startActivity", intentObject);
    }

}
