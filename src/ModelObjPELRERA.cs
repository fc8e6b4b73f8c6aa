/*
 * A scene object whose visible model can be loaded, temporarily replaced by other role models,
 * recoloured and animated. ChangeModel hands out a small handle per transformation and pushes it
 * onto changeModelList. The newest entry decides which substitute model, kept in
 * changeModelVisualManager, is shown while the main model is hidden. ChangeModelBack removes a
 * handle and, when the list empties, restores the main model. When a substitute finishes loading,
 * ChangeModelFinish rebinds animation and material components, and InitMaterialEffectController
 * reapplies any stored fashion hair and equipment colours. A ModelState value tracks load and
 * visibility, and GetIsModelShow and ModelIsLoadingOrLoaded read it.
 */
using System.Collections.Generic;
using UnityEngine;
public class ModelObjPELRERA : ObjPELRERA
{
    /// <summary>
    /// The Loading states remember whether the model should be shown or hidden once loading
    /// completes.
    /// </summary>
    public enum ModelState
    {
        NotLoad,          // 还没Load
        LoadingAndToHide, // 正在Load,且当前模式为隐藏,则Load完后保持隐藏
        LoadingAndToShow, // 正在Load,且当前模式为显示,则Load完后保持显示
        LoadedAndHide,    // 已经Load,且已经隐藏
        LoadedAndShowed,  // 已经Load,且当前已经显示
    }

    /// <summary>
    /// One active transformation: the handle returned by ChangeModel and the role model it shows.
    /// </summary>
    public class ChangeModelParameter
    {
        public int changeModelID = -1;
        public int changeModelRoleID = -1;

        public ChangeModelParameter(int _changeModelID, int _changeModelRoleID)
        {
            changeModelID = _changeModelID;
            changeModelRoleID = _changeModelRoleID;
        }
    }
    /// <summary>
    /// Changed only through SetModelState; the two query methods read it.
    /// </summary>
    protected ModelState modelState = ModelState.NotLoad;
    /// <summary>
    /// Uniform scale applied to the main model in InitVisualManager.
    /// </summary>
    public float objScale = 1.0f;

    public int objModelID;

    /// <summary>
    /// The root whose animation components are used. It points at the main model, or at the
    /// substitute after ChangeModelFinish.
    /// </summary>
    public GameObject modelObj;
    public Animation modelAnimation;
    public string animationPath;
    public string modelPath;
    		
    protected MaterialEffectController m_MaterialeffectController;
    public MaterialEffectController materialeffectController
    {
        get
        {
            return m_MaterialeffectController;
        }
    }
    public RagdollEnabler ragdollEnabler;
    public AnimationController animationController;
    public AnimationEventListener animationEventListener;
    public ModelVisualManager visualManager = null;

    /// <summary>
    /// Transformations in the order they were made. The last entry decides the substitute model.
    /// </summary>
    public List<ChangeModelParameter> changeModelList = new List<ChangeModelParameter>(10);
    protected MaterialEffectController mtCtlBeforeChangeModel;
    /// <summary>
    /// One bit per handle. Set means in use, so at most 10 transformations can be active at once.
    /// </summary>
    private System.Collections.BitArray changeModelIDGenerater = new System.Collections.BitArray(10);
    /// <summary>
    /// At most one substitute model exists at a time. It is reused when the newest role model
    /// matches.
    /// </summary>
    private ModelVisualManager changeModelVisualManager = null;
    private bool hasFashionHairColor = false;
    private Color fashionHairColor = Color.white;
    /// <summary>
    /// The packed value last passed to the uint overload, returned unchanged by
    /// GetFashionHairColorHSB.
    /// </summary>
    private uint fashionHairColorHSB = 0;
    
    private bool hasFashionEquipColor = false;
    private Color fashionEquipColor = Color.white;
    private uint fashionEquipColorHSB = 0;
    public virtual bool SetEquipVisual(int[] equipVisualIDs, ModelVisualManager.LoadMainBoneFinish delFinish = null, System.Object param1 = null, System.Object param2 = null, System.Object param3 = null)
    {
        // Returns false when InitVisualManager has not created a manager.
        if (visualManager == null)
        { 
            return false;
        }
        return visualManager.SetEquipVisualWithMainBoneCbk(equipVisualIDs, delFinish, param1, param2, param3);
    }
    
