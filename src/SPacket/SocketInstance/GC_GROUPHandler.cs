/*
 * Applies team auto-follow data from the server to the local player's AI. Only the
 * UpdateFollowData flag is handled; other flags log a warning. Values are written into a shared
 * GroupFollowData singleton and then handed to the AI entity.
 */
namespace SPacket.SocketInstance
{
    using AIToolkit;
    using GCGame.Table;
    using UnityEngine;

    public class GC_GROUPHandler : Ipacket
    {
        /// <summary>
        /// Shared singleton, so fields such as the scene table id persist between packets and
        /// decide whether the scene table is read again.
        /// </summary>
        private GroupFollowData groupFollowData = Singleton<GroupFollowData>.Instance;

        public uint Execute(PacketDistributed ipacket)
        {
            GC_Group group = (GC_Group) ipacket;
            if (group == null)
            {
                return 0;
            }
            this.GroupMsgHandle(group);
            return 2;
        }

        public void GroupMsgHandle(GC_Group pPacket)
        {
            GC_Group.TYPE ntype = (GC_Group.TYPE) pPacket.NFlag;
            switch (ntype)
            {
                case GC_Group.TYPE.UpdateFollowData:
                {
                    ClientCha playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
                    // Nothing is stored unless the player exists, has client data and an AI
                    // entity, and is auto-following; this case then returns without a warning.
                    if (playerCha && (playerCha.GetClientCI() != null))
                    {
                        AIEntity aiEntity = playerCha.aiEntity;
                        if ((aiEntity != null) && playerCha.GetClientCI().isAutoFollowing)
                        {
                            this.groupFollowData.iCapTainObjID = pPacket.NData2;
                            // Scene settings are read only when the scene table id changes, which
                            // is why iScnTableID is assigned only after this check.
                            if (this.groupFollowData.iScnTableID != pPacket.NData1)
                            {
                                this.groupFollowData.bAutoFollowFight = TableManager.GetSceneInfoByID((int) pPacket.NData1, 0).AiGroup == 1;
                                this.groupFollowData.fAutoFollowFightDis = TableManager.GetSceneInfoByID((int) pPacket.NData1, 0).AiGroupRange;
                            }
                            this.groupFollowData.iScnTableID = pPacket.NData1;
                            this.groupFollowData.iScnUniqueID = pPacket.NData5;
                            this.groupFollowData.iLogicServerID = pPacket.NData6;
                            this.groupFollowData.iTargetID = pPacket.NHairColor;
                            // Captain coordinates are divided by 10000, so 125000 becomes 12.5,
                            // with y fixed at 0.
                            this.groupFollowData.CaptainPos = new Vector3(((float) pPacket.NData3) / 10000f, 0f, ((float) pPacket.NData4) / 10000f);
                            aiEntity.SetGroupFollowData(this.groupFollowData);
                        }
                    }
                    return;
                }
            }
            Debug.LogWarning("unexpected C# group data");
        }
    }
}
