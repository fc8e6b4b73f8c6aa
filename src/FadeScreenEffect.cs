/*
 * Covers the screen with a black GUITexture and fades it to clear over time. Init lazily creates
 * or repairs the mask texture and makes sure the UI camera and the main camera each carry a
 * GUILayer. EnableBlackScreenEffect shows the black mask, picks which camera's GUILayer draws it
 * and resets the fade clock; StartBlackScreenFade then runs a coroutine that lerps the mask to
 * clear, hides it and calls fadeEffectStopHandler. StopAllFadingEffect drops that handler and
 * hides the mask at once.
 */
using UnityEngine;
using System.Collections;

public class FadeScreenEffect : MonoBehaviour {
    public delegate void FadeEffectStopHandler();
    /// <summary>
    /// Invoked once when a fade coroutine finishes; cleared by StopAllFadingEffect.
    /// </summary>
    public FadeEffectStopHandler fadeEffectStopHandler = null;

    public float fadeTime = 1.0f;
    GUITexture maskTexture;
    GUILayer uiLayer;
    GUILayer mainLayer;
    void Init()
    {
        maskTexture = gameObject.GetComponent<GUITexture>();
        if (maskTexture == null)
        {
            maskTexture = gameObject.AddComponent<GUITexture>();
            // A newly added mask is placed at z -9999 with scale 100, hidden, sized to the current
            // screen in pixels and fully transparent until enabled.
            gameObject.transform.position = new Vector3(0, 0, -9999);
            gameObject.transform.localScale = new Vector3(100, 100, 100);
            maskTexture.texture = Resources.Load("1") as Texture;
            maskTexture.enabled = false;
            maskTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
            maskTexture.color = Color.clear;
        }
        //如果没有texture 则替换
        if (object.ReferenceEquals(maskTexture.texture,null))
        {
            // Also repairs a GUITexture that already existed but has a truly null texture
            // reference.
            maskTexture.texture = Resources.Load("1") as Texture;
        }

        //给UI摄像机添加GUILAYER
        if (uiLayer == null)
        {
            // GUILayers are added only if missing and cached in fields, so later calls reuse them.
            UICamera _UICamera = UIManager.Instance().UICamera;
            if (_UICamera != null)
            {
                uiLayer = _UICamera.GetComponent<GUILayer>();
                if (uiLayer == null)
                {
                    uiLayer = _UICamera.gameObject.AddComponent<GUILayer>();
                }
            }
        }
        if (mainLayer == null)
        {
            mainLayer = MainCameraControl.Instance().GetComponent<GUILayer>();
            if (mainLayer == null)
            {
                mainLayer = MainCameraControl.Instance().gameObject.AddComponent<GUILayer>();
            }
        }
    }
    [ContextMenu("TEST")]
    public void EnableBlackScreenEffect(bool hideUI)
    {
        // Init runs on every call, so a lost texture or layer is rebuilt here.
        Init();
        // Resetting here lets a following StartBlackScreenFade begin from full black; the fade
        // itself never resets it.
        curFadeTime = 0;
        if (maskTexture != null)
        {
            maskTexture.enabled = true;
            maskTexture.color = Color.black;
            // hideUI moves the mask to the NGUI layer and enables only the UI camera's GUILayer;
            // otherwise it sits on Default with only the main camera's GUILayer on. Neither layer
            // is toggled unless both were found.
            if (hideUI)
            {
                //隐藏UI 取消guilayer 开启GUILAYER
                gameObject.layer = LayerMask.NameToLayer("NGUI");
                if (uiLayer != null && mainLayer != null)
                {
                    uiLayer.enabled = true;
                    mainLayer.enabled = false;
                }
            }
            else
            {
                gameObject.layer = LayerMask.NameToLayer("Default");
                if (uiLayer != null && mainLayer != null)
                {
                    uiLayer.enabled = false;
                    mainLayer.enabled = true;
                }
            }
        }
    }
    public void DisableBlackScreenEffect()
    {
        if (maskTexture != null)
        {
            maskTexture.enabled = false;
        }
        if (uiLayer != null && mainLayer != null)
        {
            uiLayer.enabled = false;
            mainLayer.enabled = true;
        }
    }

    /// <summary>
    /// fadeTime is overwritten for this and later fades; call EnableBlackScreenEffect first so
    /// curFadeTime starts at zero.
    /// </summary>
    public void StartBlackScreenFade(float time)
    {
        fadeTime = time;
        StartCoroutine(BlackScreenFade());
    }
    public void StopAllFadingEffect()
    {
        // Clearing the handler first means a fade that completes afterwards notifies nobody.
        fadeEffectStopHandler = null;
        DisableBlackScreenEffect();
    }

    float curFadeTime;
    IEnumerator BlackScreenFade()
    {
        // Waits one frame before fading, then steps once per frame.
        yield return null;
        while (curFadeTime < fadeTime)
        {
            curFadeTime += Time.deltaTime;
            // With fadeTime 2, after 0.5 seconds t is 0.25 and the mask alpha is 0.75. If fadeTime
            // is 0 or less while curFadeTime is 0, the loop never runs and the mask hides at once.
            float t = curFadeTime / fadeTime;
            Color c = Color.Lerp(Color.black, Color.clear, t);
            maskTexture.color = c;
            yield return null;
        }
        // Hides the mask and restores the main camera's GUILayer before notifying the handler.
        DisableBlackScreenEffect();
        if (fadeEffectStopHandler != null)
            fadeEffectStopHandler();
    }
}
