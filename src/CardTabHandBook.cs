/*
 * Shows the card handbook as pages of card cells. Init creates 13 page grids of 8 cells each under
 * a main grid. InitCardItems fills the cells from the card table, optionally filtered by quality,
 * activates only as many pages as needed and sets up the page-sign indicator. The quality buttons
 * and Refresh all go through InitCardItems, and Awake hooks the main grid's centering callback so
 * the indicator follows the centred page.
 */
using UnityEngine;

public class CardTabHandBook : CardTab
{
	public const int MaxNum_OnePageCard = 8;
	public const int MaxNum_PageNum = 13;
	
	public GameObject		cardItemHalfBodyPrefab;

	public UIGrid			pageMainGrid;
	[System.NonSerialized]
	public UIGrid[]			pageGrids = new UIGrid[MaxNum_PageNum];


	/// <summary>
	/// Holds 100 cells although 13 pages of 8 create 104; the last four are hidden in Init.
	/// </summary>
	public CardItemHandBook[]	cardItems = new CardItemHandBook[100];
	public int				cellWidth = 174;
	public int				cellHeight = 220;

	//	图鉴中过滤显示的品阶
	private	CardManager.CardQuality			currQualityFilter = CardManager.CardQuality.CARDQUALITY_INVALID;

	public UIScrollView		cardScrollView;

	//	图鉴 换页提示
	public GameObject		handBookPageSign;
	public PageSignGroup	handBookPageSignGroup;

	/// <summary>
	/// Requires pageMainGrid to carry a UICenterOnChild; OnPageChanged then runs whenever a page
	/// becomes centred.
	/// </summary>
	void Awake()
	{
		UICenterOnChild centerOnChild = pageMainGrid.GetComponent<UICenterOnChild>();
		centerOnChild.onCenter = OnPageChanged;
	}

	public override void Init()
	{
		if( pageMainGrid == null ) return;
		if( cardItemHalfBodyPrefab == null ) return;

		if( pageGrids == null )
		{
			pageGrids = new UIGrid[MaxNum_PageNum];
		}

		for( int i=0; i<pageGrids.Length; ++i )
		{
			GameObject pageObj = NGUITools.AddChild(pageMainGrid.gameObject);
			if( pageObj == null ) continue;
			
			pageObj.name = string.Format("pageGrid{0:D3}", i);
			
			UIGrid page = pageObj.AddComponent<UIGrid>();
			if( page == null )
			{
				Destroy(pageObj); 
				continue;
			}

			page.cellWidth = cellWidth;
			page.cellHeight = cellHeight;
			page.maxPerLine = 4;
			page.arrangement = UIGrid.Arrangement.Horizontal;
			page.pivot = UIWidget.Pivot.Center;

			pageMainGrid.repositionNow = true;
			pageGrids[i] = page;

			for( int j=0; j<MaxNum_OnePageCard; ++j )
			{
				GameObject obj = NGUITools.AddChild(pageObj, cardItemHalfBodyPrefab);
				if( obj == null ) continue;
				
				obj.name = string.Format("cardItem{0:D3}", i*MaxNum_OnePageCard + j);
				
				CardItemHandBook cardItem = obj.GetComponent<CardItemHandBook>();
				if( cardItem == null )
				{
					Destroy(obj); 
					continue;
				}

				// Cells from index 100 onward have no slot. For example, page 12, cell 4 gives
				// 12*8+4 = 100, so that cell is hidden.
				if( i*MaxNum_OnePageCard + j >= 100 )
				{
					cardItem.gameObject.SetActive(false);
					continue;
				}

				cardItems[i*MaxNum_OnePageCard + j] = cardItem;
			}
		}

		InitCardItems( CardManager.CardQuality.CARDQUALITY_INVALID );
	}

	public void InitCardItems(CardManager.CardQuality showQuality = CardManager.CardQuality.CARDQUALITY_INVALID)
	{
		System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<GCGame.Table.Tab_CardMain>>	cardMainMap = GCGame.Table.TableManager.GetCardMain();
		if( cardMainMap == null ) return;

		// The scroll view is reset only when the filter actually changes, so Refresh keeps the
		// current scroll position.
		if( currQualityFilter != showQuality )
		{
			currQualityFilter = showQuality;

			if( cardScrollView != null )
			{
				cardScrollView.ResetPosition();
			}
		}

		for( int i=0; i<cardItems.Length; ++i )
		{
			if( cardItems[i] == null ) continue;

			cardItems[i].Clear();
			cardItems[i].gameObject.SetActive(false);
		}

		// Matching cards fill consecutive cells, so cell k sits on page k/8 whatever the card's
		// Id.
		int nCardNum = 0;
		foreach (System.Collections.Generic.KeyValuePair<int,System.Collections.Generic.List<GCGame.Table.Tab_CardMain>> kvp in cardMainMap)
		{
			if( kvp.Value == null ) continue;
			if( kvp.Value.Count <= 0 ) continue;
			GCGame.Table.Tab_CardMain cData = kvp.Value[0];
			
			if( cData == null ) continue;

			if( showQuality != CardManager.CardQuality.CARDQUALITY_INVALID )
			{
				if( cData.Quality != (int)showQuality ) continue;
			}
			
			if( nCardNum >= cardItems.Length ) break;
			if( cardItems[nCardNum] == null ) continue;
			
			cardItems[nCardNum].Init(cData.Id);
			cardItems[nCardNum].gameObject.SetActive(true);

			nCardNum ++;
		}

		// Rounds up: 17 cards give 2 + 1 = 3 pages, 16 give exactly 2, and 0 give none.
		int pageNum = nCardNum/MaxNum_OnePageCard + (nCardNum % MaxNum_OnePageCard == 0 ? 0 : 1);
		ActivePage(pageNum);

		if( handBookPageSignGroup != null )
		{
			handBookPageSignGroup.Init(pageNum, handBookPageSign);
		}
	}

	/// <summary>
	/// Pages before pageNum are activated and every later page is deactivated.
	/// </summary>
	private void ActivePage(int pageNum)
	{
		for( int i=0; i<pageGrids.Length; ++i )
		{
			if( i < pageNum )
			{
				pageGrids[i].gameObject.SetActive(true);
			}
			else
			{
				pageGrids[i].gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Finds the index of the centred page grid and passes it to the page-sign group. An object
	/// that is not one of the page grids is ignored.
	/// </summary>
	private void OnPageChanged(GameObject pageObj)
	{
		if( pageObj != null )
		{
			for( int i=0; i<pageGrids.Length; ++i )
			{
				if( pageGrids[i] == null ) continue;

				if( pageGrids[i].gameObject == pageObj )
				{
					if( handBookPageSignGroup != null )
					{
						handBookPageSignGroup.SetPage(i);
					}
					break;
				}
			}
		}	
	}

	public override void Refresh()
	{
		InitCardItems( currQualityFilter );
	}

	public void OnQualityAllClick()
	{
		InitCardItems(CardManager.CardQuality.CARDQUALITY_INVALID);
	}

	public void OnQualityBlueClick()
	{
		InitCardItems(CardManager.CardQuality.CARDQUALITY_BLUE);
	}

	public void OnQualityPurpleClick()
	{
		InitCardItems(CardManager.CardQuality.CARDQUALITY_PURPLE);
	}

	public void OnQualityOrangeClick()
	{
		InitCardItems(CardManager.CardQuality.CARDQUALITY_ORANGE);
	}
}
