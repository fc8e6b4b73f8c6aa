/*
 * Menu-popup layer. It refuses to show anything while the restart window is up. A first or
 * reactivated show closes all story windows and pushes this layer's event-layer mask. CloseUI pops
 * that mask only when a window actually went from visible to hidden or was destroyed, so pushes
 * and pops stay paired.
 */
using UnityEngine;

public class MenuPopLayer : UILayer
{
    public MenuPopLayer()
    {
        layerType = UIPathData.UIType.TYPE_MENUPOP;
    }

    public override UILayer.ShowUIResult ShowUI(UIPathData uiData, UnityEngine.GameObject curWindow)
    {
        // Returns before base.ShowUI, so nothing is instantiated or reactivated while
        // UIInfo.RestartRoot is showing.
        if (UIManager.Instance().IsUIShow(UIInfo.RestartRoot))
        {
            return UILayer.ShowUIResult.ErrorNotShowed;
        }

        UILayer.ShowUIResult result = base.ShowUI(uiData, curWindow);
        switch (result)
        {
            case UILayer.ShowUIResult.ShowedFromNotExist:
            case UILayer.ShowUIResult.ShowedFromDeactive:
                    UIManager.Instance().HandleLayerFunction(LayerFunctionType.CloseStoryAllUI, new UIPathData.UIType[] { UIPathData.UIType.TYPE_STORY });
                    UIManager.Instance().PushEventLayerMask(layerType);
                    break;
                // Duplicate and failed shows only log; they leave the mask stack and the story
                // layer unchanged.
                case UILayer.ShowUIResult.ShowedDuplicate:
                    //已存在
                    UnityEngine.Debug.LogError("ShowUI Duplicate:" + uiData.name);
                    break;
                case UILayer.ShowUIResult.ErrorNotShowed:
                    UnityEngine.Debug.LogError("ErrorNotShowed:" + uiData.name);
                    break;
                default:
                    break;
            
        }
        
        return result;
    }

    public override UILayer.DestroyUIResult CloseUI(string uiName)
    {
        UILayer.DestroyUIResult result = TryDestroyUI(uiName);
        switch (result)
        {
            case UILayer.DestroyUIResult.SetActiveFromTrue2False:
            case UILayer.DestroyUIResult.DestroyObj:
                UIManager.Instance().PopEventLayerMask(layerType);
                break;
            case UILayer.DestroyUIResult.NotHaveUI:
                break;
            case UILayer.DestroyUIResult.SetActiveFalseStateStay:
                break;
            default:
                break;
        }
        return result;
    }
}
