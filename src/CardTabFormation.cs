/*
 * Builds the formation tab. Init creates 100 formation cells and 6 battle cells from prefabs,
 * fills them from the card table and the player's card data, and lists attribute bonuses in a
 * table. Refresh reruns the three fill steps without creating cells, so the cells must already
 * exist from Init. Each fill step reads the player's data through ClientNetMng and stops silently
 * if any link in that chain is null.
 */
using UnityEngine;

public class CardTabFormation : CardTab
{
	public UIGrid			formationGrid;
	public GameObject		cardItemFormationPrefab;
	public int				formationCellWidth = 80;
	public int				formationCellHeight = 80;
	/// <summary>
	/// Capacity matches the 100 children InitFormationCard creates and the Id range 1..100 accepted
	/// when filling.
	/// </summary>
	public CardItemFormation[]	cardItemsFormation = new CardItemFormation[100];

	public UIGrid			battleGrid;
	public GameObject		cardItemBattlePrefab;
	public int				battleCellWidth;
	public int				battleCellHeight;
	/// <summary>
	/// Six battle slots, indexed in step with the card data's battleCards array.
	/// </summary>
	public CardItemBattle[]	cardItemsBattle = new CardItemBattle[6];

	public UITable			cardAtbTable;
	public GameObject		cardAtbTipsTitle;
	public GameObject		cardAtbTipsKeyValue;

	public override void Init()
	{
		InitFormationTab();
	}

	public void InitFormationTab()
	{
		InitFormationCard();
		InitBattleCard();
	}

	/// <summary>
	/// Hides every cell first, then packs cards whose level is above zero into consecutive cells.
	/// Cards are taken in the dictionary's enumeration order, so a cell's index is the card's
	/// position among the shown cards, not its Id.
	/// </summary>
	public void InitCardItemsFormation()
	{
		if( ClientNetMng.GetInstance() == null ) return;
		ClientCI	clientCI = ClientNetMng.GetInstance().clientCI;
		if( clientCI == null ) return;
		if( clientCI.cardManager == null ) return;
		if( clientCI.cardManager.card == null ) return;

		
		System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<GCGame.Table.Tab_CardMain>>	cardMainMap = GCGame.Table.TableManager.GetCardMain();
		if( cardMainMap == null ) return;
		
		for( int i=0; i<cardItemsFormation.Length; ++i )
		{
			if( cardItemsFormation[i] == null ) continue;
			
			cardItemsFormation[i].Clear();
			cardItemsFormation[i].gameObject.SetActive(false);
		}

		int nCardNum = 0;
		foreach (System.Collections.Generic.KeyValuePair<int,System.Collections.Generic.List<GCGame.Table.Tab_CardMain>> kvp in cardMainMap)
		{
			if( kvp.Value == null ) continue;
			if( kvp.Value.Count <= 0 ) continue;
			GCGame.Table.Tab_CardMain cData = kvp.Value[0];
			if( cData == null ) continue;
			// Ids outside 1..100 are skipped because Id - 1 indexes the cards array; for example,
			// Id 5 reads cards[4].
			if( cData.Id <= 0 || cData.Id > 100 ) continue;
			if( clientCI.cardManager.card.cards[cData.Id - 1].cardLevel <= 0 ) continue;
			if( nCardNum >= cardItemsFormation.Length ) break;
			// A null cell is skipped without advancing nCardNum, so the next card is tried against
			// the same cell.
			if( cardItemsFormation[nCardNum] == null ) continue;
			
			cardItemsFormation[nCardNum].Init(cData.Id);
			cardItemsFormation[nCardNum].gameObject.SetActive(true);

			nCardNum ++;
		}
	}

	/// <summary>
	/// Hands each of the six battleCards entries to the battle cell with the same index.
	/// </summary>
	public void InitCardItemsBattle()
	{
		if( ClientNetMng.GetInstance() == null ) return;
		ClientCI	clientCI = ClientNetMng.GetInstance().clientCI;
		if( clientCI == null ) return;
		if( clientCI.cardManager == null ) return;
		if( clientCI.cardManager.card == null ) return;
		
		for( int i=0; i<6; ++i )
		{
			cardItemsBattle[i].Init(clientCI.cardManager.card.battleCards[i]);
		}
	}

