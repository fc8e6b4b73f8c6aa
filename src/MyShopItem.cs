/*
 * A shop row widget lets the player pick a quantity of one item and then sends a buy or sell
 * request. SetInfo resets state through Init, takes the item id and unit price from the item-shop
 * table when buying or from the item base table when selling, then fills in the icon, tips, count
 * and total. The quantity handlers change the count, clamp it against its limits, redraw the count
 * and total labels and refresh the button states. On_OKButton_Click sends the packet that matches
 * the mode SetInfo stored.
 */
using GCGame;
using GCGame.Table;
using UnityEngine;

public class MyShopItem : MonoBehaviour
{
	private int m_nItemID;
	private int m_nNums;
	private int m_nShopID;
	private int m_itemPrice;
	private GlobalDefine.ShopType m_ShopType;
	private ushort m_sellItemWID;
	private string m_buyBtnName;
	private int m_buyNumsMax;
	public UILabel m_LNums;
	public UILabel m_LTips;
	public UILabel m_LPrice;
	public UILabel m_btnName;
	public UISprite m_SIcon;
	public UIButton m_BDel;
	public UIButton m_BAdd;
	public UISprite m_BackGround;
	/// <summary>
	/// Set in Awake, so it refers to whichever instance woke last.
	/// </summary>
	public static MyShopItem Instance = null;
	/// <summary>
	/// Upper bound for the quantity; SetInfo overwrites it for each mode, so Awake keeps the
	/// inspector value in m_buyNumsMax.
	/// </summary>
	public int SELFSHOP_NUMS_MAX = 99;

	public MyShopItem()
	{
	}

	public void Awake()
	{
		Instance = this;
		// The caption and limit captured here are what buy mode restores after a sell setup has
		// changed them.
		this.m_buyBtnName = this.m_btnName.text;
		this.m_buyNumsMax = this.SELFSHOP_NUMS_MAX;
	}

