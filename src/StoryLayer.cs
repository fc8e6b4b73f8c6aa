/*
 * Story layer. Any story show closes all HUD screen windows. It also hides the base, popup,
 * menu-popup, NGUI, tip and message layers, except when the show failed. A first or reactivated
 * show also pushes the story event-layer mask. Closing a window that was really hidden or
 * destroyed pops the mask and shows those layers again. It also sets PopLayer.isCanShowUIBase when
 * no popup is up and resets the fake model light direction. CloseAllUI closes only windows whose
 * own Unity layer is TYPE_STORY.
 */
using System.Collections.Generic;
using UnityEngine;

public class StoryLayer : UILayer
{
    public StoryLayer()
    {
        layerType = UIPathData.UIType.TYPE_STORY;
    }

    public override UILayer.ShowUIResult ShowUI(UIPathData uiData, UnityEngine.GameObject curWindow)
    {
        UILayer.ShowUIResult result = base.ShowUI(uiData, curWindow);

        //关闭所有HUD创建的窗口
        UIManager.Instance().CloseAllScreenUI();

        // CloseAllScreenUI has already run by this point, even for ErrorNotShowed.
        switch (result)
        {
            case UILayer.ShowUIResult.ErrorNotShowed:
                break;
            case UILayer.ShowUIResult.ShowedDuplicate:
                HandleLayerFunctionByShowUI();
                break;
            case UILayer.ShowUIResult.ShowedFromNotExist:
            case UILayer.ShowUIResult.ShowedFromDeactive:
                //事件层屏蔽默认关闭
                UIManager.Instance().PushEventLayerMask(layerType);
                HandleLayerFunctionByShowUI();
                break;
            default:
                break;
        }
        
        return result;
    }

    /// <summary>
    /// Mirrors ShowUI: only a close that really hid or destroyed a window pops the mask and
    /// restores the layers, keeping pushes and pops paired.
    /// </summary>
    public override UILayer.DestroyUIResult CloseUI(string uiName)
    {
        UILayer.DestroyUIResult result = TryDestroyUI(uiName);
        switch (result)
        {
            case UILayer.DestroyUIResult.SetActiveFromTrue2False:
            case UILayer.DestroyUIResult.DestroyObj:
                UIManager.Instance().PopEventLayerMask(layerType);
                HandleLayerFunctionByCloseUI();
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

    private void HandleLayerFunctionByShowUI()
    {
        // Clears the shared flag so PopLayer.JudgePlayTween does nothing while the story is up.
        PopLayer.isCanShowUIBase = false;
        //屏蔽基础界面   剧情界面
        UIManager.Instance().HandleLayerFunction(LayerFunctionType.HideLayer, new UIPathData.UIType[] {
            UIPathData.UIType.TYPE_BASE, 
            UIPathData.UIType.TYPE_POP, 
            UIPathData.UIType.TYPE_MENUPOP,
            UIPathData.UIType.TYPE_NGUI,
            UIPathData.UIType.TYPE_TIP,
            UIPathData.UIType.TYPE_MESSAGE });
    }

    private void HandleLayerFunctionByCloseUI()
    {
        // Setting the flag lets a later PopLayer.JudgePlayTween run its Lua close hook once.
        if (!UIManager.Instance().IsPopUIShow())
        {
            PopLayer.isCanShowUIBase = true;
        }
        //恢复基础界面显示
        UIManager.Instance().HandleLayerFunction(LayerFunctionType.ShowLayer, new UIPathData.UIType[] { 
            UIPathData.UIType.TYPE_BASE, 
            UIPathData.UIType.TYPE_TIP, 
            UIPathData.UIType.TYPE_POP, 
            UIPathData.UIType.TYPE_MENUPOP, 
            UIPathData.UIType.TYPE_MESSAGE,
            UIPathData.UIType.TYPE_NGUI});

        //若没有预览窗口，则将光照方向恢复为默认
		FakeModelObj.SetFakeLightDir(new Vector3(0.0f, 180.0f, 0.0f));
    }

    /// <summary>
    /// Selects by each window's own GameObject layer rather than closing every entry, so windows
    /// whose root carries another layer stay open. Closing waits until after the loop because
    /// CloseUI can remove entries from addedUIs.
    /// </summary>
    public override void CloseAllUI()
    {
        List<string> delUIList = new List<string>();
        foreach (KeyValuePair<string, GameObject> iter in addedUIs)
        {
            if (iter.Value.layer == (int)UIPathData.UIType.TYPE_STORY)
            {
                delUIList.Add(iter.Key);
            }
        }

        for (int i = 0; i < delUIList.Count; i++)
        {
            CloseUI(delUIList[i]);
        }
    }
}
