/*
 * Shows a guide hint window with localized text and sizes its background to fit. The static show
 * call loads the UI asynchronously. The load callback fills the window through the instance set in
 * Awake, unless a close was requested in the meantime, which the static bNeedCloseUI flag records.
 */
using UnityEngine;

public class GuideMainUIEmptyAreaLogic : MonoBehaviour
{
    public static GuideMainUIEmptyAreaLogic Instance;
    public UILabel Label;
    public UISprite LabelBg;
    public UISprite Hand;
    public GameObject HandEffect;
    public Transform Offset;
    public Vector4 LabelMargin;
    public static bool bNeedCloseUI = false;

    public static void ShowGuideMainUIEmptyAreaLogic(int stringDic)
    {
        bNeedCloseUI = false;

        UIManager.ShowUI(UIInfo.DJGuideEmptyAreaRoot, (bool bSuccess, object param) =>
            {
                if (bSuccess)
                {
                    // A close issued while loading sets the flag, so the freshly loaded window is
                    // closed instead of filled.
                    if (bNeedCloseUI)
                    {
                        UIManager.CloseUI(UIInfo.DJGuideEmptyAreaRoot);
                    }
                    else if (Instance != null)
                    {
                        Instance.InitWindow(stringDic, 300, 100);
                    }
                }
            }, null);
    }

    public static void CloseGuideMainUIEmptyAreaLogic()
    {
        bNeedCloseUI = true;

        UIManager.CloseUI(UIInfo.DJGuideEmptyAreaRoot);
    }

    public void Awake()
    {
        Instance = this;
    }

    public void OnDestroy()
    {
        Instance = null;
    }

    public void InitWindow(int stringDic, int BgWidth = 300, int minBgHeight = 100)
    {
        // LabelMargin is read as x left, y top, z right, w bottom. Example: width 300 with x and z
        // of 20 gives a 260-wide label; a 40-high label with y and w of 10 needs 60, which is
        // raised to the 100 minimum.
        Label.width = (int)(BgWidth - LabelMargin.x - LabelMargin.z);
        Label.text = GCGame.Utils.GetDicByID(stringDic);
        int LabelHeight = Label.height;

        LabelBg.cachedTransform.localPosition = Vector3.zero;
        LabelBg.width = BgWidth;
        LabelBg.height = (int)(LabelHeight + LabelMargin.y + LabelMargin.w);
        if (LabelBg.height < minBgHeight)
        {
            LabelBg.height = minBgHeight;
        }
        Label.cachedTransform.localPosition = new Vector3(LabelMargin.x, -LabelMargin.y, 0);
    }
}
