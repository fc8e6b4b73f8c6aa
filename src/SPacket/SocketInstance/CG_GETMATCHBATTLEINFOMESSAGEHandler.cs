/*
 * Execute casts the incoming packet to CG_GetMatchBattleInfoMessage and returns 0 if it is null,
 * otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_GETMATCHBATTLEINFOMESSAGEHandler : Ipacket
	{
		public CG_GETMATCHBATTLEINFOMESSAGEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_GetMatchBattleInfoMessage lPacket = (CG_GetMatchBattleInfoMessage)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
