/*
 * Makes a floating text move up at deltUpLength units per second until its time runs out, then
 * destroys its object. Awake scales the label font by HeadInfoManager's x scale, so size 20 at
 * scale 1.5 becomes 30.
 */
using UnityEngine;

/// <summary>
/// 上飘效果
/// </summary>
public class MoveUpLogic : MonoBehaviour
{
    public float time;
    public Transform cachedTransform;
    public UILabel label;
    public float deltUpLength = 20;

    public void Awake()
    {
        cachedTransform = gameObject.transform;

        if (label != null)
        {
            label.fontSize = (int)(label.fontSize * HeadInfoManager.ScaleVector.x);
        }
    }
    public void Update()
    {
        time -= Time.deltaTime;
        if (time < 0)
        {
            Destroy(gameObject);
        }
        else
        {
            cachedTransform.localPosition = cachedTransform.localPosition + deltUpLength * Time.deltaTime * Vector3.up;
        }
    }

    public void RefreshTest(string text, Color color)
    {
        label.text = text;
        label.color = color;
    }

    
}
