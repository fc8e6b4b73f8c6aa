/*
 * Requests the TODRain effect through the bundle queue when the object starts. The callback
 * instantiates the loaded prefab as a child placed eight units above this object. A null resource
 * or a failed cast ends the callback silently.
 */
using UnityEngine;
using System;
using LuaInterface;

public class TodTest : MonoBehaviour
{
    void Start()
    {
        BundleManager.LoadEffectInQueue("TODRain", true, OnEffectLoadFinish, null, null);
    }

    void OnEffectLoadFinish(string name, UnityEngine.Object resObj, object param1, object param2, object param3)
    {
        if (resObj == null)
        {
            return;
        }

        GameObject effectObj = UnityEngine.Object.Instantiate(resObj) as GameObject;
        if (effectObj == null)
        {
            return;
        }
        effectObj.transform.parent = this.transform; effectObj.transform.localPosition = new Vector3(0f, 8f, 0f);
    }
}
