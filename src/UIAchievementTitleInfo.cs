/*
 * One title row of the title panel, filled by the recycle logic through SetCurrentItemDataSource.
 * Compare mode sets the chosen title against the player's current title, showing projected combat
 * power and per-attribute differences with dictionary entries 5464 to 5466. Otherwise the row
 * shows the player's current combat power and the title's own attributes with entries 5461 to
 * 5463. A null title switches to SetNoTitle.
 */
using System.Text;
using UnityEngine;
using GCGame;
using GCGame.Table;

public class UIAchievementTitleInfo : MonoBehaviour, IRecycleItemLogic<GCGame.Table.Tab_PELRERATitle>
{

    public UILabel Title;
    public UILabel Property;
    public UILabel FightingNum;
    public GameObject UpgrateButton;
    public UILabel PropertLabel;
    private Tab_PELRERATitle achievementTitleData;
	/// <summary>
	/// Chooses compare mode, which changes every label this class writes.
	/// </summary>
	public bool bUseCopareModel;

    private GameObject cachedGameObject = null;
    private Transform cachedTransform = null;

    /// <summary>
    /// Both getters fill their cache on the first call and return it afterwards.
    /// </summary>
    public GameObject GetCachedGameObject()
    {
       if(this.cachedGameObject == null)
       {
           cachedGameObject=this.gameObject;
       }
       return cachedGameObject;
    }
          
    public Transform GetCachedTransform() 
    {
       if (cachedTransform == null)
       {
           cachedTransform =this.transform;
       }
       return cachedTransform; 
    }


    public void SetCurrentItemDataSource(GCGame.Table.Tab_PELRERATitle title)
    {
        if (title == null)
        {
            this.SetNoTitle();
            return;
        }
		
		int titleTitleId = 0;
		int titleBattleId = 0;
		int battleValueId = 0;
		if(bUseCopareModel)
		{
			titleTitleId = 5464;
			titleBattleId = 5465;
			battleValueId = 5466;
		}
		else
		{
			titleTitleId = 5461;
			titleBattleId = 5462;
			battleValueId = 5463;
		}
		
        this.achievementTitleData = title;
        this.Title.text = Utils.GetDicByID(titleTitleId,title.Name);
        this.Property.text = Utils.GetDicByID(titleBattleId);
		if(bUseCopareModel)
		{
			long curPower = Singleton<ObjManager>.Instance.PlayerCha.GetClientCI().GetFlags(22, 4);
			// Projected power is current power plus this title's power minus the current title's
			// power: 10000 + 1500 - 1000 gives 10500.
			FightingNum.text = GCGame.Utils.GetDicByID(battleValueId, curPower + AchievementDataManager.Instance.GetAchievementTitlePower(title.Id) - AchievementDataManager.Instance.GetCurrentAchievementTitlePower());
			PropertLabel.text = this.GetProperty();
		}
		else
		{
        	FightingNum.text = Utils.GetDicByID(battleValueId, Singleton<ObjManager>.Instance.PlayerCha.GetClientCI().GetFlags(22, 4));
        	PropertLabel.text = this.GetSelfProperty();
		}
    }

    public void UpdateBattalePower(long power)
    {
		if(bUseCopareModel)
		{
			// Only the power label is rewritten, using the active mode's dictionary entry.
			FightingNum.text = Utils.GetDicByID(5466, power);
		}
		else
		{
			FightingNum.text = Utils.GetDicByID(5463, power);
		}
    }

    public string GetSelfProperty()
    {
        int attCount=achievementTitleData.getAttrCount();
        StringBuilder stringBuilder=new StringBuilder();
        for(int i=0;i<attCount;i++)
        {
            int number=achievementTitleData.GetNumbyIndex(i);
            // Only negative values are skipped, so a zero value still produces a line.
            if(number<0)
            {
                continue;
            }
            Tab_GameAtb gamea = TableManager.GetGameAtbByID(achievementTitleData.GetAttrbyIndex(i),0);
            if (gamea != null)
            {
                // Each line is the attribute name and value wrapped in NGUI colour tags and ended
                // by a newline.
                stringBuilder.Append(string.Format("[D5D5D5]{0}:[-][CEBA96]{1}[-]\n", gamea.TraitCentName, achievementTitleData.GetNumbyIndex(i)));
            }
        }
        return stringBuilder.ToString();
    }
    public string GetProperty()
    {
        StringBuilder stringBuilder = new StringBuilder();
        Tab_PELRERATitle currTitle=AchievementDataManager.Instance.GetCurrentAchievementTitleTableData();
        if(currTitle!=null)
        {
            int attCount = currTitle.getAttrCount();
            int currnum = 0;
            int num = 0;
            for (int i = 0; i < attCount; i++)
            {
                // currnum belongs to this row's title and num to the player's current title, at
                // the same attribute index; the attribute name comes from the current title.
                currnum = achievementTitleData.GetNumbyIndex(i);
                num = currTitle.GetNumbyIndex(i);
                if (currnum > 0)
                {
                    Tab_GameAtb gamea = TableManager.GetGameAtbByID(currTitle.GetAttrbyIndex(i), 0);
                    // When both are positive a green difference follows: 120 here and 100 current
                    // gives "120(+20)", 80 here and 100 gives "80(-20)", and equal values add no
                    // line.
                    if (num > 0)
                    {
                        if (gamea != null && num > currnum)
                        {
                            stringBuilder.Append(string.Format("[D5D5D5]{0}:[-][CEBA96]{1}[-][00D10F](-{2})[-]\n", gamea.TraitCentName, currnum, num - currnum));
                        }
                        else if (gamea != null && num < currnum)
                        {
                            stringBuilder.Append(string.Format("[D5D5D5]{0}:[-][CEBA96]{1}[-][00D10F](+{2})[-]\n", gamea.TraitCentName, currnum, currnum - num));
                        }
                    }
                    else if (gamea != null)
                    {
                        // If the current title lacks the attribute, the plain value is shown with
                        // no difference.
                        stringBuilder.Append(string.Format("[D5D5D5]{0}:[-][CEBA96]{1}[-]\n", gamea.TraitCentName, currnum));
                    }
                }
            }
            return stringBuilder.ToString();
        }
        // Without a current title the list falls back to this title's own attributes.
        return this.GetSelfProperty();
    }
    public int GetCurrentItemDataSourceId()
    {
        if (this.achievementTitleData != null)
        {
            return this.achievementTitleData.Id;
        }
        // -1 until a non-null title has been assigned.
        return -1;
    }
    public void SetNoTitle()
    {
		if(bUseCopareModel)
		{
			// The title shows "无" in the active mode's format, and the power label shows the
			// player's current combat power.
			Title.text = Utils.GetDicByID(5464, "无");
			Property.text = Utils.GetDicByID(5465);
			PropertLabel.text = string.Empty;
			FightingNum.text = GCGame.Utils.GetDicByID(5466, Singleton<ObjManager>.Instance.PlayerCha.GetClientCI().GetFlags(22, 4));
		}
		else
		{
        	Title.text = Utils.GetDicByID(5461, "无");
        	Property.text = Utils.GetDicByID(5462);
        	PropertLabel.text = string.Empty;
        	FightingNum.text = GCGame.Utils.GetDicByID(5463, Singleton<ObjManager>.Instance.PlayerCha.GetClientCI().GetFlags(22, 4));
		}
    }

    public void UpgrateAchievementTitle()
    {
        // Sends the title upgrade request to the data manager.
        AchievementDataManager.Instance.RequestUpgradeAchievementTitle();
    }

  

}
