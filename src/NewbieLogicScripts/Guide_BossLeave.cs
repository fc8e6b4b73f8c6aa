/*
 * A step that makes the character with attribute id BossAttrId use skill BossLeaveId facing 90
 * degrees about Y. One frame later, in a coroutine on NewbieLogic, it slows that character's
 * current animation, asks ObjManager to remove it and completes.
 */
using UnityEngine;
using System.Collections;

//----------------
//boss 逃跑
//---------------
namespace NewbieLogicScripts
{
	public class Guide_BossLeave : ILogicImpl
	{
		public int BossAttrId = 2357;
		public int BossLeaveId = 289;

		public Guide_BossLeave()
		{

		}

		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			ClientCha cha = UtilsForLua.GetClientChaByAttrID(BossAttrId);
			if (cha != null)
			{
				cha.UseSkill(BossLeaveId, Quaternion.Euler(0f, 90f, 0f), 0, -1);
			}
			// Completion is left to Leave, so the step stays current for at least one frame. Leave
			// pops whether or not the boss is found.
			NewbieLogic.instance.StartCoroutine(Leave(logicOwner));
			return true;
		}

		public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
		{
		}

		public override void Release(ILogicOwner logicOwner)
		{
		}

		public IEnumerator Leave(ILogicOwner logicOwner)
		{
			yield return null;
			// Looked up again a frame later; the boss may already be gone here.
			ClientCha cha = UtilsForLua.GetClientChaByAttrID(BossAttrId);

			if (cha != null)
			{
				// boss离开的时候需要放慢速度才 才能和动作协调
				cha.animationController.currAnimationState.speed = 0.5f;
				Singleton<ObjManager>.Instance.RemoveObj(cha.objID, 3.0f);
			}

			logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
		}
	}
}
