/*
 * Post-process that moves brightness, saturation and contrast from neutral 1.0 toward the
 * Lightning values by BlendAmount, using a material Awake builds from the Hidden/ColorConfig
 * shader.
 */
using UnityEngine;


[ImageEffectTransformsToLDR, ExecuteInEditMode, AddComponentMenu("Image Effects/Amplify Color")]
public sealed class AmplifyColorEffect : MonoBehaviour
{
	public float BlendAmount;
    private Material _material;
    public float LightningBright = 1.8f;
    public float LightningSaturation = 0.1f;
    public float LightningContrast = 1.5f;

	void Awake()
	{
		Shader s = Shader.Find( "Hidden/ColorConfig" );
		if ( s == null )
		{
			return;
		}
		if ( !s.isSupported )
		{
			return;
		}
		_material = new Material( s );
		_material.hideFlags = HideFlags.DontSave;
	}


    void OnRenderImage(RenderTexture src, RenderTexture dest)
    {
        // Mathf.Lerp clamps BlendAmount to 0..1; at 0.5, brightness is 1.4 and contrast 1.25.
        float brightness = Mathf.Lerp(1.0f, LightningBright, BlendAmount);
        float saturation = Mathf.Lerp(1.0f, LightningSaturation, BlendAmount);
        float Contrast = Mathf.Lerp(1.0f, LightningContrast, BlendAmount);
        // The material is null when the shader is missing or unsupported, so the frame is copied
        // unchanged.
        if (_material)
		{
			_material.SetFloat("_Brightness",brightness);
			_material.SetFloat("_Saturation", saturation);
		    _material.SetFloat("_Contrast", Contrast);
			Graphics.Blit(src, dest, _material);
		}
		else
		{
			Graphics.Blit(src, dest); 
		}

    }
}
