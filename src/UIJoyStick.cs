/*
 * Turns presses on an NGUI widget into a virtual joystick whose output, read through getPosition
 * and isPress, is a direction scaled from 0 to 1. OnPress picks the finger, sets the center point
 * and fades the sprites in. While the press flag is set, Update measures the last event position
 * against that center in screen pixels, moves the knob and recomputes the output, letting the
 * center slide when the finger holds the rim. Release goes through ResetJoyStick. A double click
 * fires a dodge toward the tap, and GetGuideObj arms the newbie guide step that the next press or
 * double click completes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UIJoyStick : MonoBehaviour, INewBieGuide
{
    public Transform targetStick;
    public GameObject targetSprites;
    /// <summary>
    /// Maximum knob offset in screen pixels; larger drags are clamped to this length before the
    /// output is scaled.
    /// </summary>
    public float radius = 50f;
    public float deadZone = 2f;
    public float fadeOutDelay = 1f;
    public float fadeOutAlpha = 0.2f;
    public float fadeOutDuration = 0.5f;
    /// <summary>
    /// When true, each press moves the whole joystick base under the finger; otherwise the base
    /// stays put and only the logical center moves to the press point.
    /// </summary>
    public bool centerToPress;

    /// <summary>
    /// -1 means no finger is tracked; ResetJoyStick restores it.
    /// </summary>
    int m_FingerID = -1;

    public int FingerID
    {
        get { return m_FingerID; }
    }

    private Vector2 position;
    /// <summary>
    /// World position the drag vector is measured from; it starts at the press point, and Update
    /// can shift it.
    /// </summary>
    private Vector3 currentCenterPoint;

    private bool bPressed;
    private Vector3 lastTouchWpos = Vector3.zero;
    private float lastResetTime;

    /// <summary>
    /// Bound for the center's slide: Update keeps each axis between the sprite root and this value,
    /// then stores the result here, so the center can only move toward the root.
    /// </summary>
    private Vector3 oldCenterPoint = Vector3.zero;

	public GameObject WayPointer;

    /// <summary>
    /// Set in Awake, so Instance returns the joystick that woke most recently.
    /// </summary>
    static private UIJoyStick instance;
    public static UIJoyStick Instance { get { return instance; } }

    public enum NewPlayerGuideEnum
    {
        Invald = 0,
        JoyStickMove = 1,
        SlideWay = 2,
    };
    public NewPlayerGuideEnum NewPlayerGuide_Step = NewPlayerGuideEnum.Invald;

    /// <summary>
    /// Raw press state, set on every OnPress call even when targetStick or targetSprites is
    /// missing; it alone gates Update, while bPressed is what isPress reports.
    /// </summary>
    private bool mbPress;

    void Awake()
    {
        currentCenterPoint = Vector3.zero;
        position = Vector2.zero;
        instance = this;
        this.RegisterNewBieGuide(NewBieGuideManager.JoyStick);
    }

    void Start()
    {
		this.WayPointer.SetActive (false);
    }

    void OnEnable()
    {
        if (NewPlayerGuide_Step == NewPlayerGuideEnum.JoyStickMove)
        {
            StartCoroutine("Guide");
        }
    }

    /// <summary>
    /// Waits fadeOutDelay, then tweens every UIWidget under targetSprites to fadeOutAlpha over
    /// fadeOutDuration.
    /// </summary>
    IEnumerator FadeOutJoyStick()
    {
        yield return new WaitForSeconds(fadeOutDelay);
        if (targetSprites)
        {
            //遍历这个节点下面的所有UISprite,让这些UISprite 逐渐变得透明
            List<UIWidget> allSprites = null;
            // The list is borrowed from the pool with room for 20 and handed back once the tweens
            // have started.
            ListPool.Instance.Get<UIWidget>(out allSprites, 20);
            targetSprites.transform.GetComponentsInChildren<UIWidget>(allSprites);
            foreach (var item in allSprites)
            {
                Color oldColor = item.color;
                Color newColor = oldColor;
                newColor.a = fadeOutAlpha;
                var tween = TweenColor.Begin(item.gameObject, fadeOutDuration, newColor);
                tween.method = UITweener.Method.EaseOut;
            }
            ListPool.Instance.Remove<UIWidget>(allSprites);
        }
    }

    public void ResetJoyStick()
    {
        if (targetStick)
            targetStick.localPosition = Vector3.zero;
        bPressed = false;
        position = Vector2.zero;
        lastResetTime = Time.time;
        m_FingerID = -1;
    }

    /// <summary>
    /// True once more than 0.1 s have passed since the last reset; for example, a reset at 5.00 s
    /// makes a call at 5.05 s return false and one at 5.15 s return true.
    /// </summary>
    public bool IsCanClickPath()
    {
        return Time.time - lastResetTime > 0.1f;
    }

    void OnPress(bool bPress)
    {
        mbPress = bPress;
        if (targetStick && targetSprites)
        {
            if (bPress)
            {
                if(NewPlayerGuide_Step == NewPlayerGuideEnum.JoyStickMove)
                {
                    Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.JoyStick, (int)NewPlayerGuide_Step);
                    NewPlayerGuide_Step = NewPlayerGuideEnum.Invald;
                }
                // Stops this component's coroutines, such as a pending fade-out or guide wait, so
                // they cannot fade the stick while it is held.
                StopAllCoroutines();
                bPressed = true;

				float closestDistance = float.MaxValue;
				// Keeps the fingerId of the touch nearest targetStick's position; with no touches,
				// m_FingerID stays unchanged.
				for(int i = 0; i < Input.touchCount; ++i)
				{
					var touch = Input.GetTouch(i);
                    float sqrMagnitude = Vector2.Distance(touch.position, targetStick.transform.position);
					if(sqrMagnitude < closestDistance)
					{
						m_FingerID = touch.fingerId;
						closestDistance = sqrMagnitude;
					}
				}

                if (centerToPress)
                {
                    //显示所有节点
                    //遍历这个节点下面的所有UISprite,让这些UISprite 逐渐变得不透明
                    List<UIWidget> allSprites = null;
                    ListPool.Instance.Get<UIWidget>(out allSprites, 20);
                    targetSprites.transform.GetComponentsInChildren<UIWidget>(allSprites);
                    foreach (var item in allSprites)
                    {
                        var tween = TweenColor.Begin(item.gameObject, fadeOutDuration, Color.white);
                        tween.method = UITweener.Method.EaseOut;
                    }
                    ListPool.Instance.Remove<UIWidget>(allSprites);
                
                    //改变位置


                    Vector3 worldPos = UICamera.currentCamera.ScreenToWorldPoint(UICamera.lastEventPosition);
                    // The base jumps to the press point, so the knob starts centered under the
                    // finger.
                    targetSprites.transform.position = worldPos;
                    currentCenterPoint = worldPos;
                }
                else
                {
                    //显示所有节点
                    //遍历这个节点下面的所有UISprite,让这些UISprite 逐渐变得不透明
                    Vector3 worldPos = UICamera.currentCamera.ScreenToWorldPoint(UICamera.lastEventPosition);
                    currentCenterPoint = worldPos;
                    // The base does not move; instead the press point becomes both the center and
                    // the slide bound.
                    oldCenterPoint = currentCenterPoint;
                    List<UIWidget> allSprites = null;
                    ListPool.Instance.Get<UIWidget>(out allSprites, 20);
                    targetSprites.transform.GetComponentsInChildren<UIWidget>(allSprites);
                    foreach (var item in allSprites)
                    {
                        var tween = TweenColor.Begin(item.gameObject, fadeOutDuration, Color.white);
                        tween.method = UITweener.Method.EaseOut;
                    }
                    ListPool.Instance.Remove<UIWidget>(allSprites);
                }
            }
            else
            {
                // Release clears the stick, the output and the finger, and stamps the time that
                // IsCanClickPath checks.
                ResetJoyStick();
            }
        }
    }


    void OnDoubleClick()
    {
        if (targetSprites == null)
            return;                  
        // 获取到 摇杆的位置         
        Vector3 centerPos = targetSprites.transform.position;
       
        // 获取到摇杆的位置
        Vector2 centerScreenPoint = UICamera.currentCamera.WorldToScreenPoint(centerPos);
        // Tap offset from the base center in screen pixels, shaped like Update's output: clamped
        // to radius, zeroed inside deadZone, then scaled by InverseLerp.
        Vector2 vec = UICamera.lastEventPosition - (Vector2)centerScreenPoint;
        vec = Vector2.ClampMagnitude(vec, radius);
        if (vec.magnitude < deadZone)
            vec = Vector2.zero;
        vec = vec.normalized * Mathf.InverseLerp(deadZone, radius, vec.magnitude);

        // The 2D direction is laid on the ground plane, x to x and y to z, before the
        // camera-relative conversion.
        PlayerControl.Instance.OnDodgeSkillButton(PlayerControl.Instance.CameraToWorldSpace(new Vector3(vec.x, 0, vec.y)));
        if (NewPlayerGuide_Step == NewPlayerGuideEnum.SlideWay)
        {
            NewPlayerGuide_Step = NewPlayerGuideEnum.Invald;
            Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(1, (int)NewPlayerGuideEnum.SlideWay);
        }
    }

    /// <summary>
    /// Returns the index of the touch nearest the base on screen, not its fingerId, and stores that
    /// touch's fingerId in m_FingerID; with no touches it returns 0.
    /// </summary>
    int GetJoyStickFingerID()
    {
        Vector3 jsScreenPos = UICamera.mainCamera.WorldToScreenPoint(targetSprites.transform.position);
        Vector2 jsScreenPos2 = new Vector2(jsScreenPos.x, jsScreenPos.y);

        float closestDistance = float.MaxValue;
        int fingerId = 0;
        for (int i = 0; i < Input.touchCount; ++i)
        {
            var touch = Input.GetTouch(i);
            float dis = Vector2.Distance(touch.position, jsScreenPos2);
            if (dis < closestDistance)
            {
                m_FingerID = touch.fingerId;
                closestDistance = dis;
                fingerId = i;
            }
        }

        return fingerId;
    }


    void Update()
    {
        if (!targetStick)
            return;

        if (!mbPress)
            return;

        Vector2 touchScreenPos = UICamera.lastEventPosition;
        // 获取到摇杆的位置
        Vector2 stickScreenPoint = UICamera.currentCamera.WorldToScreenPoint(currentCenterPoint);
        // Measured from the center before this frame's slide, so the knob and output use the
        // previous center.
        Vector2 vec = touchScreenPos - stickScreenPoint;
        vec = Vector2.ClampMagnitude(vec, radius);
        Vector3 touchWorldPos = UICamera.currentCamera.ScreenToWorldPoint(touchScreenPos);
        // Only a drag at the rim moves the center, and it moves by the finger's world movement
        // since the last frame.
        if (vec.magnitude >= radius)
        {
            Vector3 leftHandPos = targetSprites.transform.position;
            Vector3 offsetPos = (touchWorldPos - lastTouchWpos);
            // Each axis is handled separately. On x, the center moves only when the finger is on
            // one side of the sprite root and moving further that way; the y test uses the
            // opposite signs.
            Vector3 newCenterPos = currentCenterPoint + offsetPos;
            //X轴移动, 方向符合
            if ((touchWorldPos.x > leftHandPos.x && offsetPos.x >= 0) || (touchWorldPos.x < leftHandPos.x && offsetPos.x <= 0))
            {
                //1.在手柄中间__>X轴往前移动
                if ((currentCenterPoint.x - leftHandPos.x) * (newCenterPos.x - leftHandPos.x) <= 0)
                {
                    // A product of zero or less means the shift would reach or cross the root on
                    // this axis, so the center snaps onto it.
                    currentCenterPoint.x = leftHandPos.x;
                }
                else
                {
                    currentCenterPoint.x = newCenterPos.x;
                    // Otherwise the new value is clamped between the root and the slide bound.
                    // With root x at 0 and bound 0.3, a new x of 0.1 stays, while -0.05 would have
                    // snapped to 0 above.
                    if (oldCenterPoint.x >= leftHandPos.x)
                        currentCenterPoint.x = Mathf.Clamp(currentCenterPoint.x, leftHandPos.x, oldCenterPoint.x);
                    else
                        currentCenterPoint.x = Mathf.Clamp(currentCenterPoint.x, oldCenterPoint.x, leftHandPos.x);
                }
            }
            //Y轴移动,方向相符
            if ((touchWorldPos.y > leftHandPos.y && offsetPos.y <= 0) || (touchWorldPos.y < leftHandPos.y && offsetPos.y >= 0))
            {
                //1.在手柄中间__>Y轴往前移动
                if ((currentCenterPoint.y - leftHandPos.y) * (newCenterPos.y - leftHandPos.y) <= 0)
                {
                    currentCenterPoint.y = leftHandPos.y;
                }
                else
                {
                    currentCenterPoint.y = newCenterPos.y;
                    if (oldCenterPoint.y >= leftHandPos.y)
                        currentCenterPoint.y = Mathf.Clamp(currentCenterPoint.y, leftHandPos.y, oldCenterPoint.y);
                    else
                        currentCenterPoint.y = Mathf.Clamp(currentCenterPoint.y, oldCenterPoint.y, leftHandPos.y);
                }
            }
            oldCenterPoint = currentCenterPoint;
        }
        // Updated on every pressed frame, so the offset above is one frame's movement.
        lastTouchWpos = touchWorldPos;
        Vector3 pos = targetSprites.transform.position;
        
        // 获取到摇杆的位置
            Debug.DrawLine(currentCenterPoint, pos);

        vec = Vector2.ClampMagnitude(vec, radius);
        if (vec.magnitude < deadZone)
            vec = Vector2.zero;
        // The knob's local position is the pixel offset itself.
        targetStick.localPosition = vec;
        // With radius 50 and deadZone 2, an offset of length 26 gives InverseLerp 24/48 = 0.5, so
        // the output is the unit direction times 0.5; the zero vector stays zero.
        position = vec.normalized * Mathf.InverseLerp(deadZone, radius, vec.magnitude);
    }

   //模拟人物
    public Vector2 getPosition()
    {
        return position;
    }
    public bool isPress()
    {
        return bPressed;
    }

    public void OnDestroy()
    {
        this.UnRegisterNewBieGuide(NewBieGuideManager.JoyStick);
    }

#region //定点
    public GameObject GetGuideObj(int nIndex)
    {
        // Only 0, 1 and 2 are accepted; any other index returns null and leaves the step alone.
        if (!System.Enum.IsDefined(typeof(NewPlayerGuideEnum), nIndex))
            return null;
        // Arming JoyStickMove makes the next press trigger the guide event and clear the step;
        // SlideWay does the same on a double click.
        NewPlayerGuide_Step = (NewPlayerGuideEnum)nIndex;
        return targetSprites;
    }

    IEnumerator Guide()
    {
        yield return new WaitForSeconds(0.2f);
        switch (NewPlayerGuide_Step)
        {
            case NewPlayerGuideEnum.JoyStickMove:
                break;
            default:
                yield break;
        }
    }

    public void SkipPlayerGuide(object obj)
    {
    }
#endregion
}
