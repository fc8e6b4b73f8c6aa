/*
 * Plays a server-requested effect on the ground at a packet-given spot for the time the packet
 * gives.
 */
using UnityEngine;

namespace SPacket.SocketInstance
{
	public class GC_ADDEFFECTHandler : Ipacket
	{
		public GC_ADDEFFECTHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AddEffect qPacket = ipacket as GC_AddEffect;
			if (qPacket == null) return 0;
			// The packet's PosY is the world Z axis, and the height comes from PathFinder at that
			// point, so the effect sits on the terrain.
			Vector3 pos = new Vector3(qPacket.PosX, PathFinder.GetHeight(qPacket.PosX,qPacket.PosY), qPacket.PosY);
			uint    dyneffectid;
            // The effect instance id comes back through the out argument and is not kept.
            GameManager.gameManager.EffectManager.PlayEffect(qPacket.EffectID, null, pos, Quaternion.identity, qPacket.Time, out dyneffectid);
            return 2;
		}
	}
}
