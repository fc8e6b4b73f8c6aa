/*
 * Detail tab that refreshes its card item and, on close, asks the main screen to show container 0
 * with tab index -1.
 */
using UnityEngine;

public class CardTabCardDetail : CardTab
{
	public CardItemDetail	cardItem;

	public void OnCloseClick()
	{
		if( CardMainUILogic.Instance() == null ) return;

		CardMainUILogic.Instance().ShowContaniner(0, -1);
	}

	public override void Refresh()
	{
		if( cardItem != null )
		{
			cardItem.Refresh();
		}
	}
}
