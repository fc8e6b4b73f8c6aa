/*
 * Runs a list of steps one after another as their owner. ExcuteLogic starts the next step. When a
 * step is done it calls PopCurrentLogicImplAndExcuteNextImpl, which releases it and sets a flag,
 * and the next Update call then starts the following step. Sensor registration goes to
 * NewbieLogic's environment_sensor, and sensor events are forwarded to the current step.
 */
using UnityEngine;
using System.Collections.Generic;

namespace NewbieLogicScripts
{
    public class LogicGroup : ILogicOwner
    {
		public string LogicGroupName;
        private DataContext dataContext;
        public List<ILogicImpl> preDefinedataContext = new List<ILogicImpl>();
        /// <summary>
        /// -1 means no step has started yet; after that the index runs from 0 to Count - 1.
        /// </summary>
        public int currentLogicIndex = -1;

        public ILogicImpl currentLogicImpl;
        /// <summary>
        /// Set by a pop and cleared each time ExcuteLogic runs, so each pop advances the group by
        /// exactly one step.
        /// </summary>
        public bool bCurrentLogicImplRunComplete = false;

		public void Init(string logicGroupName, List<ILogicImpl> preDefineData)
        {
            preDefinedataContext = preDefineData;
        }

        public void IsInExcuteState()
        {

        }

        public void StartExcute()
        {
            if (currentLogicIndex == -1)
            {
                ExcuteLogic();
            }
        }

        public void ExcuteLogic()
        {
            // With three steps the index goes -1, 0, 1, 2. At 2 the test 2 < 2 fails, so only the
            // flag is cleared and the group stays on its last step.
            if (preDefinedataContext.Count > 0 && currentLogicIndex >= -1 && currentLogicIndex < preDefinedataContext.Count-1)
            {
                currentLogicIndex++;
                currentLogicImpl = preDefinedataContext[currentLogicIndex] as ILogicImpl;
                bCurrentLogicImplRunComplete = false;
                currentLogicImpl.Excute(this, dataContext);
            }
            else
            {
                bCurrentLogicImplRunComplete = false;
            }
        }

        public void Update()
        {
            if (bCurrentLogicImplRunComplete)
            {
                // Because the next step starts here rather than inside the pop, a step that pops
                // during its own Excute does not run the next step from within that call.
                ExcuteLogic();
            }
        }

        public void PopCurrentLogicImplAndExcuteNextImpl()
        {
            if (currentLogicImpl != null)
            {
                currentLogicImpl.Release(this);
                // The slot is cleared so the list no longer holds the finished step.
                // currentLogicImpl still refers to it until the next ExcuteLogic.
                preDefinedataContext[currentLogicIndex] = null;
                bCurrentLogicImplRunComplete = true;
            }
        }

        public void Register_Environment_Sensor(Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
            NewbieLogic.instance.environment_sensor.AddEvent(sensor_type);
        }

        public void UnRegister_Environment_Sensor(Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
            NewbieLogic.instance.environment_sensor.RemoveEvent(sensor_type);
        }

        public void OnEvent(Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
            if (currentLogicImpl != null)
            {
                currentLogicImpl.OnEvent(this, sensor_type);
            }
            else
            {
                DebugLogger.LogError("environment_sensor_type on event logicimpl is null currentlogicindex is " + currentLogicIndex);
            }
        }

        public DataContext GetDataContext()
        {
            return dataContext;
        }
    }
}
