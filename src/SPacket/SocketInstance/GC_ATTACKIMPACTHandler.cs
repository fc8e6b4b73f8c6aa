/*
 * Shows an attack impact, with its damage, source, type, combo count and method, on the character
 * whose id is NDesID.
 */
using UnityEngine;
namespace SPacket.SocketInstance
{
	public class GC_ATTACKIMPACTHandler : Ipacket
	{
		public GC_ATTACKIMPACTHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AttackImpact qPacket = ipacket as GC_AttackImpact;
			if (qPacket == null) return 0;
			ClientCha cha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>((int)qPacket.NDesID);
			if(cha != null)
				cha.ShowAttackImpact((int)qPacket.NDamageNumber, (int)qPacket.NSrcID, (int)qPacket.NAttckType, (int)qPacket.NComboHitNumber, (int)qPacket.NMethodMainID, ((float)qPacket.NAttackDir - 10000.0f)/1000.0f*57.29578f);
		
			return 2;
		}
	}
}