	/// <summary>
	/// Adds 100 cells under the grid, named with a three-digit index such as cardItemFormation007.
	/// It sets repositionNow so the grid lays them out, and runs the fill right after.
	/// </summary>
	private void InitFormationCard()
	{
		if( formationGrid == null ) return;
		if( cardItemFormationPrefab == null ) return;
		
		formationGrid.repositionNow = true;
		for( int i=0; i<100; ++i )
		{
			GameObject obj = NGUITools.AddChild(formationGrid.gameObject, cardItemFormationPrefab);
			if( obj == null ) continue;
			
			obj.name = string.Format("cardItemFormation{0:D3}", i);
			
			CardItemFormation cardItem = obj.GetComponent<CardItemFormation>();
			if( cardItem == null ) continue;
			
			cardItemsFormation[i] = cardItem;
		}

		InitCardItemsFormation();
	}
	
	/// <summary>
	/// Same pattern for the six battle cells, followed by the battle fill and the attribute table.
	/// The table is therefore built here only when both the battle grid and its prefab are set.
	/// </summary>
	private void InitBattleCard()
	{
		if( battleGrid == null ) return;
		if( cardItemBattlePrefab == null ) return;
		
		battleGrid.repositionNow = true;
		for( int i=0; i<6; ++i )
		{
			GameObject obj = NGUITools.AddChild(battleGrid.gameObject, cardItemBattlePrefab);
			if( obj == null ) continue;
			
			obj.name = string.Format("cardItemBattle{0:D2}", i);
			
			CardItemBattle cardItem = obj.GetComponent<CardItemBattle>();
			if( cardItem == null ) continue;
			
			cardItemsBattle[i] = cardItem;
		}
		
		InitCardItemsBattle();

		InitBattleCardAtb();
	}

