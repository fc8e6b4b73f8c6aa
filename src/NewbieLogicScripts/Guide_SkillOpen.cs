/*
 * A step that opens skill buttons, optionally runs an inner step and sets Time.timeScale to
 * fTimeSlowPercent. It then waits for a guide group's end event, for the fWaitTime timer, or for
 * neither. The first of the two to arrive completes it. The timer path also stops the guide group
 * and presses the autoUseSkillID button each frame until that succeeds. Every finish puts
 * timeScale back to 1.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//----------
//开启技能
//----------
namespace NewbieLogicScripts
{
    public class Guide_SkillOpen : ILogicImpl
    {
		public List<int> skillIndex = new List<int>();
		public int iGuideId = -1;
		public float fWaitTime = -1;
		public float fTimeSlowPercent = 1.0f;
		public int autoUseSkillID = -1;

		public ILogicImpl internalLogic;
		/// <summary>
		/// Set by whichever path finishes first; after that, OnEvent and the timer do nothing more.
		/// </summary>
		private bool allLogicHasRunOver;
		private Coroutine waitTime;


        public Guide_SkillOpen()
        {

        }

        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			//转成技能ID
			if(autoUseSkillID >= 0)
			{
				// Converts a skill button id into a skill id in place, so from here on the field
				// holds a skill id.
				autoUseSkillID = NewBieSkillBarLogic.Instance().skillButtonId2SkillId[autoUseSkillID];
			}
			
			allLogicHasRunOver = false;

			if (internalLogic != null)
			{
				// The inner step gets the same owner, so if it pops, it completes this step.
				internalLogic.Excute(logicOwner, dataContext);
			}

			// 激活相应的技能按钮
			if (NewBieSkillBarLogic.Instance() != null)
			{
				foreach (var item in skillIndex)
				{
					NewBieSkillBarLogic.Instance().OpenSkillBySkillButtonId(item);
				}
			}
			
			

			// With iGuideId <= 0 and fWaitTime <= 0 the step pops at once. Because that pop calls
			// Release, timeScale returns to 1 right away.
			bool bLogicOver = true;
			if (iGuideId > 0 && Singleton<NewBieGuideManager>.Instance != null)
			{
				bLogicOver = false;
				Singleton<NewBieGuideManager>.Instance.StartGuideGroup(iGuideId);
				logicOwner.Register_Environment_Sensor(Environment_Sensor.Environment_Sensor_Type.Sensor_GuideGroupEnded);
			}
			Time.timeScale = fTimeSlowPercent;

			if (fWaitTime > 0)
			{
				bLogicOver = false;
				waitTime = NewbieLogic.instance.StartCoroutine(WaitTime(logicOwner));
			}

			if (bLogicOver)
			{
				logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
			}

			return true;
		}

		public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
		{
			if (allLogicHasRunOver)
			{
				return;
			}
			if (internalLogic != null)
			{
				internalLogic.OnEvent(logicOwner, sensor_type);
			}

			if (sensor_type == Environment_Sensor.Environment_Sensor_Type.Sensor_GuideGroupEnded)
			{
				allLogicHasRunOver = true;
				if (waitTime != null)
				{
					NewbieLogic.instance.StopCoroutine(waitTime);
					waitTime = null;
				}
				Time.timeScale = 1.0f;
				logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
			}
		}

		public override void Release(ILogicOwner logicOwner)
		{
			if (internalLogic != null)
			{
				internalLogic.Release(logicOwner);
			}
			Singleton<NewBieGuideManager>.Instance.StopGuideGroup();
			if (waitTime != null)
			{
				NewbieLogic.instance.StopCoroutine(waitTime);
				waitTime = null;
			}
			Time.timeScale = 1.0f;
			logicOwner.UnRegister_Environment_Sensor(Environment_Sensor.Environment_Sensor_Type.Sensor_GuideGroupEnded);
		}

		public IEnumerator WaitTime(ILogicOwner logicOwner)
		{
			// WaitForSeconds counts scaled time. With fWaitTime 2 and fTimeSlowPercent 0.5, the
			// wait lasts about 4 real seconds.
			yield return new WaitForSeconds(fWaitTime);
			if (!allLogicHasRunOver)
			{
				allLogicHasRunOver = true;
				Singleton<NewBieGuideManager>.Instance.StopGuideGroup();
				while(!PlayerControl.Instance.OnNewBieSkillButton(autoUseSkillID, true, false, default(Vector3)))
				{
					yield return null;
				}				
				Time.timeScale = 1.0f;
				logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
			}
		}
    }
}
