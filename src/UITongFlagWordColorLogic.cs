/*
 * Edits the flag text colour with three sliders for hue, saturation and brightness. Each slider
 * callback stores the raw slider value, shows it scaled into that channel's min to max range as an
 * integer, and then recolours the flag label and copies the colour to the preview label.
 */
using UnityEngine;

public class UITongFlagWordColorLogic : MonoBehaviour
{
    //H
    public UILabel  HLabel;
    public UISlider HSlider;
    public float    HMinValue;
    public float    HMaxValue;
    //S
    public UILabel  SLabel;
    public UISlider SSlider;
    public float    SMinValue;
    public float    SMaxValue;
    //B
    public UILabel  BLabel;
    public UISlider BSlider;
    public float    BMinValue; 
    public float    BMaxValue;
    //FlagWord控件
    public UILabel TongFlagWord;
    public UILabel TongFlagPreviewWord;
    //值
    public float HValue;
    public float SValue;
    public float BValue;

    //函数钩子
    public void OnHValueChange()
    {
        HValue = HSlider.value;
        // The label shows the scaled value, so min 0, max 360 and slider 0.5 give "180", while
        // HValue keeps the raw 0.5 that is passed to HSB2RGB.
        HLabel.text = ((int)Mathf.Lerp(HMinValue,HMaxValue,HSlider.value)).ToString();
        RefreshTongFlagWordColor(); 
    }
    public void OnSValueChange()
    {
        SValue = SSlider.value;
        SLabel.text = ((int)Mathf.Lerp(SMinValue, SMaxValue, SSlider.value)).ToString();
        RefreshTongFlagWordColor();
    }
    public void OnBValueChange()
    {
        BValue = BSlider.value;
        BLabel.text = ((int)Mathf.Lerp(BMinValue, BMaxValue, BSlider.value)).ToString();
        RefreshTongFlagWordColor();
    }


    public void RefreshTongFlagWordColor()
    {
        if (TongFlagWord != null)
        {
            TongFlagWord.color = GlobalFunction.HSB2RGB(HValue,SValue,BValue);
            TongFlagPreviewWord.color = TongFlagWord.color;
        }
    }
}
