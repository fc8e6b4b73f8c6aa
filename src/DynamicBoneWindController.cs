/*
 * Drives every DynamicBone under this object with one shared wind factor, alternating a calm phase
 * of noWindTime seconds with gusts of random strength and length. Init gathers the bones and
 * switches their wind on; each frame the timer advances and the factor is written to every bone.
 */
using UnityEngine;

public class DynamicBoneWindController : MonoBehaviour
{
    private bool isWind;
    public float noWindTime = 8f;
    public float changeTime = 1f;

    private DynamicBone[] dynamicBoneComs;
    private float currentTime;

    public float minWindFactor = 0.02f;
    public float maxWindFactor = 0.04f;
    public float minWindTime = 3;
    public float maxWindTime = 6;

    private float curWindFacotr = 0.02f;
    private float windTime = 5f;

    private void Awake()
    {
        Init();
    }

    void Update()
    {
        if (dynamicBoneComs == null || dynamicBoneComs.Length == 0)
        {
            return;
        }

        UpdateWindTime(Time.deltaTime);
    }

    void UpdateWindTime(float time)
    {
        // Kept above zero so the ramp ratio below never divides by zero.
        changeTime = Mathf.Max(0.01f, changeTime);

        currentTime += time;
        float factor;
        if (isWind)
        {
            if (currentTime > windTime)
            {
                currentTime = 0f;
                isWind = false;
            }
            // Lerp clamps its ratio, so with changeTime 1 the gust reaches full strength one
            // second in.
            factor = Mathf.Lerp(0f, curWindFacotr, currentTime / changeTime);
        }
        else
        {
            if (currentTime > noWindTime)
            {
                currentTime = 0f;
                curWindFacotr = Random.Range(minWindFactor, maxWindFactor);

                windTime = Random.Range(minWindTime, maxWindTime);

                isWind = true;
            }
            // Fades the last gust's strength back to zero over changeTime.
            factor = Mathf.Lerp(curWindFacotr, 0f, currentTime / changeTime);
        }

        for (int i = 0; i < dynamicBoneComs.Length; i++)
        {
            if (dynamicBoneComs[i] == null)
            {
                continue;
            }
            dynamicBoneComs[i].WindTotalFactor = factor;
        }
    }

    [ContextMenu("InitController")]
    public void Init()
    {
        // Passing true also collects bones on inactive children.
        dynamicBoneComs = GetComponentsInChildren<DynamicBone>(true);
        if (dynamicBoneComs == null)
        {
            return;
        }
        for (int i = 0; i < dynamicBoneComs.Length; i++)
        {
            if (dynamicBoneComs[i] == null)
            {
                continue;
            }
            dynamicBoneComs[i].EnableWind = true;
        }
    }
}
