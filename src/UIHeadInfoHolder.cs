/*
 * Bridges a scene object and its overhead status widget, a UIHeadInfo that HeadInfoManager builds
 * asynchronously and hands back through CreateUIHeadInfoCallBack. Until that widget exists, most
 * public methods put a command type into a HeadInfoHolderData queue and store their arguments in
 * its fields. The callback replays that queue in order against the live widget, then returns the
 * data object to a static pool of at most ten. CreateHeadInfo has to run first, because it sets
 * headAttachObj and starts the load. The nameBoardType field, set during name refreshes, drives
 * the helpers that pick font style ids and draw depths, using death checks and enemy checks
 * against the local player.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;
using GCGame.Table;
using GCGame;

public class UIHeadInfoHolder
{

    /// <summary>
    /// Name of the child transform that CreateHeadInfo looks for under the target object and
    /// creates when it is absent. That transform is passed to HeadInfoManager and set as the
    /// widget's target.
    /// </summary>
    public  static  string      headInfoAttachPointName = "HeadAttachPoint";
    
    /// <summary>
    /// Set on the first CreateUIHeadInfoLogic call, before the manager check, so each holder
    /// requests its widget at most once, even if CreateHeadInfo is called several times.
    /// </summary>
    public  bool                bHasLoadUIPrefab    = false; 

    /// <summary>
    /// Attach point found or created by CreateHeadInfo. It stays null until then, so
    /// UpdateHeadAttachDeltHeight with a positive height and the widget request both depend on
    /// CreateHeadInfo having run.
    /// </summary>
    public  Transform           headAttachObj       = null;

    /// <summary>
    /// Becomes true after ChangeAttachPointToModel succeeds and false after
    /// ChangeAttachPointToChaRoot. While it is true, UpdateHeadAttachDeltHeight with a non-positive
    /// height leaves the attach point where it is.
    /// </summary>
    public  bool                bAttachInModel      = false;        //是否挂在模型上
    
    /// <summary>
    /// Holds queued commands and their arguments while headInfoLogic is null. Each argument has a
    /// single slot, so several queued calls of one kind all replay with the values written last.
    /// </summary>
    public  HeadInfoHolderData  headInfoData        = null;         //临时数据对象

    /// <summary>
    /// Pool of spare HeadInfoHolderData objects shared by every holder. ValidCommandQueue takes
    /// from its end and CacheHeadInfoData appends to it.
    /// </summary>
    static List<HeadInfoHolderData> cacheHeadInfoData = new List<HeadInfoHolderData>();
    /// <summary>
    /// Cap on the pool size. Once the pool holds this many objects, further objects passed to
    /// CacheHeadInfoData are not added.
    /// </summary>
    static int                      maxCachedHeadInfoData = 10;

    /// <summary>
    /// Null until CreateUIHeadInfoCallBack runs, and null again after ReleaseHeadInfo. The methods
    /// below branch on it to choose between acting on the widget now and queueing a command.
    /// </summary>
    UIHeadInfo                  headInfoLogic       = null;         //负责控制状态栏的脚本

    /// <summary>
    /// Set by the two-argument CreateHeadInfo. Methods cast it to ClientCha and skip
    /// character-specific work when the cast gives null.
    /// </summary>
    public  object              headInfoObtainObj   = null;         //需要绑在该对象上显示的头顶信息
    /// <summary>
    /// Set by RefreshClientChaNameBoard or RefreshNameBoardNotClientCha and read by the style and
    /// depth helpers. Until one of those runs, it keeps the enum's default value.
    /// </summary>
    public  NameBordType        nameBoardType;

    /// <summary>
    /// Records a ReleaseHeadInfo call made before the widget arrived, so the callback releases the
    /// widget instead of replaying the queue.
    /// </summary>
    public bool bReleaseHeadInfo = false;

    //缓存不再使用的HeadInfoHolderData对象
    static public void CacheHeadInfoData(HeadInfoHolderData data)
    {
        // Empties the command queue and calls Clear before pooling, so a reused object starts with
        // no commands. Null input is ignored, and so is any object offered once the pool is at
        // maxCachedHeadInfoData.
        if (data != null && cacheHeadInfoData.Count < UIHeadInfoHolder.maxCachedHeadInfoData)
        {  
            data.Commands.Clear();
            data.Clear();
            cacheHeadInfoData.Add(data);
        }
    }

    //是否显示名字
    public bool bNameBoardVisible = true;
    /// <summary>
    /// When the widget exists and its active state differs from the request, the widget is toggled
    /// directly and bNameBoardVisible is left unchanged. In every other case only the flag is
    /// stored, and the final step of CreateUIHeadInfoCallBack applies it.
    /// </summary>
    public void SetNameBoardVisible(bool isVisible)
    {
        if (headInfoLogic != null && headInfoLogic.CachedGameObject.activeSelf != isVisible)
        {
            headInfoLogic.CachedGameObject.SetActive(isVisible);
        }
        else
        {
            bNameBoardVisible = isVisible;
        }
    }

    //如果当前没有可用的HeadInfoHolderData对象，则获取对象对象
    public void ValidCommandQueue()
    {
        // Makes sure headInfoData is non-null before a caller enqueues. It keeps the holder's
        // current object, otherwise takes the last pooled one (removing it from the list so only
        // this holder gets it), otherwise creates a new one.
        if (headInfoData == null)
        {
            if (UIHeadInfoHolder.cacheHeadInfoData.Count > 0)
            {
                int lastIndex = UIHeadInfoHolder.cacheHeadInfoData.Count - 1;
                headInfoData = UIHeadInfoHolder.cacheHeadInfoData[lastIndex];
                UIHeadInfoHolder.cacheHeadInfoData.RemoveAt(lastIndex);
            }

            if (headInfoData == null)
            {
                headInfoData = new HeadInfoHolderData();
            }
        }
    }

    //显示隐藏状态栏组件
    public void SetNameBoardAndBloodState(bool bShowNameInfo,bool bShowBlood)
    {
        // Applies immediately when the widget exists. Otherwise it queues the command, and replay
        // calls this method again with the stored flags.
        if (headInfoLogic != null)
        {
            headInfoLogic.SetNameBoardAndBloodState(bShowNameInfo, bShowBlood);
        }
        else
        {
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.SetNameBoardAndBloodState);
            headInfoData.bShowNameInfo = bShowNameInfo;
            headInfoData.bShowBlood = bShowBlood;
        }
    }

    //显示数值变化
    public void ShowAtbChange(int num, GlobalDefine.CharAtb atbType)
    {
        // Shows floating text only for positive HP or MP changes, and only when the widget exists.
        // Nothing is queued, so changes made before the widget arrives are never shown. The text
        // comes from GetDicByID; the third argument is passed through unchanged.
        if (headInfoLogic == null) return;

        if (atbType == GlobalDefine.CharAtb.ChgAtb_HP)
        {
            if (num > 0)
            {
                headInfoLogic.ShowMoveUpLogicNew(GCGame.Utils.GetDicByID(8471), num,41);

            }
        }
        else if (atbType == GlobalDefine.CharAtb.ChgAtb_MP)
        {
            if (num > 0)
            {
                headInfoLogic.ShowMoveUpLogicNew(GCGame.Utils.GetDicByID(8472), num,40);
            }
        }
    }

    //显示数值变化，区分吸血、反伤类型
    public void ShowAtbChange(int num, GlobalDefine.CharAtb atbType, GC_ShowAtbChangeEffect.AtbChange_Type changeType = default(GC_ShowAtbChangeEffect.AtbChange_Type))
    {
        // Follows the same rules as the two-argument overload, except that for positive HP the
        // change type picks a different text id and third argument for DrainLife and Thorns. Any
        // other type, including the default value, falls back to the plain HP output. Calls with
        // only two arguments bind to the other overload, because C# prefers the candidate that
        // needs no optional parameter filled in.
        if (headInfoLogic == null) return;

        if (atbType == GlobalDefine.CharAtb.ChgAtb_HP)
        {
            if (num > 0)
            {
                if (changeType == GC_ShowAtbChangeEffect.AtbChange_Type.DrainLife)
                {//吸血
                    headInfoLogic.ShowMoveUpLogicNew(GCGame.Utils.GetDicByID(14909), num, 17);
                }
                else if (changeType == GC_ShowAtbChangeEffect.AtbChange_Type.Thorns)
                {//反伤
                    headInfoLogic.ShowMoveUpLogicNew(GCGame.Utils.GetDicByID(14910), num, 18);
                }
                else
                {//默认伤害
                    headInfoLogic.ShowMoveUpLogicNew(GCGame.Utils.GetDicByID(8471), num, 41);
                }
            }
        }
        else if (atbType == GlobalDefine.CharAtb.ChgAtb_MP)
        {
            if (num > 0)
            {//蓝量值没有吸取
                headInfoLogic.ShowMoveUpLogicNew(GCGame.Utils.GetDicByID(8472), num, 40);
            }
        }
    }

    //转交信息创建逻辑
    public void CreateHeadInfo(GameObject gameObject ,string name ,Color nameColor ,int nameFont = 20)
    {
        // Reuses an existing child named headInfoAttachPointName, or creates one at the object's
        // local origin. It then queues the name, colour and font for SetNameAndNameColorSize
        // before starting the load, so the command is already waiting even if the manager invokes
        // the callback during that call. Unlike the other overload, this one does not set
        // headInfoObtainObj.
        headAttachObj = gameObject.transform.FindChild(UIHeadInfoHolder.headInfoAttachPointName);
        if (headAttachObj == null)
        {
            GameObject objAttachPoint = new GameObject(UIHeadInfoHolder.headInfoAttachPointName);
            headAttachObj = objAttachPoint.transform;
            headAttachObj.parent = gameObject.transform;
            objAttachPoint.transform.localPosition = Vector3.zero;
        }

        ValidCommandQueue();
        headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.CreateHeadInfo_WithNameAndTitle);
        headInfoData.name           = name;
        headInfoData.nameColor      = nameColor;
        headInfoData.nameFont       = nameFont;
        CreateUIHeadInfoLogic();
    }

    //设置名字和颜色
    void SetNameAndNameColorSize(string name ,Color nameColor ,int nameFontSize)
    {
        // Reached only when the CreateHeadInfo_WithNameAndTitle command is replayed. It does
        // nothing while the widget is missing.
        if (headInfoLogic != null)
        {
            headInfoLogic.SetNameAndNameColorSize(name, nameColor, nameFontSize);
        }
    }

    //传人对象
    public void CreateHeadInfo(GameObject gameObject, object headInfoObtainObj)
    {
        // Uses the same attach-point lookup as the other overload. It stores the object that later
        // refreshes cast to ClientCha, then requests the widget; the request happens only on the
        // first CreateHeadInfo call of this holder.
        headAttachObj = gameObject.transform.FindChild(UIHeadInfoHolder.headInfoAttachPointName);
        if (headAttachObj == null)
        {
            GameObject objAttachPoint = new GameObject(UIHeadInfoHolder.headInfoAttachPointName);
            headAttachObj = objAttachPoint.transform;
            headAttachObj.parent                                    = gameObject.transform;
            objAttachPoint.transform.localPosition                  = Vector3.zero;
        }

        this.headInfoObtainObj = headInfoObtainObj;
        CreateUIHeadInfoLogic();
    }

    /// <summary>
    /// Records the suffix for replay only while the widget is missing. Replay passes the stored
    /// suffix back into this same method.
    /// </summary>
    public  void    SetNameSuffix(string suffix)
    {
        if (headInfoLogic == null)
        {
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.SetNameSuffix);
            headInfoData.NameSuffix     = suffix;
        }
    }

    //隐藏状态栏
    public void ReleaseHeadInfo()
    {
        //状态栏未创建完成，延时释放
        if (headInfoLogic == null)
        {
            // Deferred case: the flag makes CreateUIHeadInfoCallBack call this method again once
            // headInfoLogic is set, and that call hands the widget back to HeadInfoManager.
            bReleaseHeadInfo = true;
            return;
        }

        // Returns the widget to HeadInfoManager when the manager still exists. The reference is
        // cleared either way, so later calls fall back to queueing.
        if (headInfoLogic != null && HeadInfoManager.Instance != null)
        {
            HeadInfoManager.Instance.ReleaseHeadInfo(headInfoLogic);
        }
        headInfoLogic = null;
    }

    //显示隐藏状态栏
    public void ChangeHeadInfoShowState(bool showOrHide)
    {
        // Queues the requested state while the widget is missing. On replay this method is called
        // again and sets the widget's game object active or inactive.
        if (headInfoLogic == null)
        {
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.ChangeHeadInfoShowState);
            headInfoData.bChangeHeadInfoShowState_State = showOrHide;
        }
        else
        {
            headInfoLogic.gameObject.SetActive(showOrHide);
        }
    }

    //更新位置
    public void UpdateHeadInfoPosition()
    {
        // Delegates positioning to HeadInfoManager. CreateUIHeadInfoCallBack calls this right
        // after assigning the widget.
        if (HeadInfoManager.Instance != null)
        {
            HeadInfoManager.Instance.UpdateHeadInfoPosition(headInfoLogic);
        }
    }

    //根据模型大小调整状态栏高度
    public void UpdateHeadAttachDeltHeight(float height = 0)
    {
        // A positive height sets the attach point's local y directly. A zero or negative height
        // derives y from the role model table instead. That happens only for a ClientCha whose
        // attach point is a direct child of its transform, and only while bAttachInModel is false.
        if (height > 0)
        {
            headAttachObj.transform.localPosition = new Vector3(headAttachObj.transform.localPosition.x,
                height,
                headAttachObj.transform.localPosition.z);
        }
        else
        {
            if (!bAttachInModel && headInfoObtainObj != null && headAttachObj != null)
            {
                if (headInfoObtainObj is ClientCha)
                {
                    ClientCha cha = headInfoObtainObj as ClientCha;
                    if (headAttachObj.parent == cha.transform)
                    {
                        // If there is no role model row for objModelID, the position is not
                        // changed.
                        Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(cha.objModelID, 0);

                        if (tabRoleModel != null)
                        {
                            // Mounted case: y is half the role's HeadInfoHeight, plus
                            // cha.GetHeight(), plus the mount's HeadInfoHeight. For example,
                            // values of 2, 1.5 and 1 give 1 + 1.5 + 1 = 3.5. If the mount row is
                            // missing, an error is logged and y is left unchanged.
                            if (cha != null && cha.mountManager != null && cha.mountManager.mountID > 0)
                            {//如果是骑马，则偏移位置
                                Tab_MountModel tabMountModel = TableManager.GetMountModelByID(cha.mountManager.mountID, 0);

                                if (tabMountModel != null)
                                {
                                    headAttachObj.transform.localPosition = new Vector3(headAttachObj.transform.localPosition.x,
                                           tabRoleModel.HeadInfoHeight / 2 + cha.GetHeight() + tabMountModel.HeadInfoHeight,
                                            headAttachObj.transform.localPosition.z);
                                }
                                else
                                {
                                    Debug.LogError("GetMountModelByID null ID:" + cha.mountManager.mountID);
                                }
                            }
                            else
                            {
                                // Unmounted characters use the role model's HeadInfoHeight
                                // unchanged as the local y.
                                headAttachObj.transform.localPosition = new Vector3(headAttachObj.transform.localPosition.x,
                                    tabRoleModel.HeadInfoHeight,
                                    headAttachObj.transform.localPosition.z);
                            }
                        }
                    }
                }
            }
        }
    }

    //刷新名字
    public void RefreshClientChaNameBoard()
    {
        // Queues a refresh that has no arguments. Replay re-reads everything from the character,
        // so only its state at replay time matters.
        if (headInfoLogic == null)
        {
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.RefreshClientChaNameBoard);
            return;
        }

        // The board type comes from the character: local player, other player, or NPC for every
        // non-player.
        if (headInfoObtainObj is ClientCha)
        {
            ClientCha cha = headInfoObtainObj as ClientCha;

            if (cha != null)
            {
                if (cha.IsPlayer())
                {
                    if (cha.IsMainPlayer())
                    {
                        nameBoardType = NameBordType.MainPlayer;
                    }
                    else
                    {
                        nameBoardType = NameBordType.OtherPlayer;
                    }
                }
                else
                {
                    nameBoardType = NameBordType.NPC;
                }
            }

            //刷新名字
            if (cha.Name.Length > 0)
            {
                // Name style rule shared with RefreshNameBoardNotClientCha, Die and
                // RefreshPkModel. The character's own style is kept unless it is zero or negative,
                // or unless the default is positive and forced. For example, a dead local player
                // gets forced style 15 even with NameStyle 6, while a living one with NameStyle 0
                // gets 1.
                int fontStyle           = cha.NameStyle;
                bool bForceUserStyle    = false;
                int defStyle            = GetDefaultNameFontStyle(nameBoardType, ref bForceUserStyle);
                if (fontStyle <= 0 || (defStyle > 0 && bForceUserStyle))
                    fontStyle           = defStyle;

                // Passes false for the layout refresh, as do the title, captain, VIP and tong
                // calls below. The layout is then rebuilt once by the two Update*Layout calls
                // further down.
                headInfoLogic.RefreshName(cha.Name, false, fontStyle, GetNameDepth(nameBoardType),Color.white);
            }

            if (cha.Title.Length > 0)
            {
                // The title goes through RefreshTitle, so the hide-title preference and the
                // default title style apply here too.
                RefreshTitle(cha.Title, cha.TitleStyle, false);
            }

            if (cha.IsCaptain())
            {
                headInfoLogic.RefreshCaption(cha.IsCaptain(), false);
            }

            int vip = cha.vipLevel;
            if (vip > 0)
            {
                // The VIP level is shown only for player characters.
                if (cha.IsPlayer() || cha.IsMainPlayer())
                {
                    headInfoLogic.RefreshVIP(vip, false);
                }
            }

            //显示帮会信息
            if (cha.TongInfo.tongId > 0)
            {
                // Tong name, post and flag appear only for a positive tongId. The flag also
                // follows the hide-flag preference handled in RefreshTongFlag.
                headInfoLogic.RefreshTongAndPost(cha.TongInfo, false, GetDefaultTongAndPostFontStyle(nameBoardType),GetTongAndPostDepth(nameBoardType));
                RefreshTongFlag(cha.TongInfo, false);
            }

            //显示帮会建筑血条
            if (nameBoardType == NameBordType.NPC)
            {
                // An NPC whose objAttrID appears in the tong building attribute list gets its name
                // and blood shown and its blood bar refreshed. InitTongBuildingAttrId is called
                // before the list is read.
                GameManager.gameManager.TongMgr.InitTongBuildingAttrId();
                int[] arrAttrId;
                arrAttrId = GameManager.gameManager.TongMgr.allTongBuildingAttrId;
                for (int i = 0; i < arrAttrId.Length; ++i)
                {
                    if (arrAttrId[i] == cha.objAttrID)
                    {
                        headInfoLogic.SetNameBoardAndBloodState(true, true);
                        RefreshBlood(false);
                    }
                }
            }

            // Only the local player's board runs the move-up logic.
            if ((int)nameBoardType == (int)NameBordType.MainPlayer)
            {
                headInfoLogic.SetNeedRunMoveUpLogic(true);
            }
            else
            {
                headInfoLogic.SetNeedRunMoveUpLogic(false);
            }
         
            headInfoLogic.UpdateVerticalLayout();
            headInfoLogic.UpdateHorizontalLayout();

            // Death hides the blood bar and keeps the name. Otherwise, on scene ids 33 to 35, the
            // blood bar is forced on and refreshed; other scenes keep the visibility set earlier.
            int mapId = ClientNetMng.GetInstance().clientCI.iCurScnID;
            if (cha.IsDie())//死亡
            {
                headInfoLogic.SetNameBoardAndBloodState(true, false);
            }
            else if (mapId >= 33 && mapId <= 35)
            {
                headInfoLogic.SetNameBoardAndBloodState(true, true);
                RefreshBlood(false);
            }
        }
    }

    //挂到模型骨骼点上
    public void ChangeAttachPointToModel(float height)
    {
        // Acts now only when both the target object and the widget exist; otherwise the height is
        // queued. If both exist but there is no ClientCha, attach point or model object, the call
        // changes nothing and queues nothing.
        if (headInfoObtainObj != null && headInfoLogic != null)
        {
            ClientCha cha = headInfoObtainObj as ClientCha;

            if (cha != null && headAttachObj != null && cha.modelObj != null)
            {
                if (headInfoLogic != null)
                {
                    // Retargets the widget to the model transform with a height offset. It also
                    // sets bAttachInModel, which stops UpdateHeadAttachDeltHeight from moving the
                    // attach point.
                    headInfoLogic.SetHeadAttachTarget(cha.modelObj.transform);
                    headInfoLogic.SetDeltHeight(height);
                }
                bAttachInModel = true;
            }
        }
        else
        {
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.ChangeAttachPointToModel);
            headInfoData.attachToModelHeight = height;
        }
    }

    //挂到角色根节点
    public void ChangeAttachPointToChaRoot()
    {
        // Reverses ChangeAttachPointToModel: the widget follows headAttachObj again with a zero
        // offset. The queue rule is the same: a missing target object or widget means the request
        // is queued.
        if (headInfoObtainObj != null && headInfoLogic != null)
        {
            ClientCha cha = headInfoObtainObj as ClientCha;
            if (cha != null && headAttachObj != null)
            {
                if (headInfoLogic != null)
                {
                    headInfoLogic.SetHeadAttachTarget(headAttachObj);
                    headInfoLogic.SetDeltHeight(0);
                }
                bAttachInModel = false;
            }
        }
        else
        {
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.ChangeAttachPointToChaRoot);
        }
    }
   
    //刷新非角色的状态栏名字
    public void RefreshNameBoardNotClientCha(int nameBoardType, string name, int nameFontStyle, Color targetColor, bool bUseSetedColor = true)
    {
        // The int board type is cast to NameBordType and stored, so the later title, tong and
        // depth helpers use it as well. The default name style fills in under the same rule as for
        // characters, and with bUseSetedColor false the name is drawn in white.
        if (headInfoLogic != null)
        {
            this.nameBoardType      = (NameBordType)nameBoardType;
            bool bForceUseDefStyle = false;
            int defStyleID      = this.GetDefaultNameFontStyle((NameBordType)nameBoardType, ref bForceUseDefStyle);
            if (nameFontStyle <= 0 || (defStyleID > 0 && bForceUseDefStyle))
                nameFontStyle   = defStyleID;
            
            headInfoLogic.RefreshName(name, false, nameFontStyle, GetNameDepth((NameBordType)nameBoardType),bUseSetedColor ? targetColor : Color.white);
        }
        else
        {
            // The queued path stores the type, name, style and colour but not bUseSetedColor.
            // Replay therefore uses the default of true and applies the stored colour.
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.RefreshNameBoardNotClientCha);
            headInfoData.nameBoardType      = nameBoardType;
            headInfoData.name               = name;
            headInfoData.nameFont           = nameFontStyle;
            headInfoData.nameColor          = targetColor;
        }
    }

    //刷新血条
    public void RefreshBlood(bool create = false)
    {
        // While the widget is missing, only a create request is queued and a plain refresh is not.
        // On replay, the create path reads the hit points current at that time.
        if (headInfoLogic == null)
        {
            ValidCommandQueue();
            if (create)
            {
                headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.CreateBlood);
            }
        }
        else
        {
            // The fraction stays 0 unless the target is a ClientCha with a positive maxHitPoint,
            // which also prevents dividing by zero.
            ClientCha cha = headInfoObtainObj as ClientCha;
            float percent = 0; 
            if (cha != null && cha.maxHitPoint > 0)
            {
                percent = cha.hitPoint / cha.maxHitPoint;
            }

            // Create forces the name and blood on before InitBlood; a plain refresh only updates
            // the bar's value.
            if (create)
            {
                //为解决环境变换了还是显示原来的状态
                headInfoLogic.SetNameBoardAndBloodState(true, true);
                headInfoLogic.InitBlood(percent);
            }
            else
            {
                headInfoLogic.RefreshBlood(percent);
            }
        }
    }

    //刷新VIP
    public void RefreshVIP(int vipLevel, bool isRefresh = false)
    {
        // Skipped while the widget is missing. RefreshClientChaNameBoard shows the VIP level
        // itself for players when it runs.
        if (headInfoLogic != null)
        {
            headInfoLogic.RefreshVIP(vipLevel, isRefresh);
        }
    }

    /// <summary>
    /// Queues the status and safety flag. Replay passes isRefresh as its default of true, whatever
    /// the original call requested.
    /// </summary>
    public void RefreshEscortIcon(int EscortStatus, bool bIsSafe = false, bool isRefresh = true)
    {
        if (headInfoLogic == null)
        {
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.RefreshEscortIcon);
            headInfoData.escortStatus = EscortStatus;
            headInfoData.escortSafe = bIsSafe;
            
        }
        else
        {
            headInfoLogic.RefreshEscortIcon(EscortStatus, bIsSafe, isRefresh);
        }
    }

    //刷新队伍队长图标
    public void RefreshCaption(bool isCaption)
    {
        // The live call asks the widget to refresh its layout, and replay goes through this same
        // branch with the stored flag.
        if (headInfoLogic == null)
        {
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.RefreshCaption);
            headInfoData.bIsCaption = isCaption;
        }
        else
        {
            headInfoLogic.RefreshCaption(isCaption, true);
        }
    }

    //分散庞统怪物头顶提示
    public void RefreshFSBangMonsterHeadInfo(int IsShowState)
    {
        // Any positive state shows the challenge icon on the NPC mask, and zero or negative hides
        // it. Nothing happens when the target is not a ClientCha.
        if (headInfoLogic == null)
        {
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.FSBangMonsterBeHit);
            headInfoData.FSBangMonsterHeadInfo = IsShowState;
        }
        else
        {
            ClientCha cha = headInfoObtainObj as ClientCha;
            if (cha != null)
            {
                if (IsShowState > 0)//显示挑战中图标
                {
                    string sName = "icon_fsb_tiaozhanzhong";
                    headInfoLogic.RefreshNPCOverHeadMask(true, sName, true);
                }
                else
                    headInfoLogic.RefreshNPCOverHeadMask(false, string.Empty, true);
            }
        }
    }

    //刷新NPC的任务状态
    public void RefreshMissionNPCMissionSprite(int[] allMission)
    {
        // Stores the array reference for replay, so changes made to that array before the widget
        // arrives are what replay sees.
        if (headInfoLogic == null)
        {
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.RefreshMissionNPCMissionSprite);
            headInfoData.allMission = allMission;
        }
        else
        {
            ClientCha cha = headInfoObtainObj as ClientCha;

            if (cha != null)
            {
                // The Lua function receives the mission array and the NPC attribute id, and its
                // first return value, converted to int, chooses the sprite. A null or empty result
                // leaves the board untouched.
                object[] ret = LuaManager.GetInstance().CallFunction("UIHeadInfoHolder.GetNpcMissionNeedShowState", new object[] { allMission, cha.objAttrID });

                if (ret != null && ret.Length > 0)
		        {
			        int needShowType = System.Convert.ToInt32(ret[0]);
                    string spriteName = string.Empty;
                    // Only 201 and 100 map to a mission sprite. Any other value hides the mask and
                    // button and falls back to the NPC's table mark through RefreshOverHeadMark.
                    switch (needShowType)
                    {
                        case 201:
                        spriteName = "mission_tag_n";
                        break;

                    case 100:
                        spriteName = "mission_tag_d";
                        break;
                    }
                    
                    if (spriteName.Length > 0)
                    {
                        headInfoLogic.RefreshNPCOverHeadMask(true, spriteName, true);
                        headInfoLogic.RefreshNPCOverHeadButton(false, string.Empty);
                    }
                    else
                    {
                        headInfoLogic.RefreshNPCOverHeadMask(false, spriteName, true);
                        headInfoLogic.RefreshNPCOverHeadButton(false, string.Empty);
                        RefreshOverHeadMark();
                    }
                }
            }
        }
    }

    //刷新NPC的头顶面具
    public void RefreshOverHeadMark()
    {
        // Shows the OverHeadMark sprite from the role attribute row for objAttrID. A missing row,
        // or a null or empty entry, leaves the current mask as it is.
        if (headInfoLogic == null)
        {
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.RefreshOverHeadMark);
        }
        else
        {
            ClientCha cha = headInfoObtainObj as ClientCha;

            if (cha != null)
            {
                Tab_RoleAttr tabAttr = TableManager.GetRoleAttrByID(cha.objAttrID, 0);

                if (tabAttr != null)
                {
                    string sMask = tabAttr.OverHeadMark;
                    if (sMask != null && sMask.Length > 0)
                    {
                        headInfoLogic.RefreshNPCOverHeadMask(true, sMask, true);
                        //因为“传送”和“种植”会复用这个接口,所以要加次行,清空种植时残留的存在bug
                        headInfoLogic.RefreshNPCOverHeadButton(false, string.Empty);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Holds the show flag of a queued farm mark request, because the data object stores only the
    /// status. Replay reads both values.
    /// </summary>
    private bool bFarmOverHeadMarkShow = false;

    //刷新农场面具
    public void RefreshFarmOverHeadMark(int status, bool isShow = false)
    {
        // While the widget is missing, the status goes into the queue and the show flag into
        // bFarmOverHeadMarkShow.
        if (headInfoLogic == null)
        {
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.RefreshFarmOverHeadMark);
            headInfoData.FarmOverHeadMarkState = status;
            bFarmOverHeadMarkShow = isShow;
        }
        else
        {
            ClientCha cha = headInfoObtainObj as ClientCha;

            if (cha != null)
            {
                // Statuses 0 to 3 choose the sprite for both the mask and the button. Any other
                // status leaves the sprite name empty but still passes true. With isShow false,
                // both are hidden whatever the status.
                if (isShow == true)
                {
                    string sMask = string.Empty;
                    switch (status)
                    {
                        case 0:
                            sMask = "icon_zhongzhi";
                            break;
                        case 1:
                            sMask = "icon_kejiaoshui";
                            break;
                        case 2:
                            sMask = "icon_kehuode";
                            break;
                        case 3:
                            sMask = "icon_kuwei";
                            break;
                    }
                    headInfoLogic.RefreshNPCOverHeadMask(true, sMask, true);
                    headInfoLogic.RefreshNPCOverHeadButton(true, sMask);
                }
                else
                {
                    headInfoLogic.RefreshNPCOverHeadMask(false, string.Empty, true);
                    headInfoLogic.RefreshNPCOverHeadButton(false, string.Empty);
                }
            }
        }
    }

    //刷新称号
    public void RefreshTitle(string title, int fontstyleid =0,bool refreshLayout = true)
    {
        // Not queued, so a title set before the widget exists is not applied;
        // RefreshClientChaNameBoard applies the character's title when it next runs. Other
        // players' titles become null when the hide-title preference is on, and a non-positive
        // style id takes the board type's default.
        if (headInfoLogic == null)
        {
            return;
        }

        bool hidePlayerTitle = (nameBoardType == NameBordType.OtherPlayer ? PlayerPreferenceData.HidePlayerTitle : false);

        if (fontstyleid <= 0)
        {
            fontstyleid = GetDefaultTitleFontStyle(nameBoardType);
        }
       
        headInfoLogic.RefreshTitle(hidePlayerTitle ? null : title, refreshLayout, fontstyleid, GetTitleDepth(nameBoardType));
    }

    //HeadInfo默认设置数据
    public int GetDefaultTongAndPostFontStyle(NameBordType nameBoardType)
    {
        // Tong and post text style is 2 for the local player and 5 for every other board type.
        int fontStyleId = 0;
        switch (nameBoardType)
        {
            case NameBordType.MainPlayer:
                fontStyleId = 2; //黄色11号
                break;
            default:
                fontStyleId = 5;//白色11号
                break;
        }
        return fontStyleId;
    }

    /// <summary>
    /// Returns -1 and leaves the flag untouched for board types without a case, such as Monster.
    /// Dead characters get forced styles 15 or 13, while living ones get non-forced styles chosen
    /// by CheckIsEnemy. Escort and Teleport are always forced, so they override any style the
    /// caller passes.
    /// </summary>
    public int GetDefaultNameFontStyle(NameBordType nameBoardType, ref bool bForceUseDefaultStyle)
    {
        int fontStyleId = -1;
        switch (nameBoardType)
        {
            case NameBordType.MainPlayer:
                ClientCha cha = headInfoObtainObj as ClientCha;
                if (cha != null)
                {
                    if (cha.IsDie())
                    {//89E6FF 14号
                        fontStyleId = 15;
                        bForceUseDefaultStyle = true;
                    }
                    else
                    {//黄色 14号
                        fontStyleId = 1;
                        bForceUseDefaultStyle = false;
                    }
                }
                else
                {
                    fontStyleId = 1;
                    bForceUseDefaultStyle = false;
                }
                break;
            case NameBordType.OtherPlayer:
                ClientCha otherCha = headInfoObtainObj as ClientCha;
                if (otherCha != null)
                {
                    if (otherCha.IsDie())
                    {//灰色 14号
                        fontStyleId = 13;
                        bForceUseDefaultStyle = true;
                    }
                    else if (CheckIsEnemy())
                    {//红色 14号
                        fontStyleId = 7;
                        bForceUseDefaultStyle = false;
                    }
                    else
                    {//白色 14号
                        fontStyleId = 4;
                        bForceUseDefaultStyle = false;
                    }
                }
                else
                {
                    fontStyleId =4;
                    bForceUseDefaultStyle = false;
                }
                break;
            case NameBordType.NPC:
                ClientCha npcCha = headInfoObtainObj as ClientCha;
                if (npcCha != null)
                {
                    if (npcCha.IsDie())
                    {//灰色 14号
                        fontStyleId = 13;
                        bForceUseDefaultStyle = true;
                    }
                    else if (CheckIsEnemy())
                    {//红色14号
                        fontStyleId = 10;
                        bForceUseDefaultStyle = false;
                    }
                    else
                    {//绿色14号
                        fontStyleId = 8;
                        bForceUseDefaultStyle = false;
                    }
                }
                else
                {
                    fontStyleId = 8;
                    bForceUseDefaultStyle = false;
                }
                break;
            case NameBordType.Escort:
                fontStyleId = 14;
                bForceUseDefaultStyle = true;
                break;
            case NameBordType.Teleport:
                fontStyleId = 12;//浅蓝色        
                bForceUseDefaultStyle = true;
                break;
            case NameBordType.Pet:
                fontStyleId = 1;//黄色14号       
                bForceUseDefaultStyle = false;
                break;
            case NameBordType.Item:
                fontStyleId = 1;//黄色14号;
                bForceUseDefaultStyle = false;
                break;
            case NameBordType.Other:
                fontStyleId = 1;//黄色14号 
                bForceUseDefaultStyle = false;
                break;
            case NameBordType.CollectObj:
                fontStyleId = 16;//浅蓝色 14号
                bForceUseDefaultStyle = false;
                break;
        }
        return fontStyleId;
    }

    /// <summary>
    /// Title style is 3 for the local player, 6 for other players, 11 or 9 for enemy or non-enemy
    /// NPCs, and -1 for any other type. RefreshTitle passes that -1 on unchanged.
    /// </summary>
    public int GetDefaultTitleFontStyle(NameBordType nameBoardType)
    {
        int fontStyleId = -1;
        switch (nameBoardType)
        {
            case NameBordType.MainPlayer:
                fontStyleId = 3;//黄色13
                break;
            case NameBordType.OtherPlayer:
                fontStyleId = 6;//白色13
                break;
            case NameBordType.NPC:
                bool bIsEnemy = CheckIsEnemy();
                if (bIsEnemy)
                {
                    fontStyleId = 11; //红色13
                }
                else
                {
                    fontStyleId = 9; //绿色13
                }
                break;
        }
        return fontStyleId;
    }

    /// <summary>
    /// Name depth is 42 for the local player, 41 for Monster and NPC, and 40 for every other type,
    /// including types without a case.
    /// </summary>
    public int GetNameDepth(NameBordType nameBoardType)
    {
        int depth = 40;
        switch (nameBoardType)
        {
            case NameBordType.Escort:
                depth = 40;
                break;
            case NameBordType.MainPlayer:
                depth = 42;
                break;
            case NameBordType.Monster:
                depth = 41;
                break;
            case NameBordType.OtherPlayer:
                depth = 40;
                break;
            case NameBordType.Teleport:
                depth = 40;
                break;
            case NameBordType.Pet:
                depth = 40;
                break;
            case NameBordType.Other:
                depth = 40;
                break;
            case NameBordType.Item:
                depth = 40;
                break;
            case NameBordType.NPC:
                depth = 41;
                break;
        }
        return depth;
    }

    /// <summary>
    /// Title depth is 42 for the local player and 41 for all others, the same values as
    /// GetTongAndPostDepth.
    /// </summary>
    public int GetTitleDepth(NameBordType nameBoardType)
    {
        int depth = 41;
        switch(nameBoardType)
        {
            case NameBordType.MainPlayer:
                depth = 42;
                break;
            default:
                depth = 41;
               break;
        }
         return depth;
    }

    /// <summary>
    /// Tong and post depth is 42 for the local player and 41 for all others, matching
    /// GetTitleDepth.
    /// </summary>
    public int GetTongAndPostDepth(NameBordType nameBoardType)
    {
        int depth = 41;
        switch(nameBoardType)
        {
            case NameBordType.MainPlayer:
                depth = 42;
                break;
            default:
                depth = 41;
               break;
        }
        return depth;
    }

    /// <summary>
    /// Returns false for a missing or non-ClientCha target. Otherwise it calls ClientCha.IsEnemy
    /// with the local player as the first argument.
    /// </summary>
    public bool CheckIsEnemy()
    {
        bool bIsEnemy = false;
        if (headInfoObtainObj != null)
        {
            ClientCha cha = headInfoObtainObj as ClientCha;
            if (cha != null)
            {
                bIsEnemy = ClientCha.IsEnemy(ObjManager.Instance.PlayerCha, cha);
            }
        }

        return bIsEnemy;
    }



    //更新帮会和职位信息
    public void RefreshTongAndPost(ClientChaTongInfo tongInfo, bool bRefreshLayout = true)
    {
        // Not queued, so an update made without a widget is not applied; RefreshClientChaNameBoard
        // draws tong info for a positive tongId when it next runs.
        if (headInfoLogic == null)
        {
            return;
        }

        headInfoLogic.RefreshTongAndPost(tongInfo, bRefreshLayout,GetDefaultTongAndPostFontStyle(nameBoardType),GetTongAndPostDepth(nameBoardType));
    }

    //更新帮会旗帜
    public void RefreshTongFlag(ClientChaTongInfo tongInfo, bool bRefreshLayout = true)
    {
        // The hide-flag preference applies to everyone except the local player, whose own flag
        // stays visible. When hiding, null is passed in place of tongInfo.
        if (headInfoLogic == null)
        {
            return;
        }

        bool hidelayerTongFlag = PlayerPreferenceData.HidePlayerTongFlag;

        if (hidelayerTongFlag && ((int)nameBoardType == (int)NameBordType.MainPlayer))
        {
            hidelayerTongFlag = false;
        }
       
        headInfoLogic.RefreshTongFlagPreview(hidelayerTongFlag ? null : tongInfo, bRefreshLayout);
    }


    

    //刷新对话气泡
    public void RefreshSpeechBubble(string speechText, LuaTable chatInfo)
    {
        // Stores the text and chat table for replay. A newer bubble requested before the widget
        // arrives overwrites them.
        if (headInfoLogic == null)
        {
            ValidCommandQueue();
            headInfoData.Commands.Enqueue(HeadInfoHolderData.CommandType.RefreshSpeechBubble);
            headInfoData.speechBubbleText = speechText;
            headInfoData.chatBubbleInfo = chatInfo;
        }
        else
        {
            headInfoLogic.RefreshSpeechBubble(speechText,chatInfo);
        }
    }

    /// <summary>
    /// Does nothing before the widget exists. For a ClientCha it sets the name to white with the
    /// default style id from GetDefaultNameFontStyle, and turns the blood bar off while keeping the
    /// name.
    /// </summary>
    public void Die()
    {
        if (headInfoLogic == null)
        {
            return;
        }
        else
        {
            if (headInfoObtainObj != null)
            {
                ClientCha cha = headInfoObtainObj as ClientCha;
                if (cha != null)
                {
                    int fontStyle = cha.NameStyle;
                    bool bForceUseDefStyle = false;
                    int defStyleID = this.GetDefaultNameFontStyle(nameBoardType, ref bForceUseDefStyle);
                    if (fontStyle <= 0 || (defStyleID > 0 && bForceUseDefStyle))
                        fontStyle = defStyleID;

            
                    headInfoLogic.ChangeNameColorAndStyle(Color.white, defStyleID);
                    headInfoLogic.SetNameBoardAndBloodState(true, false);
                   
                }
            }
        }
    }
  
    /// <summary>
    /// Re-evaluates hostility after a PK mode change. A visible blood bar is hidden once the target
    /// is no longer an enemy, and the name style is recomputed with the shared rule so enemy
    /// colouring follows the new state.
    /// </summary>
    public void RefreshPkModel()
    {
        if (headInfoLogic == null)
        {
            return;
        }
        else
        {
            ClientCha cha = headInfoObtainObj as ClientCha;
            if (cha != null)
            {
                int fontStyle = cha.NameStyle;
                bool bForceUseDefStyle = false;
                int defStyleID = this.GetDefaultNameFontStyle(nameBoardType, ref bForceUseDefStyle);
                if (headInfoLogic.BloodRoot.activeSelf)
                {
                    if (!CheckIsEnemy())
                    {
                        headInfoLogic.SetNameBoardAndBloodState(true, false);
                    }
                }
                if (fontStyle <= 0 || (defStyleID > 0 && bForceUseDefStyle))
                    fontStyle = defStyleID;
                headInfoLogic.ChangeNameColorAndStyle(Color.white, fontStyle);
            }
        }
    }

    //刷新PK模式
    public static void RefreshPKModel(ClientCha cha)
    {
        // A change by the local player can alter hostility toward everyone, so every character in
        // the scene that has a holder is refreshed. A change by any other character refreshes only
        // that character.
        if (cha == null)
        {
            return;
        }

        if (cha == ObjManager.Instance.PlayerCha)
        {
            foreach (KeyValuePair<int, ObjPELRERA> pair in ObjManager.Instance.allClientChaIdInScene)
            {
                ClientCha clientCha = pair.Value as ClientCha;
                if (clientCha != null && clientCha.headInfoHodler != null)
                {
                    clientCha.headInfoHodler.RefreshPkModel();
                }
            }
        }
        else
        {
            if (cha.headInfoHodler != null)
            {
                cha.headInfoHodler.RefreshPkModel();
            }
        }

    }

    //==========================================以下代码为内部实现逻辑===========================================================================
    //创建头顶状态栏
    void CreateUIHeadInfoLogic()
    {
        //已经创建过，不做处理
        if (bHasLoadUIPrefab == true)
        {
            return;
        }

        // The flag is set before the manager check, so a holder whose first request found
        // HeadInfoManager null does not request again.
        bHasLoadUIPrefab = true;

        if (HeadInfoManager.Instance == null)
        {
            return;
        }

        // A hidden model requests a hidden widget. Targets that are not ModelObjPELRERA count as
        // shown.
        bool isModelShow = true;
        ModelObjPELRERA clientModel = headInfoObtainObj as ModelObjPELRERA;
        if (clientModel != null)
        {
            isModelShow = clientModel.GetIsModelShow();
        }
        HeadInfoManager.Instance.CreateHeadInfo(headAttachObj.transform,
            new Action<UIHeadInfo>(CreateUIHeadInfoCallBack), isModelShow);
    }

    //创建完成后调用的接口，处理需要等到头顶状态栏创建完之后才能处理的逻辑
    void CreateUIHeadInfoCallBack(UIHeadInfo headInfo)
    {
        // Assigns the widget and its target first, so the release check and the replay below both
        // work on a live widget.
        headInfoLogic = headInfo;

        headInfoLogic._target = headAttachObj;

        ClientCha cha = headInfoObtainObj as ClientCha;
        // Slot 1 of the widget's List_Object is set to the character's game object, but only when
        // the array has at least two entries.
        if (null != cha && null != headInfoLogic.uiLogicModule &&
           null != headInfoLogic.uiLogicModule.List_Object)
        {
            if (headInfoLogic.uiLogicModule.List_Object.Length >= 2)
                headInfoLogic.uiLogicModule.List_Object[1] = cha.gameObject;
        }

        // A release requested during loading wins: the widget is handed back at once, and the
        // queue is neither replayed nor returned to the pool.
        if (bReleaseHeadInfo)
        {
            ReleaseHeadInfo();
            headInfoLogic = null;
            return;
        }

        UpdateHeadInfoPosition();

        //执行延时取样的变更头顶信息命令
        if (headInfoData != null)
        {
            // Replays commands in the order they were queued. Methods that test only headInfoLogic
            // now take their widget branch, reading their arguments from the single slots in
            // headInfoData.
            while (headInfoData.Commands.Count > 0)
            {
                HeadInfoHolderData.CommandType cmdType = headInfoData.Commands.Dequeue();
                switch (cmdType)
                {
                    case HeadInfoHolderData.CommandType.ChangeAttachPointToChaRoot:
                        {
                            ChangeAttachPointToChaRoot();
                        }
                        break;
                    case HeadInfoHolderData.CommandType.ChangeAttachPointToModel:
                        {
                            ChangeAttachPointToModel(headInfoData.attachToModelHeight);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.ChangeHeadInfoShowState:
                        {
                            ChangeHeadInfoShowState(headInfoData.bChangeHeadInfoShowState_State);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.CreateBlood:
                        {
                            RefreshBlood(true);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.CreateHeadInfo_WithNameAndTitle:
                        {
                            SetNameAndNameColorSize(headInfoData.name, headInfoData.nameColor, headInfoData.nameFont);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.RefreshBlood:
                        {
                            RefreshBlood();
                        }
                        break;
                    case HeadInfoHolderData.CommandType.RefreshCaption:
                        {
                            RefreshCaption(headInfoData.bIsCaption);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.RefreshClientChaNameBoard:
                        {
                            RefreshClientChaNameBoard();
                        }
                        break;
                    case HeadInfoHolderData.CommandType.RefreshSpeechBubble:
                        {
                            RefreshSpeechBubble(headInfoData.speechBubbleText, headInfoData.chatBubbleInfo);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.RefreshMissionNPCMissionSprite:
                        {
                            RefreshMissionNPCMissionSprite(headInfoData.allMission);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.RefreshNameBoardNotClientCha:
                        {
                            RefreshNameBoardNotClientCha(headInfoData.nameBoardType, headInfoData.name,headInfoData.nameFont, headInfoData.nameColor);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.RefreshOverHeadMark:
                        {
                            RefreshOverHeadMark();
                        }
                        break;
                    case HeadInfoHolderData.CommandType.RefreshPKModel:
                        {
                            RefreshPkModel();
                        }
                        break;
                    case HeadInfoHolderData.CommandType.RefreshTitle:
                        {
                            RefreshTitle(headInfoData.title,headInfoData.titleFontStyle);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.RefreshTongFlag:
                        {
                            RefreshTongFlag(headInfoData.tongInfo);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.ReleaseHeadInfo:
                        {
                            ReleaseHeadInfo();
                        }
                        break;
                    case HeadInfoHolderData.CommandType.SetDie:
                        {
                            Die();
                        }
                        break;
                    case HeadInfoHolderData.CommandType.SetNameBoardAndBloodState:
                        {
                            SetNameBoardAndBloodState(headInfoData.bShowNameInfo, headInfoData.bShowBlood);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.SetNameSuffix:
                        {
                            SetNameSuffix(headInfoData.NameSuffix);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.RefreshTongAndPost:
                        {
                            RefreshTongAndPost(headInfoData.tongInfo);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.RefreshEscortIcon:
                        {
                            RefreshEscortIcon(headInfoData.escortStatus,headInfoData.escortSafe);
                        }
                        break;
                    case HeadInfoHolderData.CommandType.FSBangMonsterBeHit:
                        {
                            RefreshFSBangMonsterHeadInfo(headInfoData.FSBangMonsterHeadInfo); 
                        }
                        break;
                    case HeadInfoHolderData.CommandType.RefreshFarmOverHeadMark:
                        {
                            RefreshFarmOverHeadMark(headInfoData.FarmOverHeadMarkState, bFarmOverHeadMarkShow);
                        }
                        break;
                }
            }

            // The data is pooled and the field cleared only after the loop, because the replayed
            // methods read their arguments from it.
            CacheHeadInfoData(headInfoData);
            headInfoData = null;
        }

        // Applies the name board visibility that SetNameBoardVisible stored while the widget was
        // loading.
        SetNameBoardVisible(bNameBoardVisible);
    }
}
