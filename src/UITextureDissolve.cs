/*
 * Runs a timed dissolve over a list of UI widgets by driving their draw calls' dynamic materials.
 * Play raises a flag that the next LateUpdate consumes to push the dissolve settings and restart
 * the timer. After that, _Amount climbs from 0 to 1 over _Time seconds, and Recover resets it to
 * 0.
 */
using UnityEngine;
using System.Collections.Generic;

public class UITextureDissolve : MonoBehaviour
{
    public List<UIWidget> UIWidgets = new List<UIWidget>();

    public float dissolveEdgeWidth = 0.01f;
    public float dissolveBrightness = 40f;
    public float dissolveDensity = 0.5f;
    public float dissolveColorPower = 3f;
    public Color dissolveColor;
    public Vector2 WidthHeight = new Vector2(2f, 1f);
    public Texture dissolveMap;
    public float _Time = 1f;

    public bool trigger = false;
    private float amount = 0;
    private bool run = false;
	
    void Start()
    {
    }

	void LateUpdate ()
    {
        if (trigger)
        {
            trigger = false;
            run = true;
            amount = 0;
            for (int i = 0; i < UIWidgets.Count; i++)
            {
                UIWidgets[i].drawCall.dynamicMaterial.SetVector("_DissolveInfo", new Vector4(dissolveEdgeWidth, dissolveBrightness, dissolveDensity, dissolveColorPower));
                UIWidgets[i].drawCall.dynamicMaterial.SetColor("_DissolveColor", dissolveColor);
                UIWidgets[i].drawCall.dynamicMaterial.SetTexture("_DissolveSrc", dissolveMap);
                // WidthHeight sets the dissolve map's tiling, with zero offset.
                UIWidgets[i].drawCall.dynamicMaterial.SetVector("_DissolveSrc_ST", new Vector4(WidthHeight.x, WidthHeight.y, 0, 0));
            }
        }
        if (run)
        {
            amount = amount + Time.deltaTime;

            for (int i = 0; i < UIWidgets.Count; i++)
            {
                UIWidgets[i].drawCall.dynamicMaterial.SetFloat("_Amount", amount / _Time);
            }
            // Example: with _Time 2 at 60 frames a second, the run lasts about 120 frames, and the
            // last value written may be slightly above 1.
            if (amount / _Time >= 1)
            {
                run = false;
            }
        }
	}

    public void Play()
    {
        trigger = true;
    }

    public void Recover()
    {
        trigger = false;
        run = false;
        amount = 0;
        for (int i = 0; i < UIWidgets.Count; i++)
        {
            UIWidgets[i].drawCall.dynamicMaterial.SetFloat("_Amount", 0);
        }
    }
}
