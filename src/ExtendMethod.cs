/*
 * Extension methods that let any INewBieGuide add itself to, or remove itself from, the
 * NewBieGuideManager singleton under an integer function type id.
 */
using UnityEngine;

public static class ExtendMethod
{
    public static void RegisterNewBieGuide(this INewBieGuide obj, int functionType)
    {
        Singleton<NewBieGuideManager>.Instance.RegisterFunctionType(functionType, obj);
    }

    public static void UnRegisterNewBieGuide(this INewBieGuide obj, int functionType)
    {
        // Removal looks up the type id alone. obj itself is not consulted.
        Singleton<NewBieGuideManager>.Instance.UnRegisterFunctionType(functionType);
    }
}
