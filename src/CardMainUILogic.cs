/*
 * Drives the card system's main screen. Awake stores this object in a static instance so tabs can
 * call back into it. Start sets the background and initialises every card container, and Update
 * redraws the top bar each frame. The tab buttons all go through ShowContaniner, which shows
 * container 0 at a chosen tab and hides the others. Red-point sprites are cleared on Init and set
 * per tab by UpdateRedPoint from the card manager's state.
 */
using UnityEngine;
using GCGame.UI;

public class CardMainUILogic : MonoBehaviour
{
	public CardContainer[]	cardContainers;

	/// <summary>
	/// Overwritten by each Awake, so it refers to the most recently awakened screen.
	/// </summary>
	static private CardMainUILogic	m_Instance;

	public TopBarLogic m_TopBarPrefab= null;
	TopBarLogic m_TopBar=null;

	public CardItemDetail	cardItemDetail;

	public UISprite[]			tabRedPointSprite;

	static public CardMainUILogic	Instance()
	{
		return m_Instance;
	}

	void Awake()
	{
		m_Instance = this;
	}

	void Start()
	{
		if( BackGroundLogic.Instance != null )
		{
			BackGroundLogic.Instance.SetBackground(gameObject.layer, "ditu", 0);
		}

		Init();
	}

	void Update ()
	{
		UpdateTopBar();
	}

	/// <summary>
	/// Maps card-manager states to tab indices: 0 when a card can level up, 2 for a free draw, 3
	/// for a shop refresh. Index 1 is never changed here.
	/// </summary>
	void UpdateRedPoint()
	{
		if( ClientNetMng.GetInstance() == null ) return;
		ClientCI clientCI = ClientNetMng.GetInstance().clientCI;
		if( clientCI == null ) return;
		if( clientCI.cardManager == null ) return;

		if( clientCI.cardManager.HasCanLevelUpCard() )
		{
			SetRedPoint(0, true);
		}
		else
		{
			SetRedPoint(0, false);
		}

		if( clientCI.cardManager.CanGetFree() )
		{
			SetRedPoint(2, true);
		}
		else
		{
			SetRedPoint(2, false);
		}

		if( clientCI.cardManager.IsSysRefreshShop() )
		{
			SetRedPoint(3, true);
		}
		else
		{
			SetRedPoint(3, false);
		}
	}

	/// <summary>
	/// Only the sprite at index is touched, so an index outside the array, or a null slot, changes
	/// nothing.
	/// </summary>
	void SetRedPoint(int index, bool enable)
	{
		if( tabRedPointSprite == null ) return;

		for( int i=0; i<tabRedPointSprite.Length; ++i )
		{
			if( tabRedPointSprite[i] != null && i == index )
			{
				tabRedPointSprite[i].enabled = enable;
			}
		}
	}

	void ClearRedPoint()
	{
		if( tabRedPointSprite == null ) return;

		for( int i=0; i<tabRedPointSprite.Length; ++i )
		{
			if( tabRedPointSprite[i] != null )
			{
				tabRedPointSprite[i].enabled = false;
			}
		}
	}

	void OnDestroy()
	{
		if( UINumberCounter.Instance() != null )
		{
			UIManager.CloseUI(UIInfo.CountUI);
		}
	}

	/// <summary>
	/// Runs every frame from Update. The top bar is instantiated from the prefab only on the first
	/// call, then parented under this screen and hidden. The title and fight-soul count are written
	/// again on every call.
	/// </summary>
	public void UpdateTopBar( )
	{
		
		if( m_TopBar == null && m_TopBarPrefab != null )
		{
			m_TopBar = (TopBarLogic)Instantiate( m_TopBarPrefab );
			m_TopBar.transform.parent = this.transform;
			m_TopBar.transform.localScale = Vector3.one;
			m_TopBar.transform.localPosition = Vector3.zero;
			m_TopBar.HideAll();
		}
		
		if( m_TopBar != null)
		{
			m_TopBar.SetUIPathData(UIInfo.CardMainUI);
			
			// The title is written before the data checks below, so it still appears when card
			// data is not yet available.
			string[] strCenterBuf = new string[1];
			strCenterBuf[0] = GCGame.Table.StrDictionary.GetClientDictionaryString( 42 );
			m_TopBar.SetStatusValue(StatusComponentID.SC_CenterTitle, new object[]{ strCenterBuf } );
			
			// 战魂
			
			if(ClientNetMng.GetInstance() == null )		return;
			ClientCI	clientCI = ClientNetMng.GetInstance().clientCI;
			if( clientCI == null )						return;
			if( clientCI.cardManager == null )			return;
			if( clientCI.cardManager.card == null )		return;


			object[] objArray2 = new object[2];
			objArray2[0] = clientCI.cardManager.card.fightSoulNum;
			objArray2[1] = "wuhun";
			m_TopBar.SetStatusValue(StatusComponentID.SC_Resource02, new object[]{ objArray2 });
		}
		
	}
	
	
	public void Init()
	{
		HelpUILogic.SetHelpUIDictionaryID(5655);
		
		for( int i=0; i<cardContainers.Length; ++i )
		{
			if( cardContainers[i] == null ) continue;

			cardContainers[i].Init();
		}

		ClearRedPoint();
	}

	public void Refresh()
	{
		for( int i=0; i<cardContainers.Length; ++i )
		{
			if( cardContainers[i] == null ) continue;
			
			cardContainers[i].Refresh();
		}
	}

	/// <summary>
	/// The default -1 fails the range check, so a call with no arguments changes nothing. Otherwise
	/// the chosen container gets tabIndex and every other container is hidden with -1.
	/// </summary>
	public void ShowContaniner(int containerIndex = -1, int tabIndex = -1)
	{
		if( containerIndex >= 0 && containerIndex < cardContainers.Length )
		{
			for( int i=0; i<cardContainers.Length; ++i )
			{
				if( cardContainers[i] == null ) continue;
				
				if( i == containerIndex )
				{
					cardContainers[i].Show(true, tabIndex);
				}
				else
				{
					cardContainers[i].Show(false, -1);
				}
			}
		}
	}

	public void OnHandBookButtonClick()
	{
		ShowContaniner(0, 0);				//	0 基本界面
	}

	public void OnFormationButtonClick()
	{
		ShowContaniner(0, 1);				//	1 布阵界面
	}

	public void OnTenDrawButtonClick()
	{

		ShowContaniner(0, 2);				//	2 十连抽界面
	}

	public void OnShopButtonClick()
	{

		ShowContaniner(0, 3);				//	3 商店界面
	}
}
