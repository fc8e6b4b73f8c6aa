/*
 * Declares a three-value open-state enum and a MonoBehaviour whose web-view methods all have empty
 * bodies, so calling them does nothing. Only OnApplicationFocus acts, and it logs the focus state.
 */
using UnityEngine;
using GCGame;

public enum HouGongGaoOpenState
{
	BTN_GONGGAO,
	BTN_HUODONG, 
	RealOpen,
};
public class HouGongGaoActivityWatcher : MonoBehaviour{
    /// <summary>
    /// Static, so every instance shares it; nothing here changes its starting value.
    /// </summary>
    public static HouGongGaoOpenState isRealOpen = HouGongGaoOpenState.BTN_GONGGAO;
    public bool webViewShowState = false;//标记WEBVIEW当前是否正在显示

    public UISprite targetSprite;
    public GameObject emptyTips;

    public void InitWebView() { }
    public void LoadURL(string url) { }
    public void CleanCache() { }
    public void HideWebView() { }
    public void ShowWebView() { }
    public void UpdateSize(UISprite TargetSprite) { }

    void OnApplicationFocus(bool hasFocus) {
        Debug.Log("____________OnApplicationFocus,hasFocus:" + hasFocus);
    }

    void OnApplicationPause(bool pauseStatus) {
    }
    public void Update() {
    }

    public void OnDestroy() {
    }
}
