/*
 * Opens the achievement title tooltip and fills it through a chain of load callbacks.
 * ShowAchievementTips opens the tooltip UI, and OnToolTipsLoadFinish finds its ToolTipsManager and
 * loads the header prefab. OnLoadTipsHeadFinish instantiates the header, fills it with the current
 * title's combat power, name and id, then calls Init on the AchievementTipsManager on that header.
 * Init parents the header into the tooltip table, clears old content and requests the description
 * and attribute rows, whose callbacks add them under the same table. The ToolTipsManager travels
 * as the load parameter from step to step.
 */
using UnityEngine;
using GCGame;
using GCGame.Table;

public class AchievementTipsManager : MonoBehaviour
{
	public ToolTipsManager toolTipsManager;
	public static int currAchievementID = 0;
	public static AchievementTipsManager instance = null;	
	private GameObject AttrItemPrefab = null;
	private GameObject AttrTitlePrefab = null;

	public static void ShowAchievementTips(int AchievementID)
	{
        // Zero and negative ids open nothing and leave currAchievementID unchanged.
        if (AchievementID<=0)
        {
            return ;
        }
        currAchievementID=AchievementID;
	    UIManager.ShowUI(UIInfo.ToolTipsUI, OnToolTipsLoadFinish, AchievementID);
	}
	
	/// <summary>
	/// Loads the title header into the tooltip UI; closes the tooltip when it carries no ToolTipsManager.
	/// </summary>
	public static void OnToolTipsLoadFinish(bool bSuccess, object param)
	{
        if (!bSuccess)
        {
            return;
        }
        GameObject ui = UIManager.Instance().GetUIGameObject(UIInfo.ToolTipsUI);
        if (ui == null)
        {
            return;
        }
        ToolTipsManager manager = ui.GetComponent<ToolTipsManager>();
        if (manager == null)
        {
            // A tooltip without a ToolTipsManager cannot host the rows, so the UI is closed and no
            // header is loaded.
            UIManager.CloseUI(UIInfo.ToolTipsUI);
            return;
        }
        UIManager.LoadItem(UIInfo.AchivementTipsHead, OnLoadTipsHeadFinish, manager, true);
	}

    public static void OnLoadTipsDescFinish(GameObject resItem, object param1)
    {
        if (resItem == null)
        {
            return;
        }
        // param1 is the ToolTipsManager that Init passed to UIManager.LoadItem.
        ToolTipsManager manager = (ToolTipsManager)param1;
        if (manager == null)
        {
            return;
        }
        GameObject go = NGUITools.AddChild(manager.ItemTips_UITable.gameObject, resItem);
        UIItemBundleControl itemControl = go.GetComponent<UIItemBundleControl>();
        // The bundle control is added, and given the description path, only when the prefab does
        // not already carry one.
        if (itemControl == null)
        {
            itemControl = go.AddComponent<UIItemBundleControl>();
            itemControl.SetUIPathDataInfo(UIInfo.AchivementTipsDesc);
        }
    }

