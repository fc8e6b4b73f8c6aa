/*
 * Tracks the effects attached to one game object, grouped by effect ID and quality slot (0
 * original, 1 low), and caps how many may run there at once. EffectManager calls the static
 * AddEffect to parent and record an effect, which stops the oldest surplus entries first.
 * RemoveEffect takes an effect out of the lists, and OnDestroy stops every effect still listed
 * when the object goes away.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 挂载点，挂载在动作模型的对应节点上
/// </summary>
public class HangingPoint : MonoBehaviour {
    /// <summary>
    /// 挂载点相应的模型对象
    /// </summary>
    public ModelObjPELRERA ownerModelObj;

    /// <summary>
    /// Each value is a two-slot array of lists indexed by quality; each list keeps attach order,
    /// oldest first, which decides what the cap stops.
    /// </summary>
    public Dictionary<int/*effect ID*/, List<EffectControl>[]> attachedEffects = new Dictionary<int, List<EffectControl>[]>();

    /// <summary>
    /// 挂载一个特效
    /// </summary>
    /// <param name="parentObj"></param>
    /// <param name="effectControl"></param>
    /// <param name="loacalPos"></param>
    /// <param name="localRot"></param>
    /// <param name="isLowEffect"></param>
    /// <param name="isWorldEffect"></param>
    /// <returns></returns>
    public static HangingPoint AddEffect(GameObject parentObj, EffectControl effectControl, Vector3 loacalPos, Quaternion localRot, bool isLowEffect, bool isWorldEffect=false)
    {
        // Returns the hanging point the effect was recorded in, or null when the parent, effect or
        // its table is missing.
        if (parentObj == null)
        {
            return null;
        }
        if (effectControl == null)
        {
            return null;
        }
        GCGame.Table.Tab_Effects effectTab = effectControl.effectsTab;
        if (effectTab == null)
        {
            return null;
        }
        // The component is added to the parent on demand, with ownerModelObj taken from the
        // nearest ModelObjPELRERA on the parent or its ancestors, which may be null.
        HangingPoint hp = parentObj.GetComponent<HangingPoint>();
        if (hp == null)
        {
            hp = parentObj.AddComponent<HangingPoint>();
            hp.ownerModelObj = parentObj.GetComponentInParent<ModelObjPELRERA>();
            if (hp == null)
            {
                return null;
            }
        }
        if (hp.attachedEffects == null)
        {
            hp.attachedEffects = new Dictionary<int, List<EffectControl>[]>();
        }

        // The transform is set before the bookkeeping, so world effects under WorldEffectRoot are
        // placed the same way as attached ones.
        effectControl.transform.parent = parentObj.transform;
        effectControl.transform.localPosition = loacalPos;
        effectControl.transform.localRotation = localRot;

        int quantityIndex = 0;
        if (isLowEffect)
        {
            quantityIndex = 1;
        }
        if (!hp.attachedEffects.ContainsKey(effectControl.effectsTab.EffectID))
        {
            hp.attachedEffects.Add(effectControl.effectsTab.EffectID, new List<EffectControl>[2]);
            if (!hp.attachedEffects.ContainsKey(effectControl.effectsTab.EffectID))
            {
                return null;
            }
        }

        if (quantityIndex >= hp.attachedEffects[effectControl.effectsTab.EffectID].Length)
        {
            return null;
        }

        if (hp.attachedEffects[effectControl.effectsTab.EffectID][quantityIndex] == null)
        {
            hp.attachedEffects[effectControl.effectsTab.EffectID][quantityIndex] = new List<EffectControl>();
            if (hp.attachedEffects[effectControl.effectsTab.EffectID][quantityIndex] == null)
            {
                return null;
            }
        }
        List<EffectControl> effectList = hp.attachedEffects[effectControl.effectsTab.EffectID][quantityIndex];
        if(effectList == null)
        {
            effectList = new List<EffectControl>();
            effectList.Add(effectControl);
        }
        else
        {
            // World effects skip the cap; otherwise enough of the oldest entries are stopped to
            // leave room for one more. Example: cap 2 with 3 attached gives stopNum 2; a negative
            // cap makes stopNum exceed the count, so it is clamped and every entry is stopped.
            if (!isWorldEffect && effectList.Count >= effectTab.MaxNumInHangingPoint)
            {
                int stopNum = effectList.Count - effectTab.MaxNumInHangingPoint + 1;
                if (stopNum > effectList.Count)
                {
                    stopNum = effectList.Count;
                }
                // Targets are copied first so the loop still works if Stop changes effectList.
                List<EffectControl> stopList = new List<EffectControl>();
                for (int i = 0; i < stopNum; i++)
                {
                    if (effectList[i] != null)
                    {
                        stopList.Add(effectList[i]);
                    }
                }
                for (int i = 0; i < stopList.Count; i++)
                {
                    stopList[i].Stop(false);
                }
            }
            // The new effect is appended after the stops, so it is never one of those stopped.
            effectList.Add(effectControl);
        }

        return hp;
    }

    /// <summary>
    /// Removes the effect from every quality list of its ID; an unknown ID or an unlisted effect is
    /// ignored.
    /// </summary>
    public void RemoveEffect(EffectControl effect)
    {
        if (attachedEffects == null)
        {
            return;
        }

        if (effect == null)
        {
            return;
        }
        if(effect.effectsTab == null)
        {
            return;
        }

        if (!attachedEffects.ContainsKey(effect.effectsTab.EffectID))
        {
            return;
        }
        List<EffectControl>[] tempEffect = attachedEffects[effect.effectsTab.EffectID];
        if (tempEffect == null)
        {
            return;
        }
        for (int i = 0; i < tempEffect.Length; i++)
        {
            if (tempEffect[i] == null)
            {
                continue;
            }
            if (tempEffect[i].Contains(effect))
            {
                tempEffect[i].Remove(effect);
            }
        }
    }

    /// <summary>
    /// Effects are gathered into a separate list first, so the dictionary is not being walked while
    /// Stop runs.
    /// </summary>
    void OnDestroy()
    {
        if (attachedEffects == null)
        {
            return;
        }

        List<EffectControl> tempEffectList = new List<EffectControl>();
        foreach (var item in attachedEffects)
        {
            List<EffectControl>[] tempEffect = item.Value;
            if (tempEffect == null)
            {
                return;
            }
            for (int i = 0; i < tempEffect.Length; i++)
            {
                if (tempEffect[i] == null)
                {
                    continue;
                }
                for (int j = 0; j < tempEffect[i].Count; j++)
                {
                    if (tempEffect[i][j] == null)
                    {
                        continue;
                    }
                    tempEffectList.Add(tempEffect[i][j]);
                }
            }
        }

        for (int i = 0; i < tempEffectList.Count; i++)
        {
            tempEffectList[i].Stop(false);
        }
    }
}
