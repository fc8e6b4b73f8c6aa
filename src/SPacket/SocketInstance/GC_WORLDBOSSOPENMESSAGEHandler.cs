/*
 * Prompts the player about a world boss activity when the server sends a boss ID. Execute stores
 * the ID in m_bossID and opens an OK/Cancel box only if the boss, its activity and the current
 * scene exist in the tables, the player's level reaches the activity's InvolveLevel and the
 * scene's CityType is 1. OnJoinWorldBoss is handed to the box as its callback; it reads m_bossID
 * again and sends a CG_JoinActive for the boss's activity.
 */
using Games.GlobeDefine;
using GCGame.Table;
using GCGame;

namespace SPacket.SocketInstance
{
    public class GC_WORLDBOSSOPENMESSAGEHandler : Ipacket
    {
        /// <summary>
        /// Shared by Execute and OnJoinWorldBoss; the callback uses whatever value was last stored
        /// on this instance.
        /// </summary>
        int m_bossID;
        public GC_WORLDBOSSOPENMESSAGEHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_WorldBossOpenMessage protocol = (GC_WorldBossOpenMessage)ipacket;

            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            if (protocol.HasBossID)
            {
                // Stored before any table check, so it updates even when no prompt opens.
                m_bossID = protocol.BossID;

                int sceneID = GameManager.gameManager.RunningScene;
                Tab_WorldBoss worldBoss = TableManager.GetWorldBossByID(protocol.BossID, 0);
                if (worldBoss != null)
                {
                    Tab_SceneInfo sceneInfo = TableManager.GetSceneInfoByID(sceneID, 0);
                    Tab_ActiveValue activeValue = TableManager.GetActiveValueByID(worldBoss.ActivityId, 0);
                    ClientCI ci = ClientCI.GetClientCI();
                    if (ci != null && activeValue != null && sceneInfo!=null)
                    {
                        if (ci.GetAtb((int)global::EnumAttributeAddType.ATB_LEVEL) >= activeValue.InvolveLevel
                                            &&
                                           sceneInfo.CityType == 1)
                        {
                            MessageBoxLogic.OpenOKCancelBox(StrDictionary.GetClientDictionaryString(6463), string.Empty, OnJoinWorldBoss);
                        }
                    }
                }
            }
            return PacketProcess.TRUEPACKET;
        }

        public void OnJoinWorldBoss() {
            // If the boss row is missing when this runs, no join packet is sent.
            Tab_WorldBoss worldBoss = TableManager.GetWorldBossByID(m_bossID, 0);
            if (worldBoss != null)
            {
                CG_JoinActive packet = (CG_JoinActive)PacketDistributed.CreatePacket(MessageID.PACKET_CG_JOINACTIVE);
                packet.ActiveIndex = worldBoss.ActivityId;
                packet.SendPacket();
            }
        }
    }
}