    /// <summary>
    /// Applies the stored hair colour, or resets it, on the current material controller. Does
    /// nothing until that controller exists; InitMaterialEffectController calls this again after
    /// creating it.
    /// </summary>
    public void ConfirmFashionHairColor()
    {
        if (materialeffectController != null)
        {
            if (hasFashionHairColor)
            {
                materialeffectController.SetHairColorParam(fashionHairColor);
            }
            else
            {
                materialeffectController.ResetHairColorParam();
            }
        }
    }

    public void ConfirmFashionEquipColor()
    {
        if (materialeffectController != null)
        {
            if (hasFashionEquipColor)
            {
                materialeffectController.SetClothColorParam(fashionEquipColor);
            }
            else
            {
                materialeffectController.ResetClothColorParam();
            }
        }
    }
	
    public void SetFashionHairColor(Color hairColor)
    {
        // The flag and colour are stored first, so a colour set before the controller exists is
        // applied later.
        hasFashionHairColor = true;
        fashionHairColor = hairColor;
        ConfirmFashionHairColor();
    }

    public void SetFashionEquipColor(Color equipColor)
    {
        hasFashionEquipColor = true;
        fashionEquipColor = equipColor;
        ConfirmFashionEquipColor();
    }

    public void ResetFashionHairColor()
    {
        hasFashionHairColor = false;
        ConfirmFashionHairColor();
    }

    public void ResetFashionEquipColor()
    {
        hasFashionEquipColor = false;
        ConfirmFashionEquipColor();
    }

    public void SetFashionHairColor(uint hairColor)
    {
        // The lowest byte acts as an on/off flag, and the next three bytes hold hue, saturation
        // and brightness, each scaled to 0–1. For example, 0xFF804001 gives h = 64/255 ≈ 0.25, s =
        // 128/255 ≈ 0.50 and b = 1.
        if ((hairColor & 0xff)!=0)
        {
            float h = (float)((hairColor >> 8) & 0xff) / 255;
            float s = (float)((hairColor >> 16) & 0xff) / 255;
            float b = (float)((hairColor >> 24) & 0xff) / 255;
            SetFashionHairColor(GlobalFunction.HSB2RGB(h, s, b));
        }
        else
        {
            ResetFashionHairColor();
        }

        // Stored even when the flag byte is zero, so the getter returns exactly what was passed.
        fashionHairColorHSB = hairColor;
    }

    public void SetFashionEquipColor(uint equipColor)
    {
        // Same packing as the hair overload: low byte as flag, then hue, saturation and brightness
        // bytes.
        if ((equipColor & 0xff) != 0)
        {
            float h = (float)((equipColor >> 8) & 0xff) / 255;
            float s = (float)((equipColor >> 16) & 0xff) / 255;
            float b = (float)((equipColor >> 24) & 0xff) / 255;
        
            SetFashionEquipColor(GlobalFunction.HSB2RGB(h, s, b));
        }
        else
        {
            ResetFashionEquipColor();
        }
        fashionEquipColorHSB = equipColor;
    }
    
    public uint GetFashionHairColorHSB()
    {
        return fashionHairColorHSB;
    }

    public uint GetFashionEquipColorHSB()
    {
        return fashionEquipColorHSB;
    }
	
    public virtual bool InitVisualManager(GameObject chaRootObj)
    {
        // Creates the main model's visual manager, loads objModelID, and points modelObj at it
        // scaled by objScale. Returns false only when creation fails.
        visualManager = ModelVisualManager.CreateModelVisualManager(chaRootObj, false);
        if (visualManager == null)
        {
            return false;
        }
        visualManager.Init(objModelID, 0, GlobalDefine.Profession.PROFESSION_INVALID);
        modelObj = visualManager.gameObject;
        if (modelObj != null)
        {
            modelObj.transform.localScale = new Vector3(objScale, objScale, objScale);
        }
        return true;
    }

    public virtual int GetObjModelIDIncludeChangeModel()
    {
        // While transformed, reports the newest entry's role model; otherwise the main model.
        if (IsModelChanged() && changeModelList.Count > 0 && changeModelList[changeModelList.Count - 1] != null)
        {
            return changeModelList[changeModelList.Count - 1].changeModelRoleID;
        }

        return objModelID;
    }

