/*
 * Keeps the client's tong id and a lazily built list of building NPC ids taken from the building
 * level-up table. ClearUp resets both, so the next InitTongBuildingAttrId call rebuilds the list.
 * Servertime starts at the Unix epoch converted to local time.
 */
using System;
using System.Collections.Generic;
using GCGame.Table;

public class ClientTongMgr
{
    private int tongId;
    public int[] allTongBuildingAttrId;
    public DateTime Servertime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));

    public ClientTongMgr()
    {
        ClearUp();
    }

    public void ClearUp()
    {
        tongId = 0;
        allTongBuildingAttrId = null;
    }

    public int GetTongID()
    {
        return tongId;
    }
    public void SetTongID( int tongId)
    {
        this.tongId = tongId;
    }

    public void InitTongBuildingAttrId()  
    {
        // The array is built only once, and ClearUp sets it back to null so it can be rebuilt.
        if(allTongBuildingAttrId != null)  
        {
            return;
        }


        Dictionary<int, List<Tab_BuildingLevelUpB>> buildingLevelUpBTable = TableManager.GetBuildingLevelUpB();

        int index = 0;
        // The array is sized to the table's entry count, and repeated ids are skipped. With
        // first-row NPC1Ids 5, 5 and 7, the result is [5, 7, 0]: unused trailing slots stay zero.
        allTongBuildingAttrId = new int[buildingLevelUpBTable.Count];

        Dictionary<int, int> buildingNPC1ID = new Dictionary<int, int>();


        foreach(var kvp in buildingLevelUpBTable)   
        {
            
            if(buildingNPC1ID.ContainsKey(kvp.Value[0].NPC1Id) == false)   
            {
                allTongBuildingAttrId[index] = kvp.Value[0].NPC1Id;
                ++index;
            }
            buildingNPC1ID[kvp.Value[0].NPC1Id] = 0;

        }
    }
}
