/*
 * Scales and fades the children of this object by their distance from the centre of the enclosing
 * clipped panel, measured along the scroll axis. Start finds the parent UIScrollView, subscribes
 * OnMove to its panel's onClipMove and builds mAffectTransform, which maps each direct child to
 * the transforms to change. Type decides what those are: the child itself, named descendants from
 * EffectChildUrl, or both. OnMove recomputes scale and alpha on every clip move, and Revert
 * restores FocusScale and NormalAlphaValue. The map is keyed by Transform, so SetTransformInfo
 * must run again after children are added or replaced.
 */
using UnityEngine;
using System.Collections.Generic;

//NGUI版 焦点动画由外部脚本UI_ZPositionHandler.cs不断侦听坐标位置进行实现
//this is for ngui
public class ScrollViewItemEffect : MonoBehaviour
{
    #region param
    public bool RepositionNow = false;//是否已经定位完毕
    /// <summary>
    /// Children closer than this to the centre are skipped by OnMove and keep whatever scale and
    /// alpha they last had.
    /// </summary>
    public float FocusAffectDis = 160;//焦点影响距离 距离中心点此距离称为有效距离 非中心点距离在此之间为有效距离
    public EffectType Type;//特效类型
    public float FocusScale =1;//焦点处比例
    /// <summary>
    /// Scale reached at distance radius. Mathf.Lerp clamps its fraction, so children beyond radius
    /// stay at this value.
    /// </summary>
    public float NormalScaleCoefficient =1;//离中心点最远处比例
    /// <summary>
    /// Alpha at FocusAffectDis, blending toward AlphaFadeValue at radius.
    /// </summary>
    public float NormalAlphaValue =1;
    public float AlphaFadeValue = 1;

    /// <summary>
    /// Semicolon-separated paths, each trimmed and resolved with Transform.Find under every child;
    /// paths that resolve to nothing are skipped.
    /// </summary>
    public string EffectChildUrl = string.Empty;//特效影响子节点链接 相对applyTransform
    #endregion

    #region private
    UIScrollView mScrollView;
    #endregion

    #region cache
    public Dictionary<Transform, List<Transform>> mAffectTransform = new Dictionary<Transform, List<Transform>>();
    #endregion

    void Start()
    {
        mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (mScrollView != null)
        {
            // Removing before adding keeps OnMove registered no more than once on the panel.
            mScrollView.GetComponent<UIPanel>().onClipMove -= OnMove;
            mScrollView.GetComponent<UIPanel>().onClipMove += OnMove;
        }
        SetTransformInfo();
    }

    void OnDestroy()
    {
        if (mScrollView != null)
        {
            UIPanel panel = mScrollView.GetComponent<UIPanel>();
            if (panel != null)
                panel.onClipMove -= OnMove;
        }
    }

