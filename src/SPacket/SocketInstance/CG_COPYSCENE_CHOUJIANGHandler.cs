/*
 * Execute casts to CG_CopyScene_Choujiang; null input returns 0, while every non-null packet
 * returns 2 unchanged.
 */
namespace SPacket.SocketInstance
{
	public class CG_COPYSCENE_CHOUJIANGHandler : Ipacket
	{
		public CG_COPYSCENE_CHOUJIANGHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_CopyScene_Choujiang lPacket = (CG_CopyScene_Choujiang)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
