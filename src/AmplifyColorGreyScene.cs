/*
 * Greys the rendered frame by BlendAmount through a Hidden/ColorConfig material made in Awake, and
 * copies the frame unchanged if that material could not be made.
 */
using UnityEngine;


public class AmplifyColorGreyScene : MonoBehaviour
{
    public float BlendAmount;
    private Material _material;

    void Awake()
    {
        Shader s = Shader.Find("Hidden/ColorConfig");
        if (s == null)
        {
            return;
        }
        if (!s.isSupported)
        {
            return;
        }
        _material = new Material(s);
        _material.hideFlags = HideFlags.DontSave;
    }


    void OnRenderImage(RenderTexture src, RenderTexture dest)
    {
        // BlendAmount 0 keeps full colour (1.0), 0.25 gives 0.75, and 1 or more gives 0 (full
        // grey).
        float saturation = Mathf.Clamp(1.0f - BlendAmount, 0.0f, 1.0f);
        if (_material)
        {
            _material.SetFloat("_Saturation", saturation); 
            Graphics.Blit(src, dest, _material);
        }
        else
        {
            Graphics.Blit(src, dest);
        }

    }
}
