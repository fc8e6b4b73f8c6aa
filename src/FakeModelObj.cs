/*
 * Presents a character model built from equipment visuals for UI display, either seen through the
 * shared UI fake camera or rendered by its own child camera into a RenderTexture. The static
 * factories ask ObjManager to build the object, then apply fashion colors, pick a camera, aim the
 * shared light and, on the texture path, size and attach a RenderTexture. A pool of 40 slot IDs is
 * tracked in static flags, handed out round-robin and released in OnDestroy. The last initialized
 * camera, the cached light, the default position and the default camera size are static and shared
 * by every instance, so a setter called on one model changes the defaults the next one uses.
 * Update drives optional auto rotation and ticks the material effect controllers.
 */
using GCGame.Table;
using UnityEngine;
using System;
using System.Collections.Generic;

// 使用FakeModelObj时，原则上应该CreateFakeModel ==> InitFinish ==> UnloadFinish ==> SpawnFinish ==> 执行其它表现控制
public class FakeModelObj : ModelObjPELRERA
{
    public enum TexQuality : int
    {
        Low = 1,
        Height = 2,
    }

    /// <summary>
    /// Preset local positions and orthographic sizes for particular screens;
    /// FakeModelDefaultLocalPos and FakeModelDefaultCameraSize are the values the Adjust and size
    /// methods fall back on, and both can be overwritten at runtime through SetDefaultPos,
    /// SetDefaultCameraSize and SetCameraSize.
    /// </summary>
    static public Vector3 FakeModelLocalPosNineTripod = new Vector3(930f, 0, 700);
    static public Vector3 FakeModelLocalPosMount = new Vector3(387, 368, 0.0f);
    static public Vector3 FakeModelLocalPosForRevival = new Vector3(-76, -94, 0);
    static public Vector3 FakeModelLocalPosForOtherPlayer = new Vector3(-74, -32, 0);
    static public Vector3 FakeModelDefaultLocalPos = new Vector3(0f, 0f, 0f);

    static public float FakeModelCameraSizeForNineTripod = 1.6f;
    static public float FakeModelCameraSizeForMount = 5.2f;
    static public float FakeModelCameraSizeForRevival = 1.5f;
    static public float FakeModelDefaultCameraSize = 2.2f;

    public RenderTexture FakeModelObjRT;
    public Camera FakeModelCamera;
    /// <summary>
    /// Static copy of whichever camera InitCamera set up most recently, returned by
    /// GetFakeModelCamera; with several fake models alive it points at the last one initialized.
    /// </summary>
    private static Camera m_FakeModelCamera = null;

    public CapsuleCollider capsuleCollider;
	public int objProfession;

    public int objDefaultWeaponVisualID;

    private int m_FakeModelObjID = -1;

    public const int MaxFakeModelNum = 40;
    /// <summary>
    /// Slot table for the ID pool: true means taken. It is created lazily by IsHasFreeFakeObjID or
    /// AllocFakeObjID. CurFreeFakeObjID is the index where the next search starts.
    /// </summary>
    static private bool[] UseedFakeModelIDs = null;
    static private int CurFreeFakeObjID = 0;

    private static Light FakeLight = null;

    public static GameObject CreateFakeModel(int[] equipVisual, int profesion, int roleModelID, int roleAttrID,
        string objName,uint fashionHairColor = 0,uint fashionEquipColor = 0        )
    {
        // Non-texture variant: the model is viewed through the UI's shared fake camera, and the
        // shared light is reset to zero rotation.
        GameObject obj = ObjManager.GetInstance().CreateFakeModel(equipVisual, profesion, roleModelID, roleAttrID, objName);

        if (obj != null)
        {
            FakeModelObj fakeModelObj = obj.GetComponent<FakeModelObj>();

            if (fakeModelObj != null)
            {
                fakeModelObj.SetFashionHairColor(fashionHairColor);
                fakeModelObj.SetFashionEquipColor(fashionEquipColor);
                
                fakeModelObj.InitCamera(false);

                SetFakeLightDir(new Vector3(0, 0, 0));

                return obj;
            }
            else
            {
                // An object without a FakeModelObj component cannot be configured, so it is
                // destroyed and the caller gets null.
                GameObject.Destroy(obj);
            }
        }

        return null;
    }

