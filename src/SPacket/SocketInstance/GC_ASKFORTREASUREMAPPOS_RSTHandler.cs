/*
 * On a treasure-map position reply, plays effect 75 at the local player's model position and
 * rotation with a time of 10. If there is no local player instance or character, no effect plays,
 * and the handler still returns 2.
 */
using UnityEngine;

namespace SPacket.SocketInstance
{
	public class GC_ASKFORTREASUREMAPPOS_RSTHandler : Ipacket
	{
		public GC_ASKFORTREASUREMAPPOS_RSTHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_AskForTreasureMapPos_Rst qPacket = ipacket as GC_AskForTreasureMapPos_Rst;
			if (qPacket == null) return 0;
			ClientCI playerSelf = ClientNetMng.GetInstance().clientCI;
            if (playerSelf != null)
            {
                ClientCha cha = playerSelf.GetClientCha();
                if (cha != null)
                {
                    uint dyneffectid;
                    // The position comes from modelObj, so the player's character must already
                    // have a model object.
                    GameManager.gameManager.EffectManager.PlayEffect(75, null, cha.modelObj.transform.position,cha.modelObj.transform.rotation ,10, out dyneffectid);
                }
            }
			return 2;
		}
	}
}
