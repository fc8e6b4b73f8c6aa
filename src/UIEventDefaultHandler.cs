/*
 * Acts as NGUI's fall-through target: clicks that hit no widget reach its OnClick, and it uses
 * them to close registered panels and to send clicks into the 3D world. Panels register under a
 * ClickEmptyAreaToCloseUIType in one static dictionary of lists. Each handler walks one list
 * backwards, skips panels below UIManager's current event layer, then either closes the panel
 * through UIManager.CloseUI or sends it HandleCloseUI, and drops the entry. The UICamera.onClick
 * callback runs the "other UI" handlers with the clicked object. OnClick runs the empty-area
 * handlers and, when IsClickEventGotoWorldObj is set and nothing is registered, raycasts to pick
 * characters, interact with objects or walk to a ground point.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class UIEventDefaultHandler : MonoBehaviour {
    /// <summary>
    /// The UIEmptyArea modes are processed only from OnClick, with no clicked object. The OtherUI
    /// modes also react in the UICamera.onClick callback to clicks on other objects. The
    /// LetMeHandleCloseUI modes send HandleCloseUI to the panel instead of closing it. The
    /// NotHitClientCha modes go through ClickOtherUIOrUIEmptyAreaAndNotHitObjHandler, whose result
    /// tells the world-click path whether a panel was closed.
    /// </summary>
    public enum ClickEmptyAreaToCloseUIType
    { 
        ClickUIEmptyArea,
        ClickUIEmptyAreaAndLetMeHandleCloseUI,
        ClickUIEmptyAreaAndNotHitClientCha,
        ClickOtherUIOrUIEmptyArea,
        ClickOtherUIOrUIEmptyAreaAndNotHitClientCha,
        ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUI
    }

    /// <summary>
    /// Gates the four closing passes at the end of OnClick;
    /// ClickOtherUIOrUIEmptyAreaAndNotHitObjHandler is still called elsewhere and can close panels
    /// while this is false.
    /// </summary>
    public static bool IsClickTriggerCloseUI = true;
    /// <summary>
    /// When true and no panel is registered in any list, an empty-area click is raycast into the 3D
    /// world instead of only closing panels.
    /// </summary>
    public static bool IsClickEventGotoWorldObj = false;
    /// <summary>
    /// Set in Awake, so it refers to the most recently awakened handler.
    /// </summary>
    public static UIEventDefaultHandler Instance = null;
    /// <summary>
    /// One-shot callback: the next press or release invokes it and then sets it to null.
    /// </summary>
    public System.Action HasTouchEvent;

    /// <summary>
    /// Lets the onClick callback tell clicks on this fall-through object, which OnClick handles,
    /// apart from clicks on anything else.
    /// </summary>
    private GameObject cachedGameObject;
    /// <summary>
    /// -1 means no guide step is pending; GuideClickEmptyArea sets it to 1 and the next OnClick
    /// consumes it.
    /// </summary>
    private int currentGuideId = -1;
    /// <summary>
    /// Sent with Unity's SendMessage and default options, so a panel with no method of this name
    /// logs an error instead of closing.
    /// </summary>
    private const string handleCloseUIFunctionName = "HandleCloseUI";
    /// <summary>
    /// Camera used for world raycasts; when null, Handle3DWorldClickEvent fills it lazily from the
    /// active scene's main camera.
    /// </summary>
    public Camera cachedCamera;

    /// <summary>
    /// Effect played at the ground point when a click starts a walk.
    /// </summary>
    public const int clickGroundEffectID = 218;
    /// <summary>
    /// Real time since startup of the last press, release or reset; unaffected by Time.timeScale.
    /// </summary>
    public float UIEventFireTimeSinceStart;

    /// <summary>
    /// Static, so registrations outlive scenes and handler instances. A type's list is created on
    /// first registration and never removed, so a present key may hold an empty list.
    /// </summary>
    static Dictionary<ClickEmptyAreaToCloseUIType, List<UIPathData>> allNeedClickEmptyAreaToCloseUI = new Dictionary<ClickEmptyAreaToCloseUIType, List<UIPathData>>();


    public void OnLoadNewScene()
    {
        // Setting the last-touch time to now makes HasUserTouchEvent report recent activity just
        // after a scene load.
        ClearUserTouchTime();
    }
    /// <summary>
    /// 实时逻辑帧
    /// </summary>
    public bool HasUserTouchEvent(float timeEvent)
    {
        // Example: last press at 100.0 s, now 102.5 s, timeEvent 3 gives 2.5 < 3, so true; at
        // 103.0 s, 3.0 is not below 3, so false.
        return (Time.realtimeSinceStartup - UIEventFireTimeSinceStart) < timeEvent;
    }
    /// <summary>
    /// 实时逻辑帧
    /// </summary>
    public float GetUIEventFireTimeSinceStart()
    {
        return UIEventFireTimeSinceStart;
    }

    public void ClearUserTouchTime()
    {
        UIEventFireTimeSinceStart = Time.realtimeSinceStartup;
    }

    public static void ConfigUIEventDefaultHandler(GameObject parent)
    {
        GameObject obj = new GameObject();

        obj.transform.parent = parent.transform;

        // When the parent hierarchy is active, AddComponent runs Awake at once, so the NGUI hooks
        // and Instance are set before this call returns.
        obj.AddComponent<UIEventDefaultHandler>();

        obj.name = "UIEventDefaultHandler";
    }

    public static void RegisterClickEmptyAreaToCloseUI(ClickEmptyAreaToCloseUIType type,UIPathData pathData)
    {
        // The same panel may sit in several type lists, but at most once per list, because each
        // list is only filled here and duplicates are skipped. The handlers rely on this when
        // Remove takes out the entry they just read.
        if (allNeedClickEmptyAreaToCloseUI.ContainsKey(type))
        {
            if (allNeedClickEmptyAreaToCloseUI[type].Contains(pathData) == false) 
            {
                allNeedClickEmptyAreaToCloseUI[type].Add(pathData);
            }
        }
        else
        {
            allNeedClickEmptyAreaToCloseUI.Add(type, new List<UIPathData>());
            allNeedClickEmptyAreaToCloseUI[type].Add(pathData);
        }
    }

    public static void UnRegisterClickEmptyAreaToCloseUI(ClickEmptyAreaToCloseUIType type,UIPathData pathData)
    {
        // An unregistered type or a panel not in the list leaves everything unchanged.
        if (allNeedClickEmptyAreaToCloseUI.ContainsKey(type))
        {
            allNeedClickEmptyAreaToCloseUI[type].Remove(pathData);
        }
    }

    #region ClickUIEmptyArea

    /// <summary>
    /// Closes every ClickUIEmptyArea panel at or above the current event layer. The loop runs
    /// backwards because Remove shrinks the list while it is being walked.
    /// </summary>
    private void ClickUIEmptyAreaHandler()
    {

        if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickUIEmptyArea))
        {
            for (int i = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickUIEmptyArea].Count - 1; i >= 0; i--)
            {
                UIPathData pathData = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickUIEmptyArea][i];

                // Panels below the active event layer stay open and stay registered. For example,
                // uiType 2 against layer 3 is skipped. A null entry skips this test and is passed
                // to CloseUI.
                if (pathData != null && (int)pathData.uiType < (int)UIManager.Instance().CurrentEventLayer)
                {
                    continue;
                }

                UIManager.CloseUI(pathData);

                allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickUIEmptyArea].Remove(pathData);
            }
        }
    }

    /// <summary>
    /// Same walk and layer test as ClickUIEmptyAreaHandler, but the panel's GameObject gets
    /// HandleCloseUI. The entry is removed even when GetUIGameObject returns null.
    /// </summary>
    private void ClickUIEmptyAreaAndLetMeHandleCloseUIHandler()
    {

        if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndLetMeHandleCloseUI))
        {
            for (int i = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndLetMeHandleCloseUI].Count - 1; i >= 0; i--)
            {
                UIPathData pathData = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndLetMeHandleCloseUI][i];

                if (pathData != null && (int)pathData.uiType < (int)UIManager.Instance().CurrentEventLayer)
                {
                    continue;
                }

                GameObject ui = UIManager.Instance().GetUIGameObject(pathData);

                if (ui != null)
                {
                    ui.SendMessage(handleCloseUIFunctionName);
                }

                allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndLetMeHandleCloseUI].Remove(pathData);
            }
        }
    }
    #endregion

    #region ClickOtherUIOrUIEmptyArea


    /// <summary>
    /// obj is the clicked object from the onClick callback, or null from OnClick. With an object, a
    /// panel survives if it is below the event layer, below the clicked object's layer (unless that
    /// object is in FakeModel), contains the clicked object, or has no GameObject. Without an
    /// object, only the event-layer test applies.
    /// </summary>
    private void ClickOtherUIOrUIEmptyAreaHandler(GameObject obj)
    {
        if (obj != null) 
        {
            if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyArea))
            {
                for (int i = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyArea].Count - 1; i >= 0; i--)
                {
                    UIPathData pathData = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyArea][i];

                    if (pathData != null)
                    {
                        // uiType is compared numerically with the clicked object's Unity layer.
                        // For example, uiType 5 against a click on layer 8 keeps the panel open
                        // unless layer 8 is FakeModel.
                        if ((int)pathData.uiType < (int)UIManager.Instance().CurrentEventLayer)
                        {
                            continue;
                        }
                        else if ((int)pathData.uiType < obj.layer)
                        {
                            //FakeModel Layer是AddModel的Layer
                            if (obj.layer != LayerMask.NameToLayer("FakeModel"))
                            {
                                continue;
                            }
                        }
                    }

                    GameObject ui = UIManager.Instance().GetUIGameObject(pathData);

                    if (ui != null)
                    {
                        // IsChild is true when obj is the panel itself or under it, so clicks
                        // inside a panel never close it.
                        if (NGUITools.IsChild(ui.transform, obj.transform))
                            continue;

                        UIManager.CloseUI(pathData);

                        allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyArea].Remove(pathData);
                    }
                }
            }
        }
        else
        {
            // No clicked object: behaves like ClickUIEmptyAreaHandler, but on this type's list.
            if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyArea))
            {
                for (int i = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyArea].Count - 1; i >= 0; i--)
                {
                    UIPathData pathData = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyArea][i];

                    if (pathData != null && (int)pathData.uiType < (int)UIManager.Instance().CurrentEventLayer)
                    {
                        continue;
                    }

                    UIManager.CloseUI(pathData);

                    allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyArea].Remove(pathData);
                }
            }
        }
    }

    /// <summary>
    /// Returns true when it closed at least one panel; Handle3DWorldClickEvent uses that to skip
    /// walking to the ground. With an object, it filters like ClickOtherUIOrUIEmptyAreaHandler but
    /// without the FakeModel exception. With null, it also clears the
    /// ClickUIEmptyAreaAndNotHitClientCha list and the player's target.
    /// </summary>
    private bool ClickOtherUIOrUIEmptyAreaAndNotHitObjHandler(GameObject obj)
    {
        bool bResult = false;
        if (obj != null)
        {
            if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndNotHitClientCha))
            {
                for (int i = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndNotHitClientCha].Count - 1; i >= 0; i--)
                {
                    UIPathData pathData = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndNotHitClientCha][i];

                    if (pathData != null)
                    {
                        if ((int)pathData.uiType < (int)UIManager.Instance().CurrentEventLayer)
                        {
                            continue;
                        }
                        else if ((int)pathData.uiType < obj.layer)
                        {
                            continue;
                        }
                    }

                    GameObject ui = UIManager.Instance().GetUIGameObject(pathData);

                    if (ui != null)
                    {
                        if (NGUITools.IsChild(ui.transform, obj.transform))
                            continue;

                        UIManager.CloseUI(pathData);

                        allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndNotHitClientCha].Remove(pathData);

                        bResult = true;
                    }
                }
            }
        }
        else
        {
            if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndNotHitClientCha))
            {
                for (int i = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndNotHitClientCha].Count - 1; i >= 0; i--)
                {
                    UIPathData pathData = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndNotHitClientCha][i];

                    if (pathData != null && (int)pathData.uiType < (int)UIManager.Instance().CurrentEventLayer)
                    {
                        continue;
                    }

                    UIManager.CloseUI(pathData);

                    allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndNotHitClientCha].Remove(pathData);

                    bResult = true;
                }
            }

            // This list is emptied only on the null path, so clicks on other UI objects never
            // close these panels.
            if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndNotHitClientCha))
            {
                for (int i = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndNotHitClientCha].Count - 1; i >= 0; i--)
                {
                    UIPathData pathData = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndNotHitClientCha][i];

                    if (pathData != null && (int)pathData.uiType < (int)UIManager.Instance().CurrentEventLayer)
                    {
                        continue;
                    }

                    UIManager.CloseUI(pathData);

                    allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndNotHitClientCha].Remove(pathData);

                    bResult = true;
                }
            }

            // Runs on every null call, whether or not a panel closed, so an empty-area click
            // always drops the current target.
            if (Singleton<ObjManager>.Instance.PlayerCha != null)
                Singleton<ObjManager>.Instance.PlayerCha.SendTargetChaID(0);
        }

        return bResult;
    }

    /// <summary>
    /// The HandleCloseUI counterpart of ClickOtherUIOrUIEmptyAreaHandler, using the same object
    /// filters. With an object, an entry whose GameObject is missing stays registered. With null,
    /// the entry is removed whether or not the message could be sent.
    /// </summary>
    private void ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUIHandler(GameObject obj)
    {
        if (obj != null)
        {
            if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUI))
            {
                for (int i = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUI].Count - 1; i >= 0; i--)
                {
                    UIPathData pathData = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUI][i];

                    if (pathData != null)
                    {
                        if ((int)pathData.uiType < (int)UIManager.Instance().CurrentEventLayer)
                        {
                            continue;
                        }
                        else if ((int)pathData.uiType < obj.layer)
                        {
                            //FakeModel Layer是AddModel的Layer
                            if (obj.layer != LayerMask.NameToLayer("FakeModel")) 
                            {
                                continue;
                            }
                        }
                    }

                    GameObject ui = UIManager.Instance().GetUIGameObject(pathData);

                    if (ui != null)
                    {
                        if (NGUITools.IsChild(ui.transform, obj.transform))
                            continue;

                        ui.SendMessage(handleCloseUIFunctionName);

                        allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUI].Remove(pathData);
                    }
                }
            }

        }
        else
        {
            if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUI))
            {
                for (int i = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUI].Count - 1; i >= 0; i--)
                {
                    UIPathData pathData = allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUI][i];

                    if (pathData != null && (int)pathData.uiType < (int)UIManager.Instance().CurrentEventLayer)
                    {
                        continue;
                    }

                    GameObject ui = UIManager.Instance().GetUIGameObject(pathData);

                    if (ui !=null)
                    {
                        ui.SendMessage(handleCloseUIFunctionName);
                    }

                    allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUI].Remove(pathData);
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Checks every type present in the dictionary; true when any of their lists holds a panel.
    /// </summary>
    private bool IsRegistUIOpenClickEvent()
    {
        // Counts entries that the handlers would skip as below the event layer too. So while any
        // panel is registered, OnClick never enters the world-click path.
        if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickUIEmptyArea))
        {
            if (allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickUIEmptyArea].Count > 0) return true;
        }
        if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndLetMeHandleCloseUI))
        {
            if (allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndLetMeHandleCloseUI].Count > 0) return true;
        }
        if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndNotHitClientCha))
        {
            if (allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndNotHitClientCha].Count > 0) return true;
        }
        if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyArea))
        {
            if (allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyArea].Count > 0) return true;
        }
        if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndNotHitClientCha))
        {
            if (allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndNotHitClientCha].Count > 0) return true;
        }
        if (allNeedClickEmptyAreaToCloseUI.ContainsKey(ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUI))
        {
            if (allNeedClickEmptyAreaToCloseUI[ClickEmptyAreaToCloseUIType.ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUI].Count > 0) return true;
        }

        return false;
    }


    public void Awake()
    {
        // Makes this object NGUI's fall-through receiver, which is what lets OnClick see clicks
        // that hit no widget.
        UICamera.fallThrough = gameObject;
        // Added with +=, so other onClick listeners keep working; OnDestroy removes it.
        UICamera.onClick += HandlerUICameraOnClickCallBack;
        // Assigned with =, so this replaces any earlier onPress handler. bPressing is not checked,
        // so both press and release update the timestamp, and whichever comes first fires
        // HasTouchEvent.
        UICamera.onPress = (GameObject obj, bool bPressing) =>
        {
            UIEventFireTimeSinceStart = Time.realtimeSinceStartup;

            if (HasTouchEvent != null)
            {
                HasTouchEvent();
                HasTouchEvent = null;
            }
        };
        cachedGameObject = gameObject;
        Instance = this;
    }

    public void OnDestroy()
    {
        // Removes the onClick subscription so a destroyed instance no longer gets clicks.
        UICamera.onClick -= HandlerUICameraOnClickCallBack;
    }

    /// <summary>
    /// 监听并处理点击到cachedGameobject对象外的点击事件
    /// </summary>
    public void HandlerUICameraOnClickCallBack(GameObject obj)
    {
        // The newbie guide sees every click first, including clicks that land on this fall-through
        // object.
        Singleton<NewBieGuideManager>.Instance.HandleClick(obj);

        // Clicks on this object are left to OnClick. Any other object runs the close,
        // close-and-report (result unused) and HandleCloseUI passes in that order.
        if (obj != cachedGameObject)
        {
            ClickOtherUIOrUIEmptyAreaHandler(obj);

            ClickOtherUIOrUIEmptyAreaAndNotHitObjHandler(obj);

            ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUIHandler(obj);
        }
    }

    public void OnClick()
    {
        // A guide step armed by GuideClickEmptyArea fires once. It reports the empty-area click,
        // hides the guide overlay and resets the id, so later clicks do not trigger it again.
        if (currentGuideId == 1)
        {
            Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.EmptyArea, currentGuideId);
            GuideMainUIEmptyAreaLogic.CloseGuideMainUIEmptyAreaLogic();
            currentGuideId = -1;
        }

        // The world path runs only when no list holds any panel. Otherwise the null call closes
        // NotHitClientCha panels and clears the target.
        if (IsClickEventGotoWorldObj && !IsRegistUIOpenClickEvent())
        {
            Handle3DWorldClickEvent();
        }
        else
        {
            ClickOtherUIOrUIEmptyAreaAndNotHitObjHandler(null);
        }

        // No clicked object is passed, so these passes close every registered panel at or above
        // the event layer, whatever was clicked in the world.
        if (IsClickTriggerCloseUI)
        {
            ClickUIEmptyAreaHandler();

            ClickUIEmptyAreaAndLetMeHandleCloseUIHandler();

            ClickOtherUIOrUIEmptyAreaHandler(null);

            ClickOtherUIOrUIEmptyAreaAndLetMeHandleCloseUIHandler(null);
        }
    }

    /// <summary>
    /// Returns true only when the ray hit something on the LogicObj, CityCha or HideLayer layers;
    /// OnClick ignores the result. Without any camera it does nothing and returns false.
    /// </summary>
    bool Handle3DWorldClickEvent()
    {
        bool bResult = false;

        if (cachedCamera == null)
        {
            cachedCamera = GameManager.gameManager.ActiveScene.MainCamera;

            if (cachedCamera == null)
            {
                return bResult;
            }
        }

        ClientCha mainPlayerCha = Singleton<ObjManager>.GetInstance().PlayerCha;

        // With a player whose NOTACCEPTCLICKGROUND flag is not set, the click only resets the
        // joystick. Raycasting continues only when there is no player or that flag is set.
        if (mainPlayerCha != null && !mainPlayerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.NOTACCEPTCLICKGROUND))
        {
            mainPlayerCha.OnJoyStickReset();
            return bResult;
        }

        Ray ray = cachedCamera.ScreenPointToRay(UICamera.currentTouch.pos);
        // Bit mask holding the three layers. For example, layers 8, 9 and 10 give 0x700.
        int nIfForceCityobjectForUI = ((1 << LayerMask.NameToLayer("LogicObj")) | (1 << LayerMask.NameToLayer("CityCha")) | (1 << LayerMask.NameToLayer("HideLayer")));
        // The ray covers the camera's clip depth. For example, far 500 and near 0.3 give 499.7.
        float nlength = cachedCamera.farClipPlane - cachedCamera.nearClipPlane;
        RaycastHit[] hits = Physics.RaycastAll(ray, nlength, nIfForceCityobjectForUI);
        if (hits.Length > 0)
        {
         
            // Keeps only selectable characters: every other player, plus NPCs that IsEnemy does
            // not mark as hostile to the main player.
            List<ClientCha> aryCharacter = new List<ClientCha>();
                                
            for (int i = 0; i < hits.Length; i++)
            {
                ClientCha hitCha = hits[i].collider.gameObject.GetComponent<ClientCha>();

                if (hitCha != null && hitCha.IsCanSelect())
                {
                    if (hitCha.clientChaType == GlobalDefine.ClientChaType.ClientCha_OtherPlayer)
                    {
                        aryCharacter.Add(hitCha);
                    }
                    else if (hitCha.clientChaType == GlobalDefine.ClientChaType.ClientCha_NPC)
                    {
                        if (ClientCha.IsEnemy(mainPlayerCha, hitCha) == false)
                        {
                            aryCharacter.Add(hitCha);
                        }
                    }
                }
            }


            // Two or more candidates open a chooser panel; exactly one is clicked directly. With
            // none, the first raw hit is used, which is whichever collider RaycastAll returned
            // first and not necessarily the nearest.
            if (aryCharacter.Count > 1)
            {
                ClickedMultiChaUILogic.ShowClickedMultiChaUI(aryCharacter);
            }
            else if (aryCharacter.Count == 1)
            {
                GameObject gameObject = aryCharacter[0].gameObject;
                HandleClickOnObj(gameObject);
            }
            else if(hits.Length > 0)
            {
                GameObject gameObject = hits[0].collider.gameObject;
                HandleClickOnObj(gameObject);
            }
            
            bResult = true;
        }
        else
        {
            //用来判断是否没有打到东西但是关闭UI 如果关闭了UI就不继续做点击地面的处理了
            if (!ClickOtherUIOrUIEmptyAreaAndNotHitObjHandler(null))
            {
                //点击寻路
                if (PlayerPreferenceData.ClickFindPath)
                {
                    // An active joystick overrides click-to-walk.
                    if (PlayerControl.Instance && PlayerControl.Instance.IsJoySticking())
                    {
                        return false;
                    }

                    Ray ray2 = cachedCamera.ScreenPointToRay(UICamera.currentTouch.pos);
                    int nIfForceGrounForUI = (1 << LayerMask.NameToLayer("Ground"));
                    float nlength2 = cachedCamera.farClipPlane - cachedCamera.nearClipPlane;
                    RaycastHit realHit;
                    if (Physics.Raycast(ray2, out realHit, nlength2, nIfForceGrounForUI))
                    {
                        ClientCha PlayerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
                        // Throttles walking by game time: a click at 10.00 s sets 10.10 s, so a
                        // second click at 10.05 s is ignored. Time.time is scaled, so the gap
                        // stretches at slower time scales.
                        if (PlayerCha && Time.time > PlayerCha.lastFindPathTime)
                        {  
                            PlayerCha.lastFindPathTime = Time.time + 0.1f;
                            // Any running auto-search is stopped before a new walk starts, even
                            // when the joystick press below then blocks the walk.
                            AutoSearchManager.instance.StopSearch();

                            if (!JoyStickLogic.OnPressing)
                            {
                                if (ClientCI.GetClientCI() != null)
                                {
                                    if (ClientCI.GetClientCI().isAutoFighting)    //如果在自动打怪要打断
                                    {
                                        ClientCI.GetClientCI().StopAutoFight();
                                    }
                                    if (ClientCI.GetClientCI().isAutoMining)      //如果在自动采集要打断
                                    {
                                        ClientCI.GetClientCI().StopAutoMining();
                                    }
                                    if (ClientCI.GetClientCI().isAutoFollowing)   //如果在随队中，随队暂停，开始固定队形
                                    {
										// Following switches to half-follow through the Lua
										// GroupManager script, and only if half-follow is not
										// already on.
										if( !ClientCI.GetClientCI().isHalfFollowing)
											LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "GroupManager", null, "StartHalfFollow");
                                    }
                                }

                                // The player runs to the exact hit point on the Ground layer, and
                                // the click effect plays there with no parent.
                                PlayerCha.RunTo(realHit.point);
                                uint effectID = 0;
                                GameManager.gameManager.EffectManager.PlayEffect(clickGroundEffectID, null, realHit.point, Quaternion.identity, 1, out effectID);
                            }
                        }     
                    }
                }
            }
        }
        return bResult;
    }

    /// <summary>
    /// Handles a chosen world object. Plain objects close NotHitClientCha panels and clear the
    /// target, then may path. Characters are targeted and, when interactable, walked to. The script
    /// callback runs last for every object.
    /// </summary>
    public void HandleClickOnObj(GameObject obj)
    {
        ObjPELRERA objPELRERA = obj.GetComponent<ObjPELRERA>();
        ClientCha playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
        // Non-ObjPELRERA hits are teleport or qinggong points; anything else only runs the panel
        // closing and the script call.
        if (objPELRERA == null)
        {
            ClickOtherUIOrUIEmptyAreaAndNotHitObjHandler(null);

            if (obj.GetComponent<DJTelePortPoint>() != null)
            {
                if (AutoSearchManager.instance != null)
                {
                    AutoSearchManager.instance.SearchToTarget(-1, obj.transform.position);
                }
            }
            else if (obj.GetComponent<DJQingGongPoint>() != null && playerCha)
            {
                playerCha.RunTo(obj.transform.position);
            }
        }
        else
        {
            // With no player, a ClientCha falls through to the else-if below and is treated like
            // any other interactable object.
            if (objPELRERA is ClientCha && playerCha)
            {
                ClientCha clientCha = objPELRERA as ClientCha;
                if (clientCha != null)
                {
                    // Another living character becomes the target, clicking the main player clears
                    // the target, and clicking a dead character leaves the target unchanged.
                    if (clientCha.IsMainPlayer() == false)
                    {
                        if (clientCha.IsDie() == false)
                            playerCha.SendTargetChaID(clientCha.objID);
                    }
                    else
                    {
                        playerCha.SendTargetChaID(0);
                    }
                }

                if (objPELRERA.CanInteract())
                {
                    // Only characters with charID 0 are walked to. Interactable characters with
                    // any other charID get targeted but not pathed to.
                    if (clientCha != null && clientCha.GetcharID() == 0)
                    {
                        //如果这个场景物件为NPC或者剧情怪物，走到距离为1的地方，并且该地方是可行走的，则自动寻路
                        Vector3 dir = playerCha.transform.position - obj.transform.position;
                        float curDis = Vector3.Distance(playerCha.transform.position, obj.transform.position);
                        // The stand point always lies on the player–object line, 1.5 units from
                        // the object. For example, player at (0,0,0) and object at (10,0,0): dir =
                        // (-10,0,0), curDis = 10, findTarget = (8.5,0,0). Closer than 1.5, the
                        // negative factor pushes the point back out to 1.5.
                        Vector3 findTarget = playerCha.transform.position - dir.normalized * (curDis - 1.5f);

                        // Passability is checked at the truncated x and z cells; if that cell
                        // fails, the path targets the object's own position.
                        if (!Singleton<SceneMng>.GetInstance().IsPass((int)findTarget.x, (int)findTarget.z, 65535u))
                        {
                            findTarget = obj.transform.position;
                        }
                        // The target id is set before the search starts, and the search also
                        // receives objID.
                        playerCha.targetObjID = objPELRERA.objID;
                        if (AutoSearchManager.instance != null)
                        {
                            AutoSearchManager.instance.SearchToTarget(-1, findTarget, 0, objPELRERA.objID);
                        }
                    }
                }
            }
            else if (objPELRERA.CanInteract() && AutoSearchManager.instance != null)
            {
                AutoSearchManager.instance.SearchToTarget(-1, obj.transform.position, 0, objPELRERA.objID);
            }
        }

        //点中了物体,那么脚本内部做自己的处理
        if (LuaManager.GetInstance())
        {
            // Reached on every branch, so the script side sees each clicked object, even those
            // only used for panel closing.
            LuaManager.GetInstance().CallFunction("ClientCI.OnClickObj", obj);
        }
    }
    public void GuideClickEmptyArea(int stringDic)
    {
        // Arms the one-shot guide step that the next OnClick consumes, and shows the overlay with
        // the given id.
        currentGuideId = 1;
        GuideMainUIEmptyAreaLogic.ShowGuideMainUIEmptyAreaLogic(stringDic);
    }
}
