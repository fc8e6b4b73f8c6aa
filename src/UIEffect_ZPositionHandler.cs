/*
 * Keeps renderer-based effects inside an NGUI panel drawing in step with that panel's layering.
 * Start finds the panel if none is assigned, subscribes UpdateAllEffect to its TeXiaoChangedEvent,
 * applies it once, and can register each effect with EngineEffectsInterface. The first time
 * UpdateEffectZValue sees an effect, it caches every renderer under it with that renderer's
 * current sorting order. On each call it sets every sortingOrder to the panel's effect base plus
 * the cached value, and every material's renderQueue to the panel's effect queue. OnDestroy
 * removes the subscription and registrations and drops the cache.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIEffect_ZPositionHandler : MonoBehaviour 
{
    public UIPanel panel;

    /// <summary>
    /// Effect roots to keep in step; null entries are skipped.
    /// </summary>
    public List<Transform> AllEffects = new List<Transform>();

    public bool IsRegisterUIEffect = true;

	#region private
	/// <summary>
	/// Entries are built once per effect root and kept until OnDestroy, so renderers added under an
	/// effect after its first update are not included.
	/// </summary>
	private Dictionary<Transform , RenderOrderData> m_UIEffectsData = new Dictionary<Transform,RenderOrderData>();

    private class RenderOrderData
    {
        public Renderer[] renderer;
        /// <summary>
        /// Indexed in step with renderer: element i holds the sorting order renderer i had when
        /// first cached.
        /// </summary>
        public int[] originalSortingOrder;
    }
	#endregion
    
    public void Start()
    {
        if (panel == null)
        {
            panel = NGUITools.FindInParents<UIPanel>(gameObject);
        }
        if (panel != null)
        {
            panel.TeXiaoChangedEvent += UpdateAllEffect;
            UpdateAllEffect();
            if (IsRegisterUIEffect)
            {
                for (int i = 0; i < AllEffects.Count; i++)
                {
                    if (AllEffects[i] != null)
                    {
                        EngineEffectsInterface.RegisterUIEffectObject(AllEffects[i].gameObject);
                    }
                }
            }
        }
    }

    public void UpdateAllEffect()
    {
		for ( int i = 0 ; i < AllEffects.Count ; ++i )
		{
			UpdateEffectZValue(AllEffects[i]);
		}
    }

	public void UpdateEffectZValue(Transform TeXiaoObj)
	{
        if (TeXiaoObj != null && panel != null)
        {
            RenderOrderData data = null;
            if (!m_UIEffectsData.ContainsKey(TeXiaoObj))
            {
                List<Renderer> allRender = null;
                ListPool.Instance.Get<Renderer>(out allRender, 20);
                // Passing true includes inactive renderers, so hidden parts of an effect are
                // layered too.
                TeXiaoObj.GetComponentsInChildren<Renderer>(true, allRender);

                data = new RenderOrderData();
                data.renderer = new Renderer[allRender.Count];
                data.originalSortingOrder = new int[allRender.Count];
                m_UIEffectsData[TeXiaoObj] = data;

                for (int i = 0; i < allRender.Count; i++)
                {
                    data.renderer[i] = allRender[i];
                    // Offsets always start from the stored original, so updates never compound:
                    // original 2 with base 100 gives 102, and a later base of 200 gives 202, not
                    // 302.
                    data.originalSortingOrder[i] = allRender[i].sortingOrder;
                }
                // The pooled list goes back once its contents are copied into arrays.
                ListPool.Instance.Remove<Renderer>(allRender);
            }
            else
            {
                data = m_UIEffectsData[TeXiaoObj];
            }
            if (data == null)
                return;

            EffectControl effControl = TeXiaoObj.GetComponent<EffectControl>();
            if (effControl == null)
            {
                effControl = TeXiaoObj.GetComponentInChildren<EffectControl>();
            }
            // The control's map is filled only when it is null. On an effect's first update this
            // runs before the loop below rewrites sorting orders, so it records the unshifted
            // values.
            if (effControl != null && effControl.UIEffectRendererDic == null)
            {
                effControl.UIEffectRendererDic = new Dictionary<Renderer, int>();
                List<Renderer> allRenderer = null;
                ListPool.Instance.Get<Renderer>(out allRenderer, 20);
                TeXiaoObj.GetComponentsInChildren<Renderer>(true, allRenderer);
                for (int i = 0; i < allRenderer.Count; i++)
                {
                    effControl.UIEffectRendererDic[allRenderer[i]] = allRenderer[i].sortingOrder;
                }
                ListPool.Instance.Remove<Renderer>(allRenderer);
            }

            Renderer tmpRenderer = null;
            for (int i = 0; i < data.renderer.Length; i++)
            {
                tmpRenderer = data.renderer[i] as Renderer;
                tmpRenderer.sortingOrder = panel.panelEffectSortingOrder + data.originalSortingOrder[i];
                // Renderer.materials gives this renderer its own material instances, so the queue
                // change does not reach shared materials.
                Material[] allMaterials = tmpRenderer.materials;
                for(int indexMat=0;indexMat<allMaterials.Length;indexMat++)
                {
                    allMaterials[indexMat].renderQueue = panel.panelEffectRenderQueue;
                }
            }
        }
	}	

	public void OnDestroy()
	{
        if (panel != null)
        {
            panel.TeXiaoChangedEvent -= UpdateAllEffect;
        }
        // Every non-null effect is unregistered, whether or not IsRegisterUIEffect was set.
        for (int i = 0; i < AllEffects.Count; i++)
        {
            if (AllEffects[i] != null)
            {
                EngineEffectsInterface.UnRegisterUIEffectObject(AllEffects[i].gameObject);
            }
        }
        m_UIEffectsData.Clear();
	}
}
