/*
 * Execute casts to CG_ItemCombine and returns 0 for null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_ITEMCOMBINEHandler : Ipacket
	{
		public CG_ITEMCOMBINEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_ItemCombine lPacket = (CG_ItemCombine)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
