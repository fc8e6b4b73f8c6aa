/*
 * Handles a character's mount by keeping mountID as the shared state: a positive value means
 * mounted. MountHorse either dismounts through MountDown or sets a new ID and calls MountUp.
 * MountUp builds a child GameObject, reads the mount and role model tables, and requests the model
 * with LoadMountModelFinish as its callback. That callback, through HangOnChaModel, reparents the
 * character model onto the mount's "bone_guadian" bone and adds a name board for named mounts.
 * Each failure while building the mount resets mountID to 0 and destroys the mount object. IDs 7
 * to 11 set the ESCORT flag and hide the weapon, and ID 30 also hides the weapon.
 */
using UnityEngine;

// 骑宠管理类，存放玩家骑乘信息和骑宠表现
public class MountMng
{
    /// <summary>
    /// Table key for the mount; the ranges 7–11 and 30 select the escort and weapon-hiding
    /// behaviour.
    /// </summary>
    public int mountID;
    /// <summary>
    /// Model ID read from the mount table; it is used to find the role model and to set the click
    /// radius while riding.
    /// </summary>
    public int mountModelID;

    public ModelVisualManager visualManager;
    /// <summary>
    /// Parent object of the mount's visuals, placed under the character's transform.
    /// </summary>
    private GameObject mountModelObj;
    public string animationPath;
    public Animation modelAnimation;
    public AnimationController animationController;
    public AnimationEventListener animationEventListener;
    public UIHeadInfoHolder HeadInfoLogic;

    /// <summary>
    /// Name board above the mount; it exists only when Name is non-empty.
    /// </summary>
    public UIHeadInfoHolder Holder;
    /// <summary>
    /// Non-empty only for IDs 7 to 11, and a non-empty Name is what creates the mount's name board.
    /// </summary>
    public string Name = string.Empty;
    public string Title = string.Empty;
    private ClientCha clientCha;
    public float RotationSpeed;

    public MountMng(ClientCha pCha)
    {
        clientCha = pCha;
        mountID = 0;
        mountModelID = 0;
    }

    public bool isOnMount
    {
        get { return mountID > 0; }
    }

    /// <summary>
    /// An ID of 0 dismounts. A positive ID different from the current one remounts, and the same ID
    /// or a negative ID does nothing.
    /// </summary>
    public void MountHorse(int iMountID)
    {
        bool val = false;
        if (iMountID == 0) //下马
        {
            MountDown();
            val = false;

            // The Lua menu is told about a dismount even when MountDown returned early because
            // nothing was mounted.
            if (LuaManager.GetInstance() != null && clientCha.IsMainPlayer())
                LuaManager.GetInstance().BetterCallFunction("MenuGroupInMainLogic.MountUpDown", val);
        }
        else if (iMountID > 0 && iMountID != mountID)
        {
            // Set before MountUp, because MountUp uses it as the table key.
            mountID = iMountID;
            MountUp();
            val = true;

            if (LuaManager.GetInstance() != null && clientCha.IsMainPlayer())
                LuaManager.GetInstance().BetterCallFunction("MenuGroupInMainLogic.MountUpDown", val);
        }
    }

