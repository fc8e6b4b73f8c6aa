/*
 * Sets a character's AI group index from the server and refreshes its PK head display to match.
 */
namespace SPacket.SocketInstance
{
	public class GC_AI_GROUPHandler : Ipacket
	{
		public GC_AI_GROUPHandler()
		{
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AI_GROUP qPacket = ipacket as GC_AI_GROUP;
			if (qPacket == null) return 0;
			ClientCha cha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(qPacket.WID);
			// An unknown WID returns 0 before any state changes.
			if (cha == null)
				return 0;

			cha.GetGroup = qPacket.GroupIndex;
			// The refresh comes after the group is set, so the display reads the new group.
			UIHeadInfoHolder.RefreshPKModel(cha);
		
			return 2;
		}
	}
}
