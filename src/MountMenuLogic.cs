/*
 * Drives the mount development screen, which shows a list of 12 mounts, the current mount's stats,
 * its star level, its experience toward the next star and the upgrade cost. SetData rebuilds the
 * list and fills every field from the MountDevelop table. ChangeChoose only swaps the name, level
 * and speed, and shows the ride button when the viewed mount is the one being developed. Upgrade
 * clicks send a mount packet whose type depends on the YuanBao toggle shared through MountDataMgr.
 * GetGuideObj sets the newbie-guide state, and OnClickDevelop clears it again.
 */
using System;
using UnityEngine;
using GCGame.UI;

//坐骑
public class MountMenuLogic : MonoBehaviour,INewBieGuide
{
	/// <summary>
	/// Set by GetGuideObj and reset to Invalid on the next develop click.
	/// </summary>
	NewbieGuideType currentGuideType = NewbieGuideType.Invalid;

	public enum NewbieGuideType
	{
		Invalid,
		ReqDevelop
	}

    /// <summary>
    /// Holds the most recently awakened instance.
    /// </summary>
    public static MountMenuLogic instance;
    private int curWatchMountID;
    private GameObject mountModel;
    public GameObject btn_updown;
    public UILabel lb_updown;
    public UILabel mountlevel;
    public UILabel mountname;
    public UILabel mountspeed;
    public UILabel Power;
    public UILabel Intelligence;
    public UILabel Strength;
    public UILabel Spirit;
    public UILabel Endurance;
    public UILabel Psychokinesis;

    public GameObject star1;
    public GameObject star2;
    public GameObject star3;
    public GameObject star4;
    public GameObject star5;
    public GameObject star6;
    public GameObject star7;
    public GameObject star8;
    public GameObject star9;
    public GameObject star10;

    public UIProgressBar exp;
    public UILabel expnum;
    public UILabel money;
    public GameObject ItemCost;
    public UILabel curItemNum;
    public GameObject Cost;

    public UIButton btn_levelup;

    public GameObject MaxLevel;
    public GameObject CostYuanbao;
    public UISprite chooseCostYuanbao;

    public ItemCell m_itemCell_BackPack_Prefab;

    public UIGrid DevelopMountList;
    public UIScrollView MountListScrollView;

    public GameObject listItemTemp;

    public TopBarLogic m_TopBarPrefab = null;
    /// <summary>
    /// Created lazily from m_TopBarPrefab the first time UpdateTopBar runs, then reused.
    /// </summary>
    private TopBarLogic m_TopBar = null;
    
    /// <summary>
    /// Item cell built on first use by SetItemCostData and reused after that.
    /// </summary>
    private ItemCell saveitem = null;

    public UISpriteAnimation spa_mount;

    void Awake()
    {
        instance = this;
    }

    void OnEnable()
    {
        UpdateTopBar();
    }

    void Update ()
    {

	}

    public void MountAdvanceSuccess()
    {
    }

    public void UpdateTopBar()
    {
        // HideAll runs only when the bar is first built; the path and the centre title are set
        // again on every enable.
        if (m_TopBar == null && m_TopBarPrefab != null)
        {
            m_TopBar = (TopBarLogic)GameObject.Instantiate(m_TopBarPrefab);
            m_TopBar.transform.parent = this.transform;
            m_TopBar.transform.localScale = Vector3.one;
            m_TopBar.transform.localPosition = Vector3.zero;

            m_TopBar.HideAll();
        }
        if (m_TopBar!=null)
        {
            m_TopBar.SetUIPathData(UIInfo.MountUI);
            string[] tempStr = new string[] { GCGame.Table.StrDictionary.GetClientDictionaryString("#{5552}") };
            m_TopBar.SetStatusValue(StatusComponentID.SC_CenterTitle, new object[] { tempStr });
        }
    }

    void Start()
    {
        BackGroundLogic.Instance.SetBackground(gameObject.layer, "ditu",0);
        HelpUILogic.SetHelpUIDictionaryID(5590);
    }

    public void AddMountListItem(int iMountID)
    {
        if (listItemTemp != null)
        {
            GameObject tempObj = (GameObject)GameObject.Instantiate(listItemTemp);
            // The clone is parented under the list grid, filled with the mount ID and shown.
            NGUITools.AddChild(DevelopMountList.gameObject,tempObj.transform);
            tempObj.GetComponent<MountListItemLogic>().SetData( iMountID );
            tempObj.SetActive( true );
            tempObj.transform.localScale = new Vector3( 1.0f,1.0f,1.0f);

        }
    }

