/*
 * Runs one ranking category tab. Init stores the config, id, name and click callback and draws the
 * tab unselected. A click marks the tab selected, copies the config's five column titles into
 * title_labels and switches the attached RankingInfoList to the category id as a ranklist type. It
 * then calls the callback with that id. labelColors and lableEffectStyles hold the unselected
 * style at index 0 and the selected style at index 1.
 */
using UnityEngine;

public class RankingSubCategory : MonoBehaviour
{
    public RankingInfoList RankInfoList;
    public UILabel label;
    public UIButton button;
    public UILabel[] title_labels;

    public UISprite spriteSelected;
    protected int index_;
    private int _type_id;
    
    public Assets.DJMain.DJScript.RankingList.CategoryConfig Config;

    public delegate void ButtonOnClickEvent(int token);

    public Color[] labelColors = new Color[2] {  new Color(129, 74, 7),  new Color(255, 238, 217) };
    public UILabel.Effect[] lableEffectStyles = new UILabel.Effect[2] { UILabel.Effect.None, UILabel.Effect.Outline };

    protected ButtonOnClickEvent _OnClickEvent;

    public int RankTypeID { get { return _type_id; } }

    private void Awake()
    {
        EventDelegate.Add(button.onClick, OnClick);
    }

    /// <summary>
    /// Must run before any click, since OnClick reads Config and RankTypeID.
    /// </summary>
    public void Init(int index, Assets.DJMain.DJScript.RankingList.CategoryConfig cfg, ButtonOnClickEvent call)
    {
        index_ = index;
        Config = cfg;
        _type_id = cfg.Id;
        label.text = cfg.Name;
        _OnClickEvent = call;
        //默认不选中
        SetSelected(false);

        if (labelColors == null)
            labelColors = new Color[2] { new Color(129, 74, 7), new Color(255, 238, 217) };

        if (lableEffectStyles == null)
            lableEffectStyles = new UILabel.Effect[2] { UILabel.Effect.None, UILabel.Effect.Outline };
    }

    /// <summary>
    /// Only this tab's sprite and label change; sibling tabs are left untouched here.
    /// </summary>
    public void SetSelected(bool selected)
    {
        spriteSelected.gameObject.SetActive(selected);
        if (selected)
        {
            label.color = labelColors[1];
            label.effectStyle = lableEffectStyles[1];
        }
        else
        {
            label.color = labelColors[0];
            label.effectStyle = lableEffectStyles[0];
        }
    }
    public void OnClick()
    {
        SetSelected(true);

        // title_labels needs at least five entries.
        title_labels[0].text = Config.TitleName1;
        title_labels[1].text = Config.TitleName2;
        title_labels[2].text = Config.TitleName3;
        title_labels[3].text = Config.TitleName4;
        title_labels[4].text = Config.TitleName5;

        // The category id is cast straight to RanklistType, so config ids must match the enum
        // values.
        if (RankInfoList != null) RankInfoList.ToggleRankType((Assets.DJMain.DJScript.RankingList.RanklistType)RankTypeID);
        if(_OnClickEvent != null)
            _OnClickEvent(RankTypeID);
    }

}
