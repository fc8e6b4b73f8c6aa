/*
 * A step that hands targetPos and targetRotation to MainCameraControl.SetCameraTransformFixed in a
 * single call, with no tween or wait. It completes at once, so the next step starts on the group's
 * next Update.
 */
using UnityEngine;

//--------------------
//立即设置摄像机到已经规定的位置
//---------------------
namespace NewbieLogicScripts
{
	public class Guide_ImmediateChangeCamera : ILogicImpl
	{
		public Vector3 targetPos;
		public Quaternion targetRotation;
		public Guide_ImmediateChangeCamera()
		{
			
		}
		
		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			MainCameraControl.Instance().SetCameraTransformFixed(targetPos, targetRotation);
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
