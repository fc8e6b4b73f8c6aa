/*
 * A step that makes the character with attribute id roleAttrId use skillId with the given
 * rotation. In a coroutine on NewbieLogic it plays skillSoundId 0.8 seconds later and completes
 * 0.2 seconds after that.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace NewbieLogicScripts
{
    //---------------------
    //云石使用技能 
    //---------------------
    public class Guide_YunShi_UseSkill : ILogicImpl
    {
        public int roleAttrId;
        public Quaternion rotation;
        public int skillId;
        public int skillSoundId;

        public Guide_YunShi_UseSkill()
        {

        }

        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            ClientCha cha = UtilsForLua.GetClientChaByAttrID(roleAttrId);
            cha.UseSkill(skillId, rotation, 0, -1);
            NewbieLogic.instance.StartCoroutine(WaitTime(logicOwner));
            return true;
        }

        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }

        public override void Release(ILogicOwner logicOwner)
        {

        }

        public IEnumerator WaitTime(ILogicOwner logicOwner)
        {
            yield return new WaitForSeconds(0.8f);
            // A skillSoundId of 0 or less skips the sound but keeps both waits, so the step still
            // takes 1.0 second of scaled time.
            if (skillSoundId > 0)
            {
                GameManager.gameManager.SoundManager.PlaySoundEffect(skillSoundId, 1.0f);
            }
            yield return new WaitForSeconds(0.2f);
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
        }
    }
}
