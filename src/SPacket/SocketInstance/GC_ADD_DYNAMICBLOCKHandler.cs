/*
 * Adds server-sent dynamic blocking segments to the current scene through SceneMng, converting
 * packet integer coordinates into world units. It returns 0 when the packet is the wrong type or
 * has no block list.
 */
using UnityEngine;
namespace SPacket.SocketInstance
{
	public class GC_ADD_DYNAMICBLOCKHandler : Ipacket
	{
		public GC_ADD_DYNAMICBLOCKHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Add_DynamicBlock qPacket = ipacket as GC_Add_DynamicBlock;
			if (qPacket == null) return 0;
			if(null == qPacket.aBlocksList)
				return 0;
			if(Singleton<SceneMng>.GetInstance() != null)
			{
				// The loop is bounded by aBlocksCount rather than the list's own Count, so the two
				// must agree.
				for(int i = 0; i < qPacket.aBlocksCount; ++i)
				{
					// Coordinates arrive scaled by 1000. Example: NStartPosX 12500 becomes 12.5 on
					// the X axis, and the Z values fill the vector's second component.
					Vector2 _start = new Vector2(qPacket.aBlocksList[i].NStartPosX/1000f, qPacket.aBlocksList[i].NStartPosZ/1000f);
					Vector2 _end = new Vector2(qPacket.aBlocksList[i].NEndPosX/1000f, qPacket.aBlocksList[i].NEndPosZ/1000f);
					// When the block carries no effect id, -1 is passed in its place.
					Singleton<SceneMng>.GetInstance().AddDynamicBlock(_start, _end, qPacket.aBlocksList[i].BIndex, qPacket.aBlocksList[i].HasNEffectID ? qPacket.aBlocksList[i].NEffectID : -1);	
				}
			}
		
			return 2;
		}
	}
}
