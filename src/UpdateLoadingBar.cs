using UnityEngine;

/// <summary>
/// The login screen's update progress bar and its state text.
/// </summary>
public class UpdateLoadingBar : MonoBehaviour
{
    public DJClipSlider SliderLoading;
    public UILabel StateLabel;

    // Eases the bar towards percent.
    public void SetLoadingPrecent(float percent)
    {
        SliderLoading.UseRealProgress = false;
        SliderLoading.SetNextProgress(percent);
    }

    // Shows the exact progress of a running download.
    public void SetLoadingRealProgress(float percent)
    {
        SliderLoading.UseRealProgress = true;
        SliderLoading.SetProgress(percent, true);
    }

    // Jumps to percent at once, also when it is lower than the current value.
    public void FoceChangeLoadingPercent(float percent)
    {
        SliderLoading.SetProgress(percent, true);
        SliderLoading.SetNextProgress(percent);
    }

    public void SetStateString(string text)
    {
        StateLabel.text = text;
    }
}
