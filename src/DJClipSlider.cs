/*
 * Shows progress as a fill texture with a cursor; Update eases the shown value toward the target
 * from SetNextProgress, unless UseRealProgress is set and callers drive SetProgress themselves.
 */
using UnityEngine;

// 进度条控制脚本

/// <summary>
/// DJ章节选择进度条 和 加载进度条。 复用
/// </summary>
public class DJClipSlider : MonoBehaviour
{
    public int LoadingBarTotalLength;
	
    public UITexture LoadingBarForground;
    public UITexture LoadingCursor;

    private float m_nextProgressValue = 0f;  //下一个值
    public bool UseRealProgress = false;

    [HideInInspector]
    public float m_curProgressValue = 0f;  //当前值

    private float m_curSpeed = 0.001f;
    public float CurSpeed
    {
        get {
            return m_curSpeed;
        }
        set {
            m_curSpeed = value;
        }
    }


    
    void Awake()
    {
        SetProgress(0f);
    }

    void Update()
	{
        if (UseRealProgress)
        {
            return;
        }
        
	    float differenceValue = m_nextProgressValue - m_curProgressValue;
		if(differenceValue > 0)
		{
			// Clamps the last step so the value lands exactly on the target, e.g. target 0.5,
			// current 0.4995 and speed 0.001 give 0.5.
			if(m_curSpeed > differenceValue)
			{
				m_curProgressValue += differenceValue;
			}
			else
			{
				m_curProgressValue += m_curSpeed;
			}
            SetProgress(m_curProgressValue);
		}
    }
	
    public void SetProgress( float value , bool updateCurProgressValue = false )
    {
		float cursorX = (float)LoadingBarTotalLength * value;
		LoadingBarForground.fillAmount = value;
		// Centres the cursor on the bar: length 400 and value 0.5 give x = 200 - 200 = 0.
		LoadingCursor.transform.localPosition = new Vector3( cursorX - LoadingBarTotalLength / 2, -2f , 0);

		if(updateCurProgressValue)
		{
			m_curProgressValue = value;
		}
    }	

    public void SetNextProgress(float value)
    {
		// The faster speed stays for all later targets too.
		if(value == 1)
		{
			CurSpeed = 0.02f;
		}
		m_nextProgressValue = value;	
    }
}
