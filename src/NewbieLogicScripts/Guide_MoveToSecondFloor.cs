/*
 * A step that registers for Sensor_StartLastQingGong and waits. LogicGroup forwards sensor events
 * to the current step, and this one completes only when that sensor type arrives, ignoring any
 * other type.
 */
using UnityEngine;

//--------------------
//移动到二楼回调
//--------------------
namespace NewbieLogicScripts
{
	public class Guide_MoveToSecondFloor : ILogicImpl
	{

		public Guide_MoveToSecondFloor()
		{

		}

		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			logicOwner.Register_Environment_Sensor(Environment_Sensor.Environment_Sensor_Type.Sensor_StartLastQingGong);
			return true;
		}

		public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
		{
			if (sensor_type == Environment_Sensor.Environment_Sensor_Type.Sensor_StartLastQingGong)
			{
				logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
			}
		}

		public override void Release(ILogicOwner logicOwner)
		{

		}
	}
}