    public void SetTransformInfo()
    {
        mAffectTransform.Clear();
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform childTransform = transform.GetChild(i);
            if (!mAffectTransform.ContainsKey(childTransform))
                mAffectTransform.Add(childTransform, new List<Transform>());
            if (Type == EffectType.Item_Self)
                mAffectTransform[childTransform].Add(childTransform);
            else if (Type == EffectType.Item_Children)
            {
                if (!string.IsNullOrEmpty(EffectChildUrl))
                {
                    string[] allChildUrls = EffectChildUrl.Split(new char[] { ';' });
                    for (int j = 0; j < allChildUrls.Length; ++j)
                    {
                        Transform childTransform2 = childTransform.Find(allChildUrls[j].Trim());
                        if (childTransform2 != null)
                            mAffectTransform[childTransform].Add(childTransform2);
                    }
                }
            }
            else
            {
                // In the remaining case the child itself is added only when EffectChildUrl is
                // non-empty; with an empty string its list stays empty and OnMove leaves it alone.
                if (!string.IsNullOrEmpty(EffectChildUrl))
                {
                    string[] allChildUrls = EffectChildUrl.Split(new char[] { ';' });
                    mAffectTransform[childTransform].Add(childTransform);
                    for (int j = 0; j < allChildUrls.Length; ++j)
                    {
                        Transform childTransform2 = childTransform.Find(allChildUrls[j].Trim());
                        if (childTransform2 != null)
                            mAffectTransform[childTransform].Add(childTransform2);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 恢复 
    /// </summary>
    public void Revert()
    {
        // Only current children that are keys in the map are reset; mapped transforms no longer
        // under this object are ignored.
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform trans = transform.GetChild(i);
            if (mAffectTransform.ContainsKey(trans))
            {
                List<Transform> allTransform = mAffectTransform[trans];
                for (int j = 0; j < allTransform.Count; ++j)
                {
                    Transform t = allTransform[j];
                    t.localScale = new Vector3(FocusScale, FocusScale, FocusScale);
                    UIWidget uiWidget = t.GetComponent<UIWidget>();
                    if (uiWidget != null)
                        uiWidget.alpha = NormalAlphaValue;
                }
            }
        }
    }

    /// <summary>
    /// 当UIPanel滚动时会触发
    /// </summary>
    /// <param name="panel"></param>
    public void OnMove(UIPanel panel)
    {
        if (mScrollView == null)
            return;

        if (mAffectTransform.Count <= 0)
            return;

        // NGUI orders worldCorners bottom-left, top-left, top-right, bottom-right. They are
        // converted into this transform's space so they compare directly with the children's local
        // positions.
        Vector3[] floats = panel.worldCorners;
        for (int i = 0; i < 4; i++)
        {
            Vector3 tempV3 = floats[i];
            tempV3 = transform.InverseTransformPoint(tempV3);
            floats[i] = tempV3;
        }

        // Corners 0 and 2 are opposite, so their midpoint is the centre of the clip area.
        Vector3 boundCenter = Vector3.Lerp(floats[0], floats[2], 0.5f);

        for (int i = 0; i < transform.childCount; i++)
        {
            Transform trans = transform.GetChild(i);
            float distance = 0f;
            Vector3 tempV3 = transform.InverseTransformPoint(trans.position);
            float radius = 0f;

            // Every movement type other than Horizontal is measured along y.
            if (mScrollView.movement == UIScrollView.Movement.Horizontal)  //水平
            {
                float boundMax = floats[2].x;
                distance = Mathf.Abs(tempV3.x - boundCenter.x);
                // Radius is half the panel's extent on the axis; an 800-unit-wide panel gives 400.
                radius = Mathf.Abs(boundCenter.x - boundMax);
            }
            else
            {
                float boundMax = floats[2].y;
                distance = Mathf.Abs(tempV3.y - boundCenter.y);
                radius = Mathf.Abs(boundCenter.y - boundMax);
            }

            if (mAffectTransform.ContainsKey(trans))
            {
                List<Transform> allTransform = mAffectTransform[trans];
                for (int j = 0; j < allTransform.Count; ++j)
                {
                    Transform t = allTransform[j];

                    // Only children between FocusAffectDis and radius + 130 are updated. With
                    // FocusAffectDis 160 and radius 400, a child 100 or 600 away keeps its
                    // previous values.
                    if (distance > FocusAffectDis && distance < radius + 130)
                    {
                        if (Mathf.Abs(NormalScaleCoefficient - FocusScale) != 0)
                        {
                            // Fraction of the way from FocusAffectDis to radius: distance 280 with
                            // 160 and 400 gives 0.5, so FocusScale 1 and NormalScaleCoefficient
                            // 0.8 produce 0.9.
                            float pencent = Mathf.Abs((distance - FocusAffectDis) / (radius - FocusAffectDis));
                            float temp = Mathf.Lerp(FocusScale, NormalScaleCoefficient, pencent);
                            t.localScale = new Vector3(temp, temp, temp);
                        }
                        else
                        {
                            t.localScale = new Vector3(FocusScale, FocusScale, FocusScale);
                        }
                        UIWidget uiWidget = t.GetComponent<UIWidget>();
                        if (uiWidget != null)
                        {
                            if (Mathf.Abs(NormalAlphaValue - AlphaFadeValue) != 0)
                            {
                                float pencent = Mathf.Abs((distance - FocusAffectDis) / (radius - FocusAffectDis));
                                // The fraction is inverted, so alpha is NormalAlphaValue at
                                // FocusAffectDis and AlphaFadeValue at radius; distance 280 in the
                                // example above lands halfway.
                                pencent = Mathf.Clamp(1 - pencent, 0, 1);
                                float temp = Mathf.Lerp(AlphaFadeValue, NormalAlphaValue, pencent);
                                uiWidget.alpha = temp;
                            }
                            else
                            {
                                uiWidget.alpha = NormalAlphaValue;
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Chooses which transforms SetTransformInfo records for each child.
    /// </summary>
    public enum EffectType
    {
        Item_Self,//itemSelf
        Item_Children,//itemChildren
        ALL,//all
    }
}
