/*
 * A step that takes the first child of MainCameraControl's blackScreenCamera and, when a
 * MeshRenderer is found, sets its shared material's render queue to 2000. It completes in every
 * case.
 */
using UnityEngine;

//------------
//改变走路模型的渲染队列为Geometry
//------------
namespace NewbieLogicScripts
{
	public class Guide_ChangeRenderQueue : ILogicImpl
	{
		public Guide_ChangeRenderQueue()
		{

		}

		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			Transform speedModel = MainCameraControl.Instance().blackScreenCamera.transform.GetChild(0);
			if (speedModel != null)
			{
				MeshRenderer render = speedModel.gameObject.GetComponent<MeshRenderer>();
				if (render != null)
				{
					// sharedMaterial is the material asset itself, so every renderer using that
					// material draws in the new queue too.
					render.sharedMaterial.renderQueue = 2000;
				}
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
