/// <summary>
/// Push registration hooks; Register and CheckDeviceToken do nothing.
/// </summary>
public class RemotePushNotification 
{
	static bool tokenSent;

	public RemotePushNotification()
	{
	}
	
	public static void Register()
	{
	}

	public static void CheckDeviceToken()
	{
	}
}
