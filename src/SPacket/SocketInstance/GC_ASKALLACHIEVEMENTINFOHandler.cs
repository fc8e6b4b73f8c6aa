/*
 * Loads the full achievement list from the server into AchievementDataManager, first recording
 * finish times for entries that have them.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace SPacket.SocketInstance
{
	public class GC_ASKALLACHIEVEMENTINFOHandler : Ipacket
	{
		public GC_ASKALLACHIEVEMENTINFOHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AskallAchievementInfo qPacket = ipacket as GC_AskallAchievementInfo;
			if (qPacket == null) return 0;
		
			// If the declared Num differs from the list length, an error is logged and nothing is
			// loaded.
			if( qPacket.Num != qPacket.AchievementInfoList.Count  )
			{
				DebugLogger.LogError("AchievementInfoList count is not equal to packet.num");
			}
			else if(qPacket.Num > 0 )
			{
                for (int i = 0; i < qPacket.Num; i++)
                {
                    // A FinshTime of 0 means no finish time is recorded for that entry.
                    if (qPacket.AchievementInfoList[i].FinshTime != 0)
                    {
                        AchievementDataManager.Instance.UpdateAchievementFinshTime(qPacket.AchievementInfoList[i].NID, qPacket.AchievementInfoList[i].NCurrentschedule,qPacket.AchievementInfoList[i].FinshTime);
                      
                    }

				    AchievementDataManager.Instance.ReciveAllAchievementInfo(qPacket.AchievementInfoList);
                }
			}
			else
			{
				// An empty packet still resets the manager, through an empty list.
				AchievementDataManager.Instance.ReciveAllAchievementInfo(new List<GC_AchievementInfo>());
			}

			return 2;
		}
	}
}
