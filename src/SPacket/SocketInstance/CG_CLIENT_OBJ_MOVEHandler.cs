/*
 * Execute casts to CG_Client_Obj_Move and returns 0 for a null packet, otherwise 2, ignoring its
 * contents.
 */
namespace SPacket.SocketInstance
{
	public class CG_CLIENT_OBJ_MOVEHandler : Ipacket
	{
		public CG_CLIENT_OBJ_MOVEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_Client_Obj_Move lPacket = (CG_Client_Obj_Move)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
