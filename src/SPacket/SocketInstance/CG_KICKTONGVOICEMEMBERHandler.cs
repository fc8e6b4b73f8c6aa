/*
 * Execute casts the incoming packet to CG_KickTongVoiceMember, returning 0 for null and 2 for any
 * other packet.
 */
namespace SPacket.SocketInstance
{
	public class CG_KICKTONGVOICEMEMBERHandler : Ipacket
	{
		public CG_KICKTONGVOICEMEMBERHandler()
		{
		}

		public uint Execute(PacketDistributed ipacket)
		{
			CG_KickTongVoiceMember lPacket = (CG_KickTongVoiceMember)ipacket;
			if (lPacket == null)
			{
				return (uint)0u;
			}
			return (uint)2u;
		}
	}
}
