/*
 * A step that walks ObjManager's allClientChaIdInScene and skips any character whose objAttrID
 * equals exceptAttrId. It forces each other character into the idle state, adds a new buff built
 * from buffId, and then completes at once. Guide_RemoveFrezzBuff removes the same buffId from the
 * same set.
 */
using UnityEngine;
using System.Collections.Generic;

namespace NewbieLogicScripts
{
	//----------------------
	//  增加冰冻buff
	//---------------------
    public class Guide_AddFrezzBuff : ILogicImpl
    {
		public int exceptAttrId;
		public int buffId;

        public Guide_AddFrezzBuff()
        {

        }

        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
			Dictionary<int, ObjPELRERA> allObjs = Singleton<ObjManager>.Instance.allClientChaIdInScene;
			foreach (var item in allObjs)
			{
				if (item.Value.objAttrID != exceptAttrId)
				{
					ClientCha cha = (ClientCha)item.Value;
					cha.stateManager.ChangeState(GlobalDefine.RoleState.STATE_IDLE, 0f, false);
					// A separate buff instance is created for each character, passing the player
					// character and -1f to BuffFactory.CreateBuff.
					cha.buffManager.AddBuff(BuffFactory.CreateBuff(buffId, Singleton<ObjManager>.Instance.PlayerCha, -1f));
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
