/*
 * Guide_Shijian holds Animation clip names and the tag under which
 * NewbieLogic.instance.allTagedObjs keeps one scene object. GuideShiJianPoSui is a step that looks
 * that object up and takes its Animation. It then marks itself done and queues one clip followed
 * by its matching idle clip. Which pair it plays is chosen by shiJianPoSuiIndex.
 */
using UnityEngine;

namespace NewbieLogicScripts
{
	public static class Guide_Shijian
	{
		public static string animation01 = "idle02";
		public static string animation01_01 = "idle01_01";
		public static string animation01_02 = "idle01_02";
		public static string animation01_03 = "idle01_03";
		public static string animation_posui01 = "posui01";
		public static string animation_posui01_idle = "posui01_idle";
		public static string animation_posui02 = "posui02";
		public static string animation_posui02_idle = "posui02_idle";
		public static string animation_posui03 = "posui03";
		public static string animation_posui03_idle = "posui03_idle";

		public static string tagName = "ShiJian";
	}

	public class GuideShiJianPoSui : ILogicImpl
	{
		/// <summary>
		/// Each value picks one clip pair in Excute: PoSui1 the posui01 pair, PoSui2 the posui02
		/// pair, PoSui3 the posui03 pair.
		/// </summary>
		public enum ShiJianPoSuiType
		{
			PoSui1 = 0,
			PoSui2 = 1,
			PoSui3 = 2
		};
		public Animation shijian;
		public ShiJianPoSuiType shiJianPoSuiIndex;

		public GuideShiJianPoSui()
		{

		}

		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			GameObject shijian_gameobject = NewbieLogic.instance.allTagedObjs[Guide_Shijian.tagName];
			if (shijian_gameobject != null)
			{
				shijian = shijian_gameobject.GetComponent<Animation>();
			}
			// Popping before queuing does not cut the clips short. With LogicGroup as owner, the
			// pop only flags completion, so the next step starts on a later Update while the clips
			// play.
			logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
			switch (shiJianPoSuiIndex)
			{
				case ShiJianPoSuiType.PoSui1:
					{
						// PlayQueued in Unity's default mode starts each clip after the earlier
						// ones finish, so the idle clip follows the first one. For example, PoSui2
						// queues posui02 and then posui02_idle.
						shijian.PlayQueued(Guide_Shijian.animation_posui01);
						shijian.PlayQueued(Guide_Shijian.animation_posui01_idle);
					}
					break;
				case ShiJianPoSuiType.PoSui2:
					{
						shijian.PlayQueued(Guide_Shijian.animation_posui02);
						shijian.PlayQueued(Guide_Shijian.animation_posui02_idle);
					}
					break;
				case ShiJianPoSuiType.PoSui3:
					{
						shijian.PlayQueued(Guide_Shijian.animation_posui03);
						shijian.PlayQueued(Guide_Shijian.animation_posui03_idle);
					}
					break;
			}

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
