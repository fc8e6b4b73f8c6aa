using System;
using GCGame.Table;
using UnityEngine;

/// <summary>
/// Main-camera controller (SceneLogic puts it on Camera.main): follows the target at the scene's
/// pitch/yaw/distance (Tab_SceneInfo), zooms in for NPC talk, and plays skill camera moves, shakes,
/// black screens and the grey (dead) and water screen effects.
/// </summary>
public class MainCameraControl : MonoBehaviour
{
    private static MainCameraControl s_Instance;

    public Camera mainCamera;
    public Camera blackScreenCamera;
    public Transform followTarget;
    public bool Pause;
    /// <summary> After a MoveCamera the camera goes back to following its target. </summary>
    public bool bRecoverAfterMove = true;
    public bool moveCameraStarted;
    /// <summary> Zoomed in (half the follow distance), e.g. on an NPC or in a cutscene. </summary>
    public bool IsCameraZoomIn;
    public event Action OnMoveCameraEnded;

    private Vector3 m_Offset = new Vector3(0f, 1f, -10f);
    private Quaternion m_Rotation = Quaternion.identity;
    private bool m_Fixed;

    private Vector3 m_ShakeDir;
    private float m_ShakeStart, m_ShakeEnd;

    private Vector3 m_MoveFromPos, m_MovePos1, m_MovePos2;
    private Quaternion m_MoveFromRot, m_MoveRot1, m_MoveRot2;
    private float m_MoveStart, m_MoveTime1, m_MoveTime2;

    private float m_BlackAlpha, m_BlackEnd;
    private bool m_WaterEffect;
    private float m_WaterEnd;

    /// <summary>
    /// The controller that awoke last. Destroyed with its scene, it compares equal to null as any
    /// engine object does, and the scene's other OnDestroy calls that run after it (DramaAnimManager
    /// ending a cutscene) still reach it.
    /// </summary>
    public static MainCameraControl Instance()
    {
        return s_Instance;
    }

    public static void EnableGreySceneEffect(bool enable)
    {
        if (s_Instance == null)
        {
            return;
        }
        AmplifyColorGreyScene grey = s_Instance.GetComponent<AmplifyColorGreyScene>();
        if (grey == null)
        {
            grey = s_Instance.gameObject.AddComponent<AmplifyColorGreyScene>();
        }
        grey.BlendAmount = enable ? 1f : 0f;
        grey.enabled = enable;
    }

    void Awake()
    {
        s_Instance = this;
        mainCamera = GetComponent<Camera>();
        m_Rotation = transform.rotation;
        SetCameraOffset();
    }

    public void SetCameraZoomin(bool zoomIn)
    {
        IsCameraZoomIn = zoomIn;
    }

    public void SetFollowTarget(Transform target)
    {
        followTarget = target;
    }

