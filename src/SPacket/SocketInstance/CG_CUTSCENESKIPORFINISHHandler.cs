/*
 * Execute casts the packet to CG_CutSceneSkipOrFinish; a null packet returns 0 and a non-null one
 * returns 2.
 */
namespace SPacket.SocketInstance
{
	public class CG_CUTSCENESKIPORFINISHHandler : Ipacket
	{
		public CG_CUTSCENESKIPORFINISHHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_CutSceneSkipOrFinish lPacket = (CG_CutSceneSkipOrFinish)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
