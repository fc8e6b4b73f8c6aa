/*
 * Places head info boards (UIHeadInfo) over world targets and manages their lifetime. Callers
 * queue a request with CreateHeadInfo, the prefab is loaded once, and LateUpdate turns at most one
 * queued request per frame into a board, reused from a pool of released boards or instantiated,
 * then hands it to the callback. Every frame LateUpdate projects each active board's target
 * through the cached main camera into screen-centred UI coordinates. Boards are spread over four
 * panels whose child counts childCount tracks, and a static force-hide flag keeps the name board
 * camera off while show or hide requests are remembered.
 */
using System.Collections.Generic;
using UnityEngine;

public class HeadInfoManager : MonoBehaviour
{
    /// <summary>
    /// One pending board request, kept until LateUpdate consumes it after the prefab has loaded.
    /// </summary>
    private class CallBackArgs
    {
        public Transform targetTransform;
        public System.Action<UIHeadInfo> callBack;
        public bool modelVisible;
    }

    public static Vector2 ScaleVector = Vector2.one;
    public static float FontScale = 1f;
    public static float DPIPercent = 1f;

    public static GameObject HeadInfoPrefab = null;  //创建
    /// <summary>
    /// Half the screen in whole pixels, subtracted from screen points so boards are positioned
    /// relative to the screen centre.
    /// </summary>
    public static Vector3 HalfScreenSize;

    public Camera CameraForNameBoard;
    public static HeadInfoManager Instance = null;

    List<UIHeadInfo> _allHeadInfoLogic;         //正在使用的名字逻辑组件
    List<UIHeadInfo> _allCachedHeadInfoLogic;  //缓存的名字逻辑组件：不用的组件先堆砌到此处，暂时不销毁
    /// <summary>
    /// Boards that LateUpdate repositions each frame; a pooled board leaves this list and comes
    /// back when reused.
    /// </summary>
    List<UIHeadInfo> _allActiveHeadInfoLogic;


    /// <summary>
    /// Pool size limit: releases beyond 50 pooled boards destroy the object instead.
    /// </summary>
    int _maxChachedHeadInfoNum = 50;

    public GameObject HeadInfoAttachPoint;     //挡在可视区域之外
    public Transform VisiblePanel;             //挡在可视的区域
    public Transform FirstPanel;
    public Transform SecondPanel;
    public Transform ThirdPanel;
    public Transform FourthPanel;
    public Camera CachedMainCamera = null;

    private List<CallBackArgs> waitEvents;

    public int MaxChildCount = 300;

    private static bool bForceHideNameBoardForMainCameraReason = false;
    private static int bNeedHideWhenClearState = -1; //主相机隐藏时，如果需要在主相机显示时，恢复隐藏状态 ，1：隐藏 ，2：显示
    public static bool hasLoadItem = false;

    static public void ShowOrHideNameBoard(bool needShow)
    {
        if (Instance != null && Instance.CameraForNameBoard != null)
        {
            // While forced hidden, the request is only recorded, as 2 for show or 1 for hide, and
            // applied when ClearForceHideNameBoardState runs; the last call wins.
            if (bForceHideNameBoardForMainCameraReason )
            {
                if(needShow)
                {
                    bNeedHideWhenClearState = 2;
                }
                else
                {
                    bNeedHideWhenClearState = 1;
                }
                return;
            }

            Instance.CameraForNameBoard.enabled = needShow;
            // A direct change clears any recorded request so that a later clear of the force state
            // does not override it.
            bNeedHideWhenClearState = -1;
        }
    }


    /// <summary>
    /// Switches projection to the given camera and runs LateUpdate at once so boards move this
    /// frame rather than one frame late; that call may also serve one queued request.
    /// </summary>
    public void ChangeShowModelToDramaAnimation(Camera dramaCamera)
    {
        CachedMainCamera = dramaCamera;
        LateUpdate();
    } 

    public void ChangeShowModelToNormalState()
    {
        if (GameManager.gameManager != null && GameManager.gameManager.ActiveScene != null)
            CachedMainCamera = GameManager.gameManager.ActiveScene.MainCamera;

        LateUpdate();
    }

    static public void SetForceHideNameBoardForMainCamera()
    {
        if(bForceHideNameBoardForMainCameraReason)
        {
            return ;
        }

        bForceHideNameBoardForMainCameraReason = true;

        Instance.CameraForNameBoard.enabled = false;
    } 

