/*
 * Evaluation counts down a float blackboard value by the entity's updateInterval. It fails once
 * the value is missing or already 0.
 */
using EvveMex;
using UnityEngine;

namespace AIToolkit
{
    class NOD_TickTime : TBTActionLeaf
    {
        string tickParamName;
        public NOD_TickTime(string _tickParamName)
        {
            tickParamName = _tickParamName;
        }

        protected override bool onEvaluate(TBTWorkingData wData)
        {
            AIEntityWorkingData context = wData.As<AIEntityWorkingData>();

            float tickTime = context.entity.GetBBValue<float>(tickParamName, -1.0f);

            // A missing key reads as -1 and fails here, just like an expired countdown.
            if(tickTime <= 0.0f)
            {
                return false;
            }

            // Example with an interval of 0.2: 0.5 becomes 0.3, then 0.1, then clamps to 0, each
            // step passing. The next evaluation then fails.
            tickTime -= context.entity.updateInterval;
            if(tickTime < 0.0f)
            {
                tickTime = 0.0f;
            }

            context.entity.SetBBValue(tickParamName, tickTime);

            return true;
        }
    }
}