    public static void OnLoadTipsHeadFinish(GameObject resItem, object param1)
    {
        if (resItem == null)
        {
            return;
        }
        ToolTipsManager manager = (ToolTipsManager)param1;
        if (manager == null)
        {
            return;
        }
        // Instantiated without a parent; Init below moves it under the tooltip table and resets
        // its transform.
        GameObject go = GameObject.Instantiate(resItem) as GameObject;
        if (go == null)
        {
            return;
        }
        AchievementTipsTitle titleLogic = go.GetComponent<AchievementTipsTitle>();
        if (titleLogic == null)
        {
            GameObject.Destroy(go);
            return;
        }
        // Without a current title the header keeps its prefab text, but it is still attached and
        // the other rows are still requested.
        Tab_PELRERATitle currentTitle=AchievementDataManager.Instance.GetCurrentAchievementTitleTableData();
        if(currentTitle!=null)
        {
            long totalPower=0L;
            int number=0;
            int attrId=0;
            for(int i=0;i<currentTitle.getAttrCount();i++)
            {
                number=currentTitle.GetNumbyIndex(i);
                
                // Index i selects an attribute id for the combat power sum, and values of zero or
                // less add nothing. Example: values 100, 0 and 50 at indexes 0 to 2 add the power
                // computed for attribute 21 with 100 and for attribute 25 with 50.
                if(number>0)
                {
                    long itemCompat=0;
                    switch(i)
                    {
                        case 0:
                            attrId=21;
                            break;
                        case 1:
                            attrId=24;
                            break;
                        case 2:
                            attrId=25;
                            break;
                        case 3:
                            attrId=26;
                            break;
                        case 4:
                            attrId=27;
                            break;
                        case 5:
                            attrId=34;
                            break;
                        case 6:
                            attrId=35;
                            break;
                        case 7:
                            attrId=29;
                            break;
                        case 8:
                            attrId=37;
                            break;
                        case 9:
                            attrId=38;
                            break;
                    }
                    // itemCompat starts at 0 on each pass and is filled by ref with the strength
                    // change for this attribute and amount.
                    ClientCI.CalcComBatStrengthByAtbChange(attrId, number,ref itemCompat,false);
                    
                    totalPower+=itemCompat;

                }
            }

            // The title's Id is passed as the level shown in the header.
            titleLogic.Init(totalPower, currentTitle.Name, currentTitle.Id);
        }
        // The header prefab also carries this class; Init on that instance does the layout and
        // loads the remaining rows, and the header is destroyed if either step fails.
        AchievementTipsManager itemControl = go.GetComponent<AchievementTipsManager>();
        if (itemControl == null)
        {
            GameObject.Destroy(go);
            return;
        }
        if (!itemControl.Init(manager))
        {
            GameObject.Destroy(go);
            return;
        }
    }

    public static void OnLoadAttrItemFinish(GameObject resItem, object param1)
    {
        if (resItem == null)
        {
            return;
        }
        ToolTipsManager manager = (ToolTipsManager)param1;
        if (manager == null)
        {
            return;
        }
        Tab_PELRERATitle currentTitle = AchievementDataManager.Instance.GetCurrentAchievementTitleTableData();
        if (currentTitle != null)
        {
            int number = 0;
            // One row per attribute with a positive value. The loop index i goes to
            // AchievementTipsKeyValue.Init, which uses it to choose the label, so rows follow
            // attribute order with non-positive values skipped.
            for (int i = 0; i < currentTitle.getAttrCount(); i++)
            {
                number = currentTitle.GetNumbyIndex(i);
                if (number > 0)
                {
                    GameObject go = NGUITools.AddChild(manager.ItemTips_UITable.gameObject, resItem);
                    if (go)
                    {
                        UIItemBundleControl itemControl = go.GetComponent<UIItemBundleControl>();
                        if (itemControl == null)
                        {
                            itemControl = go.AddComponent<UIItemBundleControl>();
                            itemControl.SetUIPathDataInfo(UIInfo.AchivementTipsKeyValue);
                        }
                        AchievementTipsKeyValue tipsKeyValue = go.GetComponent<AchievementTipsKeyValue>();
                        if (tipsKeyValue)
                        {
                            tipsKeyValue.Init(i, number);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Returns false, leaving the object unparented, when the tooltip has no manager or no table;
    /// the caller then destroys the header.
    /// </summary>
    public bool Init(ToolTipsManager tipsManager)
    {
        if (tipsManager == null)
        {
            return false;
        }
        if (tipsManager.ItemTips_UITable == null)
        {
            return false;
        }
        this.toolTipsManager = tipsManager;
        // Old tooltip content is cleared before this header is parented under the table.
        this.toolTipsManager.ClearAllContent();
        // No sorting keeps the table's rows in hierarchy order instead of sorting them by name.
        tipsManager.ItemTips_UITable.sorting = UITable.Sorting.None;
        tipsManager.ItemTips_UITable.cellAlignment = UIWidget.Pivot.TopLeft;
        tipsManager.ItemTips_UITable.padding.y = 5;
        this.gameObject.transform.parent = tipsManager.ItemTips_UITable.transform;
        // Resetting the local transform puts the header at the table origin with unit scale after
        // the reparent.
        this.gameObject.transform.localPosition = Vector3.zero;
        gameObject.transform.localRotation = Quaternion.identity;
        gameObject.transform.localScale = Vector3.one;
        UIManager.LoadItem(UIInfo.AchivementTipsDesc, OnLoadTipsDescFinish, toolTipsManager, true);
        UIManager.LoadItem(UIInfo.AchivementTipsKeyValue, OnLoadAttrItemFinish, toolTipsManager, true);
        toolTipsManager.AutoResizeTooTipsSize();
        return true;
    }
}
