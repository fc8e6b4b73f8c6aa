/*
 * Runs the card shop tab. Init creates six shop cells, fills one per shop item and sets the
 * refresh-cost tip, and Update keeps the next-refresh-time label current each frame. While the tab
 * is shown, Update also clears the card data's system-refresh flag. The refresh button checks
 * money, asks for confirmation and sends a refresh operation, and Refresh redraws the cells and
 * tip from current data.
 */
using UnityEngine;

public class CardTabShop : CardTab
{
	public UIGrid				shopGrid;
	public GameObject			carditemShopPrefab;
	[System.NonSerialized]
	public CardItemShop[]		cardItems = new CardItemShop[6];

	public UILabel				needMoneyTipsLabel;

	public UILabel				nextRefreshTimeLabel;


	void Update()
	{
		if( nextRefreshTimeLabel != null )
		{
			// A negative index means there is no next refresh time, so the label keeps its
			// previous text.
			int nextIndex = CardManager.GetNextRefreshShopTime();
			if( nextIndex >= 0 )
			{
				nextRefreshTimeLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(36, CardManager.refreshShopTime[nextIndex].Hours);
			}
		}

		UpdateSysRefreshShop();
	}

	void UpdateSysRefreshShop()
	{
		// Clears the flag only while the tab is shown, as recorded by Show in isShow.
		if( !isShow ) return;

		if( ClientNetMng.GetInstance() == null ) return;
		ClientCI	clientCI = ClientNetMng.GetInstance().clientCI;
		if( clientCI == null ) return;
		if( clientCI.cardManager == null ) return;
		if( clientCI.cardManager.card == null ) return;

		if( !clientCI.cardManager.card.sysRefreshShop ) return;

		clientCI.cardManager.card.sysRefreshShop = false;
	}
	
	public override void Init()
	{
		if( cardItems == null )
		{
			cardItems = new CardItemShop[6];
		}

		if( shopGrid == null ) return;
		if( carditemShopPrefab == null ) return;
		
		for( int i=0; i<cardItems.Length; ++i )
		{
			GameObject obj = NGUITools.AddChild(shopGrid.gameObject, carditemShopPrefab);
			if( obj == null ) continue;
			
			obj.name = string.Format("cardItem{0:D2}", i);
			
			CardItemShop cardItem = obj.GetComponent<CardItemShop>();
			if( cardItem == null )
			{
				Destroy(obj); 
				continue;
			}
			
			cardItems[i] = cardItem;
		}

		InitCardItems();
		InitTips();

		// Called directly so the refresh-time label is filled at once rather than on the next
		// frame.
		Update();
	}

	public void InitTips()
	{
		if( needMoneyTipsLabel == null ) return;
		if( ClientNetMng.GetInstance() == null ) return;
		ClientCI clientCI					= ClientNetMng.GetInstance().clientCI;
		if( clientCI == null ) return;
		if( clientCI.cardManager == null ) return;
		if( clientCI.cardManager.card == null ) return;
		
		needMoneyTipsLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(35, 
																					   clientCI.cardManager.card.refreshNeedMoney );
	}

	/// <summary>
	/// Hides all cells, then shows one per shop item and passes the item's index to it. Items
	/// beyond the six cells are not displayed.
	/// </summary>
	public void InitCardItems()
	{
		if( cardItems == null ) return;
		if( ClientNetMng.GetInstance() == null ) return;
		ClientCI clientCI					= ClientNetMng.GetInstance().clientCI;
		if( clientCI == null ) return;
		if( clientCI.cardManager == null ) return;
		if( clientCI.cardManager.card == null ) return;
		if( clientCI.cardManager.card.shopItems == null ) return;
		
		for( int i=0; i<cardItems.Length; ++i )
		{
			if( cardItems[i] == null ) continue;
			
			cardItems[i].Clear();
			cardItems[i].gameObject.SetActive(false);
		}

		for( int i=0; i<clientCI.cardManager.card.shopItems.Length; ++i )
		{
			if( i >= cardItems.Length ) break;
			cardItems[i].Init(i);
			cardItems[i].gameObject.SetActive(true);
		}
	}

	public override void Refresh()
	{
		InitCardItems();
		InitTips();
	}

	public void OnRefreshClick()
	{
		if( ClientNetMng.GetInstance() == null ) return;
		ClientCI clientCI					= ClientNetMng.GetInstance().clientCI;
		if( clientCI == null ) return;
		if( clientCI.cardManager == null ) return;
		if( clientCI.cardManager.card == null ) return;

		// Too little money returns silently, with no confirmation box.
		if( clientCI.cardManager.card.refreshNeedMoney > clientCI.GetBigtAtb((int)ITEM_ATT.ITEM_ATT_MONEY) ) return;
		MessageBoxLogic.OpenOKCancelBox(GCGame.Table.StrDictionary.GetClientDictionaryString(39, 
																				 clientCI.cardManager.card.refreshNeedMoney),
										"提示",
										OnSureRefresh);
	}

	/// <summary>
	/// Confirmation callback: sends the refresh operation through the card manager.
	/// </summary>
	public void OnSureRefresh()
	{
		if( ClientNetMng.GetInstance() == null ) return;
		ClientCI clientCI					= ClientNetMng.GetInstance().clientCI;
		if( clientCI == null ) return;
		clientCI.cardManager.SendCardOperation( CG_Card_Operation.CardOperationType.Refresh );
	}
}
