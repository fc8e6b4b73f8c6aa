/*
 * A dropped item that rises from its spawn point, falls under constant gravity, rests on the
 * ground for a moment and then flies to its owner, where it asks the server to pick it up. Unity's
 * Awake picks a random launch velocity, Start lifts the object and offsets its model, and each
 * Update runs UpdateMove. UpdateMove moves through three phases: falling, resting and flying. The
 * flags IsGrounded and IsBeginFly record which phase is active, and the fall, name plate and
 * effects are started or stopped as those flags change. InitObjAttr must run before
 * InitItemRoleModel, because the model ID comes from the drop-model row that InitObjAttr selects.
 */
using UnityEngine;

public class ClientItemObj : ObjPELRERA
{
    public static int DefaultDropModelID = 1;
    /// <summary>
    /// Seconds the item rests after landing before it starts flying.
    /// </summary>
    public static float TotalLayOnGroundTime = 1.3f;
    // 旋转速度
    public static float RotationSpeed = 500.0f;
    // 设置重力(0~0.3m/s)
    public static Vector3 FallDownGravity = new Vector3(0, -55.0f, 0);
    // 飞行时加速度
    public static float FlyAcc = 30.0f;

    /// <summary>
    /// Added to the spawn height in Start, so the fall begins one unit above the given position.
    /// </summary>
    public static float InitHeigth = 1f;

    /// <summary>
    /// Starting flight speed. FlyToOwerObj adds FlyAcc per second to it, so after one second of
    /// flight it is 35.
    /// </summary>
    public static float InitFlySpeed = 5.0f;

    public ModelVisualManager visualManager;
    public int ItemModelID;
    public int ObjModelID;
    public string Name = "未知";
    public string Title = string.Empty;
    /// <summary>
    /// The flight target. If it becomes null, UpdateMove removes the item without sending a pickup
    /// message.
    /// </summary>
    public ObjPELRERA Owner;
    /// <summary>
    /// Shown after the name as "*count" and sent as the picked-up amount.
    /// </summary>
    public int ItemNum;
    /// <summary>
    /// ReleaseHeadInfo sets this to null, so any later release does nothing.
    /// </summary>
    public UIHeadInfoHolder headInfoHodler = new UIHeadInfoHolder();


    private bool IsAutoRotate;
    /// <summary>
    /// Set once, on the first frame the item is at or below the ground height, and never cleared.
    /// </summary>
    private bool IsGrounded;
    /// <summary>
    /// Set once the rest time runs out; from then on every frame moves the item toward Owner.
    /// </summary>
    private bool IsBeginFly;
    /// <summary>
    /// Current fall velocity. It starts from GenerateInitFallDownSpeed and gains FallDownGravity
    /// each frame.
    /// </summary>
    private Vector3 FallDownSpeed;
    private float FlySpeed;
    /// <summary>
    /// Time spent on the ground. Only meaningful once IsGrounded is true.
    /// </summary>
    private float LayOnGroundTime;
    /// <summary>
    /// Total lifetime since the first update. UpdateMove ends the item at 8 seconds, whatever phase
    /// it is in.
    /// </summary>
    private float curTime;
    /// <summary>
    /// The "ModelObj" child found in Start. Landing resets its offset, and HideModelObj shrinks it.
    /// </summary>
    private Transform ModelObjTrans;
    /// <summary>
    /// Handle of the falling effect, kept so StopFallDownEffect can stop that exact instance.
    /// </summary>
    private uint FallDownEffectGlobalID;

    public ClientItemObj()
    {
        // The remaining fields start from a clean state: not grounded, not flying, no model IDs
        // and no owner.
        objType = GlobalDefine.ObjType.OBJTYPE_ITEM;
        IsAutoRotate = false;
        IsGrounded = false;
        IsBeginFly = false;
        visualManager = null;
        ItemModelID = 0;
        ObjModelID = 0;
        Owner = null;
        LayOnGroundTime = 0;
        curTime = 0;
        FlySpeed = InitFlySpeed;
        FallDownEffectGlobalID = 0;
    }

    /// <summary>
    /// 初始化头顶信息
    /// </summary>
    private void InitNameBord()
    {
        // When the row is missing, Name keeps its default value.
        GCGame.Table.Tab_ItemBase base_item = GCGame.Table.TableManager.GetItemBaseByID(ItemModelID, 0);
        if (base_item != null)
        {
            Name = base_item.Name;
        }
        // For example, an item named "Sword" with ItemNum 3 is shown as "Sword*3".
        Name = Name + "*" + ItemNum;
        Color color = SItemUnitClient.GetItemColor(base_item.Quality);
        // The plate is created only once, at landing, with font size 18. Its colour comes from the
        // item's quality.
        headInfoHodler.CreateHeadInfo(gameObject, Name, color, 18);
        headInfoHodler.UpdateHeadAttachDeltHeight(1);
    }

