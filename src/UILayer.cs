/*
 * Base class for one UI layer. It tracks windows by name in addedUIs, instantiates them under
 * attachedParent and decides on close whether a window is hidden, cached or destroyed. The whole
 * layer is shown or hidden by setting or clearing its layer bit in a camera's culling mask. The
 * message camera serves message and tip layers, and the main UI camera serves all others.
 * Subclasses override ShowUI and CloseUI to act on the returned ShowUIResult and DestroyUIResult,
 * and use TryDestroyUI for the actual close.
 */
using System;
using System.Collections.Generic;
using GCGame.Table;

using UnityEngine;

public class UILayer
{
    /// <summary>
    /// Parent that new windows are instantiated under; LayerFactory sets it to the layer's child of
    /// the UI root.
    /// </summary>
    public Transform attachedParent;
    /// <summary>
    /// uicamera and uiMessageCamera are refetched from UIManager on every ShowLayer, HideLayer and
    /// IsHideLayer call.
    /// </summary>
    public Camera uicamera;
    public Camera uiMessageCamera;
    public UIPathData.UIType layerType;
    /// <summary>
    /// Hidden windows keep their entry, so the dictionary holds both active and inactive windows. A
    /// value can turn null when Unity destroys the object elsewhere; RemoveDestroyedUI clears such
    /// entries.
    /// </summary>
    public Dictionary<string, GameObject> addedUIs = new Dictionary<string, GameObject>();//展示的UI

    /// <summary>
    /// 当前已创建的UI总数
    /// </summary>
    /// <returns></returns>
    public int UICountWithActiveAndDeActive()
    {
        // Includes entries whose object was destroyed, so it can exceed ActiveUICount plus
        // DeActiveUICount.
        return addedUIs.Count;
    }

    /// <summary>
    /// 当前处于激活状态的UI总数
    /// </summary>
    /// <returns></returns>
    public int ActiveUICount()
    {
        int count = 0;

        var ie = addedUIs.GetEnumerator();

        while (ie.MoveNext())
        {
            if (ie.Current.Value != null)
            {
                if (ie.Current.Value.activeSelf)
                {
                    count += 1;
                }
            }

        }

        return count;
    }

    /// <summary>
    /// Returns the UIPathData of the first active window in dictionary enumeration order, or null
    /// when none is active. The window's name must be a key of UIPathData.m_DicUIName.
    /// </summary>
    public UIPathData GetActiveUIPathData()
    {
        var ie = addedUIs.GetEnumerator();
        while (ie.MoveNext())
        {
            if (ie.Current.Value != null)
            {
                if (ie.Current.Value.activeSelf)
                {
                    return UIPathData.m_DicUIName[ie.Current.Key];
                }
            }
        }

        return null;
    }

    /// <summary>
    /// 当前处于非激活状态的UI总数
    /// </summary>
    /// <returns></returns>
    public int DeActiveUICount()
    {
        int count = 0;
        var ie = addedUIs.GetEnumerator();
        while (ie.MoveNext())
        {
            if (ie.Current.Value != null)
            {
                if (!ie.Current.Value.activeSelf)
                {
                    count += 1;
                }
            }

        }
        return count;
    }

    /// <summary>
    /// ORs this layer's bit from UIManager.LayerEnum2LayerValue into the chosen camera's culling
    /// mask; repeated calls keep the bit set.
    /// </summary>
    public virtual void ShowLayer()
    {
        uicamera = UIManager.Instance().UICamera.cachedCamera;
        uiMessageCamera = UIManager.Instance().UIMsgCamera.cachedCamera;

        Camera camera = null;
        switch (layerType)
        {
            case UIPathData.UIType.TYPE_MESSAGE:
            case UIPathData.UIType.TYPE_TIP:
                {
                    camera = uiMessageCamera;
                }
                break;
            default:
                {
                    camera = uicamera;
                }
                break;
        }

        if (camera != null)
        {
            camera.cullingMask |= UIManager.LayerEnum2LayerValue[(int)layerType];
        }
    }

    public virtual void HideLayer()
    {
        uicamera = UIManager.Instance().UICamera.cachedCamera;
        uiMessageCamera = UIManager.Instance().UIMsgCamera.cachedCamera;

        Camera camera = null;
        switch (layerType)
        {
            case UIPathData.UIType.TYPE_MESSAGE:
            case UIPathData.UIType.TYPE_TIP:
                {
                    camera = uiMessageCamera;
                }
                break;
            default:
                {
                    camera = uicamera;
                }
                break;
        }

        if (camera != null)
        {
            // Clears the bit that ShowLayer sets. Windows stay in addedUIs and keep their own
            // active state.
            camera.cullingMask &= ~UIManager.LayerEnum2LayerValue[(int)layerType];
        }
    }

