/*
 * A step that does nothing but complete at once. With LogicGroup as owner, the next step starts on
 * the following Update.
 */
using UnityEngine;

namespace NewbieLogicScripts
{
	public class Guide_ShiJianPoSui : ILogicImpl
	{

		public Guide_ShiJianPoSui()
		{

		}

		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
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
