/*
 * A step that force-moves every character in the scene straight away from the fixed point (89.5,
 * 84.8) on the XZ plane. It then waits 3 seconds in a coroutine on NewbieLogic before completing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//----------------------
//移动人
//--------------------
namespace NewbieLogicScripts
{
	public class Guide_MoveCha : ILogicImpl
	{
		public Guide_MoveCha()
		{
			
		}

		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			Vector2 originalPos = new Vector2(89.5f, 84.8f);
			Dictionary<int, ObjPELRERA> allChas = Singleton<ObjManager>.Instance.allClientChaIdInScene;
			foreach (var item in allChas)
			{
				ClientCha cha = item.Value as ClientCha;
				Vector2 dir = new Vector2(cha.cachedTransform.position.x, cha.cachedTransform.position.z) - originalPos;
				// Only the direction is kept. A character at (92.5, 88.8) gives (3, 4), normalized
				// to (0.6, 0.8), so the force is (180, 240). A character exactly on the point gets
				// a zero vector.
				dir = dir.normalized;
				(item.Value as ClientCha).SetForceMove(300.0f * dir, 0.5f, false, GlobalDefine.ForceMoveLevel.FORCEMOVELEVEL_MAX, true, 0f);
			}

			NewbieLogic.instance.StartCoroutine(WaitTime(logicOwner));
			return true;
		}

		public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
		{
		}

		public override void Release(ILogicOwner logicOwner)
		{
			
		}

		public IEnumerator WaitTime(ILogicOwner logicOwner)
		{
			yield return new WaitForSeconds(3.0f);
			logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
		}
	}
}
