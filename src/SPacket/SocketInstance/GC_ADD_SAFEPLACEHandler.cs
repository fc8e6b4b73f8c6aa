/*
 * Adds server-sent safe areas to the current scene. It converts each entry's scaled integers into
 * floats, fills optional fields with defaults, and passes everything to SceneMng.AddSafePlace. It
 * returns 0 when the packet is the wrong type or has no list, and 2 otherwise.
 */
using UnityEngine;
namespace SPacket.SocketInstance
{
	public class GC_ADD_SAFEPLACEHandler : Ipacket
	{
		public GC_ADD_SAFEPLACEHandler()
		{
		
		}
		public uint Execute(PacketDistributed ipacket)
		{
			GC_Add_SafePlace qPacket = ipacket as GC_Add_SafePlace;
			if (qPacket == null) return 0;
			if(null == qPacket.aSafePlacesList)
				return 0;
			if(Singleton<SceneMng>.GetInstance() != null)
			{
				for(int i = 0; i < qPacket.aSafePlacesList.Count; ++i)
				{
					// Centre, angle and both optional parameters come scaled by 100. Example:
					// NCenterPosX 2550 becomes 25.5.
					Vector2 _center = new Vector2(qPacket.aSafePlacesList[i].NCenterPosX/100.0f, qPacket.aSafePlacesList[i].NCenterPosZ/100.0f);
					SceneSafePlace.SafePlaceType _safeType = (SceneSafePlace.SafePlaceType)qPacket.aSafePlacesList[i].NSafePlaceType;
					float _safeAngle = qPacket.aSafePlacesList[i].NAngle/100.0f;
					// BIndex is shifted down by one before it is passed on. Example: BIndex 1
					// becomes id 0.
					int _id = (int)qPacket.aSafePlacesList[i].BIndex - 1;
					// When an optional parameter is absent it is 0, and an absent effect id
					// becomes -1.
					float _param1 = 0.0f;
					if(qPacket.aSafePlacesList[i].HasNParam1)
						_param1 = qPacket.aSafePlacesList[i].NParam1/100.0f;
					float _param2 = 0.0f;
					if(qPacket.aSafePlacesList[i].HasNParam2)
						_param2 = qPacket.aSafePlacesList[i].NParam2/100.0f;
					int _effectID = -1;
                    if (qPacket.aSafePlacesList[i].HasNEffectID)
                        _effectID = (int)qPacket.aSafePlacesList[i].NEffectID;
					Singleton<SceneMng>.GetInstance().AddSafePlace(_center, _safeType, _safeAngle, _param1, _param2, _id, _effectID);	
				}
			}
		
			return 2;
		}
	}
}
