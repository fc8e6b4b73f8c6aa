/*
 * Full-screen bloom: each frame the source is downsampled through a threshold pass, blurred
 * vertically then horizontally blurIterations times, and a final pass combines the blurred texture
 * with the source. Awake loads the shader from Resources and registers with
 * EngineEffectsInterface, whose quality call turns the component on or off.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("Image Effects/CustomBloomEffect")]
public class CustomBloomEffect : EEImageEffectBase, EngineEffect {
    public enum Resolution
    {
        Low = 0,
        High = 1,
    }
    /// <summary>
    /// Low divides the size by 4 and halves blur width; High divides by 2 at full width.
    /// </summary>
    Resolution resolution = Resolution.Low;
    public enum BlurType
    {
        Standard = 0,
        Sgx = 1,
    }
	
	public BlurType blurType = BlurType.Standard;
    public Shader fastBloomShader = null;

    public  float threshhold = 0.25f;
    public  float intensity = 0.75f;
    public  float blurSize = 1.0f;
    public  int blurIterations = 1;
    private int propertyParamter = -1;
    private int propertyBloom = -1;

    void Awake() { 
        propertyParamter = Shader.PropertyToID("_Parameter");
        propertyBloom = Shader.PropertyToID("_Bloom");
        shader = Resources.Load("Shaders/ImageEffect/MobileBloom") as Shader;
        EngineEffectsInterface.RegisiterEngineEffect(this);
    }

    void OnDestroy() {
        EngineEffectsInterface.UnRegisiterEngineEffect(this);
    }

    public void SetQualityLevel(QualityLevel level)
    {
        this.enabled = EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.ScreenBloomEnable) > 0;
    }

    void OnRenderImage (RenderTexture source, RenderTexture destination) 
    {
        int divider = resolution == Resolution.Low ? 4 : 2;
        float widthMod = resolution == Resolution.Low ? 0.5f : 1.0f;

        Material material = this.material;
        material.SetVector (propertyParamter, new Vector4 (blurSize * widthMod, 0.0f, threshhold, intensity));
        source.filterMode = FilterMode.Bilinear;
        // A 1920x1080 source at Low resolution is blurred at 480x270.
        int rtW = source.width / divider;
        int rtH = source.height / divider;

        // downsample
        RenderTexture rt = RenderTexture.GetTemporary (rtW, rtH, 0, source.format);
        rt.filterMode = FilterMode.Bilinear;
        Graphics.Blit(source, rt, material, 1);

        // The Sgx blur uses passes 4 and 5 instead of 2 and 3.
        var passOffs = blurType == BlurType.Standard ? 0 : 2;

        for(int i = 0; i < blurIterations; i++) {
            // Blur spread grows per iteration: blurSize 1 at Low gives 0.5, 1.5, 2.5 and so on.
            material.SetVector ( propertyParamter,new Vector4 (blurSize * widthMod + (i*1.0f), 0.0f, threshhold, intensity));

            // vertical blur
            RenderTexture rt2 = RenderTexture.GetTemporary (rtW, rtH, 0, source.format);
            rt2.filterMode = FilterMode.Bilinear;
            Graphics.Blit (rt, rt2, material, 2 + passOffs);
            // Each temporary texture is released once the next one exists, so only the final rt
            // remains to be released after the composite.
            RenderTexture.ReleaseTemporary (rt);
            rt = rt2;

            // horizontal blur
            rt2 = RenderTexture.GetTemporary (rtW, rtH, 0, source.format);
            rt2.filterMode = FilterMode.Bilinear;
            Graphics.Blit (rt, rt2, material, 3 + passOffs);
            RenderTexture.ReleaseTemporary (rt);
            rt = rt2;
        }

        material.SetTexture (propertyBloom, rt);

        // Pass 0 composites the source with _Bloom, reading threshold and intensity from
        // _Parameter.
        Graphics.Blit (source, destination, material, 0);

        RenderTexture.ReleaseTemporary (rt);
    }
}
