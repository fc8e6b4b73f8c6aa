/*
 * Execute casts the packet to CG_examine_asknext_question and returns 0 for null, otherwise 2,
 * reading none of its fields.
 */
namespace SPacket.SocketInstance
{
	public class CG_EXAMINE_ASKNEXT_QUESTIONHandler : Ipacket
	{
		public CG_EXAMINE_ASKNEXT_QUESTIONHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_examine_asknext_question lPacket = (CG_examine_asknext_question)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
