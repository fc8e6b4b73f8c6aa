/*
 * Execute casts to CG_LearnTongSkill and returns 0 if the packet is null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_LEARNTONGSKILLHandler : Ipacket
	{
		public CG_LEARNTONGSKILLHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_LearnTongSkill lPacket = (CG_LearnTongSkill)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
