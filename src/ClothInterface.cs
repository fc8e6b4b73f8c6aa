/*
 * Component that, on Start, caches the Cloth on its own object and the DynamicBone components
 * found in its hierarchy, then registers itself with EngineEffectsInterface until destroyed.
 * CloseCloth and OpenCloth switch cloth simulation and every cached bone off or on together.
 */
using UnityEngine;

public class ClothInterface : MonoBehaviour
{
    Cloth cloth;
    DynamicBone[] dynamicBones;

    // Use this for initialization
    void Start ()
    {
        cloth = gameObject.GetComponent<Cloth>();
        dynamicBones = gameObject.GetComponentsInChildren<DynamicBone>();

        EngineEffectsInterface.RegisterClothInstance(this);
    }

    public void CloseCloth()
    {
        if (cloth != null)
        {
            cloth.SetEnabledFading(false);
        }
        // These loops rely on Start having filled dynamicBones.
        for (int i = 0; i < dynamicBones.Length; i++)
        {
            dynamicBones[i].enabled = false;
        }
    }

    public void OpenCloth()
    {
        if (cloth != null)
        {
            cloth.SetEnabledFading(true);
        }
        for (int i = 0; i < dynamicBones.Length; i++)
        {
            dynamicBones[i].enabled = true;
        }
    }

    private void OnDestroy()
    {
        EngineEffectsInterface.UnRegisterClothInstance(this);
    }

}