    /// <summary>
    /// 骑乘 播放骑乘动画
    /// </summary>
    private void MountUp()
    {
        // The character model may be parented under the old mount's bone, so it is moved back
        // first; otherwise DestroyImmediate would destroy it together with the mount object.
        if (mountModelObj != null)
        {
            if (clientCha.modelObj != null)
            {
                clientCha.modelObj.transform.parent = clientCha.transform;
                clientCha.modelObj.transform.localPosition = Vector3.zero;
                clientCha.modelObj.transform.localRotation = Quaternion.identity;
                clientCha.modelObj.transform.localScale = new Vector3(clientCha.objScale, clientCha.objScale, clientCha.objScale);
            }
            GameObject.DestroyImmediate(mountModelObj);
        }

        if (clientCha.headInfoHodler != null)
        {
            clientCha.headInfoHodler.UpdateHeadAttachDeltHeight(0.0f);
        }

        // 玩家隐藏时 不加载骑宠模型
        if (!clientCha.GetIsModelShow())
        {
            // mountID stays set without a model, and ValidMountVisibleState calls MountUp again
            // once the character is shown.
            return;
        }

        mountModelObj = new GameObject("MountModelObj");
        mountModelObj.transform.parent = clientCha.transform;
        mountModelObj.transform.localPosition = Vector3.zero;
        mountModelObj.transform.localRotation = Quaternion.identity;
        mountModelObj.transform.localScale = Vector3.one;

        // The mount uses the character's layer so that it is handled the same way as the
        // character.
        mountModelObj.layer = clientCha.gameObject.layer;

        visualManager = ModelVisualManager.CreateModelVisualManager(mountModelObj, false);
        if (visualManager == null)
        {
            mountID = 0;
            GameObject.DestroyImmediate(mountModelObj);
            return;
        }

        GCGame.Table.Tab_MountModel pMountModel = GCGame.Table.TableManager.GetMountModelByID(mountID, 0);
        if (pMountModel == null)
        {
            mountID = 0;
            GameObject.DestroyImmediate(mountModelObj);
            return;
        }
        mountModelID = pMountModel.ModelID;

        //角色骑宠类型的背包 如以后涉及新增骑宠类型 此处需要扩充
        GCGame.Table.Tab_RoleModel roleModel = GCGame.Table.TableManager.GetRoleModelByID(mountModelID, 0);
        if(roleModel == null)
        {
            mountID = 0;
            GameObject.DestroyImmediate(mountModelObj);
            return;
        }

        // For the main player with an escort way in the running scene, auto search heads to that
        // way's initial point; the weapon is hidden for all of IDs 7 to 11.
        if (mountID >= 7 && mountID <= 11)
        {
            Name = roleModel.Name;

            if (!clientCha.IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT))
            {
                clientCha.EnableFlag(GlobalDefine.RoleFlagType.ESCORT, true);
            }

            if (clientCha.IsMainPlayer() && GameManager.gameManager && clientCha.IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT) &&
                clientCha.mountManager != null && clientCha.mountManager.mountID >= 7 && clientCha.mountManager.mountID <= 11 &&
                AutoSearchManager.instance != null)
            {
                var escortWayData = GCGame.Table.TableManager.GetEscortWayByID(GameManager.gameManager.RunningScene, 0);
                if (escortWayData != null)
                {
                    var taskX = escortWayData.InitX;
                    var taskZ = escortWayData.InitZ;
                    // Only positive coordinates start a search.
                    if (taskX > 0 && taskZ > 0)
                    {
                        Vector3 targetPos = new Vector3(taskX, 0, taskZ);

                        var typeParam = GCGame.Table.TableManager.GetMissionDictionaryByID((int)Mission_Main_Misson.Mission_Main_Misson_Name_EscortEnd, 0);

                        // 正常探索到npc
                        AutoSearchManager.instance.SearchToTarget(GameManager.gameManager.RunningScene, targetPos, 0, -1, typeParam.TypeParam, GlobalDefine.ObjType.OBJTYPE_CHA);
                    }
                }
                // 此处不需要做错误弹窗 该来的错误 会从运镖模块自己冒出来
            }
            clientCha.visualManager.EnableEquipVisual(GlobalDefine.EquipVisual.EQUIPVISUAL_WEAPON, false);
        }
        else if (mountID >= 30 && mountID <= 30)
        {
            // ID 30 hides the weapon but gets no name board.
            Name = string.Empty;
            clientCha.visualManager.EnableEquipVisual(GlobalDefine.EquipVisual.EQUIPVISUAL_WEAPON, false);
        }
        else
        {
            Name = string.Empty;
        }

        RotationSpeed = roleModel.RotationSpeed;
        //骑宠动画
        animationPath = roleModel.AnimPath;
        // The model loads through the visual manager, and LoadMountModelFinish completes the
        // attachment when the callback runs.
        visualManager.Init(pMountModel.ModelID, 0,GlobalDefine.Profession.PROFESSION_INVALID, null);
        visualManager.SetEquipVisualWithMainBoneCbk(new int[13],
        LoadMountModelFinish);
    }

    public void Dispose()
    {
        MountDown();
    }

    /// <summary>
    /// 下马
    /// </summary>
    void MountDown()
    {
        // Does nothing when not mounted, so calling it repeatedly is harmless.
        if (mountID == 0)
        {
            return;
        }
        bool isEscort = false;
        // Restores the weapon that MountUp hid for IDs 7 to 11 and 30.
        if (mountID >= 7 && mountID <= 11)
        {
            clientCha.visualManager.EnableEquipVisual(GlobalDefine.EquipVisual.EQUIPVISUAL_WEAPON, true);
            isEscort = true;
        }
        if (mountID >= 30 && mountID <= 30)
        {
            clientCha.visualManager.EnableEquipVisual(GlobalDefine.EquipVisual.EQUIPVISUAL_WEAPON, true);
        }

        // Cleared early so that a load callback arriving after this point sees isOnMount as false
        // and destroys its object.
        mountID = 0;

        // Holder exists only for named mounts. Releasing it moves the character's head info back
        // to the root, and for the main player it also clears the escort flag and stops auto
        // search.
        if (Holder != null)
        {
            Holder.ReleaseHeadInfo();
            Holder = null;

            if (clientCha != null && clientCha.headInfoHodler != null && clientCha.headInfoHodler.headAttachObj != null)
            {
                clientCha.headInfoHodler.ChangeAttachPointToChaRoot();

                if (clientCha.IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT) && clientCha.IsMainPlayer())
                {
                    clientCha.EnableFlag(GlobalDefine.RoleFlagType.ESCORT, false);
                    AutoSearchManager.instance.StopSearch();
                }
            }
        }

        if (clientCha == null)
        {
            if (mountModelObj != null)
            {
                GameObject.DestroyImmediate(mountModelObj);
            }
            return;
        }

        // Reparenting before the destroy keeps the character model alive, since it hangs under the
        // mount's bone.
        if (clientCha.modelObj != null)
        {
            clientCha.modelObj.transform.parent = clientCha.transform;
            clientCha.modelObj.transform.localPosition = Vector3.zero;
            clientCha.modelObj.transform.localRotation = Quaternion.identity;
            clientCha.modelObj.transform.localScale = new Vector3(clientCha.objScale, clientCha.objScale, clientCha.objScale);
        }
        if (mountModelObj != null)
        {
            // The material effect controller is told about the detach before the object is
            // destroyed.
            if (clientCha.materialeffectController != null)
            {
                clientCha.materialeffectController.NotifyGameObjectDetached(mountModelObj);
            }

            GameObject.DestroyImmediate(mountModelObj);
        }

        if (clientCha.animationController != null)
        {
            clientCha.animationController.SetNextAnimNotFade(true);
        }

        mountModelID = 0;

        // The click radius goes back to the character's own model.
        clientCha.InitClickRadius(clientCha.objModelID);

        // Leaving an escort mount refreshes the PK display of both this character and the player.
        if (isEscort)
        {
            if (clientCha.headInfoHodler != null)
            {
                clientCha.headInfoHodler.RefreshPkModel();
            }

            ClientCha Player = Singleton<ObjManager>.Instance.PlayerCha;
            if (Player != null && Player.headInfoHodler != null)
            {
                Player.headInfoHodler.RefreshPkModel();
            }
        }

        if (clientCha.headInfoHodler != null)
        {
            clientCha.headInfoHodler.UpdateHeadAttachDeltHeight(0.0f);
        }
    }

    /// <summary>
    /// 骑宠模型加载完毕回调 隐藏人形模型 设置武器模型父节点并修改人形动画 将所有效果挂接武器节点
    /// </summary>
    public void LoadMountModelFinish(ModelVisualManager manager, object param1, object param2, object param3 = null)
    {
        // A dismount or a failure may have happened since the load began; in that case the loaded
        // object is discarded.
        if (manager == null || !isOnMount)
        {
            mountID = 0;
            GameObject.DestroyImmediate(mountModelObj);
            return;
        }

        //武器模型父节点设置
        InitVisualComponents();
        if (HangOnChaModel())
        {
            // 单机版作弊可能会出现骑乘后不切换状态问题
            if( clientCha.stateManager != null )
            {
                // Any state other than moving is forced to idle, so the riding animations take
                // over.
                if(clientCha.stateManager.GetCurrStateType() != GlobalDefine.RoleState.STATE_MOVE)
                {
                    clientCha.stateManager.ChangeState( GlobalDefine.RoleState.STATE_IDLE, 0f, true );
                }
            }


            clientCha.InitClickRadius(mountModelID);
        }
    }

    /// <summary>
    /// Checks the table row, the visual manager, the model root, the attach bone, the character and
    /// its model, in that order, before attaching. Each failed check resets mountID and destroys
    /// the mount object.
    /// </summary>
    bool HangOnChaModel()
    {
        GCGame.Table.Tab_MountModel pMountData = GCGame.Table.TableManager.GetMountModelByID(mountID, 0);
        if (pMountData == null)
        {
            mountID = 0;
            GameObject.DestroyImmediate(mountModelObj);
            return false;
        }

        if (visualManager == null)
        {
            if (mountModelObj == null)
            {
                mountID = 0;
                return false;
            }

            mountID = 0;
            GameObject.DestroyImmediate(mountModelObj);
            return false;
        }

        if (visualManager.modelRootObj == null)
        {
            mountID = 0;
            GameObject.DestroyImmediate(mountModelObj);
            return false;
        }

        //设置角色挂接位置 bone_guadian
        //找到武器挂接点
        Transform weaponHangerTran = GlobalFunction.FindChildByName(visualManager.modelRootObj.transform, "bone_guadian", true);

        if (weaponHangerTran == null)
        {
            mountID = 0;
            GameObject.DestroyImmediate(mountModelObj);
            return false;
        }

        if (clientCha == null)
        {
            mountID = 0;
            GameObject.DestroyImmediate(mountModelObj);
            return false;
        }

        // 将玩家与骑宠的特效 让玩家暂时处理
        if (clientCha.materialeffectController != null)
        {
            clientCha.materialeffectController.NotifyGameObjectAttached(mountModelObj);
        }
        else
        {
            clientCha.Invoke("ResetMaterialeffect", 1.0f);
        }

        if (clientCha.modelObj == null)
        {
            mountID = 0;
            GameObject.DestroyImmediate(mountModelObj);
            return false;
        }

        //修改骑威放置在玩家头上后 缩放 20150319
        float scale = pMountData.GetMountScalebyIndex(clientCha.chaProfession - 1);
        if (scale <= 0)
        {
            scale = 1;
        }

        visualManager.modelRootObj.transform.localScale = clientCha.modelObj.transform.localScale * scale;
        //玩家挂接位置

        clientCha.modelObj.transform.parent = weaponHangerTran;
        if (clientCha.headInfoHodler != null)
        {
            if (Name != "")
            {
                clientCha.headInfoHodler.UpdateHeadAttachDeltHeight(0.0f);
            }
            clientCha.headInfoHodler.UpdateHeadAttachDeltHeight(0.0f);
        }
        if (Name != "")
        {
            Holder = new UIHeadInfoHolder();
            {
                // The colour index is the mount ID minus 5, so IDs 7 to 11 map to 2 to 6.
                Color color = SItemUnitClient.GetItemColor((int)mountID - 5);

                Holder.CreateHeadInfo(mountModelObj, this);
                // The mount's board sits 3.0 above the mount, and the character's own head info is
                // moved onto its model.
                Holder.UpdateHeadAttachDeltHeight(3.0f);
                Holder.RefreshNameBoardNotClientCha(8, Name, -1, color, true);
                if (clientCha.headInfoHodler != null)
                {
                    clientCha.headInfoHodler.ChangeAttachPointToModel(1.0f);
                }

                CheckEscortIcon();
            }
        }

        //设置动画状态，将缓慢过渡掉
        if (clientCha.visualManager != null && clientCha.visualManager.animController != null)
        {
            clientCha.visualManager.animController.SetNextAnimNotFade(true);
        }

        return true;
    }

    /// <summary>
    /// 检查押镖小图标
    /// </summary>
    public void CheckEscortIcon()
    {
        if (clientCha.buffManager != null && clientCha.IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT))
        {
            int buffLevel = 1;
            if (clientCha.buffManager.HasBuff((int)SpcaliBuffEffectTriggeCondition.Escort_Lv3))
            {
                buffLevel = 3;
            }
            else if (clientCha.buffManager.HasBuff((int)SpcaliBuffEffectTriggeCondition.Escort_Lv2))
            {
                buffLevel = 2;
            }

            if (Holder != null)
            {
                if (clientCha.buffManager.HasBuff((int)SpcaliBuffEffectTriggeCondition.Robber))
                {
                    Holder.RefreshEscortIcon(buffLevel, true, true);
                }
                else
                {
                    Holder.RefreshEscortIcon(buffLevel, false, true);
                }
            }
        }
    }

    void ResetMaterialeffect()
    {
        if (clientCha.materialeffectController != null)
        {
            clientCha.materialeffectController.NotifyGameObjectAttached(mountModelObj);
        }
        else
        {
            clientCha.Invoke("ResetMaterialeffect", 1.0f);
        }

    }

    /// <summary>
    /// Animation events from the mount model are bound to the character. visualManager and its
    /// modelRootObj must already exist.
    /// </summary>
    public void InitVisualComponents()
    {
        if (visualManager != null && visualManager.animController != null)
        {
            modelAnimation = visualManager.animController.modelAnimation;
            animationController = visualManager.animController;
        }

        animationEventListener = AnimationEventListener.CreateAnimationEventListener(visualManager.modelRootObj);
        if (animationEventListener != null)
        {
            animationEventListener.InitAnimationEventListener(clientCha);
        }
    }

    /// <summary>
    /// 固执的纠正骑宠是否切换挂点
    /// </summary>
    public void ValidMountVisibleState()
    {
        if (isOnMount && clientCha != null)
        {
            if (clientCha.GetIsModelShow())
            {
                if (clientCha.modelObj.activeSelf)
                {
                    if (mountModelObj != null)
                    {
                        mountModelObj.SetActive(true);
                    }
                    else
                    {
                        MountUp();
                    }
                }
                else
                {
                    if (mountModelObj != null)
                    {
                        mountModelObj.SetActive(false);
                    }
                }
            }
            else
            {
                if (mountModelObj != null)
                {
                    mountModelObj.SetActive(false);
                }
            }
        }
    }
}
