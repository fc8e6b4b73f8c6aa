/*
 * A step that turns MainCameraControl off and tweens the scene's main camera over 2 seconds to a
 * fixed rotation and position. Then, in a coroutine on NewbieLogic, it sets the field of view to
 * 50 and completes.
 */
using UnityEngine;
using System.Collections;

//----------------------
//移动摄像机
//--------------------
namespace NewbieLogicScripts
{
	public class Guide_MoveCamera : ILogicImpl
	{
		public Guide_MoveCamera()
		{
			
		}

		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			MainCameraControl.Instance().enabled = false;

			TweenRotation.Begin(GameManager.gameManager.ActiveScene.MainCamera.gameObject, 2.0f, Quaternion.Euler(new Vector3(16.49f, -42.27f, 0f)));
			TweenPosition.Begin(GameManager.gameManager.ActiveScene.MainCamera.gameObject, 2.0f, new Vector3(103.183f, 98.384f, 141.727f));
			NewbieLogic.instance.StartCoroutine(TickToTween(logicOwner));
			return true;
		}

		public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
		{
		}

		public override void Release(ILogicOwner logicOwner)
		{
		}

		public IEnumerator TickToTween(ILogicOwner logicOwner)
		{
			// The wait matches the tweens' 2-second duration. MainCameraControl is not turned back
			// on here.
			yield return new WaitForSeconds(2.0f);
			MainCameraControl.Instance().mainCamera.fieldOfView = 50.0f;
			logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
		}
	}
}