    /// <summary>
    /// 创建假模型 - 直接渲染到Texture
    /// </summary>
    public static FakeModelObj CreateFakeModelRT(int[] equipVisual, int profesion, int roleModelID, int roleAttrID,
        string objName, uint fashionHairColor = 0, uint fashionEquipColor = 0, uint quality = 0, float orthographicSize = 0 )
    {
        GameObject obj = ObjManager.GetInstance().CreateFakeModelRT(equipVisual, profesion, roleModelID, roleAttrID, objName);
        if (obj != null)
        {
            FakeModelObj fakeModelObj = obj.GetComponent<FakeModelObj>();
            if (fakeModelObj != null)
            {
                fakeModelObj.SetFashionHairColor(fashionHairColor);
                fakeModelObj.SetFashionEquipColor(fashionEquipColor);

                // The child camera is used here so the model can be rendered into its own texture
                // rather than through the UI camera.
                fakeModelObj.InitCamera(true);

                // m_FakeModelCamera was just assigned by InitCamera, so this sets this model's
                // camera. A size of 0 means keep the camera's current size.
                if(m_FakeModelCamera && orthographicSize!=0)
                {
                    m_FakeModelCamera.orthographicSize = orthographicSize;
                }

                // The shared light is turned 180 degrees on Y for the texture path, unlike the
                // (0,0,0) used by CreateFakeModel.
                SetFakeLightDir(new Vector3(0,180,0));

                int resolution = 512;
                int antiAliasing = 1;                
                // The side length doubles per quality step: quality 0 gives 512, 1 gives 1024, 2
                // gives 2048. When the engine quality level is 0, the result is capped at 1024, so
                // quality 2 yields 1024 there.
                resolution *= (int)Mathf.Pow(2,quality);
                if ((int)EngineEffectsInterface.GetQualityLevel() == 0)
                {
                    resolution = Mathf.Min(1024, resolution);
                }
                // Two-sample anti-aliasing is used only on high-memory devices at the base quality
                // of 0; higher resolutions keep 1 sample.
                if (EngineEffectsInterface.GetMemoryLevel() == MemoryLevel.High
                    && quality == 0)
                {
                    antiAliasing = 2;
                }
                // A square ARGB32 texture with a 16-bit depth buffer. It is stored on the
                // component so OnDestroy can destroy it together with the model.
                RenderTexture rt = new RenderTexture(resolution, resolution, 16, RenderTextureFormat.ARGB32);
                fakeModelObj.FakeModelObjRT = rt;
                rt.antiAliasing = antiAliasing;
                fakeModelObj.SetCameraTargetRendarTex(rt);

                return fakeModelObj;
            }
            else
            {
                GameObject.Destroy(obj);
            }
        }

        return null;
    }

    private void Awake()
    {
    }

    public override void OnDestroy()
    {
        // Destroys the RenderTexture made by CreateFakeModelRT, which is not destroyed along with
        // the GameObject.
        if (FakeModelObjRT != null)
        {
            GameObject.Destroy(FakeModelObjRT);
        }

        // Returns the slot to the pool only when the ID lies in 0..39. The default of -1 means no
        // slot was taken, so nothing is freed.
        if (m_FakeModelObjID >= 0 && m_FakeModelObjID < MaxFakeModelNum)
        {
            UseedFakeModelIDs[m_FakeModelObjID] = false;
        }

        base.OnDestroy();
    }

    public int GetFakeObjID()
    {
        return m_FakeModelObjID;
    }

    public void SetFakeObjID(int iID)
    {
        m_FakeModelObjID = iID;
    }

    /// <summary>
    /// Runs the same wrap-around scan as AllocFakeObjID without claiming anything. It first
    /// searches from the cursor to the end, then from 0 up to the cursor.
    /// </summary>
    public static bool IsHasFreeFakeObjID()
    {
        if (UseedFakeModelIDs == null)
        {
            UseedFakeModelIDs = new bool[MaxFakeModelNum];

            for (int i = 0; i < MaxFakeModelNum; ++i)
            {
                UseedFakeModelIDs[i] = false;
            }
        }

        if (UseedFakeModelIDs == null)
            return false;

        for (int i = CurFreeFakeObjID; i < MaxFakeModelNum; ++i)
        {
            if (!UseedFakeModelIDs[i])
                return true;
        }

        for (int i = 0; i < CurFreeFakeObjID; ++i)
        {
            if (!UseedFakeModelIDs[i])
                return true;
        }
        return false;
    }

