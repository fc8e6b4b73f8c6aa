/*
 * A step that moves targetObj onto layer targetLayer with NGUITools.SetLayer, which changes every
 * child as well, and then completes at once. Both fields must be set before Excute runs.
 */
using UnityEngine;

//-----------------
//改变物体层次
//-----------------
namespace NewbieLogicScripts
{
	public class Guide_ChangeObjLayer : ILogicImpl
	{
		public int targetLayer;
		public GameObject targetObj;

		public Guide_ChangeObjLayer()
		{

		}

		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			NGUITools.SetLayer(targetObj, targetLayer);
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
