/*
 * A step that finds the character with attribute id attrId. In a coroutine on NewbieLogic it then
 * checks hitPoint / maxHitPoint each frame and completes once that ratio is no longer above
 * hpPercent.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//-------------
//观察boss血量
//-------------
namespace NewbieLogicScripts
{
	public class Guide_WatchHP : ILogicImpl
	{
		public int attrId;
		public float hpPercent;
		public ClientCha targetCha;
		public Guide_WatchHP()
		{

		}

		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
            targetCha = UtilsForLua.GetClientChaByAttrID(attrId);
            NewbieLogic.instance.StartCoroutine(IsHappen(logicOwner));
            return true;
		}

		public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
		{
		}

		public override void Release(ILogicOwner logicOwner)
		{

		}

        public IEnumerator IsHappen(ILogicOwner logicOwner)
        {
            // The loop also ends when targetCha is null, so a character that is not found
            // completes the step straight away.
            while (targetCha != null && (targetCha.hitPoint / targetCha.maxHitPoint) > hpPercent)
            {
                yield return null;
            }
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
        }
	}
}