    /// <summary>
    /// Scrolls the list so the given mount is at the top, with each row 130 units tall; for ID 3 it
    /// moves the view up 260 and sets the clip offset to -260.
    /// </summary>
    private void SetMountListScrollViewPos(int iCurMountID)
    {
        Vector3 mountListScrollViewPos = MountListScrollView.gameObject.transform.localPosition;
        MountListScrollView.gameObject.transform.localPosition = new Vector3(mountListScrollViewPos.x, mountListScrollViewPos.y + (iCurMountID-1) * 130, mountListScrollViewPos.z);
        MountListScrollView.panel.clipOffset = new Vector3(0, (1 - iCurMountID) * 130, 0);
    }

    public void SetData(int iCurMountID,int iCurStarLevel,int iCurExp)
    {
        // The grid is emptied and rebuilt with mount IDs 1 through 12 on every call.
        GlobalFunction.CleanGrid(DevelopMountList.gameObject);

        for (int i = 1; i <= 12;i++ )
            AddMountListItem(i);

        // Positions the newly added rows at once rather than on a later frame.
        DevelopMountList.gameObject.GetComponent<UIGrid>().repositionNow = true;
        DevelopMountList.gameObject.GetComponent<UIGrid>().Reposition();

        GCGame.Table.Tab_MountDevelop tabmount = GCGame.Table.TableManager.GetMountDevelopByID(iCurMountID,0);
        if (tabmount == null) return;
        GCGame.Table.Tab_MountModel mountModel = GCGame.Table.TableManager.GetMountModelByID(tabmount.MountID, 0);
        if (tabmount == null && mountModel.ModelID>0) return;

        mountlevel.text = GCGame.Utils.GetDicByID(5417, iCurMountID);
        mountname.text = tabmount.Name;
        mountspeed.text = tabmount.MovingSpeed.ToString();
        ResetMountModel(iCurMountID);

        // Stars 1 to N are shown for star level N; level 4 shows star1 to star4 and hides the
        // rest.
        SetStarLevelPic(star1,iCurStarLevel>=1?true:false);
        SetStarLevelPic(star2, iCurStarLevel >= 2 ? true : false);
        SetStarLevelPic(star3, iCurStarLevel >= 3 ? true : false);
        SetStarLevelPic(star4, iCurStarLevel >= 4 ? true : false);
        SetStarLevelPic(star5, iCurStarLevel >= 5 ? true : false);
        SetStarLevelPic(star6, iCurStarLevel >= 6 ? true : false);
        SetStarLevelPic(star7, iCurStarLevel >= 7 ? true : false);
        SetStarLevelPic(star8, iCurStarLevel >= 8 ? true : false);
        SetStarLevelPic(star9, iCurStarLevel >= 9 ? true : false);
        SetStarLevelPic(star10, iCurStarLevel >= 10 ? true : false);

        // Mount 12 at star 10 counts as fully developed, so the experience bar and cost are hidden
        // and the upgrade button is disabled.
        if (iCurMountID == 12 && iCurStarLevel == 10)
        {
            exp.gameObject.SetActive(false);
            Cost.SetActive(false);
            btn_levelup.enabled = false;
            MaxLevel.SetActive(true);
        }
        else
        {
            exp.gameObject.SetActive(true);
            Cost.SetActive(true);
            btn_levelup.enabled = true;
            MaxLevel.SetActive(false);
            // The bar fills by current experience over the table's requirement for the current
            // star; 50 of 200 gives 0.25 and the label "50/200".
            exp.value = (float)iCurExp / (float)tabmount.GetEXPbyIndex(iCurStarLevel);
            expnum.text = iCurExp.ToString() + "/" + tabmount.GetEXPbyIndex(iCurStarLevel).ToString();
            money.text = tabmount.Money.ToString();
            // The item cost is shown only when the table's count is positive; SetItemCostData
            // hides it again when the count is -1.
            ItemCost.SetActive(tabmount.SUM > 0 ? true : false);
            SetItemCostData(tabmount.Item, tabmount.SUM);
            CostYuanbao.SetActive(false);
            chooseCostYuanbao.gameObject.SetActive(GameManager.gameManager.MountDataMgr.bChooseCostYuanbao);
        }
        
        
        

    }