    static public void ClearForceHideNameBoardState()
    {
        if(!bForceHideNameBoardForMainCameraReason)
        {
            return ;
        }

        bForceHideNameBoardForMainCameraReason = false;


        // Restores the recorded request; with none recorded (-1) the camera is turned back on.
        switch( bNeedHideWhenClearState )
        {
            case 1:
                {
                    Instance.CameraForNameBoard.enabled = false;
                }
                break;
            case 2:
                {
                    Instance.CameraForNameBoard.enabled = true;
                }
                break;
            default:
                {
                    Instance.CameraForNameBoard.enabled = true;
                }
                break;
        }


        bNeedHideWhenClearState = -1;

    }

    public static void HideNameBoardPanel()
    {
        if (Instance != null)
        {
            Instance.FirstPanel.gameObject.SetActive(false);
            Instance.SecondPanel.gameObject.SetActive(false);
            Instance.ThirdPanel.gameObject.SetActive(false);
            Instance.FourthPanel.gameObject.SetActive(false);
            Instance.VisiblePanel.gameObject.SetActive(false);
        }
    }

    void Awake()
    {
        // Sets the static Instance and creates the lists before any request can be queued;
        // childCount gets a zero entry per panel so the lookups in GetAttachObj find every key.
        Instance = this;
        _allHeadInfoLogic = new List<UIHeadInfo>();
        _allCachedHeadInfoLogic = new List<UIHeadInfo>();
        _allActiveHeadInfoLogic = new List<UIHeadInfo>();
        waitEvents = new List<CallBackArgs>();

        HandleScreenResize();
        UICamera.onScreenResize += new UICamera.OnScreenResize(HandleScreenResize);
        UpdateScale();

        childCount[VisiblePanel] = 0;
        childCount[FirstPanel] = 0;
        childCount[SecondPanel] = 0;
        childCount[ThirdPanel] = 0;
        childCount[FourthPanel] = 0;
    }

    public void HandleScreenResize()
    {
        // Example: a 1335 by 750 screen gives 667.5 by 375, truncated to 667 by 375.
        HalfScreenSize = (Vector3)(NGUITools.screenSize / 2f);      // half of the screen size
        HalfScreenSize.x = (int)HalfScreenSize.x;
        HalfScreenSize.y = (int)HalfScreenSize.y;
        UpdateScale();
    }


    public void CreateHeadInfo(Transform target, System.Action<UIHeadInfo> callBack, bool isVisibleModel)
    {
        // The request is queued even while the prefab is still loading; hasLoadItem stops a second
        // load from starting, and the loaded prefab is kept only if this manager still exists.
        CallBackArgs args = new CallBackArgs();
        args.targetTransform = target;
        args.callBack = callBack;
        args.modelVisible = isVisibleModel;
        waitEvents.Add(args);
        if (null == HeadInfoPrefab)
        {
            if (hasLoadItem)
            {
                return;
            }

            hasLoadItem = true;
            UIManager.LoadItem(UIInfo.HeadInfoItem, delegate(GameObject resItem, object param1)
            {
                hasLoadItem = false;
                if (resItem != null && Instance != null)
                {
                    HeadInfoPrefab = resItem;
                }
            }, null, false);
        }
    }


    public int GetCreatedNameBoardCount()
    {
        return _allActiveHeadInfoLogic.Count + waitEvents.Count;
    }

    private UIHeadInfo CreateOneHeadInfo(Transform target, bool isVisibleModel)
    {

        GameObject go;
        if (_allCachedHeadInfoLogic.Count > 0)
        {
            // Reuses the most recently pooled board. Its old panel's count is lowered here because
            // GetAttachObj counts it again under its new panel; pooled boards stay counted where
            // they were until reuse.
            go = _allCachedHeadInfoLogic[_allCachedHeadInfoLogic.Count - 1].gameObject;
            _allCachedHeadInfoLogic.RemoveAt(_allCachedHeadInfoLogic.Count - 1);
            if (go.transform.parent != null && childCount.ContainsKey(go.transform.parent))
            {
                childCount[go.transform.parent]--;
            }
        }
        else
        {
            go = Instantiate(HeadInfoPrefab) as GameObject;
        }

        go.transform.parent = GetAttachObj(isVisibleModel);
        go.transform.localScale = Vector3.one;
        go.SetActive(true);
        UIHeadInfo headInfo = go.GetComponent<UIHeadInfo>();
        headInfo._target = target;
        headInfo.InitState();
        _allHeadInfoLogic.Add(headInfo);
        _allActiveHeadInfoLogic.Add(headInfo);
        return headInfo;
    }