    public static int AllocFakeObjID()
    {
        if (UseedFakeModelIDs == null)
        {
            UseedFakeModelIDs = new bool[MaxFakeModelNum];

            for (int i = 0; i < MaxFakeModelNum; ++i)
            {
                UseedFakeModelIDs[i] = false;
            }
        }

        if (UseedFakeModelIDs == null)
            return -1;

        // Round-robin allocation: the search starts at the cursor, and the cursor moves past the
        // ID handed out. Example: with 0..2 taken the cursor is 3; if 1 is then freed, the next
        // call still returns 3, and 1 is reused only after the scan wraps around. Once 39 is taken
        // the cursor is 40, the first loop does nothing, and the second scans from 0.
        for (int i = CurFreeFakeObjID; i < MaxFakeModelNum; ++i)
        {
            if (!UseedFakeModelIDs[i])
            {
                UseedFakeModelIDs[i] = true;
                CurFreeFakeObjID = i + 1;
                return i;
            }
        }

        for (int i = 0; i < CurFreeFakeObjID; ++i)
        {
            if (!UseedFakeModelIDs[i])
            {
                UseedFakeModelIDs[i] = true;
                CurFreeFakeObjID = i + 1;
                return i;
            }
        }

        // All 40 slots are taken.
        return -1;
    }

    /// <summary>
    /// Chooses which camera FakeModelCamera refers to and records it in the shared static. The
    /// child path requires a "Camera-FakeModel" child and switches its bloom script on or off to
    /// match the screen-bloom quality setting.
    /// </summary>
    void InitCamera( bool useChildCamera=true )
    {
        capsuleCollider = gameObject.GetComponent<CapsuleCollider>();

        // 由Camera-FakeModel处理，可以设置bloom effect shader，但只使用主玩家相机，无法实现蓝图编辑器显示执行效果
        if ( useChildCamera )
        {
            FakeModelCamera = transform.Find("Camera-FakeModel").GetComponent<Camera>();

            CustomBloomEffect bloomScript = FakeModelCamera.GetComponent<CustomBloomEffect>();
            if(bloomScript)
            {
                bool bEnable = EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.ScreenBloomEnable) > 0;
                bloomScript.enabled = bEnable;
            }
        }
        else
        {
            GameObject fakeCameraObj = UIManager.Instance().FakeCamera.gameObject;

            if( fakeCameraObj != null)
            {
                FakeModelCamera = fakeCameraObj.GetComponent<Camera>();
                // The shared UI camera is activated here, and the model's own child camera is
                // switched off below so the model is not also drawn by it.
                fakeCameraObj.SetActive(true);
            }
            else
            {
                Debug.LogError("MainPlayerFakeModelCamera is null");
            }

            // 按理说应该调用ResetCameraUI处理，但是暂时只有这一个类使用，所以先硬编码处理
            Transform childCameraTran = this.gameObject.transform.Find("Camera-FakeModel");
            if ( childCameraTran != null )
            {
                childCameraTran.gameObject.SetActive(false);
            }
        }

