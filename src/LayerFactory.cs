/*
 * Builds the runtime object for one UI layer. It finds or creates a child of root named after the
 * enum value, then wraps that child in the matching UILayer subclass. A new child sits at the
 * root's origin with unit scale. It gets an NGUI UIPanel unless it is the background, death or
 * story layer. The returned layer's attachedParent is this child, and UILayer.ShowUI instantiates
 * windows under it. An unhandled enum value logs an error and returns null, but the child is still
 * created and activated.
 */
using System;
using UnityEngine;

public class LayerFactory
{
    public static UILayer CreateUILayer(UIPathData.UIType layerType, Transform root)
    {
        // The child is named after the enum member, e.g. TYPE_POP, so a second call with the same
        // type reuses the existing child instead of creating another.
        string name = Enum.GetName(layerType.GetType(), layerType);
        Transform curLayerTrans = root.FindChild(name);
        if (curLayerTrans == null)
        {
            GameObject layerGO = new GameObject();
            layerGO.transform.parent = root;
            layerGO.transform.localPosition = Vector3.zero;
            layerGO.transform.localScale = Vector3.one;
            layerGO.name = name;
            // The enum value doubles as the Unity layer index. It is overwritten below from
            // layer.layerType, which differs only for TYPE_BG.
            layerGO.layer = (int)layerType;
            curLayerTrans = layerGO.transform;

            if (layerType != UIPathData.UIType.TYPE_BG && layerType != UIPathData.UIType.TYPE_DEATH && layerType != UIPathData.UIType.TYPE_STORY)
                curLayerTrans.gameObject.AddComponent<UIPanel>();
        }
        // Reactivates a reused child that may have been switched off.
        curLayerTrans.gameObject.SetActive(true);

        UILayer layer = null;
        switch (layerType)
        {
            case UIPathData.UIType.TYPE_BASE:
                layer = new BaseLayer();
                break;
            case UIPathData.UIType.TYPE_POP:
                layer = new PopLayer();
                break;
            case UIPathData.UIType.TYPE_STORY:
                layer = new StoryLayer();
                break;
            case UIPathData.UIType.TYPE_TIP:
                layer = new TipLayer();
                break;
            case UIPathData.UIType.TYPE_MENUPOP:
                layer = new MenuPopLayer();
				break;
			case UIPathData.UIType.TYPE_MESSAGE:
				layer = new MessageLayer();
				// Only the message layer gets an explicit panel depth, 1. The null checks cover a
				// reused child that has no UIPanel.
				if (curLayerTrans != null && curLayerTrans.GetComponent<UIPanel>() != null)
				{
					curLayerTrans.GetComponent<UIPanel>().depth = 1;
				}
				break;
            case UIPathData.UIType.TYPE_DEATH:
                layer = new DeathLayer();
                break;
            case UIPathData.UIType.TYPE_BG:
                // The background layer is a plain UILayer that reports TYPE_NGUI, so its camera
                // masking follows TYPE_NGUI rather than TYPE_BG.
                layer = new UILayer();
                layer.layerType = UIPathData.UIType.TYPE_NGUI;
                break;
            default:
                DebugLogger.LogError("create ui layer wrong enum type");
                break;
        }

        if (layer != null)
        {
            layer.attachedParent = curLayerTrans;
            // Sets the child's Unity layer from the wrapper's layerType; for TYPE_BG this changes
            // it to TYPE_NGUI.
            curLayerTrans.gameObject.layer = (int)layer.layerType;
        }
        return layer;
    }
    
}
