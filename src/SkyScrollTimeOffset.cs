/*
 * On Start and each time it is enabled, writes the time since level load plus timeOffset into the
 * renderer's material as _TimeOffset. Without a MeshRenderer nothing happens.
 */
using UnityEngine;

public class SkyScrollTimeOffset : MonoBehaviour {
    public float timeOffset = 0.0f;
	// Use this for initialization
	void Start () {
        ResetTime();
	}

    void OnEnable()
    {
        ResetTime();
    }

    void ResetTime()
    {
        float time = Time.timeSinceLevelLoad;
        MeshRenderer renderer = gameObject.GetComponent<MeshRenderer>();
        if(renderer)
        {
            renderer.material.SetFloat("_TimeOffset", time + timeOffset);
        }
    }

	// Update is called once per frame
	void Update () {
	
	}
}