    /// <summary>
    /// 移除头顶信息
    /// </summary>
    private void ReleaseHeadInfo()
    {
        // Runs both when flight starts and in OnDestroy. The null check makes the second call
        // harmless.
        if (headInfoHodler != null)
        {
            headInfoHodler.ReleaseHeadInfo();
        }
    
        headInfoHodler = null;
    }

    private void Awake()
    {
        // The launch velocity is chosen here, before Start, so the first UpdateMove already has
        // it.
        FallDownSpeed = GenerateInitFallDownSpeed();
    }

    // Use this for initialization
    void Start()
    {
        Vector3 ModelObjPoi = transform.position;
        // The item starts InitHeigth above the given point, so the first IsGround check does not
        // count it as landed.
        ModelObjPoi.y += InitHeigth;
        transform.position = ModelObjPoi;
        ModelObjTrans = transform.FindChild("ModelObj");
        Vector3 original = this.ModelObjTrans.localPosition;
        // Shifts the model down by half the table height set in InitItemRoleModel. For a height of
        // 2, it sits 1 unit below the root. AdjustPosAndRotation zeroes this offset at landing.
        original.y = -GetHeight() / 2;
        this.ModelObjTrans.localPosition = original;
        // The falling effect plays for the whole fall and is stopped when flight begins.
        PlayFallDownEffect();
    }

    // Update is called once per frame
    void Update()
    {
        UpdateMove(Time.deltaTime);
    }

    /// <summary>
    /// 生成初始坠相速度
    /// </summary>
    /// <returns></returns>
    private Vector3 GenerateInitFallDownSpeed()
    {
        // Both Range calls use integer bounds, so the yaw is a whole number from 0 to 359 and the
        // pitch a whole number from -85 to -79.
        float angle = UnityEngine.Random.Range(0, 360);
        float gravity = UnityEngine.Random.Range(-85, -78);
        float InitSpeedLen = 20.0f;
        // A negative X angle tilts the forward vector upward. The launch is therefore steep and
        // points in a random compass direction.
        Quaternion Q1 = Quaternion.Euler(gravity, angle, 0);
        Vector3 initSpeed = Q1 * Vector3.forward;
        // With a pitch of -80, the velocity is about 19.7 up and 3.5 sideways. Against a gravity
        // of -55, it climbs for about 0.36 seconds before falling.
        initSpeed *= InitSpeedLen;
        return initSpeed;
    }

    /// <summary>
    /// 设置装备
    /// </summary>
    /// <param name="equipVisualIDs"></param>
    /// <param name="delFinish"></param>
    /// <param name="param1"></param>
    /// <param name="param2"></param>
    /// <param name="param3"></param>
    /// <returns></returns>
    public bool SetEquipVisual(int[] equipVisualIDs, ModelVisualManager.LoadMainBoneFinish delFinish = null, System.Object param1 = null, System.Object param2 = null, System.Object param3 = null)
    {
        // Uses the manager created by InitVisualManager, so that call must come first.
        return visualManager.SetEquipVisualWithMainBoneCbk(equipVisualIDs, delFinish, param1, param2, param3);
    }

    /// <summary>
    /// 初始化visualmanager
    /// </summary>
    /// <param name="gameObject"></param>
    /// <returns></returns>
    public bool InitVisualManager(GameObject chaRootObj)
    {
        // Builds the visual manager on the given root and loads ObjModelID. Returns false only
        // when creation fails.
        visualManager = ModelVisualManager.CreateModelVisualManager(chaRootObj, false);
        if (visualManager == null)
        {
            return false;
        }
        visualManager.Init(ObjModelID, 0, GlobalDefine.Profession.PROFESSION_INVALID);
        return true;
    }

    /// <summary>
    /// 初始化对象
    /// </summary>
    /// <returns></returns>
    public override bool InitObjAttr()
    {
        // Returns false when the item row is missing, and also when the drop-model row it points
        // to is missing.
        GCGame.Table.Tab_ItemBase itemBase = GCGame.Table.TableManager.GetItemBaseByID(ItemModelID);
        if (itemBase == null)
        {
            return false;
        }
        objAttrID = itemBase.DropModelID;
        // Items with no drop model, or a non-positive one, fall back to DefaultDropModelID (1).
        if (objAttrID <= 0)
        {
            objAttrID = DefaultDropModelID;
        }
        GCGame.Table.Tab_ItemDropModelAttr attr = GCGame.Table.TableManager.GetItemDropModelAttrByID(objAttrID);        
        if (attr == null)
        {
            return false;
        }

        // Chooses whether UpdateMove spins the item while it falls.
        IsAutoRotate = attr.IsRotation;
        return true;
    }

