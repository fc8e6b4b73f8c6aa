/*
 * A step that starts guide group guideGroupId when a NewBieGuideManager instance exists and
 * completes at once without waiting for the group to end. Guide_SkillOpen is the step that waits
 * for Sensor_GuideGroupEnded.
 */
using UnityEngine;

namespace NewbieLogicScripts
{
	public class Guide_StartGuideGroup : ILogicImpl
	{
		public int guideGroupId;
		public Guide_StartGuideGroup()
		{
			
		}
		
		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			if (Singleton<NewBieGuideManager>.Instance != null)
			{
				Singleton<NewBieGuideManager>.Instance.StartGuideGroup(guideGroupId);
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
