/*
 * Execute casts the incoming packet to CG_MoneyExchange and returns 0 for null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_MONEYEXCHANGEHandler : Ipacket
	{
		public CG_MONEYEXCHANGEHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_MoneyExchange lPacket = (CG_MoneyExchange)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
