/*
 * Execute casts to CG_MWXBAnswerQuestionResult and returns 0 when the packet is null, otherwise 2,
 * ignoring its fields.
 */
namespace SPacket.SocketInstance
{
	public class CG_MWXBANSWERQUESTIONRESULTHandler : Ipacket
	{
		public CG_MWXBANSWERQUESTIONRESULTHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_MWXBAnswerQuestionResult lPacket = (CG_MWXBAnswerQuestionResult)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
