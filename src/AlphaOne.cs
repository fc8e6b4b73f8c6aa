/*
 * Image effect that loads the AlphaOne shader from Resources on Awake and blits every rendered
 * frame through the base class material.
 */
using UnityEngine;

[ExecuteInEditMode, AddComponentMenu("Image Effects/Color Adjustments/Alpha One")]
public class AlphaOne : EEImageEffectBase
{
    void Awake()
    {
        shader = Resources.Load("AlphaOne") as Shader;
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Graphics.Blit(source, destination, material);
    }
}
