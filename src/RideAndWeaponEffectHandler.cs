/*
 * Switches the child objects of a ride or weapon effect on or off according to the
 * effect-visibility preferences, chosen by the object's layer. Each live handler is listed in
 * allEffectHandler from Start until OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;

public class RideAndWeaponEffectHandler : MonoBehaviour
{
    public static List<RideAndWeaponEffectHandler> allEffectHandler = new List<RideAndWeaponEffectHandler>();
    public GameObject[] allEffect;
    static int cityChaLayer = -1;
    static int backLayer = -1;
    private GameObject cachedGameObject;

    public void Awake()
    {
        cachedGameObject = gameObject;
        // Layer indices are shared by all handlers and looked up once; -1 marks a layer not yet
        // resolved.
        if (backLayer == -1)
        {
            backLayer = LayerMask.NameToLayer("BackLayer");
        }
        if (cityChaLayer == -1)
        {
            cityChaLayer = LayerMask.NameToLayer("CityCha");
        }
    }

    public void Start()
    {
        allEffectHandler.Add(this);
        CollectEffect();
        if (cachedGameObject.layer == cityChaLayer)
        {
            HandleEffect(!PlayerPreferenceData.HidePlayerEffect);
        }
        else if (cachedGameObject.layer == backLayer)
        {
            HandleEffect(!PlayerPreferenceData.HideSelfEffect, true);
        }
    }

    public void OnDestroy()
    {
        allEffectHandler.Remove(this);
    }

    public void CollectEffect()
    {
        // When no effects are assigned, every direct child counts as an effect.
        if (allEffect.Length <= 0)
        {
            Transform cachedTransform = cachedGameObject.transform;
            int childCount = cachedTransform.childCount;

            allEffect = new GameObject[childCount];
            for (int i = 0; i < childCount; ++i)
            {
                allEffect[i] = cachedTransform.GetChild(i).gameObject;
            }
        }
    }

    public void HandleEffect(bool state, bool hideSelf = false)
    {
        // Only handlers on the layer for the chosen mode react: BackLayer when hideSelf is true,
        // CityCha otherwise. So one call can be sent to every entry in allEffectHandler.
        if (hideSelf)
        {
            if (cachedGameObject.layer != backLayer)
            {
                return;
            }
        }
        else
        {
            if (cachedGameObject.layer != cityChaLayer)
            {
                return;
            }
        }
        for (int i = 0; i < allEffect.Length; ++i)
        {
            if (allEffect[i] != null)
            {
                allEffect[i].SetActive(state);
            }
        }
    }
}
