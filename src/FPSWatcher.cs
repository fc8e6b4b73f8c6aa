/*
 * Samples the frame rate every frequency seconds into a ring of ten values and shows a one-time
 * prompt when their average is too low. Update feeds a running sum of per-frame rates. The FPS
 * coroutine started in Awake turns that sum into a sample, averages the ring and calls OnFPSLow.
 */
using UnityEngine;
using System.Collections;
using GCGame.Table;

public class FPSWatcher : MonoBehaviour
{
    public float[] FPSSamples = new float[SamplesCount];
    public float frequency = 1.0f;
    public float average = 24;
    private float accum = 0;
    private int frames = 0;
    public int currentSamplesTotalCounts = 0;
    public bool hasShowFPSLowMessage = false;

    public static int SamplesCount = 10;
    public static int InitFPSValue = 24;
    public static int FPSLowValue = 20;
    public static int DropFPSValue = 10;

    public void Awake()
    {
        for (int i = 0; i < SamplesCount; ++i)
        {
            FPSSamples[i] = InitFPSValue;
        }
        StartCoroutine(FPS());
    }

    public void Update() 
    {
        // Adds the frame's rate scaled by timeScale. accum and frames are never reset, so each
        // sample is the mean over all frames since Awake.
        accum += Time.deltaTime > 0 ? Time.timeScale/Time.deltaTime : 0;
        ++frames;
    }

    IEnumerator FPS()
    {
        while (true)
        {
            //已经执行过就不再检查了
            if (hasShowFPSLowMessage)
            {
                break;
            }
            float fpsCurrentStep = accum/frames;
            currentSamplesTotalCounts++;
            int index = currentSamplesTotalCounts % SamplesCount;
            FPSSamples[index] = fpsCurrentStep;

            float average = 0;
            int count = 0;
            for (int i = 0; i < SamplesCount; ++i)
            {
                // Samples under DropFPSValue are left out, and if all are left out the rate counts
                // as low. Example: eight 24s, one 12 and one 5 give (192 + 12) / 9 ≈ 22.7, which
                // is not below 20.
                if (FPSSamples[i] < DropFPSValue)
                {
                    continue;
                }
                count++;
                average += FPSSamples[i];
            }

            if (count <= 0)
            {
                OnFPSLow();
            }
            else
            {
                average /= (float)count;
                if (average < FPSLowValue)
                {
                    OnFPSLow();
                }
            }

            yield return new WaitForSeconds(frequency);
        }
    }

    public void OnFPSLow()
    {
        // Fires at most once, and only past the login menu, above the lowest quality level,
        // outside the boss challenge scene and while the base UI layer is shown. The flag set here
        // ends the coroutine on its next pass.
        if (!hasShowFPSLowMessage
            && GameManager.gameManager.RunningScene > (int)SCENE_TYPE.ST_LOGIN_MENU
            && (int)EngineEffectsInterface.GetQualityLevel() > (int)QualityLevel.VeryLow
            && GameManager.gameManager.RunningScene != (int)SCENE_TYPE.ST_CHALLENGEBOSS_HELL
            && UIManager.Instance() != null
            && !UIManager.Instance().IsHideLayer(UIPathData.UIType.TYPE_BASE))
        {
            hasShowFPSLowMessage = true;
            MessageBoxLogic.OpenOKCancelBox(9548, 1000, null, null, MessageBoxLogic.PASSWORD.INVALID);
        }
    }
}