    public virtual bool IsHideLayer()
    {
        uicamera = UIManager.Instance().UICamera.cachedCamera;
        uiMessageCamera = UIManager.Instance().UIMsgCamera.cachedCamera;

        Camera camera = null;
        switch (layerType)
        {
            case UIPathData.UIType.TYPE_MESSAGE:
            case UIPathData.UIType.TYPE_TIP:
                {
                    camera = uiMessageCamera;
                }
                break;
            default:
                {
                    camera = uicamera;
                }
                break;
        }

        if (camera != null)
        {
            // Reports hidden when this layer's bit is clear; with no camera it returns false.
            return (camera.cullingMask & UIManager.LayerEnum2LayerValue[(int)layerType]) == 0;
        }

        return false;
    }

    /// <summary>
    /// Forgets a window whose object was destroyed outside UIManager, so it can be shown again.
    /// </summary>
    public void RemoveDestroyedUI(string name)
    {
        if (addedUIs.ContainsKey(name) && addedUIs[name] == null)
        {
            addedUIs.Remove(name);
        }
    }

    /// <summary>
    /// An active window already present gives ShowedDuplicate. An inactive one is reactivated as
    /// ShowedFromDeactive. A new one is instantiated from curWindow under attachedParent as
    /// ShowedFromNotExist. ErrorNotShowed comes back only when instantiation yields null.
    /// </summary>
    public virtual UILayer.ShowUIResult ShowUI(UIPathData uiData, UnityEngine.GameObject curWindow)
    {
        UILayer.ShowUIResult result = UILayer.ShowUIResult.ErrorNotShowed;

        // Drops an entry whose object was destroyed, so the lookup below takes the instantiate
        // path instead of touching a dead object.
        RemoveDestroyedUI(uiData.name);

        if (addedUIs.ContainsKey(uiData.name))
        {
            //若为从未完成动画过原先关闭的UI，则为使用动画进行关闭,这里需要设置为显示，使用动画来移动到目的效果位置
            if (!addedUIs[uiData.name].activeSelf)
            {
                addedUIs[uiData.name].SetActive(true);
                result = UILayer.ShowUIResult.ShowedFromDeactive;
            }
            else
            {
                result = UILayer.ShowUIResult.ShowedDuplicate;
            }
        }
        else
        {
            GameObject theUi = GameObject.Instantiate(curWindow, Vector3.zero, Quaternion.identity, attachedParent) as GameObject;
            if (null != theUi)
            {
                theUi.transform.localScale = Vector3.one;
                addedUIs.Add(uiData.name, theUi);
                result = UILayer.ShowUIResult.ShowedFromNotExist;

                //显示后台不消除效果(这样让道具特效不要影响UI)
                int nUIID = 0;
                // The result is already ShowedFromNotExist. The background step below is optional,
                // and its early returns do not change the result.
                if (UIManager.Instance().uiDataList == null)
                    return result;

                // Popup windows get no per-window background copy here; PopLayer sets its
                // background through BackGroundLogic.SetBackground instead.
                if (uiData.uiType != UIPathData.UIType.TYPE_POP)
                {
                    // Takes the id of the first entry whose first row's PrefabName matches. With
                    // no match, nUIID stays 0 and the table lookup below uses id 0.
                    foreach (var item in UIManager.Instance().uiDataList.Values)
                    {
                        if (uiData.name.Equals(item[0].PrefabName))
                        {
                            nUIID = item[0].Id;
                            break;
                        }
                    }

                    var pUIData = TableManager.GetUIDataSettingByID(nUIID);
                    if (pUIData == null)
                        return result;

                    // When the table row has IsBackGroundShow equal to 1, a copy of the shared
                    // background is parented under the window, so it is shown, hidden and
                    // destroyed with it.
                    if (pUIData.IsBackGroundShow == 1 && null != BackGroundLogic.Instance)
                    {
                        GameObject pBackGroundGO = GameObject.Instantiate(BackGroundLogic.Instance.background, Vector3.zero, Quaternion.identity, theUi.transform) as GameObject;
                        pBackGroundGO.SetActive(true);
                        pBackGroundGO.transform.localScale = Vector3.one;
                        // Puts the copy on the Unity layer of uiData.uiType so the same camera
                        // mask governs it.
                        pBackGroundGO.layer = (int)uiData.uiType;
                    }
                }
            }
        }

        return result;
    }

