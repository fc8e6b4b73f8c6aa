/*
 * A step that clears NewbieLogic.instance.secondGroupStart, the flag that Guide_StartSecondGroup
 * sets. It completes at once, so the group moves on at its next Update.
 */
using UnityEngine;

namespace NewbieLogicScripts
{
    public class Guide_StopSecondGroup : ILogicImpl
    {

        public Guide_StopSecondGroup()
        {

        }

        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            NewbieLogic.instance.secondGroupStart = false;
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