	/// <summary>
	/// Init runs first, so any early return below (unknown row, other shop type, negative sell
	/// value) leaves the widget reset, with ids of -1, a count of 1 and a total of 0.
	/// </summary>
	public void SetInfo(int nID, GlobalDefine.ShopType shopType = GlobalDefine.ShopType.None, int maxSellNum = 0, ushort sellItemID = 0)
	{
		this.Init();
		int num = 0;
		int num2 = 0;
		if (shopType == GlobalDefine.ShopType.BuyItem)
		{
			// In buy mode nID is a shop row id; the row supplies the item id and the unit price.
			Tab_ItemShop itemShopByID = TableManager.GetItemShopByID(nID, 0);
			if (itemShopByID == null)
			{
				return;
			}
			num = itemShopByID.Item;
			num2 = itemShopByID.Money;
			this.m_nShopID = nID;
			this.SELFSHOP_NUMS_MAX = this.m_buyNumsMax;
			this.m_btnName.text = this.m_buyBtnName;
		}
		else
		{
			if (shopType != GlobalDefine.ShopType.SellItem)
			{
				return;
			}
			// In sell mode nID is the item id itself and the unit price is the item's sell value;
			// a negative value stops the setup here.
			Tab_ItemBase itemBaseByID = TableManager.GetItemBaseByID(nID, 0);
			if (itemBaseByID == null)
			{
				return;
			}
			if (itemBaseByID.SellValue < 0)
			{
				return;
			}
			num2 = itemBaseByID.SellValue;
			num = nID;
			// The sell limit is the caller's maxSellNum; with the default of 0 the plus button
			// starts disabled, because the count of 1 is already at or above it.
			this.SELFSHOP_NUMS_MAX = maxSellNum;
			this.m_sellItemWID = sellItemID;
			this.m_btnName.text = "出售";
		}
		this.m_nItemID = num;
		this.m_ShopType = shopType;
		this.m_itemPrice = num2;
		Tab_ItemBase itemBaseByID2 = TableManager.GetItemBaseByID(this.m_nItemID, 0);
		if (itemBaseByID2 == null)
		{
			return;
		}
		// The sex attribute picks the icon variant: 1 uses index 0, and any other value uses index
		// 1.
		int att = ClientNetMng.GetInstance().clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Sex);
		int num3 = 0;
		if (att != 1)
		{
			num3 = 1;
		}
		int itemIcon = 0;
		// When the table has no entry at the chosen index, the first entry is used; e.g. a
		// one-entry ChartletPath with index 1 gives 1 <= 1 and takes index 0.
		if (itemBaseByID2.ChartletPath.Length <= num3)
		{
			itemIcon = itemBaseByID2.ChartletPath[0];
		}
		else
		{
			itemIcon = itemBaseByID2.ChartletPath[num3];
		}
		this.m_SIcon.spriteName = TableManager.GetItemIconByID(itemIcon, 0).IconName;
		this.m_LTips.text = SItemUnitClient.GetItemTipsText(itemBaseByID2.Id);
		this.m_LNums.text = this.m_nNums.ToString();
		// The count is 1 after Init, so the total shown here equals the unit price.
		this.m_LPrice.text = (this.m_itemPrice * this.m_nNums).ToString();
		this.UpdateAddDelBtnState();
	}

	public void Init()
	{
		this.m_nItemID = -1;
		this.m_nShopID = -1;
		this.m_ShopType = GlobalDefine.ShopType.None;
		this.m_sellItemWID = 0;
		this.m_nNums = 1;
		this.m_LNums.text = this.m_nNums.ToString();
		this.m_LPrice.text = "0";
		this.m_BDel.enabled = false;
		this.m_BAdd.enabled = true;
		this.m_BDel.SetState(UIButtonColor.State.Disabled, true);
		this.m_BAdd.SetState(UIButtonColor.State.Normal, true);
	}

	public void On_DelButton_Click()
	{
		// The count never drops below 1; e.g. from 1 it goes to 0 and is set back to 1.
		this.m_nNums--;
		if (this.m_nNums <= 1)
		{
			this.m_nNums = 1;
		}
		this.m_LNums.text = this.m_nNums.ToString();
		this.m_LPrice.text = ((long)(this.m_itemPrice * this.m_nNums)).ToString();
		this.UpdateAddDelBtnState();
	}

	public void On_AddButton_Click()
	{
		// Clamped at the limit; e.g. with a limit of 99, a count of 99 becomes 100 and is set back
		// to 99.
		this.m_nNums++;
		if (this.m_nNums >= this.SELFSHOP_NUMS_MAX)
		{
			this.m_nNums = this.SELFSHOP_NUMS_MAX;
		}
		this.m_LNums.text = this.m_nNums.ToString();
		this.m_LPrice.text = ((long)(this.m_itemPrice * this.m_nNums)).ToString();
		this.UpdateAddDelBtnState();
	}

	public void On_MaxButton_Click()
	{
		// Jumps straight to the limit, so the total becomes the unit price times the limit.
		this.m_nNums = this.SELFSHOP_NUMS_MAX;
		this.m_LNums.text = this.m_nNums.ToString();
		this.m_LPrice.text = ((long)(this.m_itemPrice * this.m_nNums)).ToString();
		this.UpdateAddDelBtnState();
	}

	/// <summary>
	/// Sends a request only for the mode SetInfo stored: buying needs a positive shop id and
	/// selling needs a nonzero sell item WID; any other case does nothing.
	/// </summary>
	public void On_OKButton_Click()
	{
		if (this.m_ShopType == GlobalDefine.ShopType.BuyItem)
		{
			if (this.m_nShopID <= 0)
			{
				return;
			}
			CG_ItemShop_bug cG_ItemShop_bug = (CG_ItemShop_bug)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEMSHOP_BUG);
			cG_ItemShop_bug.SetNShopID(this.m_nShopID);
			cG_ItemShop_bug.SetNItemID(this.m_nItemID);
			cG_ItemShop_bug.SetNNums(this.m_nNums);
			cG_ItemShop_bug.SendPacket(true);
		}
		else if (this.m_ShopType == GlobalDefine.ShopType.SellItem && this.m_sellItemWID != 0)
		{
			CG_Item_Operate_Req cG_Item_Operate_Req = (CG_Item_Operate_Req)PacketDistributed.CreatePacket(MessageID.PACKET_CG_ITEM_OPERATE_REQ);
			cG_Item_Operate_Req.SetWID(this.m_sellItemWID);
			// Operation type 4, with the count as data1, makes up the sell request for the item
			// identified by its WID.
			cG_Item_Operate_Req.SetNOptType(4u);
			cG_Item_Operate_Req.SetNData1((uint)this.m_nNums);
			cG_Item_Operate_Req.SendPacket(true);
		}
	}

	public void On_CancelButton_Click()
	{
	}

	public void On_NumButton_Click(GameObject go)
	{
		// The pad opens asynchronously, so it is configured in OnAfterNumPadShow once UIManager
		// reports the result.
		UIManager.ShowUI(UIInfo.NumPad, new UIManager.OnOpenUIDelegate(this.OnAfterNumPadShow), null);
	}

	private void OnAfterNumPadShow(bool bSuccess, object param)
	{
		if (!bSuccess)
		{
			return;
		}
		GameObject uIGameObject = UIManager.Instance().GetUIGameObject(UIInfo.NumPad);
		if (uIGameObject == null)
		{
			return;
		}
		NumPadManager component = uIGameObject.GetComponent<NumPadManager>();
		if (component == null)
		{
			return;
		}
		// The pad writes into m_LNums, calls CheckAndSetNumPadResult when input is finished and
		// allows as many digits as the limit has, e.g. 2 for a limit of 99.
		component.SetNumPadParam(this.m_LNums, new NumPadManager.OnInputFinish(this.CheckAndSetNumPadResult), this.SELFSHOP_NUMS_MAX.ToString().Length);
		// Places the pad relative to this row, using the row's screen position and the background
		// size from GetMyShopItemSize.
		component.PutNumPadInRightPlace(UICamera.currentCamera.WorldToScreenPoint(base.transform.position), this.GetMyShopItemSize(), 20);
	}

	/// <summary>
	/// Turns the text typed on the pad into a valid count: too many digits gives the limit, empty
	/// text gives 1, and anything else is parsed and clamped to 1..limit; e.g. with a limit of 99,
	/// "150" gives 99, "0" gives 1 and "57" stays 57.
	/// </summary>
	public void CheckAndSetNumPadResult()
	{
		if (this.m_LNums.text.Length > this.SELFSHOP_NUMS_MAX.ToString().Length)
		{
			this.m_nNums = this.SELFSHOP_NUMS_MAX;
		}
		else if (this.m_LNums.text.Length == 0)
		{
			this.m_nNums = 1;
		}
		else
		{
			this.m_nNums = int.Parse(this.m_LNums.text);
			if (this.m_nNums <= 0)
			{
				this.m_nNums = 1;
			}
			else if (this.m_nNums > this.SELFSHOP_NUMS_MAX)
			{
				this.m_nNums = this.SELFSHOP_NUMS_MAX;
			}
		}
		this.m_LNums.text = this.m_nNums.ToString();
		this.m_LPrice.text = ((long)(this.m_itemPrice * this.m_nNums)).ToString();
		this.UpdateAddDelBtnState();
	}

	/// <summary>
	/// Each button gets both its enabled flag and its visual state, so its look matches whether it
	/// reacts: minus is off at 1 or below, and plus is off at or above the limit.
	/// </summary>
	private void UpdateAddDelBtnState()
	{
		if (this.m_nNums <= 1)
		{
			this.m_BDel.enabled = false;
			this.m_BDel.SetState(UIButtonColor.State.Disabled, true);
		}
		else
		{
			this.m_BDel.enabled = true;
			this.m_BDel.SetState(UIButtonColor.State.Normal, true);
		}
		if (this.m_nNums >= this.SELFSHOP_NUMS_MAX)
		{
			this.m_BAdd.enabled = false;
			this.m_BAdd.SetState(UIButtonColor.State.Disabled, true);
		}
		else
		{
			this.m_BAdd.enabled = true;
			this.m_BAdd.SetState(UIButtonColor.State.Normal, true);
		}
	}

	/// <summary>
	/// Used to place the number pad; returns a zero size when no background is assigned.
	/// </summary>
	public Vector2 GetMyShopItemSize()
	{
		if (this.m_BackGround != null)
		{
			return this.m_BackGround.localSize;
		}
		return new Vector2(0f, 0f);
	}
}
