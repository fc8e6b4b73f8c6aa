/*
 * Extends NGUI's UIButton so press and drag-over events also reach optional delegates. The base
 * highlight behaviour runs only while the button is enabled and dragHighlight is on or this object
 * holds the current press. The delegates fire whether or not the button is enabled, but nothing
 * runs when there is no current touch.
 */
using UnityEngine;

public class UIButtonEx : UIButton
{
    public delegate void OnPressDelegate(bool bPress);
    public OnPressDelegate OnPressDelegateFun;
    
    public delegate void OnDragDelegate(Vector2 delta);
    public OnDragDelegate OnDragDelegateFun;

    protected override void OnPress(bool isPressed)
    {
        if (UICamera.currentTouch == null)
            return;
        if (isEnabled)
        {
            if (dragHighlight || UICamera.currentTouch.pressed == gameObject)
                base.OnPress(isPressed);
        }
        if (OnPressDelegateFun != null)
            OnPressDelegateFun(isPressed);
    }

    protected override void OnDragOver()
    {
        if (UICamera.currentTouch == null)
            return;

        if (isEnabled)
        {
            if (dragHighlight || UICamera.currentTouch.pressed == gameObject)
                base.OnDragOver();
        }
        // The drag delegate always receives Vector2.zero here, not a real drag delta.
        if (OnDragDelegateFun != null)
            OnDragDelegateFun(Vector2.zero);
    }
}
