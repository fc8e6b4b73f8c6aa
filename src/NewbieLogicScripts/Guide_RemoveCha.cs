/*
 * A step that removes every character whose objAttrID equals roleAttrId and then completes. When
 * no character matches, it simply completes.
 */
using UnityEngine;
using System.Collections.Generic;

//----------------------
//移除人
//--------------------
namespace NewbieLogicScripts
{
	public class Guide_RemoveCha : ILogicImpl
	{
		public int roleAttrId;

		public Guide_RemoveCha()
		{
			
		}
		
		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			Dictionary<int, ObjPELRERA> allChas = Singleton<ObjManager>.Instance.allClientChaIdInScene;
			List<int> targetIds = new List<int>();
			foreach (var item1 in allChas)
			{
				if ((item1.Value as ClientCha).objAttrID == roleAttrId)
				{
					targetIds.Add((item1.Value as ClientCha).objID);
				}
			}

			// The ids are gathered first and removed in a second loop, so allChas is not changed
			// while the foreach is enumerating it.
			for (int i = 0; i < targetIds.Count; i++)
			{
				Singleton<ObjManager>.Instance.RemoveObj(targetIds[i], 0f);
			}

			logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
			return true;
		}
		
		public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
		{
		}
		
		public override void Release(ILogicOwner logicOwner)
		{
			
		}
	}
}
