/*
 * Waits a fixed time by subtracting the entity's updateInterval on each execute. The countdown is
 * restored from totalTime on every entry, so the node can be reused.
 */
using EvveMex;

namespace AIToolkit
{
    class NOD_WaitTime : TBTActionLeaf
    {
        float totalTime;
        float leftTime;
        /// <summary>
        /// The default of -1 makes the node finish on its first execute.
        /// </summary>
        public NOD_WaitTime(float fTotalTime = -1.0f)
        {
            totalTime = fTotalTime;
            leftTime = fTotalTime;
        }

        protected override int onExecute(TBTWorkingData wData)
        {
            AIEntityWorkingData context = wData.As<AIEntityWorkingData>();
            leftTime -= context.entity.updateInterval;
            // Example: a total of 1.0 with an interval of 0.3 leaves 0.7, 0.4, 0.1, then -0.2,
            // finishing on the fourth execute.
            if(leftTime <= 0.0f)
            {
                return TBTRunningStatus.FINISHED;
            }

            return TBTRunningStatus.EXECUTING;
        }

        protected override void onExit(TBTWorkingData wData, int runningStatus)
        {
            leftTime = 0.0f;
        }
        protected override void onEnter(TBTWorkingData wData)
        {
            leftTime = totalTime;
        }
    }
}
