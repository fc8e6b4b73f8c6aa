/*
 * A step that adds four fixed obstruction lines to the Navigation map and completes at once.
 */
using UnityEngine;

//-------------------
//动态阻挡
//--------------------
namespace NewbieLogicScripts
{
	public class Guide_DynamicBlock: ILogicImpl
	{
		public Guide_DynamicBlock()
		{
			
		}

		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			// The segments form one chain, each starting where the previous one ends: from (91,
			// 81) through (92.57, 82.98), (93.69, 82.76) and (93.69, 87.66) to (90.4, 90.1).
			Navigation.SetMapObstructionsLine(91.0f, 81.0f, 92.57f, 82.98f, false);
			Navigation.SetMapObstructionsLine(92.57f, 82.98f, 93.69f, 82.76f, false);
			Navigation.SetMapObstructionsLine(93.69f, 82.76f, 93.69f, 87.66f, false);
			Navigation.SetMapObstructionsLine(93.69f, 87.66f, 90.4f, 90.1f, false);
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
