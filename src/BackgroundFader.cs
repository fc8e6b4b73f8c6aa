/*
 * Drives a material blend weight on this object's UITexture: Start hooks the render callback,
 * Update eases the current value toward the target from SetNextProgress, and each render writes
 * the current value out.
 */
using UnityEngine;

public class BackgroundFader : MonoBehaviour
{
    private float m_nextProgressValue = 0f;
    private float m_curProgressValue = 0f; 
    private float m_curSpeed = 0.03f;
    
    void Start ()
    {
		UITexture uiTexture = GetComponent<UITexture>();
		if(null != uiTexture)
		{
			uiTexture.onRender = OnRenderCallback;
		}
        SetProgress(0f);
    }

    void Update()
	{
	    float differenceValue = m_nextProgressValue - m_curProgressValue;
		// The value only rises; a target below the current value leaves it unchanged.
		if(differenceValue > 0)
		{
			if(m_curSpeed > differenceValue)
			{
				m_curProgressValue += differenceValue;
			}
			else
			{
				m_curProgressValue += m_curSpeed;
			}
		}
	}
	
    public void SetProgress(float value)
    {
       	m_curProgressValue = value;
    }

    public void OnRenderCallback(Material mat)
    {
		mat.SetFloat("_BlendWeight" , m_curProgressValue);
	}

    public void SetNextProgress(float value)
    {        
		m_nextProgressValue = value;	
    }
}