    //由于名字板数目太多，当聊天置顶活动之后造成Panel拥堵不能更新(>16384 verts)
    //为了保证程序稳定性，最多为每个Panel分配300个子物体
    //每增加300个就增加一个Panel,最多有4个Panel。
    //超出则返回第一个Panel
    public Transform GetAttachObj(bool isVisibleModel)
    {
        Transform attachPanel = null;
        if (isVisibleModel)
        {
            //给显示面板加最少的物体
            Transform attachPanelFirst = childCount[FirstPanel] < childCount[SecondPanel] ? FirstPanel : SecondPanel;
            attachPanelFirst = childCount[attachPanelFirst] < childCount[FourthPanel] ? attachPanelFirst : FourthPanel;
            attachPanelFirst = childCount[attachPanelFirst] < childCount[ThirdPanel] ? attachPanelFirst : ThirdPanel;
            attachPanel = attachPanelFirst;
        }
        else if (UIPanel.msIsUpdatePartCircle)
        {
            //给不显示的面板加最少的物体
            Transform attachPanelSecond = childCount[FirstPanel] < childCount[SecondPanel] ? FirstPanel : SecondPanel;
            attachPanelSecond = childCount[attachPanelSecond] < childCount[ThirdPanel] ? attachPanelSecond : ThirdPanel;
            attachPanelSecond = childCount[attachPanelSecond] < childCount[FourthPanel] ? attachPanelSecond : FourthPanel;
            attachPanel = attachPanelSecond;
        }
        else if (childCount[FirstPanel] < MaxChildCount)
        {
            attachPanel = FirstPanel;
        }
        else if (childCount[SecondPanel] < MaxChildCount)
        {
            attachPanel = SecondPanel;
        }
        else if (childCount[ThirdPanel] < MaxChildCount)
        {
            attachPanel = ThirdPanel;
        }
        else if (childCount[FourthPanel] < MaxChildCount)
        {
            attachPanel = FourthPanel;
        }

        if (attachPanel == null)
        {
            attachPanel = FirstPanel;
        }

        if (!attachPanel.gameObject.activeSelf)
        {
            attachPanel.gameObject.SetActive(true);
        }

        childCount[attachPanel]++;
        return attachPanel;
    }
    public Dictionary<Transform, int> childCount = new Dictionary<Transform, int>();
    public void ReleaseHeadInfo(UIHeadInfo logic)
    {
        if (null == logic)
        {
            return;
        }

        // Under the pool limit the board is hidden and kept, with its parent and panel count
        // unchanged; releasing the same board twice is logged and ignored.
        if (_allCachedHeadInfoLogic.Count < _maxChachedHeadInfoNum)
        {
            if (!_allCachedHeadInfoLogic.Contains(logic))
            {
                _allCachedHeadInfoLogic.Add(logic);
                logic.gameObject.SetActive(false);
                _allActiveHeadInfoLogic.Remove(logic);
            }
            else
            {
                DebugLogger.LogError(string.Format("call release head info but all cachedheadinfo already has one name is {0}", logic.Name.text));
            }
        }
        else
        {
            _allHeadInfoLogic.Remove(logic);
            _allActiveHeadInfoLogic.Remove(logic);
            // Over the limit the board is destroyed and its panel's count lowered; a panel losing
            // its last counted child is hidden and reset to zero.
            Transform panet = logic.CachedTranform.parent;
            if (childCount[panet] <= 1)
            {
                panet.gameObject.SetActive(false);
                childCount[panet] = 0;
            }
            else
            {
                childCount[panet]--;
            }

            Destroy(logic.gameObject);
        }
    }

    public void OnDestroy()
    {
        ClearAllHeadInfo();
        UICamera.onScreenResize -= new UICamera.OnScreenResize(HandleScreenResize);
        Instance = null;

        // Resetting the force flag lets a later instance start with the camera unforced.
        bForceHideNameBoardForMainCameraReason = false;
    }

