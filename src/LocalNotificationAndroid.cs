/*
 * Schedules local notifications through overloads that turn a TimeSpan delay into milliseconds and
 * forward to the id-and-millisecond forms, which here return 0 without scheduling anything.
 * Overloads without an id first draw a random one. Cancel and clear take no action.
 */
using System;
using UnityEngine;

public class LocalNotificationAndroid
{
	public static int SendNotification(TimeSpan delay, string title, string message, Color32 bgColor, 
		bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "")
	{
        // A fresh Random per call; Next gives a non-negative int, and the id is not checked
        // against ids already in use.
        System.Random r = new System.Random(); 
        int id = r.Next();
        // Only whole seconds count, and the product is formed in int before widening: a 2.7 s
        // delay becomes 2 * 1000 = 2000 ms.
        return SendNotification(id, (long)((int)delay.TotalSeconds * 1000), title, message, bgColor, sound, vibrate, lights, bigIcon);
	}

	public static int SendNotification(int id, TimeSpan delay, string title, string message, Color32 bgColor, 
		bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "")
	{
		return SendNotification(id, (long)((int)delay.TotalSeconds * 1000), title, message, bgColor, sound, vibrate, lights, bigIcon);
	}

	public static int SendNotification(int id, long delayMs, string title, string message, Color32 bgColor,
		bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "")
	{
		// Returns 0 whatever id was passed, so callers never get their id back from this overload.
		return 0;
	}

	public static int SendRepeatingNotification(TimeSpan delay, TimeSpan timeout, string title, string message, Color32 bgColor,
		bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "")
	{
        System.Random r = new System.Random();
        int id = r.Next();

        // Delay is converted the same way as in SendNotification, e.g. 90 s becomes 90000.
        return SendRepeatingNotification(id, (long)((int)delay.TotalSeconds * 1000), (long)(int)timeout.TotalSeconds, title, message,
            bgColor, sound, vibrate, lights, bigIcon);
	}

	public static int SendRepeatingNotification(int id, TimeSpan delay, TimeSpan timeout, string title, string message, Color32 bgColor,
		bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "")
	{
		return SendRepeatingNotification(id, (long)((int)delay.TotalSeconds * 1000), (long)(int)timeout.TotalSeconds, title, message, 
			bgColor, sound, vibrate, lights, bigIcon);
	}

	public static int SendRepeatingNotification(int id, long delayMs, long timeoutMs, string title, string message, Color32 bgColor,
		bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "")
	{
        // Returns 0 without scheduling, as the one-shot form does.
        return 0;
	}

	public static void CancelNotification(int id)
	{
	}

	public static void ClearNotifications()
	{
	}
}
