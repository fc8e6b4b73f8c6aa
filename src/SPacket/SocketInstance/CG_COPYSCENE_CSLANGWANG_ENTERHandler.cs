/*
 * Execute casts the packet to CG_CopyScene_CSLangWang_Enter and returns 0 when it is null,
 * otherwise 2, without reading it.
 */
namespace SPacket.SocketInstance
{
	public class CG_COPYSCENE_CSLANGWANG_ENTERHandler : Ipacket
	{
		public CG_COPYSCENE_CSLANGWANG_ENTERHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_CopyScene_CSLangWang_Enter lPacket = (CG_CopyScene_CSLangWang_Enter)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