	/// <summary>
	/// Rebuilds the attribute table from scratch and finally asks the table to reposition. It adds
	/// a title with rows for base and active bonuses, then a second title with rows for yoke
	/// bonuses.
	/// </summary>
	public void InitBattleCardAtb()
	{
		if( cardAtbTable == null ) return;
		if( cardAtbTipsTitle == null ) return;
		if( cardAtbTipsKeyValue == null ) return;
		if( ClientNetMng.GetInstance() == null ) return;
		ClientCI	clientCI = ClientNetMng.GetInstance().clientCI;
		if( clientCI == null ) return;
		if( clientCI.cardManager == null ) return;

		if( cardAtbTable != null )
		{
			// DestroyImmediate removes the child at once, so GetChild(0) yields the next child on
			// each pass. A deferred Destroy would leave the same child at index 0 throughout.
			for( int i=cardAtbTable.transform.childCount; i>0; i-- )
			{
				DestroyImmediate(cardAtbTable.transform.GetChild(0).gameObject);
			}
		}

		int[] baseMaxAtbInc = null;
		int[] baseMinAtbInc = null;
		int[] activeMaxAtbInc = null;
		int[] activeMinAtbInc = null;
		bool hasBase = clientCI.cardManager.CalculateBaseAtb( ref baseMaxAtbInc, ref baseMinAtbInc );
		bool hasActive = clientCI.cardManager.CalculateActiveAtb( ref activeMaxAtbInc, ref activeMinAtbInc );

		if( hasBase || hasActive )
		{
			GameObject titleObj = NGUITools.AddChild(cardAtbTable.gameObject, cardAtbTipsTitle);
			if( titleObj != null )
			{
				CardTipsTitle cardTitle = titleObj.GetComponent<CardTipsTitle>();
				
				if( cardTitle != null )
				{
					if( cardTitle.titleLabel != null )
					{
						cardTitle.titleLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(22);
					}
				}
			}


			// Each of the 160 attribute indices can add up to two rows: flat values from the max
			// arrays, then percentage values from the min arrays. An index past an array's end
			// counts as 0. A row appears when either value is positive, so base 0 with active 12
			// still shows.
			for( int i=0; i<160; ++i )
			{
				int maxAtb = 0, minAtb = 0;
				// Despite the names, maxAtb holds the base value and minAtb the active value for
				// this row.
				if( i < baseMaxAtbInc.Length ) maxAtb = baseMaxAtbInc[i];
				if( i < activeMaxAtbInc.Length ) minAtb = activeMaxAtbInc[i];
				if( maxAtb > 0 || minAtb > 0 )
				{
					GameObject obj = NGUITools.AddChild(cardAtbTable.gameObject, cardAtbTipsKeyValue);
					if( obj != null )
					{
						CardTipsKeyValue cardTips = obj.GetComponent<CardTipsKeyValue>();
						
						if( cardTips != null )
						{
							if( cardTips.keyLabel != null && cardTips.valueLabel != null )
							{
								cardTips.keyLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(23, 
																											  GlobalFunction.GetAtbName((int)i, false)
																											  );
								cardTips.valueLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(24, maxAtb, minAtb);
							}
						}
					}
				}

				// The second row reads the min arrays, passes true to GetAtbName and appends % to
				// both values.
				maxAtb = 0; minAtb = 0;
				if( i < baseMinAtbInc.Length ) maxAtb = baseMinAtbInc[i];
				if( i < activeMinAtbInc.Length ) minAtb = activeMinAtbInc[i];
				if( maxAtb > 0 || minAtb > 0 )
				{
					GameObject obj = NGUITools.AddChild(cardAtbTable.gameObject, cardAtbTipsKeyValue);
					if( obj != null )
					{
						CardTipsKeyValue cardTips = obj.GetComponent<CardTipsKeyValue>();
						
						if( cardTips != null )
						{
							if( cardTips.keyLabel != null && cardTips.valueLabel != null )
							{
								cardTips.keyLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(23, 
																											  GlobalFunction.GetAtbName((int)i, true)
																											  );
								cardTips.valueLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(24,
																											  string.Format("{0}%", maxAtb), 
																											  string.Format("{0}%", minAtb) );
							}
						}
					}
				}
			}
		}


		int[] YokeMaxAtbInc = null;
		int[] YokeMinAtbInc = null;
		//羁绊
		bool hasYoke = clientCI.cardManager.CalculateYokeAtb( ref YokeMaxAtbInc, ref YokeMinAtbInc );

		if( hasYoke )
		{
			GameObject titleObj = NGUITools.AddChild(cardAtbTable.gameObject, cardAtbTipsTitle);
			if( titleObj != null )
			{
				CardTipsTitle cardTitle = titleObj.GetComponent<CardTipsTitle>();
				
				if( cardTitle != null )
				{
					if( cardTitle.titleLabel != null )
					{
						cardTitle.titleLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(25);
					}
				}
			}
			
			
			// Yoke rows show a single value each, using dictionary string 21 instead of 24. The
			// min array again supplies the percentage row.
			for( int i=0; i<160; ++i )
			{
				if( i < YokeMaxAtbInc.Length && YokeMaxAtbInc[i] > 0 )
				{
					GameObject obj = NGUITools.AddChild(cardAtbTable.gameObject, cardAtbTipsKeyValue);
					if( obj != null )
					{
						CardTipsKeyValue cardTips = obj.GetComponent<CardTipsKeyValue>();
						
						if( cardTips != null )
						{
							if( cardTips.keyLabel != null && cardTips.valueLabel != null )
							{
								cardTips.keyLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(23, 
																											  GlobalFunction.GetAtbName((int)i, false)
																											  );
								cardTips.valueLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(21,
																												YokeMaxAtbInc[i]);
							}
						}
					}
				}
				
				if( i < YokeMinAtbInc.Length && YokeMinAtbInc[i] > 0 )
				{
					GameObject obj = NGUITools.AddChild(cardAtbTable.gameObject, cardAtbTipsKeyValue);
					if( obj != null )
					{
						CardTipsKeyValue cardTips = obj.GetComponent<CardTipsKeyValue>();
						
						if( cardTips != null )
						{
							if( cardTips.keyLabel != null && cardTips.valueLabel != null )
							{
								cardTips.keyLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(23, 
																											  GlobalFunction.GetAtbName((int)i, true)
																											  );
								cardTips.valueLabel.text = GCGame.Table.StrDictionary.GetClientDictionaryString(21,
																												string.Format("{0}%", YokeMinAtbInc[i]));
							}
						}
					}
				}
			}
		}


		cardAtbTable.repositionNow = true;
	}

	/// <summary>
	/// Refills the existing cells and rebuilds the table but creates no cells, so Init must have
	/// run first.
	/// </summary>
	public override void Refresh()
	{
		InitCardItemsFormation();
		InitCardItemsBattle();
		InitBattleCardAtb();
	}
}