    /// <summary>
    /// Takes the follow offset from the running scene: yaw DefaultRaw, pitch DefaultPitch, DefaultDistance
    /// back along the view and 1 up (as SceneLogic places the camera on entry).
    /// </summary>
    public void SetCameraOffset()
    {
        Tab_SceneInfo info = GameManager.gameManager != null ? TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene, 0) : null;
        if (info == null)
        {
            return;
        }
        m_Rotation = Quaternion.Euler(info.DefaultPitch, info.DefaultRaw, 0f);
        m_Offset = m_Rotation * new Vector3(0f, 0f, -info.DefaultDistance) + new Vector3(0f, 1f, 0f);
    }

    public void UpdateFollowTargetPos()
    {
        if (followTarget == null)
        {
            return;
        }
        transform.position = followTarget.position + (IsCameraZoomIn ? m_Offset * 0.5f : m_Offset);
        transform.rotation = m_Rotation;
    }

    public void ForceCameraToLookAtTarget()
    {
        UpdateFollowTargetPos();
    }

    /// <summary>
    /// Drops a fixed pose, a camera move and zoom, and re-reads the scene's follow offset.
    /// </summary>
    public void InvalidMainCameraParam()
    {
        m_Fixed = false;
        IsCameraZoomIn = false;
        moveCameraStarted = false;
        SetCameraOffset();
    }

    public void SetCameraTransformFixed(Vector3 position, Quaternion rotation)
    {
        m_Fixed = true;
        transform.position = position;
        transform.rotation = rotation;
    }

    // Leaves the camera's transform to others (a cutscene drives it) until InvalidMainCameraParam.
    public void SetCameraTransformFree()
    {
        m_Fixed = true;
    }

    public void ShakeCamera(Vector3 direction, float duration)
    {
        m_ShakeDir = direction;
        m_ShakeStart = Time.time;
        m_ShakeEnd = Time.time + duration;
    }

    public bool IsCameraShaking()
    {
        return Time.time < m_ShakeEnd;
    }

    public void ForceStopCameraShake()
    {
        m_ShakeEnd = 0f;
    }

    /// <summary>
    /// Screen darkened to alpha for duration seconds.
    /// </summary>
    public void BlackScreen(float alpha, float duration)
    {
        m_BlackAlpha = alpha;
        m_BlackEnd = Time.time + duration;
    }

    public void ForceStopBlackScreen()
    {
        m_BlackAlpha = 0f;
        m_BlackEnd = 0f;
    }

    /// <summary>
    /// Two-stage camera move: to pose 1 in time1, then to pose 2 in time2. The poses are offsets in the
    /// follow target's frame (position) and rotations applied to the follow view.
    /// </summary>
    public void MoveCamera(Vector3 deltaPos1, Quaternion deltaRot1, Vector3 deltaPos2, Quaternion deltaRot2, float time1, float time2)
    {
        Vector3 basePos = followTarget != null ? followTarget.position : Vector3.zero;
        Quaternion baseRot = followTarget != null ? followTarget.rotation : Quaternion.identity;
        m_MoveFromPos = transform.position;
        m_MoveFromRot = transform.rotation;
        m_MovePos1 = basePos + baseRot * deltaPos1;
        m_MoveRot1 = baseRot * deltaRot1 * m_Rotation;
        m_MovePos2 = basePos + baseRot * deltaPos2;
        m_MoveRot2 = baseRot * deltaRot2 * m_Rotation;
        m_MoveTime1 = time1;
        m_MoveTime2 = time2;
        m_MoveStart = Time.time;
        moveCameraStarted = true;
    }

    public void ForceStopMoveCamera()
    {
        moveCameraStarted = false;
    }

    /// <summary>
    /// Focuses the photo-mode depth of field on the follow target.
    /// </summary>
    public void SetDOFParams()
    {
        ImageFilterEffect filter = GetComponent<ImageFilterEffect>();
        if (filter == null || followTarget == null)
        {
            return;
        }
        float distance = Vector3.Distance(transform.position, followTarget.position);
        filter.SetEffectParameter("DepthOfField", "focalDistance", new Vector4(distance, 0f, 0f, 0f));
    }

    public void EnableWaterEffect()
    {
        m_WaterEffect = true;
    }

    /// <summary>
    /// The screen water effect runs for duration seconds.
    /// </summary>
    public void SetWaterEffect(float duration)
    {
        m_WaterEnd = Time.time + duration;
    }

    void Update()
    {
        if (m_BlackEnd > 0f && Time.time >= m_BlackEnd)
        {
            ForceStopBlackScreen();
        }
        if (m_WaterEffect && Time.time >= m_WaterEnd)
        {
            m_WaterEffect = false;
        }
    }

    void LateUpdate()
    {
        if (Pause || m_Fixed)
        {
            return;
        }
        if (moveCameraStarted)
        {
            UpdateMoveCamera();
            return;
        }
        UpdateFollowTargetPos();
        if (IsCameraShaking())
        {
            // The shake swings along its direction and fades out over its time.
            float t = Time.time - m_ShakeStart, length = m_ShakeEnd - m_ShakeStart;
            transform.position += m_ShakeDir * Mathf.Sin(t * 60f) * (1f - t / length);
        }
    }

    private void UpdateMoveCamera()
    {
        float t = Time.time - m_MoveStart;
        if (t < m_MoveTime1)
        {
            transform.position = Vector3.Lerp(m_MoveFromPos, m_MovePos1, t / m_MoveTime1);
            transform.rotation = Quaternion.Slerp(m_MoveFromRot, m_MoveRot1, t / m_MoveTime1);
            return;
        }
        t -= m_MoveTime1;
        if (t < m_MoveTime2)
        {
            transform.position = Vector3.Lerp(m_MovePos1, m_MovePos2, t / m_MoveTime2);
            transform.rotation = Quaternion.Slerp(m_MoveRot1, m_MoveRot2, t / m_MoveTime2);
            return;
        }
        transform.position = m_MovePos2;
        transform.rotation = m_MoveRot2;
        moveCameraStarted = false;
        m_Fixed = !bRecoverAfterMove;
        if (OnMoveCameraEnded != null)
        {
            OnMoveCameraEnded();
        }
    }
}
