/*
 * A step that sets NewbieLogic.instance.secondGroupStart to true and completes at once.
 * Guide_StopSecondGroup sets the flag back to false.
 */
using UnityEngine;

namespace NewbieLogicScripts
{
    public class Guide_StartSecondGroup : ILogicImpl
    {

        public Guide_StartSecondGroup()
        {

        }

        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            NewbieLogic.instance.secondGroupStart = true;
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
