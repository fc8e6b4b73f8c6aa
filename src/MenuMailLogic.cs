/*
 * Drives the mail menu: builds one row per mail in ClientMailManager.m_List, keeps rows in
 * MailScriptList keyed by MailID, and shows the selected mail's text, currencies and attachments.
 * ShowAllMailUnit removes expired mail, then rebuilds every row. AddMailUnit, RefreshMailUnit and
 * DelMailUnit update single rows. The button handlers forward to ClientMailManager, which holds
 * the selection state (curread, multi-choose). Awake stores the component in a static instance
 * field.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GCGame.Table;
using GCGame.Table;
using GCGame.UI;

public class MenuMailLogic : MonoBehaviour
{
    public static MenuMailLogic instance;
    /// <summary>
    /// Holds only rows created by AddMailUnit. Cleared and refilled together with the grid in
    /// ShowAllMailUnit.
    /// </summary>
    public Dictionary<MailID, MailUnitLogic> MailScriptList = new Dictionary<MailID, MailUnitLogic>();

    public UIGrid MailListGrid;
    public UIScrollView MailListScrollView;
    public UISprite MultiChoosePos;
    public UISprite MultiChoosePro;
    public UIGrid MailItemListGrid;
    public GameObject CurReadMailObj;
    public UILabel MailTitle;
    public UILabel MailText;
    public UILabel money;
    public UILabel yuanbao;
    public UILabel mailcount;
    public GameObject MailTemp;
    public bool multichoose;
    public ItemCell m_itemCell_BackPack_Prefab;
    public GameObject left;
    public GameObject NoneMail;
    public UITexture beautiful;
    public TopBarLogic m_TopBarPrefab;
    private TopBarLogic m_TopBar;
    void Awake()
    {
        instance = this;
    }
    void OnEnable()
    {
        UpdateTopBar();
    }
    public void UpdateTopBar() {
        // The top bar is created only once, on the first enable with a prefab set. Later enables
        // only refresh its path, title and mail-count text.
        if (m_TopBar == null && m_TopBarPrefab != null) {
            m_TopBar = GameObject.Instantiate(m_TopBarPrefab, transform) as TopBarLogic;
            m_TopBar.transform.localScale = Vector3.one;
            m_TopBar.transform.localPosition = Vector3.zero;
            m_TopBar.HideAll();
        }

        if (m_TopBar != null) {
            m_TopBar.SetUIPathData(UIInfo.MailMenu);
            string[] titlelist = { StrDictionary.GetClientDictionaryString("#{5553}") };
            m_TopBar.SetStatusValue(StatusComponentID.SC_CenterTitle, new object[] { titlelist });
            // The formatted text gets the current mail count and 25.
            string nummailStr = StrDictionary.GetClientDictionaryString("#{5313}", Singleton<ClientMailManager>.Instance.m_List.Count, 25);
            object[] contentlist = { nummailStr };
            m_TopBar.SetStatusValue(StatusComponentID.SC_Content, new object[] { contentlist });
        }
    }
	
	// Use this for initialization
	void Start () {
        BackGroundLogic.Instance.SetBackground(gameObject.layer, "ditu");
	}
	
	// Update is called once per frame
	void Update () {
	    
	}

    /// <summary>
    /// A countdown used to name new rows. ShowAllMailUnit resets it to 1000, and each AddMailUnit
    /// takes one number.
    /// </summary>
    private int curSortNum;
    public void CheckMailTimeLimit()
    {
        foreach (var item in Singleton<ClientMailManager>.Instance.m_List)
        {
            // Expiry in seconds since 1970-01-01: a fixed offset, plus createtime, plus timelimit
            // hours converted to seconds, plus eight hours of seconds. For example, timelimit 24
            // adds 86400. The result is compared with the local DateTime.Now.
            double num = 1259666013.0 + item.Key.createtime + item.Value.timelimit * 3600 + 8 * 3600;
            double ticks = System.Convert.ToDouble(num);
            System.DateTime dt = new System.DateTime(1970, 1, 1, 0, 0, 0, 0).AddSeconds(ticks);
            if (dt <= DateTime.Now)
            {
                Singleton<ClientMailManager>.Instance.DelMail(item.Key);
            }
        }
    }
    public void ShowAllMailUnit()
    {
        curSortNum = 1000;
        // Clears every selection before the rows are rebuilt, and expired mail is removed before
        // the count label is set, so the label reflects what remains.
        Singleton<ClientMailManager>.Instance.ChooseAllMail(false);
        MultiChoosePos.transform.localPosition = new Vector3(-27, -17, 0);
        CheckMailTimeLimit();
        mailcount.text = Singleton<ClientMailManager>.Instance.m_List.Count.ToString() + "/25";
        CurReadMailObj.SetActive(false);
        GlobalFunction.CleanGrid(MailListGrid.gameObject);
        MailScriptList.Clear();
        foreach (var item in Singleton<ClientMailManager>.Instance.m_List)
        {    
            AddMailUnit(item.Key, item.Value);
        }
        foreach (var item in MailScriptList)
        {
            // Every row starts with its choose marker hidden, whatever the multi-choose state was.
            item.Value.choose.gameObject.SetActive(false);
        }
        MailListGrid.gameObject.GetComponent<UIGrid>().repositionNow = true;
        MailListGrid.gameObject.GetComponent<UIGrid>().Reposition();
    }
    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.MailMenu);
    }
    public void ChangeChoose(MailID mailID)
    {
        if(!MailScriptList.ContainsKey(mailID))
        {
            return;
        }
        // Turns off the marker on the previously read row, if that row still exists, before
        // marking the new one.
        if (Singleton<ClientMailManager>.Instance.curread != null && MailScriptList.ContainsKey(Singleton<ClientMailManager>.Instance.curread))
        {
            MailScriptList[Singleton<ClientMailManager>.Instance.curread].curread.gameObject.SetActive(false);
        }
        MailScriptList[mailID].curread.gameObject.SetActive(true);
        Singleton<ClientMailManager>.Instance.curread = mailID;
        Singleton<ClientMailManager>.Instance.ReadMail(mailID);
        CurReadMailObj.SetActive(true);
        MailTitle.text = Singleton<ClientMailManager>.Instance.m_List[mailID].title;
        MailText.text = Singleton<ClientMailManager>.Instance.m_List[mailID].text;
        money.text = Singleton<ClientMailManager>.Instance.m_List[mailID].money.ToString();
        yuanbao.text = Singleton<ClientMailManager>.Instance.m_List[mailID].yuanbao.ToString();
        // Attachments are shown only when the first slot has both an item id and a count above
        // zero. Later slots are not checked here.
        if (Singleton<ClientMailManager>.Instance.m_List[mailID].itemlist[0, 0] > 0 &&
            Singleton<ClientMailManager>.Instance.m_List[mailID].itemlist[0, 1] > 0)
        {
            ShowItemList();
        }
        else
        {
            ShowItemList(false);
        }
    }
    public void OnClickMultiChoose()
    {
        // Toggles, then applies the new state to all mails through the manager.
        multichoose = !multichoose;
        Singleton<ClientMailManager>.Instance.ChooseAllMail(multichoose);
    }
    public void OnClickGetAttachment()
    {
        Singleton<ClientMailManager>.Instance.GetMutliMailAttachment();
    }
    public void OnClickGetAttachmentSingle()
    {
        Singleton<ClientMailManager>.Instance.GetOneMailAttachment();
    }
    public void OnClickDelMail()
    {
        Singleton<ClientMailManager>.Instance.DelMutliMail();
    }
    public void OnClickDelMailSingle()
    {
        Singleton<ClientMailManager>.Instance.DelOneMail();
    }
    public void RefreshMailUnit(MailID mailID, SMailUnit pUnit)
    {
        if (MailScriptList.ContainsKey(mailID))
        {
            MailScriptList[mailID].RefreshData(pUnit);
        }
    }
    public void AddMailUnit(MailID mailID, SMailUnit pUnit)
    {
        // A duplicate id is ignored. Without MailTemp nothing is added and curSortNum is not used.
        if (MailScriptList.ContainsKey(mailID))
        {
            return;
        }
        if (MailTemp != null)
        {
            GameObject newmail = GameObject.Instantiate(MailTemp) as GameObject;
            // For example, the first row is named "1000" and the next "0999".
            newmail.name = GetRealSortIndex(curSortNum);
            curSortNum--;
            MailListGrid.AddChild(newmail.transform);
            newmail.GetComponent<MailUnitLogic>().SetUnitData(mailID, pUnit);
            MailScriptList.Add(mailID, newmail.GetComponent<MailUnitLogic>());
            newmail.SetActive(true);
            newmail.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }
    /// <summary>
    /// Pads 1 to 999 to four digits, so the names compare as strings in the same order as the
    /// numbers: 5 becomes "0005" and 120 becomes "0120". Values of 1000 or more, zero and negative
    /// numbers are returned unpadded.
    /// </summary>
    private string GetRealSortIndex(int num)
    {
        string index = num.ToString();
        if (num >= 100 && num < 1000)
        {
            index = "0" + num.ToString();
        }
        else if (num >= 10 && num < 100)
        {
            index = "00" + num.ToString();
        }
        else if (num >= 1 && num < 10)
        {
            index = "000" + num.ToString();
        }
        return index;
    }
    public void DelMailUnit(MailID mailID)
    {
        if (MailScriptList.ContainsKey(mailID))
        {
            // DestroyImmediate removes the row at once, so the Reposition and ResetPosition that
            // follow no longer lay it out.
            GameObject.DestroyImmediate(MailScriptList[mailID].gameObject);
            MailScriptList.Remove(mailID);
            MailListGrid.Reposition();
            MailListScrollView.ResetPosition();
        }
    }
    public void ShowItemList(bool bShow = true) {
        if (!bShow) {
            MailItemListGrid.gameObject.SetActive(false);
            return;
        }
        GlobalFunction.CleanGrid(MailItemListGrid.gameObject);
        MailItemListGrid.gameObject.SetActive(true);
        SMailUnit item = Singleton<ClientMailManager>.Instance.GetCurReadMail();
        if(item != null)
        {
            Tab_ItemBase itembase = null;
            // Reads up to five slots, where [j, 0] is the item id and [j, 1] is the count, and
            // stops at the first empty slot.
            for (int j = 0; j < 5; j++)
            {
                if(item.itemlist[j, 0] > 0 && item.itemlist[j, 1] > 0)
                {
                    ItemCell cell = Instantiate(m_itemCell_BackPack_Prefab, Vector3.zero, Quaternion.identity) as ItemCell;
                    cell.transform.parent = MailItemListGrid.transform;
                    cell.transform.localScale = new Vector3(1f, 1f, 1f);
                    cell.transform.localPosition = Vector3.zero;
                    itembase = TableManager.GetItemBaseByID(item.itemlist[j, 0]);
                    if (itembase == null)
                        return;
                    SItemUnitClient item1 = SItemUnitClient.GetSItemDataByModelID((uint)item.itemlist[j, 0]);
                    // The mail count is cast to ushort for the item unit.
                    item1.Num = (ushort)item.itemlist[j, 1];
                    cell.SetData(item1);
                    cell.UpdateCell();
                }
                else
                {
                    break;
                }
            }            
            MailItemListGrid.gameObject.GetComponent<UIGrid>().repositionNow = true;
            MailItemListGrid.gameObject.GetComponent<UIGrid>().Reposition();
        }
    }
}
