// Stand-in for the Camera Path asset (CameraPath, CameraPathAnimator, CameraPathControlPoint): path settings and playback state are kept; nothing is moved along the path.
using UnityEngine;

public class CameraPath : MonoBehaviour
{
    public enum Interpolation
    {
        Linear,
    }

    public bool showPreview = true;
    public Interpolation interpolation;
    private Vector3 firstPointPosition;
    private Quaternion firstPointRotation = Quaternion.identity;

    public void SetFirstPointTransform(Vector3 position, Quaternion rotation)
    {
        firstPointPosition = position;
        firstPointRotation = rotation;
    }
}

public class CameraPathAnimator : MonoBehaviour
{
    public enum orientationModes
    {
        followpath,
    }

    public Transform animationObject;
    public bool IsCamera;
    // The cutscene shot driving this animator (a CinemaDirector.CameraPathShot).
    public Component cameraPathShot;
    public bool fixedHeight;
    public orientationModes orientationMode;
    public float totalTime;
    private float currentTime;
    public bool isPlaying { get; private set; }

    public void Play()
    {
        isPlaying = true;
    }

    public void Pause()
    {
        isPlaying = false;
    }

    public void Stop()
    {
        isPlaying = false;
        currentTime = 0f;
    }

    public void SeekByTime(float time)
    {
        currentTime = Mathf.Clamp(time, 0f, totalTime);
    }
}

public class CameraPathControlPoint : MonoBehaviour
{
}
