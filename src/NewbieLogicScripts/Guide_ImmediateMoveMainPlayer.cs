/*
 * A step that places the player character at targetPos, turns it to targetRotation, and then
 * completes at once.
 */
using UnityEngine;

//---------------------
// 立即移动主角
//-------------------
namespace NewbieLogicScripts
{
	public class Guide_ImmediateMoveMainPlayer : ILogicImpl
	{
		public Vector3 targetPos;
		public Quaternion targetRotation;
		public Guide_ImmediateMoveMainPlayer()
		{
			
		}
		
		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			// Only x and z are passed, so targetPos.y is ignored. For example, (10, 5, 20) puts
			// the player at x 10, z 20.
			Singleton<ObjManager>.Instance.PlayerCha.SetPositionPELRERA(targetPos.x, targetPos.z);
			Singleton<ObjManager>.Instance.PlayerCha.SetChaRotation(targetRotation, false, false);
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
