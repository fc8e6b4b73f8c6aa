/*
 * A step that stops the running guide group through NewBieGuideManager and completes at once. It
 * skips the stop call when no manager instance exists.
 */
using UnityEngine;

namespace NewbieLogicScripts
{
	public class Guide_StopGuideGroup : ILogicImpl
	{
		public Guide_StopGuideGroup()
		{
			
		}
		
		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			if (Singleton<NewBieGuideManager>.Instance != null)
			{
				Singleton<NewBieGuideManager>.Instance.StopGuideGroup();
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