    /// <summary>
    /// 初始道具模型
    /// </summary>

    public bool InitItemRoleModel()
    {
        // An explicit ObjModelID wins. Otherwise the model comes from the drop-model row, so
        // objAttrID must already be set.
        if (ObjModelID <= 0)
        {
            GCGame.Table.Tab_ItemDropModelAttr attr = GCGame.Table.TableManager.GetItemDropModelAttrByID(objAttrID);
            if (attr != null)
            {
                ObjModelID = attr.ModelID;
            }
        }
        GCGame.Table.Tab_RoleModel Model = GCGame.Table.TableManager.GetRoleModelByID(ObjModelID, 0);
        if (Model == null)
        {
            return false;
        }
        // Radius and height come from the role-model table. Start uses the height to place the
        // model child.
        SetRadius(Model.Radius);
        SetHeight(Model.Height);

        GCGame.Table.Tab_SceneInfo tab = GCGame.Table.TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene);
        // In scenes whose IsDyObstruct is 0, the object and its children move to the "CityCha"
        // layer.
        if (tab != null && tab.IsDyObstruct == 0)
        {
            NGUITools.SetLayer(gameObject, LayerMask.NameToLayer("CityCha"));
        }

        return true;
    }

    /// <summary>
    /// 是否着地
    /// </summary>
    /// <returns></returns>
    private bool IsGround()
    {
        // The item counts as landed once its Y is at or below the navigation height under its
        // current X and Z.
        float height = PathFinder.GetHeight(transform.position.x, transform.position.z);
        return transform.position.y <= height;
    }

    /// <summary>
    /// 播放落地音效
    /// </summary>
    private void PlayDropSound()
    {
        GCGame.Table.Tab_ItemDropModelAttr attr = GCGame.Table.TableManager.GetItemDropModelAttrByID(objAttrID);
        GameManager.gameManager.SoundManager.PlaySoundEffect(attr.Sound, 1.0f);
    }

    /// <summary>
    /// 飞向主角
    /// </summary>
    /// <param name="deltaTime"></param>
    private void FlyToOwerObj(float deltaTime)
    {
        // The target is 1.6 units above the owner's position.
        Vector3 OwnerPoi = Owner.transform.position;
        OwnerPoi.y += 1.6f;
        Vector3 realSpeed = OwnerPoi - transform.position;
        // The speed grows every frame, so the flight accelerates until it arrives.
        FlySpeed += FlyAcc * deltaTime;
        Vector3 curSpeed = realSpeed.normalized * FlySpeed * deltaTime;
        // This is the step length minus the remaining distance. For example, if the speed is 8 and
        // the frame is 0.1 seconds, the step is 0.8. With 0.82 left, the value is -0.02, which is
        // at least -0.05, so the item arrives.
        float OffLen = curSpeed.magnitude - realSpeed.magnitude;
        // Faces the item along its flight direction before moving it.
        transform.rotation = Quaternion.LookRotation(realSpeed);
        transform.position += curSpeed;
        if (OffLen >= -0.05f)
        {
            OnReachOwner();
        }
    }

    /// <summary>
    /// 拾取时 效果
    /// </summary>
    private void PlayFlyEffect()
    {
        GCGame.Table.Tab_ItemDropModelAttr attr = GCGame.Table.TableManager.GetItemDropModelAttrByID(objAttrID);

        // The effect attaches to the child named in the table, or to the item itself when no such
        // child exists.
        Transform effectObj = transform.FindChild(attr.EffectPoint);
        if (effectObj == null)
        {
            effectObj = transform;
        }
        uint globalID;
        // The effect's handle is not kept, so this effect is not stopped here.
        GameManager.gameManager.EffectManager.PlayEffect(attr.FlyEffectId, effectObj.gameObject, Vector3.zero, Quaternion.identity, float.MaxValue, out globalID);
    }

    /// <summary>
    /// 落地时 播放的下坠效果
    /// </summary>
    private void PlayFallDownEffect()
    {
        GCGame.Table.Tab_ItemDropModelAttr attr = GCGame.Table.TableManager.GetItemDropModelAttrByID(objAttrID);
       
        Transform effectObj = transform.FindChild(attr.EffectPoint);
        if (effectObj == null)
        {
            effectObj = transform;
        }
        
        GameManager.gameManager.EffectManager.PlayEffect(attr.FallDownEffectId, effectObj.gameObject, Vector3.zero, Quaternion.identity, float.MaxValue, out FallDownEffectGlobalID);
    }

    /// <summary>
    /// 停止落地时 播放的下坠效果
    /// </summary>
    private void StopFallDownEffect()
    {
        GameManager.gameManager.EffectManager.StopEffect(FallDownEffectGlobalID);
    }

    /// <summary>
    /// 摧毁对象
    /// </summary>
    private void DestroyItem()
    {
        // Removal goes through ObjManager by objID, not through a direct GameObject destroy.
        Singleton<ObjManager>.Instance.RemoveObj(objID);
    }

    /// <summary>
    /// 下坠
    /// </summary>
    /// <param name="deltaTime"></param>
    private void FallDown(float deltaTime)
    {
        // Constant-acceleration step: position moves by v·t + ½·g·t², then velocity gains g·t.
        // This keeps each frame's move consistent with the velocity at the frame's start.
        Vector3 FallOffset = FallDownSpeed * deltaTime + 0.5f * FallDownGravity * deltaTime * deltaTime;
        transform.position += FallOffset;
        FallDownSpeed += FallDownGravity * deltaTime;        
    }

    /// <summary>
    /// 自动旋转
    /// </summary>
    /// <param name="delta"></param>
    private void AutoRotate(float delta)
    {
        float RotationY = RotationSpeed * delta;
        // Spins on all three axes by the same angle. At 500 degrees per second and a 0.02-second
        // frame, that is 10 degrees on each axis.
        transform.Rotate(RotationY, RotationY, RotationY);
    }

    /// <summary>
    /// 隐藏模型对象
    /// </summary>
    private void HideModelObj()
    {
        if (ModelObjTrans)
        {
            // Hidden by scaling to zero rather than by deactivating, so the object and its
            // children stay active.
            ModelObjTrans.localScale = Vector3.zero;
        }
    }

    /// <summary>
    /// 调整坐标
    /// </summary>
    private void AdjustPosAndRotation()
    {
        // Snaps to the exact ground height, clears the spin left from the fall, and removes the
        // model offset set in Start.
        SetPositionPELRERA(transform.position.x, transform.position.z);
        transform.rotation = Quaternion.identity;
        ModelObjTrans.localPosition = Vector3.zero;
    }

    /// <summary>
    /// 更新移动
    /// </summary>
    /// <param name="deltaTime"></param>
    private void UpdateMove(float deltaTime)
    {
    	curTime += deltaTime;
    	// The 8-second limit is checked before anything else. An item that has not reached its
    	// owner by then disappears with no pickup sent.
    	if(curTime >= 8)
    	{
    		OnReachOwner(false);
    		return;
    	}
    	
     	if(Owner == null)
        {
            OnReachOwner(false);
            return;
        }
     

        //落地
        if (!IsGrounded && IsGround())
        {
            IsGrounded = true;
            AdjustPosAndRotation();
            PlayDropSound();           
            InitNameBord();
        }
        if (IsGrounded)
        {
            if (!IsBeginFly)
            {
                // Rest time builds up only on frames after landing and before flight.
                LayOnGroundTime += deltaTime;
                if (LayOnGroundTime >= TotalLayOnGroundTime)
                {
                    // Only the overshoot feeds the first flight step. For example, if the rest
                    // time goes from 1.25 to 1.32 in a frame, that frame flies for 0.02 seconds.
                    deltaTime = LayOnGroundTime - TotalLayOnGroundTime;
                    IsBeginFly = true;
                    StopFallDownEffect();
                    // Before flight, the falling effect, model and name plate are removed, and the
                    // pickup effect starts.
                    HideModelObj();
                    ReleaseHeadInfo();
                    PlayFlyEffect();
                }
            }
        }
        else
        {
            // The spin and the fall happen only while the item is airborne.
            if (IsAutoRotate)
            {
                AutoRotate(deltaTime);
            }
            FallDown(deltaTime);
        }
        // Flight is checked after the ground phase, so the frame in which flight begins already
        // moves the item.
        if (IsBeginFly)
        {
            FlyToOwerObj(deltaTime);
        }
    }

    /// <summary>
    /// 到达主角
    /// </summary>
    private void OnReachOwner(bool needSend = true)
    {
    	// Only a real arrival sends the pickup. Timeouts and a lost owner pass false and just
    	// remove the item.
    	if(needSend)
    	{
	        CG_PickUpItem msg = (CG_PickUpItem)PacketDistributed.CreatePacket(MessageID.PACKET_CG_PICKUPITEM);
	        msg.WID = objID;
	        msg.Num = ItemNum;
	        msg.ModelID =  ItemModelID;	        
	        msg.SendPacket();
    	}
        DestroyItem();
    }
    
    private void OnDestroy()
    {    
        // Frees the name plate if flight never began, for example when the item times out or its
        // owner is lost while it is still falling or resting.
        ReleaseHeadInfo();
    }
}
