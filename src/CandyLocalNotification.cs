using UnityEngine;
#if UNITY_ANDROID
using System;
#endif

public class CandyLocalNotification
{
	public static void SendNotification (long delay, string title, string message, Color32 bgColor, bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "", NotificationExecuteMode executeMode = NotificationExecuteMode.Inexact)
	{
        int _id = 1;
        if (GamePush.GPUSH)
        {
            _id = GamePush.iPushIDCount;
            GamePush.iPushIDCount++;
        }
		#if UNITY_ANDROID
		if (Application.platform == RuntimePlatform.Android) {
			try {
				AndroidJavaClass notificationManager = new AndroidJavaClass ("com.candy.localnotifications.CandyNotificationManager");
				notificationManager.CallStatic ("SendNotification", _id, delay, title, message, bgColor.ToInt (), sound, vibrate, lights, bigIcon, (int)executeMode);
			} catch (Exception e) {
				Debug.LogWarning ("CandyLocalNotifications - Error scheduling notification: " + e);
			}
		} else
			Debug.Log ("Attempted to SendNotification on a platform not supported by Candy Local Notifications.");
		#endif
    }

	public static void SendRepeatingNotification (int id, long delay, long timeout, string title, string message, Color32 bgColor, bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "")
	{
		#if UNITY_ANDROID
		if (Application.platform == RuntimePlatform.Android) {
			try {
				AndroidJavaClass notificationManager = new AndroidJavaClass ("com.candy.localnotifications.CandyNotificationManager");
				notificationManager.CallStatic ("SendRepeatingNotification", id, message, title, bgColor.ToInt (), delay, timeout, sound, vibrate, lights, bigIcon, (int)NotificationExecuteMode.ExactAndAllowWhileIdle);
			} catch (Exception e) {
				Debug.LogWarning ("CandyLocalNotifications - Error scheduling notification: " + e);
			}
		} else
			Debug.Log ("Attempted to SendNotification on a platform not supported by Candy Local Notifications.");
		#endif
	}
		
	public static void CancelNotification (int id)
	{
		#if UNITY_ANDROID
		// Cancel the notification on Android.
		if (Application.platform == RuntimePlatform.Android) {
			try {
				AndroidJavaClass notificationManager = new AndroidJavaClass ("com.candy.localnotifications.CandyNotificationManager");
				notificationManager.CallStatic ("CancelNotification", id);
			} catch (Exception e) {
				Debug.LogWarning ("CandyLocalNotifications - Error cancelling notification: " + e);
			}
		} else
			Debug.Log ("Attempted to CancelNotifications on a platform not supported by Candy Local Notifications.");
		#endif
	}

	public enum NotificationExecuteMode
	{
		Inexact = 0,
		Exact = 1,
		ExactAndAllowWhileIdle = 2
	}
}
