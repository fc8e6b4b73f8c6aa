/*
 * Puts the main camera into drama mode. StartDrama caches Camera.main in a static field the first
 * time it is needed. It then clears the CityCha and BackLayer bits from the culling mask and keeps
 * the DramaActor bit.
 */
using UnityEngine;
using LuaInterface;

public class DramaAnimBase : MonoBehaviour 
{
    public static Camera mainCamera;

    void DestroyObj(GameObject obj)
    {
        Destroy(obj);
    }
    /// <summary>
    /// 开始演出场景：相关处理
    /// </summary>
    public static void StartDrama()
    {
        //保留演出角色层，隐藏城市角色层和背景层
        if (mainCamera == null)
        {
            mainCamera = Camera.main;
        }

        mainCamera.cullingMask &= ((1 << LayerMask.NameToLayer("DramaActor")) | ~((1 << LayerMask.NameToLayer("CityCha")) | (1 << LayerMask.NameToLayer("BackLayer"))));
    }
}
