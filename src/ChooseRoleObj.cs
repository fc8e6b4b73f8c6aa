/*
 * Character-select model object: it reads the role attribute table row for objAttrID to get a
 * model ID and default weapon visual, then the role model row for radius, height and resource
 * paths. It then builds a visual manager under a given root and applies objScale to the model it
 * produces. InitObjAttr or InitChooseRoleObjModel must fill objModelID before InitVisualManager
 * reads it.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

/// <summary>
/// 选人界面的物件，最好继承统一的基类
/// </summary>
public class ChooseRoleObj : ModelObjPELRERA
{
    public int defaultWeaponVisualID = 0;

    //技能特效
    public GameObject SkillEffectPos0 = null;
    public GameObject SkillEffectPos2 = null;

    public override bool InitObjAttr()
    {
        Tab_RoleAttr attrdata = TableManager.GetRoleAttrByID(this.objAttrID, 0);
        if (attrdata == null)
            return false;
        objModelID = attrdata.ModelId;
        defaultWeaponVisualID = attrdata.DefaultWeaponVisualID;
        return true;
    }

    /// <summary>
    /// 选人对象角色模型配置
    /// </summary>
    /// <returns></returns>
    public bool InitChooseRoleObjModel()
    {
        // A non-positive objModelID means InitObjAttr has not filled it, so the attribute row is
        // read again here; if that row is missing, the model lookup below runs with the unchanged
        // ID.
        if (objModelID <= 0)
        {
            Tab_RoleAttr attrdata = TableManager.GetRoleAttrByID(this.objAttrID, 0);
            if (attrdata != null)
                objModelID = attrdata.ModelId;
        }

        Tab_RoleModel modeldata = TableManager.GetRoleModelByID(objModelID, 0);
        if (modeldata == null)
            return false;
        SetRadius(modeldata.Radius);
        SetHeight(modeldata.Height);
        animationPath = modeldata.AnimPath;
        modelPath = modeldata.ResPath;
        return true;
    }

    /// <summary>
    /// 此处使用不带比例缩放的初始化模型方法
    /// </summary>
    /// <param name="chaRootObj"></param>
    /// <returns></returns>
    public override bool InitVisualManager(GameObject chaRootObj)
    {
        visualManager = ModelVisualManager.CreateModelVisualManager(chaRootObj, false);
        if (visualManager == null)
            return false;

        // The profession ID is derived from objAttrID, while the model and weapon IDs come from
        // the fields set during table initialisation.
        visualManager.Init(this.objModelID, defaultWeaponVisualID, Utils.GetProfessionID(this.objAttrID), null);

        modelObj = visualManager.gameObject;

        //带缩放比例的模型初始化在此处理
        if (modelObj != null)
        {
            modelObj.transform.localScale = new Vector3(objScale, objScale, objScale);
        }
        return true;
    }
}
