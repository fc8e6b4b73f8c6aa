/*
 * Builds and positions the overhead display for a character: name, title, guild-and-post line, VIP
 * badge, captain mark, guild flag, NPC mark and button, escort icon, speech bubble, health bar and
 * rising floating texts. Most Refresh methods toggle one widget and rerun UpdateVerticalLayout and
 * then UpdateHorizontalLayout, usually only when the caller asks and the widget's visibility
 * actually changes. The horizontal pass reads the y positions that the vertical pass has just
 * written, so that order matters. Font styles come from the font style table and are cached in a
 * static dictionary shared by every instance. Floating texts are queued and spawned on a repeating
 * 0.4 second timer. HeadInfoHolderData holds a queue of command kinds plus the values those
 * commands read, and Clear resets it for reuse.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using System;
using GCGame.Table;
using GCGame;
using LuaInterface;

//编写模型头上一般脚本
public class UIHeadInfo : MonoBehaviour
{
    /// <summary>
    /// Label style values resolved from one font style table row, with the font size already scaled
    /// by the head-info font scale.
    /// </summary>
    public class FontStyleArgs
    {
        public Color effectColor;
        public Color topEffectColor;
        public Color downEffectColor;
        public int fontSize;
        public UILabel.Effect fontStroke;
    }
    /// <summary>
    /// Shared by all instances and keyed by font style ID. An entry is built on the first request
    /// for that ID and reused afterwards, so its font size reflects the FontScale in effect when it
    /// was built.
    /// </summary>
    private static Dictionary<int, FontStyleArgs> cachedFontStyleArgs = new Dictionary<int, FontStyleArgs>();

    public UILabel Name;
    public UILabel Title;
    public UILabel TongAndPost;
    public UISprite Vip;
    public UISprite Capation;
    public UITongFlagEditorPreviewLogic TongFlagPreview;
    public UISprite OverHeadMarkSprite;
    public UIButton OverHeadMarkButton;
    public UISprite EscortIcon;
    public GameObject EscortSafe;
    public GameObject EscortSafePerfeb;
    public GameObject SpeechBubbleRoot;
    public UILabel SpeechBubbleLabel;
    public UISprite SpeechBubbleSprite;
    public GameObject EmotionRoot;
    public GameObject LinkRoot;
    public GameObject LinkItem;

    public UISprite bloodBarForground;
    public GameObject NameInfoRoot;
    public GameObject BloodRoot;
    public GameObject MoveUpLogicPrefab;
    public LuaFramework.UILogicModule uiLogicModule = null;

    [HideInInspector]    public Transform _target = null;
    /// <summary>
    /// Filled in Awake. ShowMoveUpLogicNew and ShowMoveUpLogicInternal spawn nothing while it is
    /// null.
    /// </summary>
    [HideInInspector]    public Transform CachedTranform = null;
    [HideInInspector]    public GameObject CachedGameObject = null;

    /// <summary>
    /// Distance in local units that each floating text rises. Its tween runs from the origin to
    /// Vector3.up times this value, 60 by default.
    /// </summary>
    public int MoveLength = 60;

    /// <summary>
    /// Awake discards any EscortSafe assigned in the Inspector, so RefreshEscortIcon always builds
    /// its own copy from EscortSafePerfeb on first use.
    /// </summary>
    public void Awake()
    {
        CachedTranform = gameObject.transform;
        CachedGameObject = gameObject;
        EscortSafe = null;
    }
    /// <summary>
    /// Returns the head info to a blank state for reuse: every optional widget is hidden, the
    /// health sprite is set to enemy red, the name board is shown and the health bar hidden, the
    /// height offset is zeroed and floating-text repetition is no longer requested.
    /// </summary>
    public void InitState()
    {
        // Each check skips the SetActive call when the state already matches.
        if (Name.cachedGameObject.activeSelf) Name.cachedGameObject.SetActive(false);
        if (Title.cachedGameObject.activeSelf) Title.cachedGameObject.SetActive(false);
        if (TongAndPost.cachedGameObject.activeSelf) TongAndPost.cachedGameObject.SetActive(false);
        if (Capation.cachedGameObject.activeSelf) Capation.cachedGameObject.SetActive(false);
        if (TongFlagPreview.gameObject.activeSelf) TongFlagPreview.gameObject.SetActive(false);
        if (Vip.cachedGameObject.activeSelf) Vip.cachedGameObject.SetActive(false);
        if (OverHeadMarkSprite.cachedGameObject.activeSelf) OverHeadMarkSprite.cachedGameObject.SetActive(false);
        if (SpeechBubbleRoot.activeSelf) SpeechBubbleRoot.SetActive(false);
        if (EscortIcon.cachedGameObject.activeSelf) EscortIcon.cachedGameObject.SetActive(false);
        if (EscortSafe != null && EscortSafe.activeSelf) EscortSafe.SetActive(false);

        ChangeBloodToEnemy();

        SetNameBoardAndBloodState(true, false);

        bNeedRunMoveUpLogic = false;
        deltHeight = 0;
    }

    /// <summary>
    /// Stored by SetDeltHeight and set back to zero by InitState.
    /// </summary>
    public float deltHeight = 0.0f;
    public void SetDeltHeight(float height)
    {
        deltHeight = height;
    }

    public void SetHeadAttachTarget(Transform target)
    {
        _target = target;
    }

    /// <summary>
    /// Shows or hides the name board and health bar independently. A null root is skipped.
    /// </summary>
    public void SetNameBoardAndBloodState(bool bShowNameBoard, bool bShowBlood)
    {
        if (NameInfoRoot != null && NameInfoRoot.activeSelf != bShowNameBoard)
        {
            NameInfoRoot.SetActive(bShowNameBoard);
        }

        if (BloodRoot != null && BloodRoot.activeSelf != bShowBlood)
        {
            BloodRoot.SetActive(bShowBlood);
            if (bShowBlood)
            {
                // The scale is applied only when the bar switches from hidden to shown. It takes x
                // and y from HeadInfoManager.ScaleVector and keeps z at 1.
                BloodRoot.transform.localScale = new Vector3(HeadInfoManager.ScaleVector.x, HeadInfoManager.ScaleVector.y, 1f);
            }
        }
    }
    /// <summary>
    /// Shows the NPC mark with the given sprite, sized to the sprite and then given the shared
    /// scale. Layout reruns only when the mark was hidden before and the caller asked for it.
    /// Hiding the mark never reruns layout.
    /// </summary>
    public void RefreshNPCOverHeadMask(bool bShow, string spriteName, bool bRefreshLayout)
    {
        if (bShow)
        {
            if (!OverHeadMarkSprite.cachedGameObject.activeSelf)
            {
                OverHeadMarkSprite.cachedGameObject.SetActive(true);
            }
            else
            {
                // A mark that is already visible keeps its slot, so only the sprite changes and
                // the layout is left alone.
                bRefreshLayout = false;
            }
            OverHeadMarkSprite.spriteName = spriteName;
            OverHeadMarkSprite.MakePixelPerfect();
            OverHeadMarkSprite.cachedTransform.localScale = HeadInfoManager.ScaleVector;
            if (bRefreshLayout)
            {
                UpdateVerticalLayout();
                UpdateHorizontalLayout();
            }
        }
        else
        {
            if (OverHeadMarkSprite.cachedGameObject.activeSelf)
            {
                OverHeadMarkSprite.cachedGameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Does nothing when there is no button. The sprite name is written only while the button is
    /// enabled, so a disabled button keeps its last sprite.
    /// </summary>
    public void RefreshNPCOverHeadButton(bool btnEnable, string spName)
    {
        if (null == OverHeadMarkButton)
        {
            return;
        }

        if (btnEnable != OverHeadMarkButton.enabled)
        {
            OverHeadMarkButton.enabled = btnEnable;
        }

        if (OverHeadMarkButton.enabled)
        {
            OverHeadMarkButton.normalSprite = spName;
        }
    }

    /// <summary>
    /// With null info or a tongId of 0 or below, the line is hidden and the method returns before
    /// any style or layout work.
    /// </summary>
    public void RefreshTongAndPost(ClientChaTongInfo tongInfo, bool bRefreshLayout, int fongStyle, int depth)
    {
        if (tongInfo == null || tongInfo.tongId <= 0)
        {
            if (TongAndPost.cachedGameObject.activeSelf)
            {
                TongAndPost.cachedGameObject.SetActive(false);
            }
            return;
        }

        if (!TongAndPost.cachedGameObject.activeSelf)
        {
            TongAndPost.cachedGameObject.SetActive(true);

        }

        //显示规则  公会名1+官职1  例如：五行山下  首领
        //公会名2+官职2 例如：方寸山  道长
        //公会名3     例如：地府  
        //1.公会名存在，官职不存在， 显示公会名  例如：  斜月三星洞
        //2.公会名和官职无存在，都存在  显示公会名+官职    例如：  方寸山 道长
        //3.公会名直属官职或者没有官职 官职为空 都不显示官职名字  例如  狮驼岭
        if (tongInfo.officerLevel > -1)
        {
            // Reached only for officerLevel 0 or above; a negative level leaves the label's
            // previous text in place. When isDeno is positive, level 11 shows the guild name with
            // dictionary entry 4730 in place of the office name.
            if (tongInfo.isDeno > 0 && tongInfo.officerLevel == 11)
            {
                TongAndPost.text = string.Format("{0} {1}", tongInfo.tongName, Utils.GetDicByID(4730));
            }
            else
            {
                // Levels 1 to 11 append officeName, and level 0 appends dictionary entry 5925. Any
                // higher level, for example 12, shows the bare tongName.
                switch (tongInfo.officerLevel)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                        TongAndPost.text = string.Format("{0} {1}", tongInfo.tongName, tongInfo.officeName);
                        break;
                    case 0:
                        TongAndPost.text = string.Format("{0} {1}", tongInfo.tongName, Utils.GetDicByID(5925));
                        break;
                    default:
                        TongAndPost.text = tongInfo.tongName;
                        break;
                }
            }
        }

        // Style and depth are applied on every call, even when the text did not change.
        RefreshFontStyle(TongAndPost, fongStyle);
        TongAndPost.depth = depth;

        if (bRefreshLayout)
        {
            UpdateVerticalLayout();
            UpdateHorizontalLayout();
        }
    }
    /// <summary>
    /// Shows the VIP badge with sprite "zuanshi-" plus the level, so level 3 gives "zuanshi-3".
    /// Scale is set and layout reruns only when the badge is first shown. Layout defaults to off
    /// here.
    /// </summary>
    public void RefreshVIP(int vipLevel,bool bRefreshLayout=false)
    {
        if (!Vip.gameObject.activeSelf)
        {
            Vip.gameObject.SetActive(true);
            Vip.cachedTransform.localScale = HeadInfoManager.ScaleVector;
        }
        else
        {
            bRefreshLayout = false;
        }
        StringBuilder sb = new StringBuilder();
        sb.Append("zuanshi-");
        sb.Append(vipLevel);
        Vip.spriteName = sb.ToString();
        if (bRefreshLayout)
        {
            UpdateVerticalLayout();
            UpdateHorizontalLayout();
        }
    }

    /// <summary>
    /// Shows the escort icon with sprite "biaoche_0" plus the status: status 2 gives "biaoche_02",
    /// and status 12 gives "biaoche_012". Layout defaults to on but reruns only on first show. The
    /// safe marker is then shown or hidden independently.
    /// </summary>
    public void RefreshEscortIcon(int EscortStatus, bool bIsSafe, bool bRefreshLayout = true)
    {
        if (!EscortIcon.gameObject.activeSelf)
        {
            EscortIcon.gameObject.SetActive(true);
            EscortIcon.cachedTransform.localScale = HeadInfoManager.ScaleVector;
        }
        else
        {
            bRefreshLayout = false;
        }
        StringBuilder sb = new StringBuilder();
        sb.Append("biaoche_0");
        sb.Append(EscortStatus);
        EscortIcon.spriteName = sb.ToString();
        if (bRefreshLayout)
        {
            UpdateVerticalLayout();
            UpdateHorizontalLayout();
        }
        if (bIsSafe)
        {
            if (EscortSafe == null)
            {
                // The safe marker is created once, as a child of the escort icon placed 26 units
                // above its centre. Later calls only toggle it, and as a child it disappears
                // whenever EscortIcon is hidden.
                EscortSafe = NGUITools.AddChild(EscortIcon.gameObject, EscortSafePerfeb);
                EscortSafe.transform.localPosition = new Vector3(0, 26, 0);
            }
            else
            {
                EscortSafe.SetActive(true);
            }

        }
        else
        {
            if (EscortSafe != null)
            {
                EscortSafe.SetActive(false);
            }
        }
    }

    /// <summary>
    /// A positive tongId shows the flag, also activating this whole head-info object if it is
    /// inactive, and passes the id, icon and icon text to the preview. Any other input hides the
    /// flag. In both branches, layout reruns only on a real visibility change.
    /// </summary>
    public void RefreshTongFlagPreview(ClientChaTongInfo tongInfo, bool bRefreshLayout)
    {
        if (null != TongFlagPreview && null!=tongInfo && tongInfo.tongId > 0)
        {
            if (!gameObject.activeSelf) gameObject.SetActive(true);

            if ( !TongFlagPreview.gameObject.activeSelf)
            {
                TongFlagPreview.gameObject.SetActive(true);
            }
            else
            {
                bRefreshLayout = false;
            }
            // Scale and preview contents are refreshed even when the flag was already visible.
            TongFlagPreview.gameObject.transform.localScale = HeadInfoManager.ScaleVector;
            TongFlagPreview.InitPreview(tongInfo.tongId, tongInfo.tongIcon , tongInfo.tongIconText);
        }
        else
        {
            if ( TongFlagPreview.gameObject.activeSelf)
            {
                TongFlagPreview.gameObject.SetActive(false);
            }
            else
            {
                bRefreshLayout = false;
            }
        }
        if (bRefreshLayout)
        {
            UpdateVerticalLayout();
            UpdateHorizontalLayout();
        }
    }
    /// <summary>
    /// chatInfo takes priority over speechText. The chosen one goes to a Lua global function
    /// together with the label, emotion root, link root, link template, a wrap width of 150 times
    /// FontScale (180 at scale 1.2) and the bubble root. Layout always reruns when a bubble is
    /// shown, because the vertical pass places the bubble by the label height.
    /// </summary>
    public void RefreshSpeechBubble(string speechText, LuaTable chatInfo)
    {
        bool bShowSpeechBubble = false;
        float contentWidth = HeadInfoManager.FontScale * 150;
        // Font style 39 is set on the label before the Lua call fills in the text.
        RefreshFontStyle(SpeechBubbleLabel, 39);
        if (chatInfo != null)
        {          
            LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "GlobalFunction", null, "SetChatTextByTable", chatInfo, SpeechBubbleLabel, EmotionRoot, LinkRoot, LinkItem, contentWidth, SpeechBubbleRoot);
            bShowSpeechBubble = true;
        }
        else if (!string.IsNullOrEmpty(speechText))
        {
            LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "GlobalFunction", null, "SetChatTextByString", speechText, SpeechBubbleLabel, EmotionRoot, LinkRoot, LinkItem, contentWidth, SpeechBubbleRoot);
            bShowSpeechBubble = true;
        }
        if (bShowSpeechBubble)
        {
            if (!SpeechBubbleRoot.activeSelf)
            {
                SpeechBubbleRoot.SetActive(true);
            }
            UpdateVerticalLayout();
            UpdateHorizontalLayout();
        }
        else
        {
            if (SpeechBubbleRoot.activeSelf)
            {
                SpeechBubbleRoot.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Toggles the captain mark and reapplies the shared scale on each change. Layout reruns only
    /// when visibility changed and the caller asked.
    /// </summary>
    public void RefreshCaption(bool bShow, bool bRefreshLayout=true)
    {
        if (Capation.cachedGameObject.activeSelf != bShow)
        {
            Capation.cachedGameObject.SetActive(bShow);
            Capation.cachedTransform.localScale = HeadInfoManager.ScaleVector;
        }
        else
        {
            bRefreshLayout = false;
        }

        if (bRefreshLayout)
        {
            UpdateVerticalLayout();
            UpdateHorizontalLayout();
        }
    }
    /// <summary>
    /// A null or empty title hides the label, and layout then reruns only if the label was visible
    /// and the caller asked. A real title has its text, style and depth set every time, and here
    /// layout follows bRefreshLayout even when the label was already showing.
    /// </summary>
    public void RefreshTitle(string title, bool bRefreshLayout, int FontStyle, int depth)
    {
        if (title!=null && title.Length>0)
        {
            Title.text = title;
            RefreshFontStyle(Title, FontStyle);
            Title.depth = depth;
            if (!Title.cachedGameObject.activeSelf)
            {
                Title.cachedGameObject.SetActive(true);
            }

            if (bRefreshLayout)
            {
                UpdateVerticalLayout();
                UpdateHorizontalLayout();
            }
        }
        else
        {
            if (Title.cachedGameObject.activeSelf)
            {
                Title.cachedGameObject.SetActive(false);
                if (bRefreshLayout)
                {
                    UpdateVerticalLayout();
                    UpdateHorizontalLayout();
                }
            }
        }
    }
    /// <summary>
    /// Text, depth and style are written every call. Layout reruns only when the name label is
    /// first shown and the caller asked.
    /// </summary>
    public void RefreshName(string name,  bool bRefreshLayout, int FontStyle, int depth, Color targetColor)
    {
        if (!Name.cachedGameObject.activeSelf)
        {
            Name.cachedGameObject.SetActive(true);
        }
        else
        {
            bRefreshLayout = false;
        }

        Name.text = name;

        Name.depth = depth;

        RefreshFontStyle(Name, FontStyle);
        // RefreshFontStyle has already set the colour to white. A white target therefore needs no
        // further assignment, and any other colour overrides it.
        if (targetColor != Color.white)
        {
            Name.color = targetColor;
        }
        if (bRefreshLayout)
        {
            UpdateVerticalLayout();
            UpdateHorizontalLayout();
        }
    }
    /// <summary>
    /// Unlike RefreshName, the colour is always assigned, and layout is not rerun.
    /// </summary>
    public void ChangeNameColorAndStyle(Color targetColor, int FontStyle)
    {
        RefreshFontStyle(Name, FontStyle);
        Name.color = targetColor;
    }
    /// <summary>
    /// Gives the name a plain, unstyled look: gradients and effect are cleared, and the font size
    /// is scaled by FontScale and capped at 40. For example, size 30 at scale 1.5 gives 45, which
    /// is cut to 40. Layout is not rerun.
    /// </summary>
    public void SetNameAndNameColorSize(string name, Color nameColor, int nameFontSize)
    {
        if (!Name.cachedGameObject.activeSelf)
        {
            Name.cachedGameObject.SetActive(true);
        }

        Name.text = name;
        ClearFontStyle(Name);
        Name.color = nameColor;
        int fontSize = (int)(nameFontSize * HeadInfoManager.FontScale);
        if (fontSize > 40)
        {
            fontSize = 40;
        }
        Name.fontSize = fontSize;
    }

    /// <summary>
    /// Applies a cached or newly built style to a label. The base colour is reset to white, the
    /// gradient colours and font size are set, and the stroke effect is applied only where the
    /// quality level allows.
    /// </summary>
    public void RefreshFontStyle(UILabel label, int FontStyle)
    {
        FontStyleArgs args = null;

        if (cachedFontStyleArgs.ContainsKey(FontStyle))
        {
            args=cachedFontStyleArgs[FontStyle];
        }
        if (args==null)
            {
            args = new FontStyleArgs();
                    // The table's colour fields are four-element arrays read in Color constructor
                    // order: red, green, blue, alpha.
                    Tab_FontStyle temp = TableManager.GetFontStyleByID(FontStyle, 0);
                    if (temp != null)
                    {

                        Color col = Color.white;
                        args.effectColor = new Color(temp.FontStrokeColor[0], temp.FontStrokeColor[1], temp.FontStrokeColor[2], temp.FontStrokeColor[3]);
                        args.topEffectColor = new Color(temp.TopColor[0], temp.TopColor[1], temp.TopColor[2], temp.TopColor[3]);
                        args.downEffectColor = new Color(temp.BottomColor[0], temp.BottomColor[1], temp.BottomColor[2], temp.BottomColor[3]);
                        // The size is scaled only when FontScale differs from 1, and is then
                        // capped at 40: size 32 at scale 1.5 gives 48, stored as 40. At scale 1
                        // the raw table size is used without the cap.
                        if (HeadInfoManager.FontScale != 1.0f)
                        {
                            int fSize = (int)(temp.FontSize * HeadInfoManager.FontScale);
                            if (fSize > 40)
                            {
                                fSize = 40;
                            }
                            args.fontSize = fSize;
                        }
                        else
                        {
                            args.fontSize = temp.FontSize;
                        }
                        // Stroke codes 0 to 3 map to None, Shadow, Outline and Outline8. Any other
                        // code leaves the field at its default.
                        switch (temp.FontStroke)
                        {
                            case 0:
                                args.fontStroke = UILabel.Effect.None;
                                break;
                            case 1:
                                args.fontStroke = UILabel.Effect.Shadow;
                                break;
                            case 2:
                                args.fontStroke = UILabel.Effect.Outline;
                                break;
                            case 3:
                                args.fontStroke = UILabel.Effect.Outline8;
                                break;
                        }
                        // Only styles found in the table are cached. A missing row is not stored,
                        // so the table is queried again on the next call with that ID.
                        if (cachedFontStyleArgs.ContainsKey(FontStyle))
                        {
                            cachedFontStyleArgs[FontStyle] = args;
                        }
                        else
                        {
                            cachedFontStyleArgs.Add(FontStyle, args);
                        }
                    }
                }
        if (args != null)
        {
            label.color = Color.white;
            label.gradientTop = args.topEffectColor;
            label.gradientBottom = args.downEffectColor;
            label.fontSize = args.fontSize;
            // VeryLow quality removes the stroke. Low, Medium and High apply the style's effect
            // colour and stroke. Any other level leaves the label's current effect as it is.
            switch (EngineEffectsInterface.GetQualityLevel())
            {
                case QualityLevel.Low:
                case QualityLevel.Medium:
                case QualityLevel.High:
                    label.effectColor = args.effectColor;
                    label.effectStyle = args.fontStroke;
                    break;
                case QualityLevel.VeryLow:
                    label.effectStyle = UILabel.Effect.None;
                    break;
            }
        }
    }

    /// <summary>
    /// Resets gradients and effect to a neutral look. Colour and font size are left for the caller.
    /// </summary>
    public void ClearFontStyle(UILabel label)
    {
        label.gradientTop = Color.white;
        label.gradientBottom = Color.white;
        label.effectColor = Color.white;
        label.effectStyle = UILabel.Effect.None;
    }
    //血
    public void InitBlood(float percent)
    {
        // Sets the NGUI fill amount, a fraction from 0 to 1, and reruns both layout passes.
        // RefreshBlood only changes the fill.
        bloodBarForground.fillAmount = percent;
        UpdateVerticalLayout();
        UpdateHorizontalLayout();
    }
    public void RefreshBlood(float percent)
    {
        bloodBarForground.fillAmount = percent;
    }
    public void ChangeBloodToFriendly()//绿
    {
        bloodBarForground.spriteName = "headbloodHP";
    }
    public void ChangeBloodToEnemy()//红
    {
        bloodBarForground.spriteName = "headbloodFG";
    }

    //水平布局调整
    public void UpdateHorizontalLayout()
    {
        //先得到最宽的
        int maxWidth = Name.width;
        // Name's width always counts, even when Name is hidden. Title and the guild line count
        // only while visible. Half of the widest, xPos, is the offset from the shared centre to
        // either edge.
        if (Title.cachedGameObject.activeSelf)
        {
            if (maxWidth < Title.width)
            {
                maxWidth = Title.width;
            }
        }
        if (TongAndPost.cachedGameObject.activeSelf)
        {
            if (maxWidth < TongAndPost.width)
            {
                maxWidth = TongAndPost.width;
            }
        }

        //计算元素居中的X坐标
        int xPos = maxWidth / 2;

        //计算元素纵坐标位置
        int curY = 0;

        // curY is the top edge of the highest visible text line. The vertical pass stacks Name,
        // then the guild line, then Title upward, so Title wins when shown. Height divided by 2 is
        // integer division before it is added to the float y.
        if (Title.cachedGameObject.activeSelf)
        {
            curY = Mathf.CeilToInt(Title.cachedTransform.localPosition.y + Title.height / 2);
        }
        else if (TongAndPost.cachedGameObject.activeSelf)
        {
            curY = Mathf.CeilToInt(TongAndPost.cachedTransform.localPosition.y + TongAndPost.height / 2);
        }
        else
        {
            curY = Mathf.CeilToInt(Name.cachedTransform.localPosition.y + Name.height / 2);
        }

        //vip
        if (Vip.cachedGameObject.activeSelf)
        {
            // The badge sits at the right edge of the widest line, at guild-line x plus xPos. With
            // a title it is 4 scaled units below the guild line's centre; otherwise it is 10
            // scaled units below curY.
            int tempY = 0;
            if (Title.cachedGameObject.activeSelf)
            {
                tempY = Mathf.CeilToInt(TongAndPost.cachedTransform.localPosition.y - 4.0f * HeadInfoManager.FontScale);
            }
            else if (TongAndPost.cachedGameObject.activeSelf)
            {
                tempY = Mathf.CeilToInt(curY - 10.0f * HeadInfoManager.FontScale);
            }
            else
            {
                tempY = Mathf.CeilToInt(curY - 10.0f * HeadInfoManager.FontScale);
            }
            int tempX = Mathf.CeilToInt(TongAndPost.cachedTransform.localPosition.x + xPos);
            Vip.cachedTransform.localPosition = new Vector3(tempX, tempY, 0);
        }

        //护镖
        if (EscortIcon.cachedGameObject.activeSelf)
        {
            // The escort icon sits at Name's top-centre.
            int tempY = Mathf.CeilToInt(Name.cachedTransform.localPosition.y + Name.height / 2);
            int tempX = Mathf.CeilToInt(Name.cachedTransform.localPosition.x);
            EscortIcon.cachedTransform.localPosition = new Vector3(tempX, tempY, 0);
        }

        //帮会旗帜
        if (TongFlagPreview.gameObject.activeSelf)
        {
            // The flag goes left of the widest edge by 22 scaled units, and the captain mark a
            // further 35 scaled units left. For example, maxWidth 120 at scale 1 gives xPos 60,
            // the flag at Name.x minus 82, and the captain at Name.x minus 117.
            xPos = Mathf.CeilToInt(xPos + 22.0f * HeadInfoManager.FontScale);
            int tempY = 0;
            if (Title.cachedGameObject.activeSelf)
            {
                tempY = Mathf.CeilToInt(TongAndPost.cachedTransform.localPosition.y - 4.0f * HeadInfoManager.FontScale);
            }
            else
            {
                tempY = Mathf.CeilToInt(curY - 10.0f * HeadInfoManager.FontScale);
            }
            int tempX = Mathf.CeilToInt(Name.cachedTransform.localPosition.x - xPos);
            TongFlagPreview.transform.localPosition = new Vector3(tempX, tempY, 0);
            xPos = Mathf.CeilToInt(xPos + 35.0f * HeadInfoManager.FontScale);
            //队长
            if (Capation.cachedGameObject.activeSelf)
            {
                // The captain's y is offset from the flag's y by (15 minus half its height) times
                // FontScale. A height of 20 at scale 1 puts it 5 units above the flag.
                tempY = Mathf.CeilToInt(tempY + (15 - Capation.height / 2) * HeadInfoManager.FontScale);
                tempX = Mathf.CeilToInt(Name.cachedTransform.localPosition.x - xPos);
                Capation.cachedTransform.localPosition = new Vector3(tempX, tempY, 0);
            }
        }
        else
            //队长
            if (Capation.cachedGameObject.activeSelf)
            {
                // Without a flag, the captain goes 10 scaled units left of the widest edge:
                // maxWidth 120 at scale 1 gives Name.x minus 70. Its y is half its height below
                // curY, using integer halving before the scale.
                xPos = Mathf.CeilToInt(xPos + 10.0f * HeadInfoManager.FontScale);
                int tempY = Mathf.CeilToInt(curY - Capation.height / 2 * HeadInfoManager.FontScale);
                int tempX = Mathf.CeilToInt(Name.cachedTransform.localPosition.x - xPos);
                Capation.cachedTransform.localPosition = new Vector3(tempX, tempY, 0);
            }
    }

    //垂直布局调整
    public void UpdateVerticalLayout()
    {
        // Starts at the attach point (y 0) and stacks upward. Each element is centred by adding
        // half its height, and then the cursor moves past its other half plus a gap.
        Vector3 curPosition = new Vector3(0, 0, 0);
        float scale = HeadInfoManager.FontScale;
        //搜集当前高度
        if (BloodRoot.activeSelf)
        {
            Transform tm = BloodRoot.transform;
            // Only the health bar height is multiplied by FontScale; text heights are used as they
            // are. For example, bar height 10 at scale 1 puts the bar at y 5 and moves the cursor
            // to 20 after the 10 unit gap.
            float numy = (bloodBarForground.height * scale) / 2.0f;
            curPosition.y = Mathf.CeilToInt(curPosition.y + numy);
            tm.localPosition = curPosition; 
            curPosition.y += (numy + 10.0f * scale);
        }

        //昵称高度
        if (Name.cachedGameObject.activeSelf)
        {            
            // Continuing that example, a Name height of 24 puts Name at y 32 and moves the cursor
            // to 46.
            curPosition.y = Mathf.CeilToInt(curPosition.y + Name.height / 2);
            Name.cachedTransform.localPosition = curPosition;
            curPosition.y += (Name.height / 2 + 2.0f * scale);
        }

        //公会/官职
        if (TongAndPost.cachedGameObject.activeSelf)
        {
            curPosition.y = Mathf.CeilToInt(curPosition.y + TongAndPost.height / 2);
            TongAndPost.cachedTransform.localPosition = curPosition;
            curPosition.y += (TongAndPost.height / 2 + 2.0f * scale);
        }
        //头衔
        if (Title.cachedGameObject.activeSelf)
        {
            curPosition.y = Mathf.CeilToInt(curPosition.y + Title.height / 2);
            Title.cachedTransform.localPosition = curPosition;
            // No gap is added after the title.
            curPosition.y += (Title.height / 2 );
        }
        //聊天气泡高度
        if (SpeechBubbleRoot.activeSelf)
        {
            Vector3 speechposition = SpeechBubbleRoot.transform.localPosition;
            // Only y is changed. The bubble is placed the label's height plus 25 scaled units
            // above the cursor, and the cursor does not advance.
            speechposition.y = Mathf.CeilToInt(curPosition.y + SpeechBubbleLabel.height + (35 - 10) * scale);
            SpeechBubbleRoot.transform.localPosition = speechposition;
        }
        //NPC任务气泡
        if (OverHeadMarkSprite.cachedGameObject.activeSelf)
        {
            // The mark's offset above the cursor is half of Name's height plus the scaled mark
            // height.
            curPosition.y = Mathf.CeilToInt(curPosition.y + (Name.height + OverHeadMarkSprite.height * scale) / 2.0f);
            OverHeadMarkSprite.cachedTransform.localPosition = curPosition;
        }
    }


    //飘血
    public System.Collections.Generic.Queue<MoveUpArg> moveUpQueue = new System.Collections.Generic.Queue<MoveUpArg>();
    /// <summary>
    /// Requested state, set by SetNeedRunMoveUpLogic and cleared by InitState.
    /// </summary>
    private bool bNeedRunMoveUpLogic = false;
    /// <summary>
    /// True while the repeating ShowMoveUpLogicInternal call is scheduled, which keeps it from
    /// being scheduled twice.
    /// </summary>
    private bool bIsRun = false;
    /// <summary>
    /// A queued floating text: the main text, the number shown after "+", and the font style ID for
    /// that number.
    /// </summary>
    public class MoveUpArg
    {
        public string desc;
        public int nNum;
        public int nColorID;
    }
    /// <summary>
    /// Starts the repeating tick with no delay and a 0.4 second interval, or stops it. CancelInvoke
    /// cancels every pending Invoke on this behaviour, not only this one.
    /// </summary>
    public void SetNeedRunMoveUpLogic(bool bIsNeedRun)
    {
        bNeedRunMoveUpLogic = bIsNeedRun;
        if (!bNeedRunMoveUpLogic)
        {
            if (bIsRun)
            {
                CancelInvoke();
                bIsRun = false;
            }
        }
        else
        {
            if (!bIsRun)
            {
                InvokeRepeating("ShowMoveUpLogicInternal", 0, 0.4f);
                bIsRun = true;
            }
        }
    }

    /// <summary>
    /// Reschedules the tick on re-enable when it is still requested, since OnDisable always cancels
    /// it.
    /// </summary>
    public void OnEnable()
    {
        if (bNeedRunMoveUpLogic)
        {
            if (!bIsRun)
            {
                InvokeRepeating("ShowMoveUpLogicInternal", 0, 0.4f);
                bIsRun = true;
            }
        }
        else
        {
            if (bIsRun)
            {
                CancelInvoke();
                bIsRun = false;
            }
        }
    }
    public void OnDisable()
    {
        CancelInvoke();
        bIsRun = false;
    }

    
    /// <summary>
    /// Destroys the object passed in.
    /// </summary>
    public void TweenObjFinish(GameObject self)
    {
        UnityEngine.Object.Destroy(self);
    }


    public void ShowMoveUpLogic(string text, Color textColor)
    {        
    }

    /// <summary>
    /// Drops the text when the notice preference is off or there is no prefab or cached object.
    /// Otherwise the text is queued, and it waits there until the timer is running.
    /// </summary>
    public void ShowMoveUpLogicNew(string text, int nNum, int nColorID)
    {
        if (!PlayerPreferenceData.BShowNoticeUI)
            return;
        if (MoveUpLogicPrefab == null || CachedGameObject == null)
            return;

        MoveUpArg arg = new MoveUpArg();
        arg.desc = text;
        arg.nNum = nNum;
        arg.nColorID = nColorID;
        moveUpQueue.Enqueue(arg);
    }

    /// <summary>
    /// Each tick spawns one item if the queue is non-empty, and keeps spawning while more than 2
    /// remain. For example, 5 queued gives 3 spawned with 2 left over, 1 queued gives 1 spawned,
    /// and an empty queue gives nothing.
    /// </summary>
    private void ShowMoveUpLogicInternal()
    {
        do
        {
            if (moveUpQueue.Count > 0)
            {
                MoveUpArg arg = moveUpQueue.Dequeue();
                // The entry has already been dequeued when this returns, so it is dropped.
                if (MoveUpLogicPrefab == null || CachedGameObject == null)
                    return;

                GameObject go = NGUITools.AddChild(CachedGameObject, MoveUpLogicPrefab);
                // The prefab needs a child at index 0 carrying a UILabel for the number, plus a
                // UILabel and a TweenPosition on its root.
                Transform childLabelObj = go.transform.GetChild(0);
                UILabel childLabel = childLabelObj.gameObject.GetComponent(typeof(UILabel)) as UILabel;
                UILabel mainLabel = go.GetComponent(typeof(UILabel)) as UILabel;
                TweenPosition tweenPosition = go.GetComponent(typeof(TweenPosition)) as TweenPosition;

                if (mainLabel != null && tweenPosition != null)
                {
                    mainLabel.text = arg.desc;

                    childLabel.text = "+" + arg.nNum.ToString();
                    int fontSize = (int)(mainLabel.fontSize * HeadInfoManager.FontScale);
                    if (fontSize > 40)
                    {
                        fontSize = 40;
                    }
                    // The number label takes the style for nColorID. When the table row exists,
                    // its font size is then replaced by the unscaled table size.
                    RefreshFontStyle(childLabel, arg.nColorID);
                    Tab_FontStyle temp = TableManager.GetFontStyleByID(arg.nColorID, 0);
                    if (temp != null)
                    {
                        childLabel.fontSize = temp.FontSize;
                    }

                    // The text rises from its spawn point by MoveLength.
                    tweenPosition.to = Vector3.up * MoveLength;
                    tweenPosition.from = Vector3.zero;
                }
                // The object is activated even when the label or tween is missing.
                go.SetActive(true);
            }
        }
        while (moveUpQueue.Count > 2);
    }

}

/// <summary>
/// Pending head-info updates for one character. Commands lists which updates to run in arrival
/// order, and the other fields carry their inputs. Clear empties both.
/// </summary>
public class HeadInfoHolderData
{
    //------------------------------------------
    public enum CommandType
    {
        /// <summary>
        /// Values are explicit, so inserting a member does not renumber the others.
        /// </summary>
        SetNameBoardAndBloodState = 0,
        SetNameSuffix = 1,
        ReleaseHeadInfo = 2,
        ChangeHeadInfoShowState = 3,
        ChangeAttachPointToModel = 4,
        ChangeAttachPointToChaRoot = 5,
        RefreshPKModel = 6,
        SetDie = 7,
        RefreshTongFlag = 8,
        RefreshTongAndPost = 9,
        RefreshTitle = 10,
        RefreshOverHeadMark = 11,
        RefreshMissionNPCMissionSprite = 12,
        RefreshCaption = 13,
        CreateBlood = 14,
        RefreshBlood = 15,
        CreateHeadInfo_WithNameAndTitle = 16,
        RefreshNameBoardNotClientCha = 17,
        RefreshClientChaNameBoard = 18,
        RefreshFarmOverHeadMark = 19,   //刷新农田摆摊
        RefreshSpeechBubble = 20,   //刷新聊天气泡
        RefreshEscortIcon = 21,   //刷新护镖图标
        FSBangMonsterBeHit = 22,    //诛仙台被击中显示最大伤害
    }

    /// <summary>
    /// First in, first out. The same command may be queued more than once.
    /// </summary>
    public Queue<CommandType> Commands = new Queue<CommandType>();

    /// <summary>
    /// 是否显示昵称信息
    /// </summary>
    public bool bShowNameInfo = false;

    /// <summary>
    /// 是否显示血条
    /// </summary>
    public bool bShowBlood = false;

    /// <summary>
    /// 昵称后缀
    /// </summary>
    public string NameSuffix = string.Empty;

    /// <summary>
    /// 任务标识
    /// </summary>
    public int[] allMission = null;

    /// <summary>
    /// 是否显示队长标志
    /// </summary>
    public bool bIsCaption = false;

    /// <summary>
    /// 角色名字
    /// </summary>
    public string name;
    public Color nameColor;
    public int nameFont = 0;

    /// <summary>
    /// 角色称号
    /// </summary>
    public string title;
    /// <summary>
    /// 角色称号的字体样式
    /// </summary>
    public int titleFontStyle = 0;

    /// <summary>
    /// 角色护送状态
    /// </summary>
    public int escortStatus = 0;

    /// <summary>
    /// 是否已经处于安全地带
    /// </summary>
    public bool escortSafe = false;
    
    /// <summary>
    /// 根据开关灰显/显示  1 灰显  0 显示
    /// </summary>
    public bool bChangeHeadInfoShowState_State = false;

    /// <summary>
    /// 帮会信息
    /// </summary>
    public ClientChaTongInfo tongInfo = null;

    /// <summary>
    /// 昵称背景类型
    /// </summary>
    public int nameBoardType = 0;

    /// <summary>
    /// 头上挂节点相对人物根节点的高度
    /// </summary>
    public float attachToModelHeight = 0;

    /// <summary>
    /// 对话气泡 用于GM的Tips系统
    /// </summary>
    public string speechBubbleText = null;
    /// <summary>
    /// 对话气泡 用于公共聊天
    /// </summary>
    public LuaTable chatBubbleInfo = null;

    /// <summary>
    /// 诛仙台挂星结构
    /// 高16bit为星级，低16bit为是否打挂状态
    /// </summary>
    public int FSBangMonsterHeadInfo = 0;
    public int FarmOverHeadMarkState = 0;
    //------------------------------------------

    public void Clear()
    {
        // Resets the holder for reuse. allMission keeps its array and length but every slot is set
        // to zero, tongInfo and both bubble fields become null, and the name, title and suffix
        // strings become empty.
        Commands.Clear();
        bShowNameInfo = false;
        bShowBlood = false;
        NameSuffix = string.Empty;
        if (allMission != null)
        {
            for (int i = 0; i < allMission.Length; i++)
            {
                allMission[i] = 0;
            }
        }
        bIsCaption = false;
        name = string.Empty;
        nameFont = 0;
        title = string.Empty;
        titleFontStyle = 0;
        escortStatus = 0;
        escortSafe = false;
        bChangeHeadInfoShowState_State = false;
        tongInfo = null;
        nameBoardType = 0;
        attachToModelHeight = 0;
        speechBubbleText = null;
        chatBubbleInfo = null;
        FSBangMonsterHeadInfo = 0;
        FarmOverHeadMarkState = 0;
    }

}
