using System.Collections.Generic;

namespace NewbieLogicScripts
{
    /// <summary>
    /// Runner of a tutorial logic group: NewbieLogic drives it, its steps pop themselves and
    /// register the sensors they wait on.
    /// </summary>
    public interface ILogicOwner
    {
        void Init(string logicGroupName, List<ILogicImpl> preDefineData);
        void StartExcute();
        void Update();
        void OnEvent(Environment_Sensor.Environment_Sensor_Type sensor_type);
        void PopCurrentLogicImplAndExcuteNextImpl();
        void Register_Environment_Sensor(Environment_Sensor.Environment_Sensor_Type sensor_type);
        void UnRegister_Environment_Sensor(Environment_Sensor.Environment_Sensor_Type sensor_type);
    }
}
