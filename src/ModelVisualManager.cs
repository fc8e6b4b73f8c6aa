/*
 * Builds and swaps a character's visual model from table IDs. One armor slot supplies the skeleton
 * and body meshes; weapon and extra hanging slots attach models to named hanging points under that
 * skeleton. A caller creates the component with CreateModelVisualManager and calls Init to set
 * defaults and build the slots. SetEquipVisual then prepares each slot and starts loads through
 * LoadModel, whose bundle loads (animation first when a path is given) return in
 * OnLoadModelFinish. Hanging slots wait until the armor load sets isMainModelBoneLoadFinish; that
 * change refreshes animation, runs queued main-bone callbacks and retries the slot loads, while
 * bundle reference counts follow each instantiated model.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GCGame.Table;
using GCGame;

public class ModelVisualManager : MonoBehaviour
{
    //the model root, all body parts or hanging points should be child of this root object
    public GameObject modelRootObj = null;

    //the visual info used when no equipment on this model.
    public int defaultRoleModelID = 0;

    /// <summary>
    /// Weapon visual ID used by SetEquipVisual when the weapon slot's ID has no hanging-visual row
    /// and the profession has no table row either.
    /// </summary>
    public int defaultWeaponVisualID = 0;

    //the profession of the owner cha.
    public GlobalDefine.Profession profession = GlobalDefine.Profession.PROFESSION_INVALID;

    //the model visual animator.
    public AnimationController animController = null;

    //the visual items can be changed when player equip or unequip item.
    public VisualItemBase[] equipVisualItems = new VisualItemBase[(int)GlobalDefine.EquipVisual.EQUIPVISUAL_MAXNUM];

    //the visual items are not changed when player equip or unequip item.
    public VisualItemEquipHanging[] otherHangingVisualItems = new VisualItemEquipHanging[(int)GlobalDefine.OtherHangingVisual.OTHERHANGINGVISUAL_MAXNUM];

    /// <summary>
    /// Cleared by VisualItemArmor.PrepareLoadVisualItem when a new body model is requested and set
    /// again by VisualItemArmor.OnLoadFinish; hanging slots refuse to load while it is false, and
    /// its false-to-true change in OnLoadModelFinish runs the main-bone callbacks.
    /// </summary>
    public bool isMainModelBoneLoadFinish = false;

    /// <summary>
    /// Stays true until the first main-bone load completes, so
    /// AnimationController.RefreshAnimationRoot is called only on that first load while
    /// RefreshAnimationComponent runs on every one.
    /// </summary>
    public bool isFirstLoadMainBone = true;

    /// <summary>
    /// Callbacks registered while the main bone is still loading; OnLoadModelFinish runs them in
    /// order once, then clears the list.
    /// </summary>
    public List<LoadMainBoneCallBackArgs> mainBoneLoadFinishCallBackList = new List<LoadMainBoneCallBackArgs>();

    //the owner cha of this model
    public ClientCha ownerCha = null;

    /// <summary>
    /// Set from rootObj in CreateModelVisualManager or from the parent transform in Init; used for
    /// material-effect notifications and fashion color confirmation.
    /// </summary>
    public ModelObjPELRERA ownerModelObj = null;

    //if this is the mainModel
    public bool isMainPlayer = false;

    /// <summary>
    /// Guards InitEquipVisualItems so repeated Init calls keep the existing slot objects and their
    /// load state.
    /// </summary>
    public bool isVisualItemsInitialized = false;

    public GlobalDefine.Profession GetProfession()
    {
        return profession;
    }

    // the base class of all visual item
    public class VisualItemBase
    {
        /// <summary>
        /// Back reference used for table lookups, the model root, the main-bone flag and loading.
        /// </summary>
        public ModelVisualManager manager = null;
        /// <summary>
        /// The visual ID last accepted by PrepareLoadVisualItem; OnLoadFinish compares each
        /// finished load against it to drop results that are no longer current.
        /// </summary>
        public int equipVisualID = -1;
        public ItemLoadState loadState = ItemLoadState.LOADSTATE_INVALID;
        public GlobalDefine.EquipVisual equipVisual = GlobalDefine.EquipVisual.EQUIPVISUAL_INVALID;

        /// <summary>
        /// Counter behind enable: it starts at 0 (enabled), each false assignment subtracts one and
        /// each true adds one, so hiding twice and showing once leaves -1 and the item stays
        /// disabled.
        /// </summary>
        private int enableNum = 0;
        public bool enable { 
            get{
                return enableNum>=0;
            }
            set
            {
                if(value)
                    ++enableNum;
                else
                    --enableNum;
            }
        }

        /// <summary>
        /// The slot index is stored so LoadModel can tell armor loads apart from the rest.
        /// </summary>
        public VisualItemBase(ModelVisualManager _manager, GlobalDefine.EquipVisual _equipVisual)
        {
            this.manager = _manager;
            this.equipVisual = _equipVisual;
        }

        public virtual ItemLoadState GetLoadState()
        {
            return loadState;
        }

        /// <summary>
        /// Common checks for every finished load. A load for visual A that returns after the slot
        /// has moved to visual B carries visualID A and is rejected here, so only the latest
        /// request is applied.
        /// </summary>
        public virtual bool OnLoadFinish(string objName, UnityEngine.Object loadObj, LoadModelParameter loadParam)
        {
            if (loadObj == null)
                return false;
            if (loadParam == null)
                return false;
            if (loadParam.visualItem == null)
                return false;
            if (manager == null)
                return false;
            if (loadParam.visualID != this.equipVisualID)
                return false;
            return true;
        }

        /// <summary>
        /// The base slot never prepares or loads anything; the armor and hanging subclasses supply
        /// the real behavior.
        /// </summary>
        public virtual bool PrepareLoadVisualItem(int _visualID)
        {
            return false;
        }

        public virtual bool LoadVisualItem(LoadModelFinish delFinish=null,object param1=null,object param2=null,object param3=null)
        {
            return false;
        }

        public virtual void RelocateItem(GameObject newRoot)
        {
        }

        /// <summary>
        /// Only moves the counter; the hanging subclass also applies the result to its instances.
        /// </summary>
        public virtual void EnableItem(bool _enable)
        {
            this.enable = _enable;
        }

        public virtual void OnModelDestroy()
        {
        }
    }

    //the class for Armor Visual Item.
    public class VisualItemArmor : VisualItemBase
    {
        /// <summary>
        /// Role model whose bundle reference is currently held; OnModelDestroy uses it to release
        /// that reference, and it is updated only after a load completes.
        /// </summary>
        public int currVisualModelID = -1;
        /// <summary>
        /// Role model most recently requested; a finished load whose visualModelID differs is
        /// ignored.
        /// </summary>
        public int visualModelID = -1;

        public VisualItemArmor(ModelVisualManager _manager, GlobalDefine.EquipVisual _equipVisual)
            : base(_manager, _equipVisual)
        {
        }

        /// <summary>
        /// Replaces the whole body: the new prefab is instantiated, hanging items and effects are
        /// moved onto its hanging points, the old children of modelRootObj are destroyed, and the
        /// new children are moved under the root.
        /// </summary>
        public override bool OnLoadFinish(string objName, UnityEngine.Object loadObj, LoadModelParameter loadParam)
        {
            if (!base.OnLoadFinish(objName, loadObj, loadParam))
                return false;
            if (visualModelID != loadParam.visualModelID)
                return false;
            GameObject newModelObj = GameObject.Instantiate(loadObj) as GameObject;
            if(newModelObj == null)
                return false;

            // One reference per live instance; it is balanced by OnModelDestroy when this body is
            // later replaced or the manager is destroyed.
            BundleManager.IncreaseBundleAssetsRef(objName);

            // Must run before the old children are destroyed, so weapons and effects on the old
            // hanging points move to the same-named points in the new model instead of being
            // destroyed with the old skeleton.
            manager.RelocateHangingItem(newModelObj);

            Transform rootBone = manager.modelRootObj.transform;
            int childCount = rootBone.childCount;

            // Called while currVisualModelID still names the previous model, so it releases the
            // previous model's bundle reference and detaches its material effects.
            OnModelDestroy();

            // GetChild(0) is used on every pass because each destroy shifts the remaining children
            // down; childCount was read before the loop.
            for (int i = 0; i < childCount; ++i)
                GameObject.DestroyImmediate(manager.modelRootObj.transform.GetChild(0).gameObject);
            childCount = newModelObj.transform.childCount;
            // Each reparented child leaves newModelObj, so index 0 always refers to the next child
            // still waiting to be moved.
            for (int i = 0; i < childCount; ++i)
            {
                Transform child = newModelObj.transform.GetChild(0);
                Vector3 localPosition = child.localPosition;
                Vector3 localScale = child.localScale;
                Quaternion localRotation = child.localRotation;
                // Setting Transform.parent keeps the world pose, so the local position, scale and
                // rotation saved above are restored to keep the prefab's own layout under
                // rootBone.
                newModelObj.transform.GetChild(0).parent = rootBone;
                child.localPosition = localPosition;
                child.localScale = localScale;
                child.localRotation = localRotation;
            }

            if(manager != null && manager.ownerModelObj != null && manager.ownerModelObj.materialeffectController != null){
                manager.ownerModelObj.materialeffectController.NotifyGameObjectAttached(manager.modelRootObj);
            }

            // Poses the freshly attached bones from the current animation before the empty
            // container is destroyed and the layer is applied.
            AdjustModelBones();
            GameObject.DestroyImmediate(newModelObj);

            GlobalFunction.SetMeAndChildLayer(manager.modelRootObj.transform, manager.modelRootObj.layer);

            loadState = ItemLoadState.LOADSTATE_LOAD_FINISH;
            // This flag change is what OnLoadModelFinish checks to start hanging-slot loads and
            // main-bone callbacks.
            manager.isMainModelBoneLoadFinish = true;
            this.currVisualModelID = visualModelID;

            return true;
        }

        /// <summary>
        /// Maps the equip visual to a role model and returns false when nothing needs loading. For
        /// example, two armor IDs that share role model 12 do not reload if 12 is loading or
        /// loaded, and equipVisualID keeps its old value, so an in-flight load still passes the
        /// base ID check.
        /// </summary>
        public override bool PrepareLoadVisualItem(int _visualID)
        {
            int tmpVisualID = GetRoleModelID(_visualID);
            //condition of don't change
            if (visualModelID == tmpVisualID)
            {
                if (GetLoadState() == ItemLoadState.LOADSTATE_LOADING || GetLoadState() == ItemLoadState.LOADSTATE_LOAD_FINISH)
                    return false;
            }
            // Cleared before the new body arrives so hanging slots wait for the new skeleton and
            // callbacks added meanwhile are queued.
            manager.isMainModelBoneLoadFinish = false;
            this.equipVisualID = _visualID;
            this.visualModelID = tmpVisualID;
            loadState = ItemLoadState.LOADSTATE_READY_TO_LOAD;
            return true;
        }

        /// <summary>
        /// Loads only from the ready state, so calling it again while loading or after finishing
        /// does nothing; OnLoadModelFinish relies on this when it retries every slot. The role
        /// model's animation path is passed so its animation loads before the body.
        /// </summary>
        public override bool LoadVisualItem(LoadModelFinish delFinish = null, object param1 = null, object param2 = null, object param3 = null)
        {
            if (manager == null)
                return false;
            if (loadState != ItemLoadState.LOADSTATE_READY_TO_LOAD)
                return false;
            Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(this.visualModelID, 0);
            if (tabRoleModel == null)
                return false;
            // Set before the request so a second call during the load is refused by the state
            // check above.
            loadState = ItemLoadState.LOADSTATE_LOADING;

            LoadModelParameter loadParam = new LoadModelParameter(this,this.equipVisualID,this.visualModelID,true,
                delFinish,param1,param2,param3);
            string newResPath = tabRoleModel.ResPath;
            bool ret = manager.LoadModel(manager.modelRootObj, newResPath, loadParam, tabRoleModel.AnimPath);
            if (!ret)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resolves the role model in this order: an invalid profession gives defaultRoleModelID; a
        /// missing armor-visual row falls back to the profession's DefaultArmorVisual row; a
        /// missing profession row or fallback row gives defaultRoleModelID; otherwise the
        /// profession's column is used.
        /// </summary>
        private int GetRoleModelID(int _equipVisualID)
        {
            if (manager == null)
                return -1;
            if (manager.GetProfession() == GlobalDefine.Profession.PROFESSION_INVALID)
            {
                return manager.defaultRoleModelID;
            }
            Tab_ArmorVisual tabArmorVisual = TableManager.GetArmorVisualByID(_equipVisualID, 0);
            if (tabArmorVisual == null)
            {
                Tab_Profession tabProfession = TableManager.GetProfessionByID((int)manager.GetProfession(), 0);
                if (tabProfession == null)
                {
                    return manager.defaultRoleModelID;
                }
                tabArmorVisual = TableManager.GetArmorVisualByID(tabProfession.DefaultArmorVisual,0);
            }
            if (tabArmorVisual == null)
            {
                return manager.defaultRoleModelID;
            }
            // A profession without a case here leaves -1, and LoadVisualItem then finds no
            // role-model row and loads nothing.
            int tmpModelID = -1;
            switch (manager.GetProfession())
            {
                case GlobalDefine.Profession.PROFESSION_JIANKE:
                    tmpModelID = tabArmorVisual.RoleModelIDJianKe;
                    break;
                case GlobalDefine.Profession.PROFESSION_SANXIAN:
                    tmpModelID = tabArmorVisual.RoleModelIDSanXian;
                    break;
                case GlobalDefine.Profession.PROFESSION_LISHI:
                    tmpModelID = tabArmorVisual.RoleModelIDLiShi;
                    break;
                case GlobalDefine.Profession.PROFESSION_YOUXIA:
                    tmpModelID = tabArmorVisual.RoleModelIDYouXia;
                    break;
                case GlobalDefine.Profession.PROFESSION_NVJIANKE:
                    tmpModelID = tabArmorVisual.RoleModelIDNvJianKe;
                    break;
                case GlobalDefine.Profession.PROFESSION_NANSANXIAN:
                    tmpModelID = tabArmorVisual.RoleModelIDNanSanXian;
                    break;
                case GlobalDefine.Profession.PROFESSION_NVLISHI:
                    tmpModelID = tabArmorVisual.RoleModelIDNvLiShi;
                    break;
                case GlobalDefine.Profession.PROFESSION_NANYOUXIA:
                    tmpModelID = tabArmorVisual.RoleModelIDNanYouXia;
                    break;
                case GlobalDefine.Profession.PROFESSION_NANWUZUN:
                    tmpModelID = tabArmorVisual.RoleModelIDNanWuZun;
                    break;
                case GlobalDefine.Profession.PROFESSION_NVWUZUN:
                    tmpModelID = tabArmorVisual.RoleModelIDNvWuZun;
                    break;
                case GlobalDefine.Profession.PROFESSION_NANFEIYU:
                    tmpModelID = tabArmorVisual.RoleModelIDNanYuZu;
                    break;
                case GlobalDefine.Profession.PROFESSION_NVFEIYU:
                    tmpModelID = tabArmorVisual.RoleModelIDNvYuZu;
                    break;
                case GlobalDefine.Profession.PROFESSION_NANQUANSHI:
                    tmpModelID = tabArmorVisual.RoleModelIDNanQuanShi;
                    break;
                case GlobalDefine.Profession.PROFESSION_NVQUANSHI:
                    tmpModelID = tabArmorVisual.RoleModelIDNvQuanShi;
                    break;
            }
            return tmpModelID;
        }

        /// <summary>
        /// Animation.Sample applies the current state's pose to the bones once. If the component or
        /// current state is disabled, they are enabled only for the sample and then restored, so
        /// the new skeleton takes the current pose without starting playback.
        /// </summary>
        private void AdjustModelBones()
        {
            if (manager.animController != null && manager.animController.modelAnimation != null)
            {
                Animation animInfo = manager.animController.modelAnimation;
                if (!animInfo.enabled)
                {
                    animInfo.enabled = true;
                    if (manager.animController.currAnimationState)
                    {
                        if (!manager.animController.currAnimationState.enabled)
                        {
                            manager.animController.currAnimationState.enabled = true;
                            animInfo.Sample();
                            manager.animController.currAnimationState.enabled = false;
                        }
                        else
                        {
                            animInfo.Sample();
                        }
                    }
                    animInfo.enabled = false;
                }
                else
                {
                    animInfo.Sample();
                }
            }
        }

        /// <summary>
        /// Releases the bundle reference taken in OnLoadFinish through the current role model's
        /// ResPath, then detaches material effects from the root; with currVisualModelID at -1 no
        /// reference is released.
        /// </summary>
        public override void OnModelDestroy()
        {
            if (currVisualModelID != -1)
            {
                Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(currVisualModelID, 0);
                if (tabRoleModel != null)
                {
                    BundleManager.DecreaseBundleAssetsRef(tabRoleModel.ResPath);
                }
            }

            if( manager != null && 
                manager.ownerModelObj != null &&
                manager.ownerModelObj.materialeffectController != null &&
                manager.modelRootObj != null){
                manager.ownerModelObj.materialeffectController.NotifyGameObjectDetached(manager.modelRootObj);
            }
        }

    }

    //the class for equip hanging point Visual Item.
    public class VisualItemEquipHanging : VisualItemBase
    {
        /// <summary>
        /// Per-profession model IDs from the hanging-visual table; left unchanged when
        /// GetHangingModelID returns 0 early.
        /// </summary>
        private int[] hangingModelIDs = null;

        /// <summary>
        /// The attached models of this slot; one hanging visual can list several models for
        /// different points.
        /// </summary>
        private HangingModelList hangingItemList = new HangingModelList();

        public VisualItemEquipHanging(ModelVisualManager _manager, GlobalDefine.EquipVisual _equipVisual)
            : base(_manager, _equipVisual)
        {
            this.hangingItemList.manager = _manager;
        }

        public bool IsAllLoadFinish()
        {
            return this.hangingItemList.IsAllLoadFinish();
        }

        /// <summary>
        /// The finished object is offered to every item in the list, and each item keeps it only if
        /// its own model ID matches; the slot counts as finished once no item is waiting.
        /// </summary>
        public override bool OnLoadFinish(string objName, UnityEngine.Object loadObj, LoadModelParameter loadParam)
        {
            if (!base.OnLoadFinish(objName, loadObj, loadParam))
                return false;
            this.hangingItemList.OnLoadFinish(objName, loadObj, loadParam);
            // Newly created instances are active, so the slot's current enable state is applied
            // again to hide them if the slot is hidden.
            hangingItemList.EnableItem(this.enable);
            
            if (IsAllLoadFinish())
            {
                loadState = ItemLoadState.LOADSTATE_LOAD_FINISH;
            }
            return true;
        }

        /// <summary>
        /// Returns false when the new model list matches the current one item by item, for example
        /// [101, 102] against items 101 and 102. An ID of 0 or below, or one without a table row,
        /// yields 0 models; with an empty list that counts as unchanged, and otherwise
        /// PrepareHangingModels clears the existing items and returns false.
        /// </summary>
        public override bool PrepareLoadVisualItem(int _visualID)
        {
            if (manager == null)
                return false;
            this.equipVisualID = _visualID;
            int tmpCount = GetHangingModelID(ref this.hangingModelIDs, _visualID);
            //condition of don't change
            if (tmpCount == this.hangingItemList.hangingItemList.Count)
            {
                bool bChange = true;
                for (int i = 0; i < tmpCount; ++i)
                {
                    if (this.hangingItemList.hangingItemList[i] == null && this.hangingModelIDs[i] > 0)
                    {
                        bChange = false;
                        break;
                    }
                    if (this.hangingItemList.hangingItemList[i].visualModelID != this.hangingModelIDs[i])
                    {
                        bChange = false;
                        break;
                    }
                }
                if (bChange)
                    return false;
            }
            if (!hangingItemList.PrepareHangingModels(this.hangingModelIDs,tmpCount))
                return false;
            loadState = ItemLoadState.LOADSTATE_READY_TO_LOAD;
            return true;
        }

        public override bool LoadVisualItem(LoadModelFinish delFinish = null, object param1 = null, object param2 = null, object param3 = null)
        {
            if (manager == null)
                return false;
            // Hanging points live on the body skeleton, so nothing loads until the armor has
            // finished; the slot stays ready to load and is retried from OnLoadModelFinish.
            if (!manager.isMainModelBoneLoadFinish)
                return false;
            if (loadState != ItemLoadState.LOADSTATE_READY_TO_LOAD)
                return false;
            loadState = ItemLoadState.LOADSTATE_LOADING;
            // When no model could be requested the slot is marked finished at once, so
            // IsAllEquipLoadFinish does not wait for loads that will never come back.
            if (!hangingItemList.LoadHangingModels(this,delFinish,param1,param2,param3))
            {
                loadState = ItemLoadState.LOADSTATE_LOAD_FINISH;
            }
            return true;
        }

        public override void RelocateItem(GameObject newRoot)
        {
            hangingItemList.RelocateItem(newRoot);
        }

        /// <summary>
        /// Picks the profession's column of model IDs from the hanging-visual row, with unlisted
        /// professions using the default column; the return value is the number of IDs written to
        /// result.
        /// </summary>
        private int GetHangingModelID(ref int[] result, int _equipVisualID)
        {
            if (manager == null)
                return 0;
            if (_equipVisualID <= 0)
                return 0;
            Tab_HangingVisual tabHangingVisual = TableManager.GetHangingVisualByID(_equipVisualID, 0);
            if (tabHangingVisual == null)
                return 0;
            int[] tmpHangingModels = null;
            switch (manager.GetProfession())
            {
                case GlobalDefine.Profession.PROFESSION_JIANKE:
                    tmpHangingModels = tabHangingVisual.HangingModelIDJianKe;
                    break;
                case GlobalDefine.Profession.PROFESSION_SANXIAN:
                    tmpHangingModels = tabHangingVisual.HangingModelIDSanXian;
                    break;
                case GlobalDefine.Profession.PROFESSION_LISHI:
                    tmpHangingModels = tabHangingVisual.HangingModelIDLiShi;
                    break;
                case GlobalDefine.Profession.PROFESSION_YOUXIA:
                    tmpHangingModels = tabHangingVisual.HangingModelIDYouXia;
                    break;
                case GlobalDefine.Profession.PROFESSION_NVJIANKE:
                    tmpHangingModels = tabHangingVisual.HangingModelIDNvJianKe;
                    break;
                case GlobalDefine.Profession.PROFESSION_NANSANXIAN:
                    tmpHangingModels = tabHangingVisual.HangingModelIDNanSanXian;
                    break;
                case GlobalDefine.Profession.PROFESSION_NVLISHI:
                    tmpHangingModels = tabHangingVisual.HangingModelIDNvLiShi;
                    break;
                case GlobalDefine.Profession.PROFESSION_NANYOUXIA:
                    tmpHangingModels = tabHangingVisual.HangingModelIDNanYouXia;
                    break;
                case GlobalDefine.Profession.PROFESSION_NANWUZUN:
                    tmpHangingModels = tabHangingVisual.HangingModelIDNanWuZun;
                    break;
                case GlobalDefine.Profession.PROFESSION_NVWUZUN:
                    tmpHangingModels = tabHangingVisual.HangingModelIDNvWuZun;
                    break;
                case GlobalDefine.Profession.PROFESSION_NANFEIYU:
                    tmpHangingModels = tabHangingVisual.HangingModelIDNanYuZu;
                    break;
                case GlobalDefine.Profession.PROFESSION_NVFEIYU:
                    tmpHangingModels = tabHangingVisual.HangingModelIDNvYuZu;
                    break;
                case GlobalDefine.Profession.PROFESSION_NANQUANSHI:
                    tmpHangingModels = tabHangingVisual.HangingModelIDNanQuanShi;
                    break;
                case GlobalDefine.Profession.PROFESSION_NVQUANSHI:
                    tmpHangingModels = tabHangingVisual.HangingModelIDNvQuanShi;
                    break;
                default:
                    tmpHangingModels = tabHangingVisual.HangingModelIDDefault;
                    break;
            }
            result = tmpHangingModels;
            return tmpHangingModels.Length;
        }

        /// <summary>
        /// The counter is updated first and its resulting state, not the argument, is pushed to the
        /// instances.
        /// </summary>
        public override void EnableItem(bool _enable)
        {
            this.enable = _enable;
            this.hangingItemList.EnableItem(this.enable);
        }

        /// <summary>
        /// Destroys the instances and empties the list while keeping the slot object.
        /// </summary>
        public void ClearAllHangingItem()
        {
            if (this.hangingItemList == null)
                return;
            this.hangingItemList.ClearHangingItems();
        }

        public override void OnModelDestroy()
        {
            hangingItemList.OnModelDestroy();
        }
    }

    /// <summary>
    /// the large class for one hanging item , Mostly one equip has only one hanging item.but a few equips have two hanging items.
    /// </summary>
    public class HangingModelItem
    {
        public int visualModelID = -1;
        public Transform visualModelTrans = null;
        public string hangingPointName = string.Empty;
        public Vector3 localScale = Vector3.one;
        public bool isLoadFinish = false;

        public HangingModelItem(int _visualModelID, string _hangingPointName, 
            Vector3 _localScale, Transform _visualModelTrans = null, bool _isLoadFinish = false)
        {
            this.visualModelID = _visualModelID;
            this.hangingPointName = _hangingPointName;
            this.visualModelTrans = _visualModelTrans;
            this.localScale = _localScale;
            this.isLoadFinish = _isLoadFinish;
        }

        /// <summary>
        /// Returns true only when the model was attached. isLoadFinish is set as soon as the IDs
        /// match, so an item whose hanging point is missing still counts as finished and cannot
        /// hold the slot in the loading state.
        /// </summary>
        public bool OnLoadFinish(string objName, UnityEngine.Object loadObj,LoadModelParameter loadParam)
        {
            if (this.visualModelID != loadParam.visualModelID)
                return false;
            this.isLoadFinish = true;
            if (string.IsNullOrEmpty(hangingPointName))
                return false;
            // The point is searched under the current model root, so this must run after the body
            // skeleton has been attached.
            Transform tmpTrans = GlobalFunction.FindChildByName(loadParam.visualItem.manager.modelRootObj.transform, hangingPointName, true);
            if (tmpTrans == null)
                return false;
            if (this.visualModelTrans != null)
            {
                if (loadParam.visualItem.manager.ownerModelObj != null && loadParam.visualItem.manager.ownerModelObj.materialeffectController != null)
                {
                    loadParam.visualItem.manager.ownerModelObj.materialeffectController.NotifyGameObjectDetached(this.visualModelTrans.gameObject);
                }

                // A previous instance of this item is detached, its reference released and
                // destroyed before the replacement is created, so the bundle count stays at one
                // per live instance.
                BundleManager.DecreaseBundleAssetsRef(objName);
                GameObject.DestroyImmediate(this.visualModelTrans.gameObject);
            }
            // Created directly under the hanging point; position and rotation are then reset so
            // the model sits exactly on the point, with the table's uniform scale.
            GameObject tmpModel = GameObject.Instantiate(loadObj, tmpTrans) as GameObject;
            if (tmpModel == null)
                return false;

            BundleManager.IncreaseBundleAssetsRef(objName);

            tmpModel.name = objName;
            tmpModel.transform.localPosition = Vector3.zero;
            tmpModel.transform.localRotation = Quaternion.identity;
            tmpModel.transform.localScale = this.localScale;
            this.visualModelTrans = tmpModel.transform;

            GlobalFunction.SetMeAndChildLayer(tmpModel.transform,tmpTrans.gameObject.layer);

            if (loadParam.visualItem.manager.ownerModelObj != null && loadParam.visualItem.manager.ownerModelObj.materialeffectController != null)
            {
                loadParam.visualItem.manager.ownerModelObj.materialeffectController.NotifyGameObjectAttached(tmpModel);
            }
            return true;
        }

        /// <summary>
        /// Releases the bundle reference and detaches effects for a live instance without
        /// destroying it; ClearHangingItems destroys the instance after calling this.
        /// </summary>
        public void OnItemModelDestroy(ModelVisualManager manager)
        {
            if (this.visualModelTrans != null)
            {
                Tab_HangingModel tabHangingModel = TableManager.GetHangingModelByID(this.visualModelID, 0);
                if (tabHangingModel != null)
                {
                    BundleManager.DecreaseBundleAssetsRef(tabHangingModel.ResPath);
                }

                if( manager.ownerModelObj != null &&
                    manager.ownerModelObj.materialeffectController != null){
                    manager.ownerModelObj.materialeffectController.NotifyGameObjectDetached(this.visualModelTrans.gameObject);
                }
            }
        }
    }

    /// <summary>
    /// the list class for hanging item list
    /// </summary>
    public class HangingModelList
    {
        public ModelVisualManager manager = null;

        public List<HangingModelItem> hangingItemList = new List<HangingModelItem>();

        public HangingModelList()
        {
        }

        /// <summary>
        /// An empty list counts as finished.
        /// </summary>
        public bool IsAllLoadFinish()
        {
            if(this.hangingItemList!=null)
            {
                for(int i=0;i<this.hangingItemList.Count;++i)
                {
                    if (!this.hangingItemList[i].isLoadFinish)
                        return false;
                }
            }
            return true;
        }

        public void ClearHangingItems()
        {
            for (int i = 0; i < this.hangingItemList.Count; ++i)
            {
                if (this.hangingItemList[i].visualModelTrans == null)
                    continue;
                this.hangingItemList[i].OnItemModelDestroy(manager);
                GameObject.DestroyImmediate(this.hangingItemList[i].visualModelTrans.gameObject);
            }
            this.hangingItemList.Clear();
        }

        /// <summary>
        /// Clears the current items first, even when it then returns false for a null or empty ID
        /// array. A negative length means the whole array; IDs without a table row are skipped, so
        /// fewer items than IDs can result.
        /// </summary>
        public bool PrepareHangingModels(int[] modelIDs,int modelIDsLength = -1)
        {
            ClearHangingItems();
            if (modelIDs == null)
                return false;
            int tmpLength = modelIDsLength < 0 ? modelIDs.Length : modelIDsLength;
            if (tmpLength <= 0)
                return false;
            for (int i = 0; i < tmpLength; ++i)
            {
                Tab_HangingModel tabHangingModel = TableManager.GetHangingModelByID(modelIDs[i], 0);
                if (tabHangingModel == null)
                    continue;
                this.hangingItemList.Add(new HangingModelItem(tabHangingModel.Id,
                    tabHangingModel.HangingPoint,
                    new Vector3(tabHangingModel.Scale, tabHangingModel.Scale, tabHangingModel.Scale)));
            }
            return true;
        }

        /// <summary>
        /// Requests each distinct model ID once; if items 0 and 1 both use ID 7, one load is made
        /// and the broadcast in OnLoadFinish attaches it at both points. Returns whether any
        /// request was made.
        /// </summary>
        public bool LoadHangingModels(VisualItemBase visualItem,LoadModelFinish delFinish = null, 
            object param1 = null, object param2 = null, object param3 = null)
        {
            if (visualItem == null)
                return false;
            if (visualItem.manager == null)
                return false;
            bool bDoLoadModel = false;
            List<int> loadedModelList = new List<int>();
            for (int i = 0; i < this.hangingItemList.Count; ++i)
            {
                if (this.hangingItemList[i] == null)
                    continue;
                Tab_HangingModel tabHangingModel = TableManager.GetHangingModelByID(this.hangingItemList[i].visualModelID,0);
                if (tabHangingModel == null)
                    continue;
                if (loadedModelList.Contains(this.hangingItemList[i].visualModelID))
                    continue;
                LoadModelParameter loadParam = new LoadModelParameter(visualItem, visualItem.equipVisualID, 
                                            hangingItemList[i].visualModelID, true,delFinish, param1, param2, param3);
                if (!visualItem.manager.LoadModel(visualItem.manager.modelRootObj, tabHangingModel.ResPath,loadParam))
                {
                    // A failed request marks the item finished so IsAllLoadFinish does not wait on
                    // it.
                    hangingItemList[i].isLoadFinish = true;
                    continue;
                }
                bDoLoadModel = true;
                loadedModelList.Add(this.hangingItemList[i].visualModelID);
            }

            return bDoLoadModel;
        }

        /// <summary>
        /// Every item sees the result and filters by model ID itself, which is how one load serves
        /// several items sharing an ID.
        /// </summary>
        public bool OnLoadFinish(string objName, UnityEngine.Object loadObj, LoadModelParameter loadParam)
        {
            for(int i=0;i<this.hangingItemList.Count;++i)
            {
                if (this.hangingItemList[i] == null)
                    continue;
                this.hangingItemList[i].OnLoadFinish(objName, loadObj,loadParam);
            }
            return true;
        }

        /// <summary>
        /// Moves finished instances to the same-named hanging point under newRoot, keeping their
        /// local transform values; items whose point is missing in newRoot stay where they are.
        /// </summary>
        public void RelocateItem(GameObject newRoot)
        {
            for(int i=0;i<this.hangingItemList.Count;++i)
            {
                if (this.hangingItemList[i] == null)
                    continue;
                if (this.hangingItemList[i].isLoadFinish == false)
                    continue;
                if (this.hangingItemList[i].hangingPointName == null)
                    continue;
                if (this.hangingItemList[i].visualModelTrans == null)
                    continue;
                Transform tmpTrans = GlobalFunction.FindChildByName(newRoot.transform, this.hangingItemList[i].hangingPointName, true);
                if (tmpTrans == null)
                    continue;
                Vector3 localPosition = this.hangingItemList[i].visualModelTrans.localPosition;
                Vector3 localScale = this.hangingItemList[i].visualModelTrans.localScale;
                Quaternion localRotation = this.hangingItemList[i].visualModelTrans.localRotation;
                this.hangingItemList[i].visualModelTrans.parent = tmpTrans;
                this.hangingItemList[i].visualModelTrans.localPosition = localPosition;
                this.hangingItemList[i].visualModelTrans.localScale = localScale;
                this.hangingItemList[i].visualModelTrans.localRotation = localRotation;
            }
        }

        /// <summary>
        /// Only instances whose active state differs are touched.
        /// </summary>
        public void EnableItem(bool enable)
        {
            for (int i = 0; i < this.hangingItemList.Count; ++i)
            {
                if (this.hangingItemList[i] == null)
                    continue;
                if (this.hangingItemList[i].visualModelTrans == null)
                    continue;
                if (this.hangingItemList[i].visualModelTrans.gameObject.activeSelf == enable)
                    continue;
                this.hangingItemList[i].visualModelTrans.gameObject.SetActive(enable);
            }
        }

        /// <summary>
        /// Releases references for every item without destroying the instances or clearing the
        /// list.
        /// </summary>
        public void OnModelDestroy()
        {
            for (int i = 0; i < this.hangingItemList.Count; ++i)
            {
                if (hangingItemList[i] == null)
                    continue;
                hangingItemList[i].OnItemModelDestroy(manager);
            }
        }
    }

    /// <summary>
    /// the class to store parameters used to load model
    /// </summary>
    public class LoadModelParameter
    {
        /// <summary>
        /// The slot that made the request; OnLoadModelFinish routes the result back to it.
        /// </summary>
        public VisualItemBase visualItem = null;
        /// <summary>
        /// Equip visual ID current at request time, checked against the slot's equipVisualID when
        /// the load returns.
        /// </summary>
        public int visualID = -1;
        /// <summary>
        /// Model ID the load was made for, matched against the armor's requested model or each
        /// hanging item's ID.
        /// </summary>
        public int visualModelID = -1;
        public bool isMainModelBone = false;
        /// <summary>
        /// Caller callback and its three arguments, passed on in OnLoadModelFinish and reused when
        /// that method retries the other slots.
        /// </summary>
        public LoadModelFinish delFinish = null;
        public object param1 = null;
        public object param2 = null;
        public object param3 = null;

        public LoadModelParameter(VisualItemBase _visualItem, int _visualID, int _visualModelID, bool _isMainModelBone,
                                LoadModelFinish _delFinish, object _param1 = null, object _param2 = null, object _param3 = null)
        {
            this.visualItem = _visualItem;
            this.visualID = _visualID;
            this.visualModelID = _visualModelID;
            this.isMainModelBone = _isMainModelBone;
            this.delFinish = _delFinish;
            this.param1 = _param1;
            this.param2 = _param2;
            this.param3 = _param3;
        }
    }

    /// <summary>
    /// Carries what is needed to queue the model after its animation has loaded in
    /// OnLoadAnimationFinish.
    /// </summary>
    public class LoadAnimationParameter
    {
        public string modelPath = null;
        public GameObject objRoot = null;
        public LoadModelParameter loadModelParam = null;
        public LoadAnimationParameter(string _modelPath, GameObject _objRoot, LoadModelParameter _loadModelParam)
        {
            this.modelPath = _modelPath;
            this.objRoot = _objRoot;
            this.loadModelParam = _loadModelParam;
        }
    }
    
    public delegate void LoadModelFinish(GameObject objModel, VisualItemBase visualItem, object param1, object param2, object param3 = null);

    public delegate void LoadMainBoneFinish(ModelVisualManager manager, object param1, object param2, object param3 = null);

    /// <summary>
    /// One queued main-bone callback with its arguments, kept in mainBoneLoadFinishCallBackList
    /// until the main bone finishes.
    /// </summary>
    public class LoadMainBoneCallBackArgs
    {
        public LoadMainBoneFinish delFinish = null;
        public object param1 = null;
        public object param2 = null;
        public object param3 = null;
        public LoadMainBoneCallBackArgs(LoadMainBoneFinish _delFinish, object _param1 = null, object _param2 = null, object _param3 = null)
        {
            delFinish = _delFinish;
            param1 = _param1;
            param2 = _param2;
            param3 = _param3;
        }
    }

    /// <summary>
    /// Create an instance of the ModelVisualManager class
    /// </summary>
    /// <param name="rootObj">the gameObject that would attach Components</param>
    public static ModelVisualManager CreateModelVisualManager(GameObject rootObj,bool isMainPlayer = false)
    {
        // The manager lives on a child named ModelObj: an existing child and component are reused,
        // otherwise the child is created with an identity local transform and the root's layer.
        if (rootObj == null)
            return null;
        ModelVisualManager manager = null;

        Transform objTrans = GlobalFunction.FindChildByName(rootObj.transform, "ModelObj", false);
        if (objTrans != null)
        {
            manager = objTrans.gameObject.GetComponent<ModelVisualManager>();
            if (manager == null)
                manager = objTrans.gameObject.AddComponent<ModelVisualManager>();
        }
        else
        {
            GameObject managerObj = new GameObject("ModelObj");
            if (managerObj == null)
                return null;
            managerObj.transform.parent = rootObj.transform;
            managerObj.transform.localPosition = Vector3.zero;
            managerObj.transform.localScale = Vector3.one;
            managerObj.transform.localRotation = Quaternion.identity;
            managerObj.layer = rootObj.layer;
            manager = managerObj.AddComponent<ModelVisualManager>();
            if (manager == null)
            {
                GameObject.DestroyImmediate(managerObj);
                return null;
            }
        }

        if (manager != null)
        {
            // An animation controller is created for every returned manager, and ownerModelObj is
            // taken from rootObj, which Init otherwise reads from the parent.
            manager.animController = AnimationController.CreateAnimationController(manager.gameObject, manager, isMainPlayer);
            manager.ownerModelObj = rootObj.GetComponent<ModelObjPELRERA>();
            manager.isMainPlayer = isMainPlayer;
        }

        return manager;
    }

    /// <summary>
    /// Each slot releases its bundle references and detaches material effects; the GameObjects are
    /// left to Unity's own destruction.
    /// </summary>
    void OnDestroy()
    {
        for(int i=0;i<this.equipVisualItems.Length;++i)
        {
            if (this.equipVisualItems[i] == null)
                continue;
            this.equipVisualItems[i].OnModelDestroy();
        }

        for (int i = 0; i < this.otherHangingVisualItems.Length; ++i)
        {
            if (this.otherHangingVisualItems[i] == null)
                continue;
            this.otherHangingVisualItems[i].OnModelDestroy();
        }
    }

    /// <summary>
    /// Only the armor and weapon indices get slot objects; every other index stays null and is
    /// skipped by the loops that walk equipVisualItems.
    /// </summary>
    private void InitEquipVisualItems()
    {
        if (this.isVisualItemsInitialized)
            return;
        for (int i = 0; i < (int)GlobalDefine.EquipVisual.EQUIPVISUAL_MAXNUM; ++i)
        {
            switch (i)
            {
                case (int)GlobalDefine.EquipVisual.EQUIPVISUAL_ARMOR:
                    this.equipVisualItems[i] = new VisualItemArmor(this, (GlobalDefine.EquipVisual)i);
                    break;
                case (int)GlobalDefine.EquipVisual.EQUIPVISUAL_WEAPON:
                    this.equipVisualItems[i] = new VisualItemEquipHanging(this, (GlobalDefine.EquipVisual)i);
                    break;
                default:
                    this.equipVisualItems[i] = null;
                    break;
            }
        }
        this.isVisualItemsInitialized = true;
    }
    
    /// <summary>
    /// Null slots are skipped, so before Init every slot is null and this returns true.
    /// </summary>
    public bool IsAllEquipLoadFinish()
    {
        for (int i = 0; i < (int)GlobalDefine.EquipVisual.EQUIPVISUAL_MAXNUM; ++i)
        {
            if (this.equipVisualItems[i] == null)
                continue;
            if (this.equipVisualItems[i].GetLoadState() != ItemLoadState.LOADSTATE_LOAD_FINISH)
                return false;
        }
        return true;
    }

    /// <summary>
    /// Called from the armor's OnLoadFinish with the new body before its children are moved, so
    /// hanging items and effects survive the destruction of the old children.
    /// </summary>
    private void RelocateHangingItem(GameObject newRoot)
    {
        if (newRoot == null)
            return;

        for (int i = 0; i < this.equipVisualItems.Length; ++i)
        {
            if (this.equipVisualItems[i] == null)
                continue;
            this.equipVisualItems[i].RelocateItem(newRoot);
        }

        List<HangingPoint> listHangingPoint = null;
        // A pooled list of HangingPoint components from the old model root, paired with the Remove
        // call at the end.
        ListPool.Instance.Get(out listHangingPoint, 20);
        this.modelRootObj.GetComponentsInChildren(true,listHangingPoint);
        if (listHangingPoint != null)
        {
            for (int i = 0; i < listHangingPoint.Count; ++i)
            {
                if (listHangingPoint[i] == null)
                    continue;
                string hangingPointName = string.Empty;
                hangingPointName = listHangingPoint[i].transform.name;
                if (string.IsNullOrEmpty(hangingPointName))
                    continue;
                Transform newHangingTrans = GlobalFunction.FindChildByName(newRoot.transform, hangingPointName,true);
                if (newHangingTrans == null)
                    continue;
                HangingPoint newHangingPoint = newHangingTrans.GetComponent<HangingPoint>();
                if (newHangingPoint == null)
                    newHangingPoint = newHangingTrans.gameObject.AddComponent<HangingPoint>();
                if (newHangingPoint == null)
                    continue;
                // Each attached effect is moved to the matching new point with its local transform
                // values kept and its owner set to the new point.
                foreach (KeyValuePair<int,List<EffectControl>[]> pair in listHangingPoint[i].attachedEffects)
                {
                    List<EffectControl>[] tmpEffects = pair.Value;
                    if (tmpEffects == null)
                        return;
                    for(int j=0;j<tmpEffects.Length;++j)
                    {
                        if (tmpEffects[j] == null)
                            continue;
                        for(int k=0;k<tmpEffects[j].Count;++k)
                        {
                            if (tmpEffects[j][k] == null)
                                continue;
                            Vector3 localPos = tmpEffects[j][k].transform.localPosition;
                            Vector3 localScale = tmpEffects[j][k].transform.localScale;
                            Quaternion localRot = tmpEffects[j][k].transform.localRotation;
                            tmpEffects[j][k].transform.parent = newHangingTrans;
                            tmpEffects[j][k].transform.localPosition = localPos;
                            tmpEffects[j][k].transform.localScale = localScale;
                            tmpEffects[j][k].transform.localRotation = localRot;
                            tmpEffects[j][k].onwerHangingPoint = newHangingPoint;
                        }
                    }
                }
                // The effect table now belongs to the new point, and the old point's reference is
                // cleared.
                newHangingPoint.attachedEffects = listHangingPoint[i].attachedEffects;
                newHangingPoint.ownerModelObj = listHangingPoint[i].ownerModelObj;
                listHangingPoint[i].attachedEffects = null;
            }
        }
        ListPool.Instance.Remove(listHangingPoint);
    }

    /// <summary>
    /// Must be called before SetEquipVisual, since it builds the slot objects that SetEquipVisual
    /// fills. With no root given, this GameObject becomes the model root; the default role model's
    /// animation path initializes the animation controller.
    /// </summary>
    public void Init(int _defaultRoleModelID, int _defaultWeaponVisualID = 0, 
        GlobalDefine.Profession _profession = GlobalDefine.Profession.PROFESSION_INVALID, GameObject root = null)
    {
        this.defaultRoleModelID = _defaultRoleModelID;
        this.defaultWeaponVisualID = _defaultWeaponVisualID;
        if (!this.animController)
        {
            this.animController = AnimationController.CreateAnimationController(this.gameObject, this, false);
        }
        if (!this.ownerModelObj && this.transform.parent)
        {
            this.ownerModelObj = this.transform.parent.GetComponent<ModelObjPELRERA>();
        }
        // ownerCha stays null for owners that are not ClientCha, which turns off the light-map
        // choice in LoadModel.
        if (this.ownerModelObj != null && this.ownerModelObj is ClientCha)
        {
            this.ownerCha = this.ownerModelObj as ClientCha;
        }
        this.profession = _profession;
        if (root == null)
            this.modelRootObj = this.gameObject;
        else
            this.modelRootObj = root;
        if (this.animController != null)
        {
            Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(this.defaultRoleModelID, 0);
            if (tabRoleModel != null)
            {
                this.animController.InitAnimation(tabRoleModel.AnimPath);
            }
        }
        InitEquipVisualItems();
    }

    /// <summary>
    /// Set all the equip visual items.
    /// </summary>
    /// <param name="equipVisualIDs">the IDs of all the equips</param>
    /// <param name="delFinish">callback func</param>
    /// <param name="param1">reserved param1</param>
    /// <param name="param2">reserved param2</param>
    /// <param name="param3">reserved param3</param>
    public bool SetEquipVisual(
        int[] equipVisualIDs, 
        LoadModelFinish delFinish = null, 
        object param1 = null, 
        object param2 = null, 
        object param3 = null)
    {
        //check the params
        int len = 0;
        // Only the overlap of the two arrays is prepared; for example 5 IDs and 3 slots prepare
        // indices 0 to 2.
        if (equipVisualIDs != null && equipVisualItems != null)
            len = equipVisualIDs.Length < equipVisualItems.Length ? equipVisualIDs.Length : equipVisualItems.Length;

        for (int i = 0; i < len; ++i)
        {
            if (equipVisualItems[i] == null)
                continue;
            int tmpEquipVisualId = equipVisualIDs[i];
            // A weapon ID without a hanging-visual row is replaced by the profession's default
            // weapon visual, or by defaultWeaponVisualID when the profession has no row.
            if (i == (int)GlobalDefine.EquipVisual.EQUIPVISUAL_WEAPON)
            {
                Tab_HangingVisual tabHangingVisual = TableManager.GetHangingVisualByID(tmpEquipVisualId,0);
                if (tabHangingVisual == null)
                {
                    Tab_Profession tabProfession = TableManager.GetProfessionByID((int)this.GetProfession(),0);
                    if (tabProfession != null)
                    {
                        tmpEquipVisualId = tabProfession.DefaultWeaponVisual;
                    }
                    else
                        tmpEquipVisualId = this.defaultWeaponVisualID;
                }
            }
            // The return value is ignored; a slot that needs no change simply stays out of the
            // ready state, so the load pass below skips it.
            equipVisualItems[i].PrepareLoadVisualItem(tmpEquipVisualId);
        }

        // because load equip visual need to wait while main bone load finish. LoadModel each item once.
        for (int i = 0; i < equipVisualItems.Length; ++i)
        {
            if (equipVisualItems[i] == null)
                continue;
            // Each slot is asked to load once; hanging slots that refuse because the body is not
            // ready are retried from OnLoadModelFinish.
            equipVisualItems[i].LoadVisualItem(delFinish, param1, param2, param3);
        }

        return true;
    }

    /// <summary>
    /// Set all the equip visual items.
    /// </summary>
    /// <param name="equipVisualIDs">the IDs of all the equips</param>
    /// <param name="delFinish">callback func(only called when the modelRootObj is created)</param>
    /// <param name="param1">reserved param1</param>
    /// <param name="param2">reserved param2</param>
    /// <param name="param3">reserved param3</param>
    public bool SetEquipVisualWithMainBoneCbk(
        int[] equipVisualIDs,
        LoadMainBoneFinish delFinish = null,
        object param1 = null,
        object param2 = null,
        object param3 = null)
    {
        // No per-item callback is passed; the caller's callback is registered after the loads
        // start, so it runs at once if the main bone flag is still true, such as when the armor
        // did not change.
        bool ret = SetEquipVisual(equipVisualIDs);
        if(ret)
        {
            this.AddMainBoneLoadFinishCallBack(delFinish, param1, param2, param3);
        }
        return ret;
    }

    /// <summary>
    /// Enable the visual item use index(GlobalDefine.EquipVisual as index).
    /// </summary>
    /// <param name="equipVisual">the index of the item</param>
    /// <param name="enable">the condition</param>
    public bool EnableEquipVisual(GlobalDefine.EquipVisual equipVisual, bool enable)
    {
        if (equipVisualItems == null)
            return false;
        // The enum value is used directly as an array index.
        if (equipVisualItems[(int)equipVisual] == null)
            return false;
        equipVisualItems[(int)equipVisual].EnableItem(enable);
        return true;
    }

    /// <summary>
    /// Returns the slot index used or -1. An out-of-range position picks the first empty slot: with
    /// slots [used, empty, empty] and position -1 the result is 1. Loading still needs the main
    /// bone; otherwise the slot stays ready to load.
    /// </summary>
    public int SetOtherHangingVisual(int visualPosition,int visualID, LoadModelFinish delFinish=null, 
        object param1 = null, object param2 = null, object param3 = null)
    {
        if (visualID <= 0)
            return -1;
        if (this.otherHangingVisualItems == null)
            return -1;
        if (visualPosition < 0 || visualPosition >= this.otherHangingVisualItems.Length)
        {
            visualPosition = -1;
            for (int i=0;i<this.otherHangingVisualItems.Length;++i)
            {
                if (this.otherHangingVisualItems[i] == null)
                {
                    visualPosition = i;
                    break;
                }
            }
            if (visualPosition < 0)
                return -1;
        }
        if (this.otherHangingVisualItems[visualPosition] == null)
        {
            this.otherHangingVisualItems[visualPosition] = new VisualItemEquipHanging(this, GlobalDefine.EquipVisual.EQUIPVISUAL_INVALID);
        }
        this.otherHangingVisualItems[visualPosition].PrepareLoadVisualItem(visualID);
        this.otherHangingVisualItems[visualPosition].LoadVisualItem(delFinish, param1, param2, param3);
        return visualPosition;
    }

    /// <summary>
    /// Destroys the slot's instances and empties the slot so it can be picked by
    /// SetOtherHangingVisual again.
    /// </summary>
    public void ClearOtherHangingVisual(int visualPosition)
    {
        if (this.otherHangingVisualItems == null)
            return;
        if (visualPosition < 0 || visualPosition >= this.otherHangingVisualItems.Length)
            return;
        if (this.otherHangingVisualItems[visualPosition] != null)
        {
            this.otherHangingVisualItems[visualPosition].ClearAllHangingItem();
            this.otherHangingVisualItems[visualPosition] = null;
        }
    }

    /// <summary>
    /// Bundle callback for every model load: param1 is the root and param2 the LoadModelParameter
    /// passed to LoadModelInQueue.
    /// </summary>
    private void OnLoadModelFinish(string modelName, UnityEngine.Object resObj, object param1, object param2, object param3=null)
    {
        GameObject objRoot = (GameObject)param1;
        LoadModelParameter loadParam = (LoadModelParameter)param2;
        if (objRoot == null)
            return;
        if (loadParam == null)
            return;
        if (loadParam.visualItem == null)
            return;
        // The flag is read before the slot handles the result so the false-to-true change caused
        // by an armor load can be detected.
        bool isLastMainBoneLoadFinish = this.isMainModelBoneLoadFinish;
        bool ret = loadParam.visualItem.OnLoadFinish(modelName, resObj, loadParam);
        if(!isLastMainBoneLoadFinish && this.isMainModelBoneLoadFinish)
        {
            if (this.animController != null)
            {
                this.animController.RefreshAnimationComponent();
                if(this.isFirstLoadMainBone)
                    this.animController.RefreshAnimationRoot();
            }
            // Callbacks run before the list is cleared; the first-load flag is turned off after
            // them.
            for(int i=0;i<this.mainBoneLoadFinishCallBackList.Count;++i)
            {
                if (this.mainBoneLoadFinishCallBackList[i] == null)
                    continue;
                if (this.mainBoneLoadFinishCallBackList[i].delFinish == null)
                    continue;
                this.mainBoneLoadFinishCallBackList[i].delFinish(this, this.mainBoneLoadFinishCallBackList[i].param1,
                    this.mainBoneLoadFinishCallBackList[i].param2, this.mainBoneLoadFinishCallBackList[i].param3);
            }
            if (this.isFirstLoadMainBone)
            {
                this.isFirstLoadMainBone = false;
            }
            this.mainBoneLoadFinishCallBackList.Clear();
            // With the body in place, every equip slot is asked to load again using this load's
            // callback and arguments.
            for(int i=0;i<this.equipVisualItems.Length;++i)
            {
                if (this.equipVisualItems[i] == null)
                    continue;
                this.equipVisualItems[i].LoadVisualItem(loadParam.delFinish, loadParam.param1,loadParam.param2, loadParam.param3);
            }
        }
        // The caller's callback runs only when the slot is fully finished; a hanging slot with two
        // models calls it once, after the second returns. A rejected load passes a null visual
        // item.
        if (loadParam.visualItem.GetLoadState() == ItemLoadState.LOADSTATE_LOAD_FINISH)
        {
            if(this.ownerModelObj)
            {
                this.ownerModelObj.ConfirmFashionHairColor();
                this.ownerModelObj.ConfirmFashionEquipColor();
            }
            if (loadParam.delFinish != null)
            {
                loadParam.delFinish(this.modelRootObj, ret ? loadParam.visualItem : null, loadParam.param1, loadParam.param2, loadParam.param3);
            }
        }
    }

    /// <summary>
    /// Returns true once a request is queued, not when loading succeeds. With an animation path the
    /// animation loads first and OnLoadAnimationFinish queues the model; otherwise the model is
    /// queued directly.
    /// </summary>
    private bool LoadModel(GameObject objRoot, string modelPath, LoadModelParameter loadParam,string animPath = null)
    {
        if (objRoot == null)
            return false;
        if (string.IsNullOrEmpty(modelPath))
            return false;
        
        if (!string.IsNullOrEmpty(animPath))
        {
            BundleManager.LoadAnimationInQueue(animPath, false, 
                new BundleManager.LoadSingleFinish(OnLoadAnimationFinish), 
                new LoadAnimationParameter(modelPath,objRoot,loadParam), null);
        }
        else
        {
            // The light-map flag is true only for an armor load on a player who is not the main
            // player, whose role model has a LOD resource path.
            bool bGetLightMapTexture = false;
            if(this.ownerCha && loadParam.visualItem!=null && loadParam.visualItem.equipVisual == GlobalDefine.EquipVisual.EQUIPVISUAL_ARMOR)
            {
                Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(loadParam.visualModelID, 0);
                if(string.IsNullOrEmpty(tabRoleModel.LodResPath))
                {
                    bGetLightMapTexture = false;
                }
                else if(this.ownerCha.IsPlayer())
                {
                    bGetLightMapTexture = true;
                    if(this.ownerCha.IsMainPlayer())
                    {
                        bGetLightMapTexture = false;
                    }
                }
            }
            BundleManager.LoadModelInQueue(modelPath, false, 
                new BundleManager.LoadSingleFinish(OnLoadModelFinish), objRoot, loadParam,null,bGetLightMapTexture);
        }
        return true;
    }

    /// <summary>
    /// Initializes the controller with the loaded animation and then queues the waiting model,
    /// repeating the light-map choice made in LoadModel.
    /// </summary>
    private void OnLoadAnimationFinish(string modelName, UnityEngine.Object resObj, object param1, object param2, object param3 = null)
    {
        if (this.animController != null)
        {
            this.animController.InitAnimation(modelName);
            this.animController.OnLoadAnimationFinish(modelName);
        }
        LoadAnimationParameter aniParam = (LoadAnimationParameter)param1;
        if (aniParam == null)
            return;
        
        bool bGetLightMapTexture = false;
        if(this.ownerCha && aniParam.loadModelParam!=null && aniParam.loadModelParam.visualItem!=null && aniParam.loadModelParam.visualItem.equipVisual == GlobalDefine.EquipVisual.EQUIPVISUAL_ARMOR)
        {
            Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(aniParam.loadModelParam.visualModelID, 0);
            if(string.IsNullOrEmpty(tabRoleModel.LodResPath))
            {
                bGetLightMapTexture = false;
            }
            else if(this.ownerCha.IsPlayer())
            {
                bGetLightMapTexture = true;
                if(this.ownerCha.IsMainPlayer())
                {
                    bGetLightMapTexture = false;
                }
            }
        }
        BundleManager.LoadModelInQueue(aniParam.modelPath, false, 
            new BundleManager.LoadSingleFinish(OnLoadModelFinish), aniParam.objRoot, aniParam.loadModelParam, null,bGetLightMapTexture);
    }

    /// <summary>
    /// Runs the callback at once if the main bone is already loaded, otherwise queues it for
    /// OnLoadModelFinish, which runs each queued callback once.
    /// </summary>
    public void AddMainBoneLoadFinishCallBack(LoadMainBoneFinish _delFinish,object _param1 = null,object _param2 = null,object _param3 = null)
    {
        if (isMainModelBoneLoadFinish)
        {
            if(_delFinish!=null)
            {
                _delFinish(this, _param1, _param2, _param3);
            }
        }
        else
        {
            this.mainBoneLoadFinishCallBackList.Add(new ModelVisualManager.LoadMainBoneCallBackArgs(_delFinish, _param1, _param2, _param3));
        }
    }
}
