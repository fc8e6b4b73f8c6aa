/*
 * Notification helpers with fixed results: no default sound name, no scheduling, and an iOS clear
 * coroutine that yields once. CleanAllNotification forwards to the game manager, doing nothing
 * when none exists yet.
 */
using System;
using System.Collections;

public class LocalPushNotification
{
    public static string GetDefaultSoundName()
    {
        return string.Empty;
    }

    public static void NotificationMessage(int id, string title, string message, string soundName, DateTime newDate)
    {
        if (newDate > System.DateTime.Now )
        {
        }
    }

    public static void CleanAllNotification()
    {
        if (null != GameManager.gameManager)
        {
            GameManager.gameManager.CleanAllNotification();
        }
    }
    
    public static IEnumerator IOSCleanNotification()
    {
        yield return null;
    }

    public static void CleanNotification( int id )
    {
    }
}
