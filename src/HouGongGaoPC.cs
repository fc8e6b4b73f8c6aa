/*
 * Shows a web page in an embedded browser laid over the area of an NGUI sprite. LoadURL turns the
 * browser on, sets its address, hooks the fetch-error handler and sizes it. A failed fetch hides
 * the browser and shows emptyTips instead. Screen-resize events recompute the layout. Every frame,
 * Update closes this UI while a message box is shown, the pop layer is hidden, or the object is
 * inactive.
 */
using UnityEngine;
using ZenFulcrum.EmbeddedBrowser;

public class HouGongGaoPC : MonoBehaviour
{
    public bool webViewShowState = false;//标记WEBVIEW当前是否正在显示

    public UISprite targetSprite;

    public Browser webViewLogic;

    public GameObject emptyTips;

    public RectTransform rectTransform;
    public void LoadURL(string url)
    {
        webViewLogic.gameObject.SetActive(true);
        webViewLogic.Update();
        webViewLogic.Url = url;
        // Removing before adding keeps exactly one subscription, however often LoadURL is called.
        webViewLogic.onFetchError -= OnFetchError;
        webViewLogic.onFetchError += OnFetchError;
        UpdateSize(targetSprite);
        webViewShowState = true;
    }

    public void OnFetchError(ZenFulcrum.EmbeddedBrowser.JSONNode node)
    {
        webViewLogic.gameObject.SetActive(false);
        emptyTips.gameObject.SetActive(true);
    }

    public void Start()
    {
        UICamera.onScreenResize += OnScreenResize;
    }

	public void OnDestroy()
	{
        if (webViewLogic != null)
        {
            webViewLogic.onFetchError -= OnFetchError;
        }

        UICamera.onScreenResize -= OnScreenResize;
		// Puts the system default cursor back when this UI goes away.
		Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
	}

    /// <summary>
    /// 屏幕分辨率改变通知
    /// </summary>
    public void OnScreenResize()
    {
        UpdateSize(targetSprite);
    }

	public void UpdateSize(UISprite TargetSprite){
  
		if(TargetSprite==null || webViewLogic == null)
			return;
        
            Rect calRect;
            calRect = new Rect();

            // The sprite's world centre is turned into screen pixels through the UI camera.
            Vector3 centerPos = UIManager.Instance().UICamera.cachedCamera.WorldToScreenPoint(TargetSprite.cachedTransform.position);
            int offsetWidth = (int)TargetSprite.width;
            int offsetHeight = (int)TargetSprite.height;
            UIRoot uiRoot = null;
            // Takes the first live UIRoot whose scaling is not Flexible; with none, the layout is
            // left unchanged.
            for (int i = 0; i < UIRoot.list.Count; i++)
            {
                if (UIRoot.list[i] != null && UIRoot.list[i].scalingStyle != UIRoot.Scaling.Flexible)
                {
                    uiRoot = UIRoot.list[i];
                    break;
                }
                
            }
            if (uiRoot == null)
                return;
            
                
            
            // Dividing by pixelSizeAdjustment turns UI units into pixels, and y is flipped against
            // activeHeight to measure from the top. Example: a width of 847 with an adjustment of
            // 1 gives x = centre.x − 423.
            calRect.x = centerPos.x - (offsetWidth / 2) / (float)uiRoot.pixelSizeAdjustment;
            calRect.y = uiRoot.activeHeight / (float)uiRoot.pixelSizeAdjustment - (centerPos.y + (offsetHeight / 2) / (float)uiRoot.pixelSizeAdjustment);
            calRect.width = offsetWidth / (float)uiRoot.pixelSizeAdjustment;
            calRect.height = offsetHeight / (float)uiRoot.pixelSizeAdjustment;
            float left = calRect.x;
            // Distances from each screen edge: left and bottom go into offsetMin, and right and
            // top go in negated into offsetMax.
            float bottom = Screen.height - calRect.height - calRect.y;
            float top = calRect.y;
            float right = Screen.width - left - calRect.width;
            rectTransform.offsetMin = new Vector2((int)left, (int)bottom);
            rectTransform.offsetMax = new Vector2((int)-right, (int)-top);
            // The browser's own size stays fixed at 847 by 460, whatever rect was computed.
            webViewLogic.Resize((int)847, (int)460);
        
	}

    public void Update()
    {
        // A message box takes priority: this UI closes and the other checks are skipped.
        if (UIManager.Instance().IsUIShow(UIInfo.MessageBox))
        {
            UIManager.CloseUI(UIInfo.HouGongGaoPC);
			return;
        }



        if (UIManager.Instance().IsHideLayer(UIPathData.UIType.TYPE_POP) || !gameObject.activeSelf)
        {
            UIManager.CloseUI(UIInfo.HouGongGaoPC);
        }
    }

}
