/*
 * Gem slot that wraps an inner ItemCellBase: selection, filtering, data and redraw are forwarded
 * to it. This object adds the gem's name and its first trait as "name +value" text, and it sets
 * its own UIToggle on selection. With no item it deactivates its own GameObject and clears both
 * labels. Locking is not supported: IsLocked returns false and SetLocked does nothing.
 */
using UnityEngine;

public class ItemCellGem : ItemCellBase
{
    public override bool IsLocked()
    {
        return false;
    }

    public override void SetLocked(bool isLocked)
    {
    }

    public override void SetSelected(bool selected)
    {
        itemCell.SetSelected(selected);

        myToggle.Set(selected);
    }

    public override void SetFiltered(bool selected)
    {
        itemCell.SetFiltered(selected);
    }

    public override void UpdateCell()
    {
        itemCell.UpdateCell();

        if (itemData != null)
        {
            this.gameObject.SetActive(true);

            GCGame.Table.Tab_ItemBase tabItem = GCGame.Table.TableManager.GetItemBaseByID((int)itemData.ModelID);
            gemName.text = tabItem.Name;

            SItemTraitClient trait = itemData.GetTrait(0);
            // With no first trait, the trait label keeps its earlier text.
            if (trait != null)
            {
                string atbName = GlobalFunction.GetAtbName((int)trait.AtbType);
                string atbData = GlobalFunction.GetAtbDataStr(trait.AtbType, (int)trait.Data, trait.IsHaveDesc(GlobalDefine.ItemTraitDesc.Cent));
                gemTrait.text = atbName + " +" + atbData;
            }

        }
        else
        {
            this.gameObject.SetActive(false);

            gemName.text = string.Empty;
            gemTrait.text = string.Empty;
        }
    }

    /// <summary>
    /// Always reports a change, unlike ItemCell, and stores the item both here and in the inner
    /// cell.
    /// </summary>
    public override bool SetData(SItemUnitClient item)
    {
        this.itemData = item;
        itemCell.SetData(item);
        return true;
    }

    public ItemCellBase itemCell;

    public UILabel gemName;
    public UILabel gemTrait;
    public UIToggle myToggle;
}