    public void ClearAllHeadInfo()
    {
        _allHeadInfoLogic.Clear();
        _allCachedHeadInfoLogic.Clear();
        _allActiveHeadInfoLogic.Clear();
        if (FirstPanel != null)
        {
            FirstPanel.gameObject.SetActive(false);
        }
        if (SecondPanel != null)
        {
            SecondPanel.gameObject.SetActive(false);
        }
        if (ThirdPanel != null)
        {
            ThirdPanel.gameObject.SetActive(false);
        }
        if (FourthPanel != null)
        {
            FourthPanel.gameObject.SetActive(false);
        }
    }

    public void LateUpdate()
    {
        UIHeadInfo logic = null;
        if (CachedMainCamera == null && GameManager.gameManager != null && GameManager.gameManager.ActiveScene != null)
            CachedMainCamera = GameManager.gameManager.ActiveScene.MainCamera;

        if (CachedMainCamera == null)
        {
            return;
        }

        //所有headinfo
        for (int i = 0; i < _allActiveHeadInfoLogic.Count; ++i)
        {
            logic = _allActiveHeadInfoLogic[i];
            if (null != logic._target)
            {
                Vector3 vPos;
                vPos = CachedMainCamera.WorldToScreenPoint(logic._target.position + Vector3.up*logic.deltHeight);
                // A negative z means the target is behind the camera, so the board is parked at
                // 2000 on each axis, outside the view.
                if(vPos.z < 0)
                {
                    logic.CachedTranform.localPosition = new Vector3(2000f,2000f,2000f);
                }
                else
                {
                    // Screen pixels minus half the screen give centre-relative coordinates; on a
                    // 1920 by 1080 screen a point at (1200, 700) lands at (240, 160).
                    logic.CachedTranform.localPosition = vPos - HalfScreenSize;
                }

            }
        } 
        //创建还没初始化的
        int count = waitEvents.Count;
        // At most one queued request is built per frame, and requests whose target or callback is
        // null are dropped.
        if (count > 0 && null != HeadInfoPrefab)
        {
            CallBackArgs args = waitEvents[count - 1];
            waitEvents.RemoveAt(count - 1);
            if (args.targetTransform != null && args.callBack != null)
            {
                UIHeadInfo headInfo = CreateOneHeadInfo(args.targetTransform, args.modelVisible);
                args.callBack(headInfo);
            }
        }
    }

    public void UpdateHeadInfoPosition(UIHeadInfo headInfo)
    {
        if (CachedMainCamera == null && GameManager.gameManager != null && GameManager.gameManager.ActiveScene != null)
            CachedMainCamera = GameManager.gameManager.ActiveScene.MainCamera;

        if (CachedMainCamera == null)
        {
            return;
        }

        if (null != headInfo._target)
        {
            Vector3 vPos;
            vPos = CachedMainCamera.WorldToScreenPoint(headInfo._target.position);
            if(vPos.z < 0)
            {
                headInfo.CachedTranform.localPosition = new Vector3(2000f,2000f,2000f);
            }
            else
            {
                headInfo.CachedTranform.localPosition = vPos - HalfScreenSize;
            }
        }
    }

    /// <summary>
    /// Example: screen height 1080 with manual height 720 gives 1.5, while a 2160 screen would give
    /// 3 and is capped to 2. Nothing changes until a scene with a UI root exists.
    /// </summary>
    public void UpdateScale()
    {
        if (GameManager.gameManager != null && GameManager.gameManager.ActiveScene != null && GameManager.gameManager.ActiveScene.UIRoot != null)
        {
            Vector2 size = Vector2.one;
            size.y = GameManager.gameManager.ActiveScene.UIRoot.GetComponent<UIRoot>().manualHeight;
            Vector2 screenSize = NGUITools.screenSize;
            ScaleVector.x = screenSize.y / size.y;

            //for big screen device 
            if (ScaleVector.x > 2.0f)
            {
                ScaleVector.x = 2.0f;
            }
            ScaleVector.y = ScaleVector.x;
            //Set Global Scale 
            FontScale = ScaleVector.x;
            DPIPercent = NGUIMath.AdjustByDPI(10f) / 10;
        }
    }
}
