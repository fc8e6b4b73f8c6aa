/*
 * Drives the panel that shows another player's equipment. Awake publishes the component through
 * the static instance. InitEquipCell builds one ItemCell per equipment slot that exists under
 * equipCoutainer and registers it with the ItemContainer base by slot index. SetItemCellData later
 * fills those cells by position. SetModel and OnDestroy manage playerModel, destroying any model
 * it holds.
 */
using UnityEngine;
using System;
using GCGame.Table;
using GCGame;


public class OtherPlayerMenuLogic : ItemContainer
{

    public static OtherPlayerMenuLogic instance;

    GameObject playerModel;

    //Panel
    public UIPanel panel;

    public UISprite bigbak;
    public UILabel playername;
    public UILabel level;
    public UILabel VIP;
    public UILabel power;
    public GameObject equipCoutainer;
    public ItemCell itemCell_Equip_Prefab;//装备格子原型

    /// <summary>
    /// Slot captions read from the string dictionary when the object is constructed. InitEquipCell
    /// indexes this array by slot, so it needs an entry for every slot below ItemCell_Equip_Max.
    /// </summary>
    string[] m_strEquipPosName = {
                                    TableManager.GetStrDictionaryByID(5511, 0).StrDictionary,
                                    TableManager.GetStrDictionaryByID(5512, 0).StrDictionary,
                                    TableManager.GetStrDictionaryByID(5513, 0).StrDictionary,
                                    TableManager.GetStrDictionaryByID(5514, 0).StrDictionary,
                                    TableManager.GetStrDictionaryByID(5515, 0).StrDictionary,
                                    TableManager.GetStrDictionaryByID(5516, 0).StrDictionary,
                                    TableManager.GetStrDictionaryByID(5517, 0).StrDictionary,
                                    TableManager.GetStrDictionaryByID(5518, 0).StrDictionary,
                                };

    void Awake()
    {
        instance = this;
    }

    void OnDestroy()
    {
        // This panel owns playerModel, so the model is destroyed along with the panel.
        if (playerModel != null)
        {
            Destroy(playerModel);
        }
        playerModel = null;
    }

    public void OnClickBigBak()
    {
        UIManager.CloseUI(UIInfo.OtherPlayerMenu);
    }

    public void InitEquipCell()
    {
        for (int i = 0; i < (int)ItemDefine.ItemCell_Equip_Max; i++)
        {
            // Slots are matched by a child whose name is the index; for example, slot 3 uses child
            // "3". If that child is missing, the slot gets no cell.
            Transform trans = equipCoutainer.transform.FindChild(i.ToString());
            if (trans == null)
                continue;
            //一个已知类型实例化方法写法
            ItemCell itemCellTmp = UnityEngine.Object.Instantiate(itemCell_Equip_Prefab, Vector3.zero, Quaternion.identity) as ItemCell;
            // The clone is parented first, then its scale and position are reset, which puts it at
            // the slot's origin at unit scale.
            itemCellTmp.transform.parent = trans;
            itemCellTmp.transform.localScale = new Vector3(1, 1, 1);
            itemCellTmp.transform.localPosition = Vector3.zero;
            itemCellTmp.cellType = ItemCell.ItemCellType.CellType_ItemCell_OtherPlayerView;
            itemCellTmp.posName.text = m_strEquipPosName[i];
            itemCellTmp.slotPos = i;

            // The cell is registered under slotPos, which equals i, so GetItemCellDirect can find
            // it by position later.
            AddItemCell(itemCellTmp.slotPos, itemCellTmp);
        }

    }

    public void SetItemCellData(ushort cellPos, SItemUnitClient itemData)
    {
        // Positions outside the equipment range, and slots with no cell, return null, so their
        // data is dropped.
        ItemCellBase itemCellBase = GetCell(cellPos);
        if (itemCellBase != null)
        {
            itemCellBase.SetData(itemData);
            itemCellBase.UpdateCell();
        }


    }

    private ItemCellBase GetCell(ushort _Pos)
    {
        if (SItemUnitClient.IsItemInEquip(_Pos))
        {
            return GetItemCellDirect(_Pos);

        }
        return null;

    }

    /// <summary>
    /// Every branch destroys and clears the current playerModel: when the role attribute row is
    /// missing, when its model row is missing, and otherwise whenever one is held.
    /// </summary>
    public void SetModel(int iModelID, int[] equipVisual, int profession)
    {
        Tab_RoleAttr roleAttr = TableManager.GetRoleAttrByID(iModelID,0);
        if (roleAttr == null)
        {
            Destroy(playerModel);
            playerModel = null;
            return;
        }
        Tab_RoleModel roleModel = TableManager.GetRoleModelByID(roleAttr.ModelId,0);
        if (roleModel == null)
        {
            Destroy(playerModel);
            playerModel = null;
            return;
        }
        if (playerModel != null)
        {
            Destroy(playerModel);
            playerModel = null;
        }
        
    }
}
