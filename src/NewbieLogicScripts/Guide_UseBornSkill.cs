/*
 * A step that registers LoadMainBoneCallBack with the visualManager of each character whose
 * objAttrID equals attrId, passing bornSkillId as the first parameter. It then completes at once
 * without waiting for any callback to run.
 */
using UnityEngine;
using System.Collections.Generic;

//-------------------
//使用出生技能
//--------------------
namespace NewbieLogicScripts
{
	public class Guide_UseBornSkill : ILogicImpl
	{
		public int attrId;
		public int bornSkillId;
		public Guide_UseBornSkill()
		{
			
		}
		
		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			Dictionary<int, ObjPELRERA> allObjs = Singleton<ObjManager>.Instance.allClientChaIdInScene;
			foreach (var item in allObjs)
			{
				ClientCha cha = item.Value as ClientCha;
				if (cha != null && cha.objAttrID == attrId)
				{
					cha.visualManager.AddMainBoneLoadFinishCallBack(LoadMainBoneCallBack, bornSkillId, null, null);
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

		/// <summary>
		/// The method is static, so it carries no step state. param1 must be the boxed int skill
		/// id, and the character is turned to face the player's position before using that skill.
		/// </summary>
		public static void LoadMainBoneCallBack(ModelVisualManager manager, object param1, object param2, object param3 = null)
		{
			if (manager.ownerCha != null)
			{
				Quaternion chaDirQ = Quaternion.LookRotation(Singleton<ObjManager>.Instance.PlayerCha.cachedTransform.position - manager.ownerCha.cachedTransform.position);
				manager.ownerCha.UseSkill((int)param1, chaDirQ, 0, -1);
			}
		}
	}
}
