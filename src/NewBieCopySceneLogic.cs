/*
 * Shows a ground marker at a given world X/Z point, placed at terrain height, and hides it on
 * request. If no marker is assigned, Start loads the effect bundle asynchronously and the callback
 * keeps an instantiated, hidden copy. A reference taken on the bundle is released by name when the
 * component is destroyed.
 */
using UnityEngine;

public class NewBieCopySceneLogic : MonoBehaviour 
{
    public static NewBieCopySceneLogic Instance = null;
    public GameObject m_MovingCircle = null;
    /// <summary>
    /// Bundle name for loading and for the release in OnDestroy.
    /// </summary>
    string m_EffectName = "Public/tongyong_renwutishi01";
    /// <summary>
    /// True only after LoadEffectCallBack took a bundle reference, so OnDestroy never releases one
    /// it did not take.
    /// </summary>
    bool m_EffectRefTaken = false;
    public void Awake()
    {
        Instance = this;
    }
	// Use this for initialization
    public void Start()
    {
        // A marker assigned in the inspector skips loading, so no bundle reference is taken.
        if (null == m_MovingCircle)
        {
            BundleManager.LoadEffectInQueue(m_EffectName, true, LoadEffectCallBack, null, null);
        }
    }
    /// <summary>
    /// Takes one bundle reference for the loaded effect. OnDestroy releases it by name, only if
    /// it was taken.
    /// </summary>
    void LoadEffectCallBack(string modelName, UnityEngine.Object resObj, object param1, object param2, object param3 = null)
    {
        // The instance starts hidden and appears on the first SetMoveEffectPos.
        m_MovingCircle = Instantiate(resObj, Vector3.zero, Quaternion.identity) as GameObject;
        BundleManager.IncreaseBundleAssetsRef(modelName);
        m_EffectRefTaken = true;
        m_MovingCircle.SetActive(false);
    }
    public void SetMoveEffectPos(float x, float z)
    {
        if (m_MovingCircle != null)
        {
            if (m_MovingCircle.activeSelf == false)
            {
                m_MovingCircle.SetActive(true);
            }
            // Converts world X/Z to map node indices with PathFinder.ToMapPos and uses that node's
            // height so the marker sits on the terrain.
            float MapHeight = Singleton<SceneMng>.GetInstance().GetNodePosition((int)PathFinder.ToMapPos(x), (int)PathFinder.ToMapPos(z)).y;
            m_MovingCircle.transform.position = new Vector3(x, MapHeight, z);
        }
    }
    public void HideMoveEffectPos()
    {
        if (m_MovingCircle != null)
        {
            m_MovingCircle.SetActive(false);
        }
    }
    /// <summary>
    /// Releases the bundle reference if one was taken and clears the static instance.
    /// </summary>
    public void OnDestroy()
    {
        if (m_EffectRefTaken)
        {
            BundleManager.DecreaseBundleAssetsRef(m_EffectName);
            m_EffectRefTaken = false;
        }
        Instance = null;
    }
}
