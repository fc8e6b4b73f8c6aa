/*
 * Fills an income notice with dictionary-formatted text and an icon chosen by nType. Types 0 to 4
 * and 6 use fixed sprite names from m_OtherAtlas and format nNums into the text. Type 5 looks up
 * item nID and uses its icon from m_ItemAtlas. Any other type, or a missing item or icon row,
 * leaves the previous text and sprite name with the atlas already switched to m_OtherAtlas.
 */
using UnityEngine;

public class UIIncome : MonoBehaviour
{
    public UISprite m_SIcon;
    public UISprite m_SBG;
    public UILabel m_LText;
    public UIAtlas m_ItemAtlas;
    public UIAtlas m_OtherAtlas;

    public UIIncome()
    { }

    public void ShowWind(int nType, int nNums, int nID)
    {
        // Reset first so a sprite name left by an earlier type-5 call is not looked up in the item
        // atlas; type 5 switches back to m_ItemAtlas.
        m_SIcon.atlas = m_OtherAtlas;
        switch (nType)
        {
			case 0:
			{
				m_LText.text = GCGame.Table.StrDictionary.GetClientDictionaryString("#{5332}", nNums);
				m_SIcon.spriteName = "gang_common_money";
			}
			break;
			case 1:
			{
				m_LText.text = GCGame.Table.StrDictionary.GetClientDictionaryString("#{5335}", nNums);
				m_SIcon.spriteName = "CJG_1";
			}
			break;
			case 2:
			{
				m_LText.text = GCGame.Table.StrDictionary.GetClientDictionaryString("#{5334}", nNums);
				m_SIcon.spriteName = "CJG_8";
			}
			break;
			case 3:
			{
				m_LText.text = GCGame.Table.StrDictionary.GetClientDictionaryString("#{5336}", nNums);
				m_SIcon.spriteName = "CJG_7";
			}
			break;
			case 4:
			{
				m_LText.text = GCGame.Table.StrDictionary.GetClientDictionaryString("#{5337}", nNums);
				m_SIcon.spriteName = "CJG_6";
			}
			break;
			case 5:
			{
				GCGame.Table.Tab_ItemBase theItemBase = GCGame.Table.TableManager.GetItemBaseByID(nID);
				if (theItemBase == null)
					return;

				//icon
				int nSex = ClientNetMng.GetInstance().clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Sex);
				int nNum = 0;
				// Picks the chartlet index from the local player's sex: 0 when the sex attribute
				// is 1, otherwise 1.
				if (nSex != 1)
					nNum = 1;
				int nChartletID = 0;
				// Falls back to the first entry when ChartletPath is too short, e.g. a
				// single-entry path with nNum 1 uses index 0.
				if (theItemBase.ChartletPath.Length <= nNum)
					nChartletID = theItemBase.ChartletPath[0];
				else
					nChartletID = theItemBase.ChartletPath[nNum];

				GCGame.Table.Tab_ItemIcon theItemIcon = GCGame.Table.TableManager.GetItemIconByID(nChartletID);
				if (theItemIcon == null)
					return;

				m_SIcon.atlas = m_ItemAtlas;
				m_SIcon.spriteName = theItemIcon.IconName;
				// The item text takes the item name and nNums, unlike the other types, which take
				// only nNums.
				m_LText.text = GCGame.Table.StrDictionary.GetClientDictionaryString("#{5333}", theItemBase.Name, nNums);
			}
			break;
			case 6:
			{
				m_LText.text = GCGame.Table.StrDictionary.GetClientDictionaryString("#{6944}", nNums);
				m_SIcon.spriteName = "CJG_8";
			}
			break;
        }
    }
}