    /// <summary>
    /// 改变模型
    /// </summary>
    /// <param name="roleModelID"></param>
    /// <returns></returns>
    public virtual int ChangeModel(int roleModelID)
    {
        // Returns -1 for an unknown role model, when all 10 handles are taken, or when asked for
        // the main model itself. Otherwise it returns the new handle.
        GCGame.Table.Tab_RoleModel roleModelTab = GCGame.Table.TableManager.GetRoleModelByID(roleModelID);
        if (roleModelTab == null)
        {
            return -1;
        }

        int changeModelID = GenerateChangeModelID();
        if (changeModelID < 0)
        {
            return -1;  // 失败
        }

        // 和主模型ID相同,属于还原模型,roleModelID == objModelID
        if (roleModelID == this.objModelID)
        {
            // Asking for the main model uses no slot, so the handle just taken is freed again.
            ReleaseChangeModelID(changeModelID);
            return -1;
        }

        // 改变前隐藏主模型
        if (visualManager.gameObject.activeSelf)
            visualManager.gameObject.SetActive(false);

        // 如果当前模型(替代者)已经存在,更新替代者ID范围.
        if (changeModelVisualManager != null)
        {
            // If the newest substitute already shows this role model, only a new entry is pushed
            // and the existing model stays.
            if (changeModelVisualManager.defaultRoleModelID == roleModelID)
            {
                changeModelList.Add(new ChangeModelParameter(changeModelID, roleModelID));
                return changeModelID;
            }
            else
            {
                // A different substitute is destroyed at once so that only one ever exists.
                GameObject.DestroyImmediate(changeModelVisualManager.gameObject);
            }
        }

        changeModelList.Add(new ChangeModelParameter(changeModelID, roleModelID));
        changeModelVisualManager = ModelVisualManager.CreateModelVisualManager(gameObject, false);
        if(changeModelVisualManager!=null)
        {
            changeModelVisualManager.Init(roleModelID, 0, GlobalDefine.Profession.PROFESSION_INVALID);
            // Loads with 13 empty equipment slots. ChangeModelFinish runs when the main bone is
            // ready.
            changeModelVisualManager.SetEquipVisualWithMainBoneCbk(new int[13], ChangeModelFinish);
            // The substitute takes its own scale from the role-model table, not objScale.
            changeModelVisualManager.transform.localScale = new Vector3(roleModelTab.Scale, roleModelTab.Scale, roleModelTab.Scale);
        }

        return changeModelID;
    }
    
    /// <summary>
    /// 变身完成
    /// </summary>
    /// <param name="manager"></param>
    /// <param name="param1"></param>
    /// <param name="param2"></param>
    private void ChangeModelFinish(ModelVisualManager manager, object param1, object param2, object param3 = null)
    {
        if (manager == null)
        {
            return;
        }

        // The two references are cleared so InitVisualComponents fetches them from the new model
        // rather than keeping the old ones.
        modelObj = manager.modelRootObj;
        animationController = null;
        animationEventListener = null;
        InitVisualComponents();

        InitMaterialEffectController();
    }


