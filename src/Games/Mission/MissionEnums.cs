namespace Games.Mission
{
    // Tab_MissionDictionary.MissionType: what the mission asks (the TableType numbering).
    public enum MissionType
    {
        MissionType_Collect = TableType.Table_CollectItem,
    }
}

// CG_Misssion_Update.Type: what the client asks of the server about a mission.
public enum MissionWorkType
{
    MissionWorkAction_Accept = 1,
    MissionWorkAction_Complete = 2,
    MissionWorkAction_Finish = 3,   // a client-side step (cut scene, story) is done
}

// Fixed mission ids the client looks up directly.
public enum Mission_Main_Misson
{
    Mission_Main_Misson_Name_EscortEnd = 301,   // escort: its TypeParam is the NPC that ends the escort
}
