/// <summary>
/// Static screen-recording facade with fixed results: availability and recording queries return
/// false, StopRecording returns false, Preview and Discard return true, StartRecording does
/// nothing.
/// </summary>
public class IOSReplayKit {
	private static bool _isOpen = true;
	public static bool IsOpen { set { _isOpen = value; } }

	public static bool APIAvailable { get { return false; } }
	public static bool isRecording { get { return false; } }

	public static void StartRecording() {

	}

	public static bool recordingAvailable { get { return false; } }

	public static bool StopRecording() {
		return false;
	}

	public static bool Preview() {
		return true;
	}

	public static bool Discard() {
		return true;
	}
}