    /// <summary>
    /// 变回原来的模型
    /// </summary>
    /// <param name="id"></param>
    public void ChangeModelBack(int changeModelID)
    {
        // 释放改变模型ID
        ReleaseChangeModelID(changeModelID);


        // 移除元素
        int belChangeLast = -1;      // 变身结果保留的模型ID
        bool changeModelBelowLast = false;
        for (int i = 0; i < changeModelList.Count; ++i)
        {
            if (changeModelList[i] == null)
            {
                continue;
            }

            if (changeModelList[i].changeModelID == changeModelID)
            {
                belChangeLast = i;
                // Only removing the newest entry changes what is shown. For example, with entries
                // [h0 → 100, h1 → 200], removing h1 switches the substitute to role 100. Removing
                // h0 leaves role 200 on screen.
                changeModelBelowLast = (i == changeModelList.Count - 1);    // 是否在末尾,不在末尾则无论增加还是减少都不处理变身
                changeModelList.RemoveAt(i);
                break;
            }
        }

        if (belChangeLast < 0)
        {
            return;
        }

        // 没有任何替代元素存在
        if (changeModelList.Count <= 0)
        {
            // With no transformations left, the substitute is destroyed and the main model is
            // shown and rebound.
            GameObject.DestroyImmediate(changeModelVisualManager.gameObject);
            visualManager.gameObject.SetActive(true);
            modelObj = visualManager.gameObject;
            InitVisualComponents();
            animationController.RefreshAnimationComponent();
        }
        else
        {
            // 刚好移除的元素是最后一个元素,处理变身(如果移除元素不是最后一个元素,而是中间的元素,则不处理变身显示)
            if (changeModelBelowLast)
            {
                int changeModelLast = -1;
                // Walks back to the newest non-null entry, whose role model should now be shown.
                for (int i = changeModelList.Count - 1; i >= 0; --i)
                {
                    if (changeModelList[i] != null)
                    {
                        changeModelLast = changeModelList[i].changeModelRoleID;
                        break;
                    }
                }

                if (changeModelLast > 0)
                {
                    // 如果当前模型(替代者)仍旧存在,则不再处理
                    if (changeModelVisualManager != null )
                    {
                        // If the substitute already matches that role model, nothing needs
                        // rebuilding.
                        if (changeModelVisualManager.defaultRoleModelID == changeModelLast)
                        {
                            return;
                        }
                        else
                        {
                            GameObject.DestroyImmediate(changeModelVisualManager.gameObject);
                        }
                    }

                    // A missing table row leaves no substitute, because any mismatched one was
                    // destroyed above.
                    GCGame.Table.Tab_RoleModel roleModelTab = GCGame.Table.TableManager.GetRoleModelByID(changeModelLast);
                    if (roleModelTab == null)
                    {
                        return;
                    }

                    changeModelVisualManager = ModelVisualManager.CreateModelVisualManager(gameObject, false);
                    if (changeModelVisualManager != null)
                    {
                        changeModelVisualManager.Init(changeModelLast, 0, GlobalDefine.Profession.PROFESSION_INVALID);
                        changeModelVisualManager.SetEquipVisualWithMainBoneCbk(new int[13], ChangeModelFinish);
                        changeModelVisualManager.transform.localScale = new Vector3(roleModelTab.Scale, roleModelTab.Scale, roleModelTab.Scale);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 生成一个可用并且有效的ID
    /// </summary>
    /// <returns>如果没有空闲ID,则返回-1</returns>
    private int GenerateChangeModelID()
    {
        // Scans from 0 and takes the lowest free bit, so freed handles are reused first. Returns
        // -1 when all 10 are in use.
        int firstAvailableID = -1;
        if (changeModelIDGenerater == null)
        {
            return firstAvailableID;
        }

        for (int i = 0; i < changeModelIDGenerater.Length; ++i)
        {
            if (changeModelIDGenerater[i] == false)
            {
                firstAvailableID = i;
                changeModelIDGenerater[i] = true;
                break;
            }
        }
        return firstAvailableID;
    }

    /// <summary>
    /// 释放一个可用ID
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    private bool ReleaseChangeModelID(int changeModelID)
    {
        if (changeModelIDGenerater == null)
        {
            return false;
        }

        // Out-of-range handles, including the -1 that ChangeModel returns, are rejected without
        // changing any bit.
        if (changeModelID < 0 || changeModelID >= changeModelIDGenerater.Count)
        {
            return false;
        }

        changeModelIDGenerater.Set(changeModelID, false);
        return true;
    }

    public virtual bool IsModelChanged()
    {
        if (changeModelList == null)
        {
            return false;
        }


        // True while any transformation entry remains, including null ones.
        return (changeModelList.Count > 0);
    }
    
    /// <summary>
    /// 获得模型根对象下的一些重要组件(模型加载完成之后调用)
    /// </summary>
    /// <returns></returns>
    public virtual void InitVisualComponents()
    {
        // 获得animation组件,和控制动作的AnimationController
        if (modelObj != null)
        {
            // The Animation component is fetched on every call, but an existing
            // AnimationController is kept.
            modelAnimation = modelObj.GetComponent<Animation>();
            if (animationController == null)
            {
                animationController = modelObj.GetComponent(typeof(AnimationController)) as AnimationController;
            }

            // 默认播放待机动画
            if (animationController.currAnimationState == null)
            {
                // Uses the substitute's role model while transformed, so its idle animation is
                // chosen.
                GCGame.Table.Tab_RoleModel roleModelTab = GCGame.Table.TableManager.GetRoleModelByID(GetObjModelIDIncludeChangeModel());
                if (roleModelTab != null)
                {
                    bool isNextAnimNotFade = animationController.GetNextAnimNotFade();
                    animationController.PlayAnimation(roleModelTab.IdleAnim, false, WrapMode.Loop, 0.3f);
                    animationController.SetNextAnimNotFade(isNextAnimNotFade);
                }
            }
        }
        // 获得动画监听器
        if (animationEventListener == null)
        {
            // The listener is created once, then re-initialised with this object on every call.
            animationEventListener = AnimationEventListener.CreateAnimationEventListener(modelObj);
        }
        if (animationEventListener != null)
        {
            animationEventListener.InitAnimationEventListener(this);
        }
        // 对于怪物,NPC,需要附加但中布娃娃组件
        ClientCha clientCha = this as ClientCha;
        // Characters that are not players get a ragdoll component, added once and reused
        // afterwards. Every other object loses any ragdoll it had.
        if (clientCha != null && !clientCha.IsPlayer())
        {
            if (ragdollEnabler == null)
            {
                ragdollEnabler = gameObject.AddComponent<RagdollEnabler>();
            }
            else
            {
                ragdollEnabler.ReUseComponent();
            }
        }
        else
        {
            if (ragdollEnabler != null)
                GameObject.Destroy(ragdollEnabler);
        }
    }

    /// <summary>
    /// 对模型上的材质添加NOX的影响
    /// </summary>
    /// <returns></returns>
    public virtual void InitMaterialEffectController(bool noUseShadow = false)
    {
        if (m_MaterialeffectController == null)
        {

            // Shadows are used only when the caller allows them and the current scene has them on.
            bool canuseShadow = (!noUseShadow) && GameManager.gameManager.SceneLogic.useShadow;
            m_MaterialeffectController = new MaterialEffectController(gameObject, null, (int)EngineEffectsInterface.UseMode.UM_ALL, canuseShadow);
        }
        else
        {
            bool canuseShadow = (!noUseShadow) && GameManager.gameManager.SceneLogic.useShadow;
            m_MaterialeffectController.bCanUseShadow = canuseShadow;
            // A reused controller is registered again with its updated shadow flag.
            EngineEffectsInterface.RegisterMaterialEffectController(m_MaterialeffectController);
        }

        if (EngineEffectsInterface.m_SceneMainLight)
        {
            Vector3 dir = EngineEffectsInterface.m_SceneMainLight.transform.forward;
            // The shadow direction follows the scene's main light, when there is one.
            m_MaterialeffectController.SetShadowDirection(dir);
        }

        if (IsModelChanged())
        {
            // While transformed, the controller is also told about the hidden main model's object.
            m_MaterialeffectController.NotifyGameObjectAttached(visualManager.gameObject);
        }

        // Colours stored while no controller existed are applied now.
        ConfirmFashionHairColor();
        ConfirmFashionEquipColor();
    }

    /// <summary>
    /// 释放模型资源,需要在其静态包围合并前调用
    /// </summary>
    public virtual void OnDestroy()
    {
        // Both controllers are disposed and cleared, so a second call does nothing.
        if (mtCtlBeforeChangeModel != null)
        {
            mtCtlBeforeChangeModel.Dispose();
            mtCtlBeforeChangeModel = null;
        }

        // 释放NOX影响的材质
        if (m_MaterialeffectController != null)
        {
            m_MaterialeffectController.Dispose();
            m_MaterialeffectController = null;
        }
    }

    /// <summary>
    /// 释放模型资源,需要在Destroy前调用
    /// </summary>
    public virtual void OnCache()
    {

    }

    /// <summary>
    /// 模型挂载之后一些依赖操作
    /// </summary>
    public virtual void OnModelLoaded()
    {
        // EffectAutoHide
        EngineEffectsInterface.HangEffectAutoHideApply(m_MaterialeffectController);
    }

    /// 设置、获得模型状态
    public void SetModelState(ModelState modelState)
    {
        this.modelState = modelState;
    }

    public ModelState GetModelState()
    {
        return modelState;
    }

    /// <summary>
    /// 模型是否显示
    /// </summary>
    /// <returns></returns>
    public bool GetIsModelShow()
    {
        // Visible means "should be shown": LoadingAndToShow always counts as visible, and
        // LoadedAndShowed counts only when the object's layer is not 22. Every other state counts
        // as hidden.
        switch (modelState)
        {
            case ModelState.NotLoad:
                return false;
            case ModelState.LoadingAndToHide:
                return false;
            case ModelState.LoadingAndToShow:
                return true;
            case ModelState.LoadedAndHide:
                if (cachedGameObject.layer == 22)
                {
                    return false;
                }
                return false;
            case ModelState.LoadedAndShowed:
                if (cachedGameObject.layer == 22)
                {
                    return false;
                }
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 模型正在加载或者加载完成
    /// </summary>
    /// <returns></returns>
    public bool ModelIsLoadingOrLoaded()
    {
        // Only NotLoad returns false; every other state, including unknown values, returns true.
        switch (modelState)
        {
            case ModelState.NotLoad:
                return false;
            case ModelState.LoadingAndToHide:
                return true;
            case ModelState.LoadingAndToShow:
                return true;
            case ModelState.LoadedAndHide:
                return true;
            case ModelState.LoadedAndShowed:
                return true;
            default:
                return true;
        }
    }
}