    public virtual UILayer.DestroyUIResult CloseUI(string uiName)
    {
        return TryDestroyUI(uiName);
    }

    public virtual void CloseAllUI()
    {
        // Keys are copied first because CloseUI can remove entries. Each close goes through the
        // virtual CloseUI, so subclass side effects run once per window.
        List<string> delUIList = new List<string>(addedUIs.Keys);
        for (int i = 0; i < delUIList.Count; i++)
        {
            CloseUI(delUIList[i]);
        }
    }

    public enum ShowUIResult
    {
        ShowedFromNotExist,//创建后显示
        ShowedFromDeactive,//显示正常隐藏的UI
        ShowedDuplicate,//界面已显示
        ErrorNotShowed,//显示出错
    }

    public enum DestroyUIResult
    {
        NotHaveUI,//界面根本未存在
        SetActiveFromTrue2False,//存活状态转为非存活状态，但未真正销毁
        SetActiveFalseStateStay,//界面本身活着，但已强制isActive=false，不处理
        DestroyObj,//销毁UI
    }

    /// <summary>
    /// 尝试销毁UI
    /// </summary>
    /// <param name="curName"></param>
    /// <returns></returns>
    public UILayer.DestroyUIResult TryDestroyUI(string curName)
    {
        // The first matching rule wins. An unknown name gives NotHaveUI. In the base layer, a
        // window not flagged isBaseDestroyOnClose is only hidden. A window marked
        // Destroy_UnUse_UnDestroyUI is only hidden. In a running scene, a Destroy_UsePool window
        // is hidden and passed to AddCacheUI. Anything else is destroyed, removed from addedUIs
        // and uncached.
        if (!addedUIs.ContainsKey(curName))
        {
            return UILayer.DestroyUIResult.NotHaveUI;
        }

        //主场景角色状态栏基础界面关闭时，选择隐藏而非销毁
        if (UIPathData.m_DicUIName.ContainsKey(curName) && 
            layerType == UIPathData.UIType.TYPE_BASE && !UIPathData.m_DicUIName[curName].isBaseDestroyOnClose)
        {
            // SetActiveFromTrue2False means the window was visible and is now hidden.
            // SetActiveFalseStateStay means it was already hidden, and subclasses then leave their
            // event-layer mask alone.
            if (addedUIs[curName].activeSelf)
            {
                addedUIs[curName].SetActive(false);
                return UILayer.DestroyUIResult.SetActiveFromTrue2False;
            }

            return UILayer.DestroyUIResult.SetActiveFalseStateStay;
        }

        //界面选择禁止销毁
        //新界面不需销毁
        if (UIPathData.m_DicUIName.ContainsKey(curName) &&
            UIPathData.m_DicUIName[curName].isDestroyOnUnload == UIPathData.DestoryAndGCType.Destroy_UnUse_UnDestroyUI)
        {
            if (addedUIs[curName].activeInHierarchy)
            {
                addedUIs[curName].SetActive(false);
                return UILayer.DestroyUIResult.SetActiveFromTrue2False;
            }

            return UILayer.DestroyUIResult.SetActiveFalseStateStay;
        }

        // Pooling applies only when RunningScene is above 0; otherwise a Destroy_UsePool window
        // falls through to destruction.
        if (GameManager.gameManager.RunningScene > 0 && 
UIPathData.m_DicUIName.ContainsKey(curName) && UIPathData.m_DicUIName[curName].isDestroyOnUnload == UIPathData.DestoryAndGCType.Destroy_UsePool)
        {
            // The entry stays in addedUIs, so a later ShowUI reactivates this same object.
            if (addedUIs[curName].activeInHierarchy)
            {
                addedUIs[curName].SetActive(false);
            }

            //界面入缓存
            UIManager.Instance().AddCacheUI(curName);
            return UILayer.DestroyUIResult.SetActiveFromTrue2False;
        }

        // Reached only for names that are also keys of UIPathData.m_DicUIName, since that indexer
        // is read unguarded. The entry is removed right after DestroyUI so addedUIs no longer
        // refers to the object.
        UIManager.Instance().DestroyUI(curName, addedUIs[curName], UIPathData.m_DicUIName[curName].isDestroyOnUnload);
        addedUIs.Remove(curName);

        //界面销毁操作
        UIManager.Instance().UnCacheUI(curName);
        return UILayer.DestroyUIResult.DestroyObj;
    }
}
