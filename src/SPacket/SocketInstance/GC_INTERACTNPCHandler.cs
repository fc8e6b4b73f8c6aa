/*
 * Forwards an NPC interaction to the local player, casting Msg_Type to the interaction enum; a
 * missing player gives 0.
 */
namespace SPacket.SocketInstance
{
    public class GC_INTERACTNPCHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_InteractNPC cnpc = (GC_InteractNPC) ipacket;
            if (cnpc == null)
            {
                return 0;
            }
            ClientCha playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
            if (!playerCha)
            {
                return 0;
            }
            playerCha.InteractToNpc(cnpc.WID, (GC_InteractNPC.Interact_Msg_Type) cnpc.Msg_Type, cnpc.OptionDialogID);
            return 2;
        }
    }
}
