/*
 * Full-screen popup layer. Showing a popup runs the base show, then OnLoadNewPopUI hides every
 * other popup in the layer and either destroys or caches it. After that it reopens the top bar
 * with the popup's UI id and sets the popup background. A close that leaves no popup showing sets
 * the static isCanShowUIBase, closes the top bar and restores the base background. JudgePlayTween
 * later consumes that flag once. StoryLayer reads and writes the same flag.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using GCGame.Table;

public class PopLayer : UILayer
{
    public PopLayer()
    {
        layerType = UIPathData.UIType.TYPE_POP;
    }

    /// <summary>
    /// Unlike the other layers, the follow-up steps run whatever base.ShowUI returned, including
    /// ErrorNotShowed and ShowedDuplicate; the switch takes no action.
    /// </summary>
    public override UILayer.ShowUIResult ShowUI(UIPathData uiData, UnityEngine.GameObject curWindow)
    {
        UILayer.ShowUIResult result = base.ShowUI(uiData, curWindow);

        switch (result)
        {
            case UILayer.ShowUIResult.ErrorNotShowed:
                break;
            case UILayer.ShowUIResult.ShowedDuplicate:
                break;
            default:
                break;
        }

        // Clearing the flag makes a later JudgePlayTween call do nothing until a close sets it
        // again.
        isCanShowUIBase = false;

        OnLoadNewPopUI(uiData.name);

        // Looked up once and passed to both the top bar and the background; it is 0 when no table
        // row matches.
        int nUIID = GetUIIDByUIPath(uiData);

        if (GameManager.gameManager != null && GameManager.gameManager.RunningScene > 0)
        {
            // Closing first and then reopening hands the new UI id to OpenTopbarHandler. This
            // happens only when RunningScene is above 0.
            UIManager.CloseUI(UIInfo.TopBarUILogic);
            UIManager.ShowUI(UIInfo.TopBarUILogic, OpenTopbarHandler, nUIID);
        }

        if (null != BackGroundLogic.Instance)
        {
            BackGroundLogic.Instance.SetBackground((int)UIPathData.UIType.TYPE_POP, "ditu", nUIID);
        }

        return result;
    }

    /// <summary>
    /// Deactivates every window in the layer except curName, then destroys or caches each one. With
    /// a moduleStack, a window counts as destroyable only when curName is not a bottom module and
    /// that window's module allows destruction. It is never destroyed when its UIPathData is
    /// Destroy_UnUse_UnDestroyUI. Any window not destroyed goes to UIManager.CacheUI. Without a
    /// moduleStack, canCache keeps its previous value, starting at true.
    /// </summary>
    private void OnLoadNewPopUI(string curName)
    {
        if (addedUIs == null)
        {
            return;
        }

		List<string> delUIList = new List<string>();


		bool canCache = true;

        if (addedUIs.Count > 0)
        {
           
       
            //设置cache
            foreach (KeyValuePair<string, GameObject> iter in addedUIs)
            {
				// Checked on every iteration. While at most one window in the layer is active, the
				// Lua PlayerFrameLogic HideAll hook runs, possibly several times in one call.
				if (ActiveUICount() <= 1)
				{
					if (LuaManager.GetInstance())
					{
						LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "PlayerFrameLogic", null, "HideAll");
					}
				}

                if (curName == iter.Key)
                {
					continue;
                }

                if (null != iter.Value)
                {
                    // Deactivating here lowers ActiveUICount for later iterations of this loop.
                    iter.Value.SetActive(false);
                  

                    if (null != BackGroundLogic.Instance &&
                        BackGroundLogic.Instance.background.activeInHierarchy)
                    {
                        BackGroundLogic.Instance.SetBackground((int)UIPathData.UIType.TYPE_BASE, "ditu");
                    }

					if (UIManager.moduleStack != null)
					{
						canCache = !UIManager.moduleStack.GetBottomState(curName) && UIManager.moduleStack.GetModuleDesState(iter.Key);
					}

                    //删除，不需要cache, (在防挤占不能删除)
                    if (canCache && UIPathData.m_DicUIName.ContainsKey(iter.Key) && UIPathData.m_DicUIName[iter.Key].isDestroyOnUnload != UIPathData.DestoryAndGCType.Destroy_UnUse_UnDestroyUI)
                    {
                        // Destruction is deferred to after the loop, since TryDestroyUI can remove
                        // entries from addedUIs.
                        delUIList.Add(iter.Key);
                    }
                    else
                    {
                        UIManager.Instance().CacheUI(iter.Key, iter.Value);
                    }
                }
            }
        }

        for (int i = 0; i < delUIList.Count; i++)
        {
            TryDestroyUI(delUIList[i]);
        }
    }


    /// <summary>
    /// Only a close that actually hid or destroyed a window re-evaluates whether any popup is still
    /// showing.
    /// </summary>
    public override UILayer.DestroyUIResult CloseUI(string uiName)
    {
        UILayer.DestroyUIResult result = TryDestroyUI(uiName);
        switch (result)
        {
            case UILayer.DestroyUIResult.SetActiveFromTrue2False:
            case UILayer.DestroyUIResult.DestroyObj:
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

    private void HandleLayerFunctionByCloseUI()
    {
        // True only when IsPopUIShow reports no popup left; only then do the top bar close and the
        // background return to the base layer's.
        isCanShowUIBase = !UIManager.Instance().IsPopUIShow();

        if (isCanShowUIBase)
        {
            UIManager.CloseUI(UIInfo.TopBarUILogic);


            if (null != BackGroundLogic.Instance)
            {
                BackGroundLogic.Instance.SetBackground((int)UIPathData.UIType.TYPE_BASE, "ditu");
            }
        }
    }

    /// <summary>
    /// Set to true by PopLayer and StoryLayer closes when no popup remains. Cleared by
    /// PopLayer.ShowUI, by StoryLayer's show and by JudgePlayTween.
    /// </summary>
    public static bool isCanShowUIBase = false;

    /// <summary>
    /// Callback for UIManager.ShowUI of the top bar. param is the UI id passed in ShowUI and is
    /// forwarded to Lua; bSuccess is not read.
    /// </summary>
    public static void OpenTopbarHandler(bool bSuccess, object param)
    {
        if (LuaManager.GetInstance())
        {
            LuaManager.GetInstance().CallFunction("TopBarUILogic.SetUIDataID", param);
        }
    }

    /// <summary>
    /// One-shot: runs the Lua HandleCloseUI hook only if the flag is set, clearing it first so
    /// repeated calls do nothing.
    /// </summary>
    public static void JudgePlayTween()
    {
        if (isCanShowUIBase)
        {
            isCanShowUIBase = false;
            if (LuaManager.GetInstance())
            {
                LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "PlayerFrameLogic", null, "HandleCloseUI");
            }
        }
    }

    private static Dictionary<int, List<Tab_UIDataSetting>> uiDataList;

    /// <summary>
    /// Compares the window name with the first row's PrefabName of every uiDataList entry. Without
    /// a break, the last match wins, and 0 means no match. UILayer.ShowUI does a similar scan but
    /// stops at the first match.
    /// </summary>
    public static int GetUIIDByUIPath(UIPathData uipath)
    {
        int nUIID = 0;
        foreach (var item in UIManager.Instance().uiDataList.Values)
        {
            if (uipath.name.Equals(item[0].PrefabName))
            {
                nUIID = item[0].Id;
            }
        }

        return nUIID;
    }

    private static UIManager.OnOpenUIDelegate shy;
    /// <summary>
    /// Closes every window through this class's CloseUI, then calls UtilsForLua.IsHideBaseLayer
    /// with false.
    /// </summary>
    public override void CloseAllUI()
    {
        base.CloseAllUI();

        UtilsForLua.IsHideBaseLayer(false);
    }
}
