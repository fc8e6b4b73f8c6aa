/*
 * A step that, in a coroutine on NewbieLogic, waits one second and then has the character found by
 * roleAttr's value use needUseSkill's value as a skill id. The facing depends on roleAttr, and the
 * step completes after the skill is used.
 */
using UnityEngine;
using System.Collections;

namespace NewbieLogicScripts
{
    //------------------
    // 需要boss使用技能
    //------------------
    public class Guide_BossUseSkill : ILogicImpl
    {
        public enum BossSkill
        {
            Born1 = 287,
            Born2 = 295,
            Pai = 282,
            Zhua = 283,
            
        }

        public enum BossAttrType
        {
            First = 2357,
            Second = 2368
        }
        /// <summary>
        /// Both enums are cast to int where they are used. For example, roleAttr Second with
        /// needUseSkill Zhua looks up 2368 and uses skill 283 facing -180 degrees about Y.
        /// </summary>
        public BossSkill needUseSkill;
        public BossAttrType roleAttr;

        public Guide_BossUseSkill()
        {

        }

        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            NewbieLogic.instance.StartCoroutine(UseSkill(logicOwner));
            return true;
        }

        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }

        public override void Release(ILogicOwner logicOwner)
        {
        }
        public IEnumerator UseSkill(ILogicOwner logicOwner)
        {
            // The lookup runs before the wait. Only when a character is found does the step wait,
            // use the skill and pop; otherwise the coroutine ends without popping.
            ClientCha cha = UtilsForLua.GetClientChaByAttrID((int)roleAttr);
            if (cha != null)
            {
				yield return new WaitForSeconds(1.0f);
                switch (roleAttr)
                {
                    case BossAttrType.First:
                        cha.UseSkill((int)needUseSkill, Quaternion.Euler(0f, 90f, 0f), 0, -1);
                        break; 
                    case BossAttrType.Second:
                        cha.UseSkill((int)needUseSkill, Quaternion.Euler(0f, -180f, 0f), 0, -1);
                        break;
                }
                logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            }

        }
    }
}