    /// <summary>
    /// Shows the cost item as a cell with a count of 1 and a label of held/required. The label
    /// starts with an NGUI colour tag, a different one when fewer are held than required. Holding
    /// 150 when 5 are needed gives "99+/5".
    /// </summary>
    private void SetItemCostData(int itemid,int itemnum)
    {
        if (itemnum == -1)
        {
            ItemCost.SetActive(false);
        }
        else
        {
            if (saveitem == null)
            {
                saveitem = (ItemCell)GameObject.Instantiate(m_itemCell_BackPack_Prefab, Vector3.zero, Quaternion.identity);
                
                    saveitem.transform.parent = ItemCost.transform;
                    saveitem.transform.localScale = new Vector3(1, 1, 1);
                    saveitem.transform.localPosition = Vector3.zero;
                
            }
            GCGame.Table.Tab_ItemBase tabitem = GCGame.Table.TableManager.GetItemBaseByID(itemid,0);
            // A missing item row leaves the cell and label as they were last set.
            if (tabitem == null ) return;
            SItemUnitClient itemdata = SItemUnitClient.GetSItemDataByModelID((uint)itemid);
            itemdata.Num = 1;
            saveitem.SetData(itemdata);
            saveitem.UpdateCell();
            int i = Singleton<ObjManager>.Instance.PlayerCha.GetClientCI().GetItemNum(itemid);
            if (i < itemnum)
               curItemNum.text = "[fe2800]";
            else
                curItemNum.text = "[ffefca]";
            if (i > 99)
            {
                curItemNum.text += "99+/";
            }
            else
            {
                curItemNum.text += i.ToString() + "/";
            }
            curItemNum.text += itemnum.ToString();
        }

    }

    public void ResetMountModel(int mountID)
    {
    }

    private void SetStarLevelPic(GameObject obj,bool bShow)
    {
        obj.SetActive(bShow);
    }

    public void ChangeChoose(int iMountID)
    {
        // Re-selecting the mount already being watched does nothing.
        if (iMountID == curWatchMountID)
        {
            return;
        }
        GCGame.Table.Tab_MountDevelop tabmount = GCGame.Table.TableManager.GetMountDevelopByID(iMountID, 0);
        if (tabmount == null) return;

        mountlevel.text = GCGame.Utils.GetDicByID(5417, iMountID);
        mountname.text = tabmount.Name;
        mountspeed.text = tabmount.MovingSpeed.ToString();
        ResetMountModel(iMountID);
        // The ride button appears only for the mount currently being developed.
        btn_updown.SetActive(iMountID == GameManager.gameManager.MountDataMgr.curDevelop);
    }

    public void OnClickMountUpDown()
    {
        GameManager.gameManager.MountDataMgr.MountUpDown(true);
    }

    public void OnClickHuanhuaPage()
    {
    }

    public void OnClickDevelopPage()
    {
    }

    public void OnClickDevelop()
    {
        if (currentGuideType == NewbieGuideType.ReqDevelop)
        {
            currentGuideType = NewbieGuideType.Invalid;
        }
        // Clicking at the maximum mount and star only shows a notice; otherwise a mount packet is
        // sent.
        if (GameManager.gameManager.MountDataMgr.curDevelop == 12 && GameManager.gameManager.MountDataMgr.curStarLevel == 10)
        {
            CentreNoticeLogic.AddNotice(5432);
        }
        else
        {
            CG_Mount packet = (CG_Mount)PacketDistributed.CreatePacket(MessageID.PACKET_CG_MOUNT);
            // The packet type is chosen by the shared YuanBao toggle.
            if (GameManager.gameManager.MountDataMgr.bChooseCostYuanbao)
                packet.SetType(3);
            else
                packet.SetType(2);
            packet.SetAdvanceType(0);
            packet.SendPacket(true);
        }
    }

    public void OnClickAutoDevelop()
    {
    }

    /// <summary>
    /// Flips the shared YuanBao flag and shows or hides its tick to match.
    /// </summary>
    public void OnClickChooseYuanbao()
    {
        if (GameManager.gameManager.MountDataMgr.bChooseCostYuanbao)
            GameManager.gameManager.MountDataMgr.bChooseCostYuanbao = false;
        else
            GameManager.gameManager.MountDataMgr.bChooseCostYuanbao = true;
        chooseCostYuanbao.gameObject.SetActive(GameManager.gameManager.MountDataMgr.bChooseCostYuanbao);
    }

    void OnDestroy()
    {
    }
                
	    /// <summary>
	    /// Accepts only indexes that are values of NewbieGuideType and stores the value as the
	    /// current guide step. Only ReqDevelop returns an object, the upgrade button; Invalid is
	    /// stored but returns null.
	    /// </summary>
	    public GameObject GetGuideObj(int index)
		{
			GameObject obj = null;
            if (Enum.IsDefined(typeof(NewbieGuideType), index) == true)
            {
				currentGuideType = (NewbieGuideType)index;
				switch (currentGuideType)
				{
					case NewbieGuideType.ReqDevelop:
						obj = btn_levelup.gameObject;
						break;
				}
			}
			else
				return null;
			return obj;
        }
	
	    public void SkipPlayerGuide(object obj)
		{
		}
}
