/*
 * Applies a server mission state change to the mission manager. State 2 adds the mission, then
 * starts path finding for type 3 dictionary missions that are not yet completed. State 4 completes
 * it, and state 3 adds it with state 2 or, if adding fails, sets state 2 with the count.
 */
using Games.Mission;

namespace SPacket.SocketInstance
{
  public class GC_MISSION_UPDATEHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_Mission_Update gcMissionUpdate = (GC_Mission_Update) ipacket;
      if (gcMissionUpdate == null)
        return 0;
      if ((int) gcMissionUpdate.State == 2)
      {
        GameManager.gameManager.MissionManager.AddMissionToUser((int) gcMissionUpdate.MissionID, (int) gcMissionUpdate.Num, 1);
        GCGame.Table.Tab_MissionDictionary missionDictionaryById = GCGame.Table.TableManager.GetMissionDictionaryByID((int) gcMissionUpdate.MissionID, 0);
        // A missing dictionary entry returns 0 even though the mission has already been added.
        if (missionDictionaryById == null)
          return 0;
        MissionState missionState = (MissionState) GameManager.gameManager.MissionManager.GetMissionState((int) gcMissionUpdate.MissionID);
        if (missionDictionaryById.MissionType == 3 && missionState != MissionState.Mission_Completed)
          GameManager.gameManager.MissionManager.MissionPathFinder((int) gcMissionUpdate.MissionID, false);
      }
      else if ((int) gcMissionUpdate.State == 4)
      {
        GCGame.Table.Tab_MissionBaseNew missionBaseNewById = GCGame.Table.TableManager.GetMissionBaseNewByID((int) gcMissionUpdate.MissionID, 0);
        // Missions with a positive GroupID turn off automatic continuation before
        // CompleteMissionOver runs.
        if (missionBaseNewById != null && missionBaseNewById.GroupID > 0)
          GameManager.gameManager.MissionManager.bCanAutoDoNextMission = false;
        GameManager.gameManager.MissionManager.CompleteMissionOver((int) gcMissionUpdate.MissionID);
      }
      else if ((int) gcMissionUpdate.State == 3 && !GameManager.gameManager.MissionManager.AddMissionToUser((int) gcMissionUpdate.MissionID, (int) gcMissionUpdate.Num, 2))
        GameManager.gameManager.MissionManager.SetMissionState((int) gcMissionUpdate.MissionID, 2, (int) gcMissionUpdate.Num);
      return 2;
    }
  }
}
