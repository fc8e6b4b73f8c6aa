/*
 * Holds the arguments for loading one effect and is reused through a shared static pool: New takes
 * an instance, ResetParameter fills it, and Store hands it back. Reset clears only the reference
 * fields and the scale.
 */
using System;
using UnityEngine;


public class LoadEffectParameter : IResetable
{
    public GameObject parentObj;
    public bool isMainPlayerEffect;
    public bool hasHangingObject;
    public Vector3 addPosition;
    public Quaternion addRotation;
    public GCGame.Table.Tab_Effects effectTab;
    public uint effectGlobalID;
    public float durationTime;
    public int showLayer;
    public bool isLowEffect;
    public float scale;
    public LoadEffectCallBack callBack;
    public System.Object callBackParam;

    public LoadEffectParameter()
    { }

    public LoadEffectParameter(GameObject parent, bool isMainPlayer, Vector3 position,
        Quaternion rotation, GCGame.Table.Tab_Effects tab, float time, int layer, bool lowEffect, float _scale, LoadEffectCallBack _callBack, System.Object param)
    {
        parentObj = parent;
        isMainPlayerEffect = isMainPlayer;
        // True exactly when a parent object is given.
        hasHangingObject = (parentObj != null);
        addPosition = position;
        addRotation = rotation;
        effectTab = tab;
        durationTime = time;
        showLayer = layer;
        isLowEffect = lowEffect;
        callBack = _callBack;
        callBackParam = param;
        scale = _scale;
    }

    /// <summary>
    /// Same assignments as the constructor, so a pooled instance can be refilled without
    /// allocating.
    /// </summary>
    public void ResetParameter(GameObject parent, bool isMainPlayer, Vector3 position,
       Quaternion rotation, GCGame.Table.Tab_Effects tab, float time, int layer, bool lowEffect, float _scale, LoadEffectCallBack _callBack, System.Object param)
    {
        parentObj = parent;
        isMainPlayerEffect = isMainPlayer;
        hasHangingObject = (parentObj != null);
        addPosition = position;
        addRotation = rotation;
        effectTab = tab;
        durationTime = time;
        showLayer = layer;
        isLowEffect = lowEffect;
        callBack = _callBack;
        callBackParam = param;
        scale = _scale;
    }

    /// <summary>
    /// Value fields such as position, layer and duration keep their old values until ResetParameter
    /// overwrites them.
    /// </summary>
    public void Reset()
    {
        parentObj = null;
        effectTab = null;
        callBack = null;
        callBackParam = null;
        scale = 1.0f;
    }

    public static LoadEffectParameter New()
    {
        return objPool.New();
    }

    public void Store()
    {
        objPool.Store(this);
    }

    /// <summary>
    /// One pool shared by every caller, created with the argument 30.
    /// </summary>
    public static ObjectPoolWithReset<LoadEffectParameter> objPool = new ObjectPoolWithReset<LoadEffectParameter>(30);
}