        m_FakeModelCamera = FakeModelCamera;
    }

    void Start()
    {
        // Binding the spin target is done in Start, after the object and its ModelObj child exist.
        Init();
    }

    public void OnDragPlayer(GameObject goObj, Vector2 delta)
    {
        // Forwards the drag delta as an "OnDrag" message to the components on this GameObject.
        this.gameObject.SendMessage("OnDrag", delta);
    }

    public void SetLocalPos(Vector3 _pos)
    {
        // The position, rotation and scale setters act on the "ModelObj" child, not on this
        // transform, and silently do nothing when that child is missing.
        Transform modelInTransform = transform.FindChild("ModelObj");

        if (null != modelInTransform)
        {
           modelInTransform.localPosition = _pos;
        }
    }

    public void SetRotate(Vector3 _pos)
    {
        Transform modelInTransform = transform.FindChild("ModelObj");

        if (null != modelInTransform)
        {
            // Replaces the child's local rotation outright with the given Euler angles, unlike
            // Rotate, which adds to it.
            modelInTransform.localRotation = Quaternion.Euler(new Vector3(_pos.x, _pos.y, _pos.z));
        }
    }

    public void Rotate(float x, float y, float z, int SpacerelativeTo)
    {
        Transform modelInTransform = transform.FindChild("ModelObj");

        if (null != modelInTransform)
        {
            // 0 selects world-space rotation; any other value rotates in the child's own space.
            if (SpacerelativeTo == 0)
            {
                modelInTransform.Rotate(x, y, z, Space.World); 
            }
            else
            {
                modelInTransform.Rotate(x, y, z, Space.Self);
            }
        }
    }

    /// <summary>
    /// Moves this transform, not ModelObj, by the role model table offsets. An ID of 0 or less, or
    /// a missing table row, leaves the offsets and rotations at zero.
    /// </summary>
    public void AdjustModelPos(int roleModelID)
    {
        float offsetX = 0f;
        float offsetY = 0f;
        float offsetZ = 0f;

        float rotationX = 0f;
        float rotationY = 0f;
        float rotationZ = 0f;

        if (roleModelID > 0)		
        {
            Tab_RoleModel roleModelInfo = TableManager.GetRoleModelByID(roleModelID, 0);
            if (roleModelInfo != null)
            {
                offsetX = roleModelInfo.FakeModelOffsetX;
                offsetY = roleModelInfo.FakeModelOffsetY;
                offsetZ = roleModelInfo.FakeModelOffsetZ;

                rotationX = roleModelInfo.FakeModeRotationX;
                rotationY = roleModelInfo.FakeModeRotationY;
                rotationZ = roleModelInfo.FakeModeRotationZ;
            }
        }

        Vector3 basePos = FakeModelDefaultLocalPos;

        Vector3 offset = new Vector3(basePos.x + offsetX, basePos.y + offsetY, basePos.z + offsetZ);
        // The position is absolute: the default position plus the offset. Repeated calls give the
        // same result.
        this.transform.localPosition = offset;

       
        Vector3 originalRotation = this.transform.localEulerAngles;

        // The rotation adds to the current angles, so it accumulates. With a table RotationY of
        // 30, two calls leave Y 60 degrees above where it started.
        Vector3 rotationOffset = new Vector3(originalRotation.x + rotationX, originalRotation.y + rotationY, originalRotation.z + rotationZ);

        this.transform.localEulerAngles = rotationOffset;
    }

    /// <summary>
    /// Same placement as AdjustModelPos, plus the camera size from the table. A size of 0 or less
    /// falls back to the current shared default.
    /// </summary>
    public void AdjustModelPosAndCamearSize(int roleModelID)
    {
        float offsetX = 0f;
        float offsetY = 0f;
        float offsetZ = 0f;

        float rotationX = 0f;
        float rotationY = 0f;
        float rotationZ = 0f;

        float cameaSize = 0f;

        if (roleModelID > 0)
        {
            Tab_RoleModel roleModelInfo = TableManager.GetRoleModelByID(roleModelID, 0);
            if (roleModelInfo != null)
            {
                offsetX = roleModelInfo.FakeModelOffsetX;
                offsetY = roleModelInfo.FakeModelOffsetY;
                offsetZ = roleModelInfo.FakeModelOffsetZ;

                rotationX = roleModelInfo.FakeModeRotationX;
                rotationY = roleModelInfo.FakeModeRotationY;
                rotationZ = roleModelInfo.FakeModeRotationZ;

                cameaSize = roleModelInfo.FakeModelCameraSize;
            }
        }

        Vector3 basePos = FakeModelDefaultLocalPos;

        Vector3 offset = new Vector3(basePos.x + offsetX, basePos.y + offsetY, basePos.z + offsetZ);
        this.transform.localPosition = offset;


        Vector3 originalRotation = this.transform.localEulerAngles;

        Vector3 rotationOffset = new Vector3(originalRotation.x + rotationX, originalRotation.y + rotationY, originalRotation.z + rotationZ);

        this.transform.localEulerAngles = rotationOffset;

        if (cameaSize <= 0)
        {
            cameaSize = FakeModelDefaultCameraSize;
        }
        // SetCameraSize also writes the shared default, so later fallbacks for any model use this
        // size.
        SetCameraSize(cameaSize);
    }

	public static Camera GetFakeModelCamera()
	{
		return m_FakeModelCamera;
	}

	public static void SetDefaultPos( Vector3 defaultPos )
	{
		FakeModelDefaultLocalPos = defaultPos;
	}

	public void SetCameraSize(float _size)
    {
        if (FakeModelCamera != null)
        {
            FakeModelCamera.orthographicSize = _size;
        }

        // Overwrites the static default even when this model has no camera, so
        // SetCameraSizeByModel and the Adjust methods on other models fall back to this value.
        FakeModelDefaultCameraSize = _size;
    }

    /// <summary>
    /// Example: a table size of 0 and an earlier SetCameraSize(3) on any model make this call use
    /// 3, not the initial 2.2.
    /// </summary>
    public void SetCameraSizeByModel(int roleModelID)
    {
        float cameaSize = 0f;
        if (roleModelID > 0)
        {
            Tab_RoleModel roleModelInfo = TableManager.GetRoleModelByID(roleModelID, 0);
            if (roleModelInfo != null)
            {
                cameaSize = roleModelInfo.FakeModelCameraSize;
            }
        }

        if (cameaSize <= 0)
        {
            cameaSize = FakeModelDefaultCameraSize;
        }


        SetCameraSize(cameaSize);
    }

    public void SetLocalScale(Vector3 _vecScale)
    {
        Transform modelInTransform = transform.FindChild("ModelObj");

        if (null != modelInTransform)
        {
            modelInTransform.localScale = _vecScale;
        }
    }

    public void SetCameraTargetRendarTex(RenderTexture tex)
    {
        if (FakeModelCamera != null)
        {
            // The camera object is activated and the component enabled separately, because either
            // one may be off (for example the child camera that InitCamera(false) deactivates),
            // and rendering to the texture needs both.
            if(!FakeModelCamera.gameObject.activeSelf)
            {
                FakeModelCamera.gameObject.SetActive(true);
            }
            if(!FakeModelCamera.enabled)
            {
                FakeModelCamera.enabled = true;//相机对象不一定处于激活状态，使用SetActive方式不安全
            }
            FakeModelCamera.targetTexture = tex;
        }
    }

    public void SetCameraTargetRendarTexToNull()
    {
        // Acts only while the camera is enabled; an already disabled camera keeps its current
        // target texture.
        if (FakeModelCamera != null && FakeModelCamera.enabled)
        {
            FakeModelCamera.enabled = false;
            FakeModelCamera.targetTexture = null;
        }
    }

    public void SetCapsuleColliderEnable(bool isEnable)
    {
        if (capsuleCollider != null)
        {
            capsuleCollider.enabled = isEnable;
        }
    }

    public void SetCameraClearFlagDepth()
    {
        if(FakeModelCamera != null)
        {
            FakeModelCamera.clearFlags = CameraClearFlags.Depth;
        }
    }

    public void SetCameraClearFlagSolid()
    {
        if(FakeModelCamera != null)
        {
            FakeModelCamera.clearFlags = CameraClearFlags.SolidColor;
        }
    }

    public void SetCameraClearFlags(CameraClearFlags flags)
    {
        if(FakeModelCamera != null)
        {
            FakeModelCamera.clearFlags = flags;
        }
    }

    public void SetBackGroundColor(Color bgColor)
    {
        FakeModelCamera.backgroundColor = bgColor;
    }

    public static void SetDefaultCameraSize(float _size)
    {
        FakeModelDefaultCameraSize = _size;
    }

    public  static void SetFakeLightDir(Vector3 dir)
    {
        // The light is shared by all fake models, so each factory call re-aims it for every model
        // on screen.
        Light fakeLight = FakeModelObj.GetLight();
        if (fakeLight == null)
        {
            return;
        }
        fakeLight.transform.localRotation = Quaternion.Euler(dir.x, dir.y, dir.z);
    }

	public static Light GetLight()
	{
		// The first successful lookup is cached. A failed lookup is not cached, so the scene path
		// is searched again on the next call.
		if (FakeLight != null)
		{
			return FakeLight;
		}
		GameObject go = GameObject.Find("GameManagerObject/FakeModelLight");
		if (null == go)
		{
			return null;
		}
		Light light = go.GetComponent<Light>();
		if(null == light)
		{
			return null;
		}
		FakeLight = light;
		return light;
	}

	#region  右键调整模型
	public void AjustColor()
	{
		
		Transform modelInTransform = transform.FindChild("ModelObj");
		
		if (null != modelInTransform)
		{
            // Reading renderer.materials gives this renderer its own material instances, so the
            // ambient boost affects only this model. The first material gets 1.0 and the second
            // 1.2; any further materials are left alone.
            SkinnedMeshRenderer skinMeshR = modelInTransform.gameObject.GetComponentInChildren<SkinnedMeshRenderer>();
            if (null != skinMeshR && skinMeshR.materials.Length > 0)
			{
                if (skinMeshR.materials.Length > 0)
                {
                    skinMeshR.materials[0].SetFloat("_AmbientAdd", 1.0f);
                }
                if ( skinMeshR.materials.Length > 1 )
                {
                    skinMeshR.materials[1].SetFloat("_AmbientAdd", 1.2f);
                }
			}
		}
	}
	#endregion
	#region ANI相关
	private SpinWithMouse spinWithMouse;
    public void OnClick()
    {
        // Runs every EventDelegate in onClick, in list order.
        EventDelegate.Execute(onClick);
    }
    public List<EventDelegate> onClick = new List<EventDelegate>(); 

	private void Init()
	{
		spinWithMouse = GetComponent<SpinWithMouse>();
		Transform modelInTransform = transform.FindChild("ModelObj");
		
		if (spinWithMouse != null && modelInTransform != null)
		{
			// Lets the mouse-spin component rotate the ModelObj child, the same transform the
			// setters above act on.
			spinWithMouse.target = modelInTransform;
		}
	}

	#endregion

    #region Model Manager
    /// <summary>
    /// Reads objModelID and objDefaultWeaponVisualID, which InitFakeRoleModel and InitFakeRoleAttr
    /// fill from the tables, so those must run first for table values to reach the manager.
    /// </summary>
    public bool InitVisualManager(int profession, int roleModelID)
    {
        visualManager = ModelVisualManager.CreateModelVisualManager(gameObject, false);

        if (visualManager == null)
            return false;

        modelObj = visualManager.gameObject;

        // 给visualManager设置模型数据
        visualManager.Init(objModelID, objDefaultWeaponVisualID, (GlobalDefine.Profession)profession, null);
        return true;
    }


    /// <summary>
    /// 人物换了新职业之后设置相应的一些属性
    /// </summary>
    /// <param name="_profession"></param>
    /// <param name="_defaultRoleModelID"></param>
    /// <param name="_defaultWeaponVisualID"></param>
    public void ResetModelObjProfession(int _profession, int _defaultRoleModelID = 0, int _defaultWeaponVisualID = 0)
    {
        // Updates only the manager's profession and default IDs; visuals already loaded stay as
        // they are until the equipment is set again.
        visualManager.profession = (GlobalDefine.Profession)_profession;
        visualManager.defaultRoleModelID = _defaultRoleModelID;
        visualManager.defaultWeaponVisualID = _defaultWeaponVisualID;
        objProfession = _profession; 
    }

    public bool SetEquipVisual(int[] equipVisualIDs, ModelVisualManager.LoadMainBoneFinish delFinish = null, System.Object param1 = null, System.Object param2 = null, System.Object param3 = null)
    {
        if (visualManager == null)
        {
            return false;
        }
            
     
        // The caller's callback goes in with the request. Only when the request is accepted is
        // OnChangeEquipEnd also registered with the same parameters, so the animation components
        // are rebuilt once the main bone finishes loading.
        bool ret = visualManager.SetEquipVisualWithMainBoneCbk(equipVisualIDs, delFinish, param1, param2,param3);
        if (ret == true)
        {
            visualManager.AddMainBoneLoadFinishCallBack(new ModelVisualManager.LoadMainBoneFinish(OnChangeEquipEnd), param1, param2, param3);
        }
        return ret;
    }

    public void OnChangeEquipEnd(ModelVisualManager manager, object param1, object param2, object param3=null)
    {
        if (manager != null)
        {
            InitVisualComponents();
        }
    }

    public bool InitFakeRoleAttr()
    {
        Tab_RoleAttr roleAttr = TableManager.GetRoleAttrByID(objAttrID, 0);
        if (roleAttr == null)
            return false;

        objDefaultWeaponVisualID = roleAttr.DefaultWeaponVisualID;
        return true;
    }

    public bool InitFakeRoleModel()
    {
        // With no model ID of its own, the model ID is taken from the role attribute row. If that
        // row is missing, the ID stays as it is and the model lookup below decides the result.
        if (objModelID <= 0)
        {
            Tab_RoleAttr roleAttr = TableManager.GetRoleAttrByID(objAttrID, 0);
            if (roleAttr != null)
                objModelID = roleAttr.ModelId;
        }

        Tab_RoleModel roleModel = TableManager.GetRoleModelByID(objModelID, 0);
        if (roleModel == null)
            return false;

        animationPath = roleModel.AnimPath;
        modelPath = roleModel.ResPath;


        // The table's single FakeModelScale is applied uniformly to the ModelObj child.
        SetLocalScale(new Vector3(roleModel.FakeModelScale, roleModel.FakeModelScale,roleModel.FakeModelScale));

        return true;
    }

    public override void InitVisualComponents()
    {
        GameObject roleModelObj = visualManager.modelRootObj;

        // Takes the animation and controller from the newly loaded model, attaches an event
        // listener to its root and starts the idle loop.
        if (visualManager != null && visualManager.animController != null)
        {
            modelAnimation = visualManager.animController.modelAnimation;
            animationController = visualManager.animController;
        }
        animationEventListener = AnimationEventListener.CreateAnimationEventListener(roleModelObj);

        if (animationEventListener != null)
        {
            animationEventListener.InitAnimationEventListener(null);
        }

        PlayIdleAnimation();
    }

    public void PlayIdleAnimation()
    {
        Tab_RoleModel roleModel = TableManager.GetRoleModelByID(objModelID, 0);
        if (roleModel == null)
            return;

        if (animationController != null)
        {
            // The idle clip loops, starting at time 0 and playing at speed 1.
            animationController.PlayAnimation(roleModel.IdleAnim, false, WrapMode.Loop, 0f, 1f);
        }
    }

    public void StopAnimation()
    {
        if (animationController != null)
        {
            animationController.StopAniamtion();
        }
    }

   public void InsertPlayAnimationTemporary(string animName){
        Tab_RoleModel roleModel = TableManager.GetRoleModelByID(objModelID, 0);
        if (roleModel == null)
            return;

        if (animationController != null)
        {
            // Two-step group: the requested clip plays once, then cross-fades in 0.3 s back to the
            // looping idle from the role model table.
            AnimationParameter[] animInfo = new AnimationParameter[2];
            animInfo[0] = new AnimationParameter();
            animInfo[0].animationName = animName;
            animInfo[0].wrapMode = WrapMode.Once;
            animInfo[0].crossFadeTime = 0.3f;

            animInfo[1] = new AnimationParameter();
            animInfo[1].animationName = roleModel.IdleAnim;
            animInfo[1].wrapMode = WrapMode.Loop;
            animInfo[1].crossFadeTime = 0.3f;
            animationController.PlayAnimationGroup(animInfo);
        }
    }
   
    public void ShowModel(bool boShow)
    {
        this.gameObject.SetActive(boShow);
    }

    /// <summary>
    /// Re-enabling the object, for example through ShowModel(true), restarts the idle loop.
    /// </summary>
    void OnEnable()
    {
        if (gameObject.activeInHierarchy)
        {
            PlayIdleAnimation();
        }
    }
    #endregion


    private Transform modelTransform;
    private float rotationSpeed;
    private Vector3 rotationVec = Vector3.zero;
    
    /// <summary>
    /// The ModelObj child is looked up once here. A speed of 0 or less turns auto rotation off in
    /// Update.
    /// </summary>
    public void SetAutoRotation(Vector3 tRotationVec, float tRotationSpeed)
    {
        modelTransform = transform.FindChild("ModelObj");
        rotationSpeed = tRotationSpeed;
        rotationVec = tRotationVec;
    }
	void Update()
	{
        if (rotationSpeed > 0 && modelTransform)
        {
            // Transform.Rotate(axis, angle) turns by rotationSpeed degrees about rotationVec every
            // frame, so the speed depends on the frame rate and is not scaled by time.
            modelTransform.Rotate(rotationVec, rotationSpeed);
        }
		// Both material effect controllers are ticked each frame from here.
		if (m_MaterialeffectController != null)
        {
            m_MaterialeffectController.Update();
        }
        if (mtCtlBeforeChangeModel != null)
        {
            mtCtlBeforeChangeModel.Update();
        }
	}

    // 获取当前播放的动画
    public string GetCurPlayAnimation()
    {
        // Returns an empty string when there is no animation controller.
        string animName = string.Empty;

        if (animationController)
        {
            animName = animationController.currAnimationName;
        }
        return animName;
    }

    public void OnModelLoaded()
    {
        // Tells the Lua UI layer, through its OnUIEvent function, that a fake model has finished
        // loading.
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "UIUnlockGW", null, "OnFakeModelObjLoaded");
    }
}
