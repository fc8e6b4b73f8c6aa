/*
 * A step that removes buff buffId from every character except those whose objAttrID equals
 * exceptAttrId, then completes at once. It mirrors Guide_AddFrezzBuff, which adds that buff to the
 * same set of characters.
 */
using UnityEngine;
using System.Collections.Generic;

//---------------------
//   取消冰冻
//--------------------
namespace NewbieLogicScripts
{
    public class Guide_RemoveFrezzBuff : ILogicImpl
    {
		public int exceptAttrId;
		public int buffId;

        public Guide_RemoveFrezzBuff()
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
					// RemoveBuff is called with true as its second argument on each such
					// character, with no check that the character holds the buff.
					cha.buffManager.RemoveBuff(buffId, true);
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
