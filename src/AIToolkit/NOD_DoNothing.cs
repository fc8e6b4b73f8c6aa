/*
 * Finishes at once without acting, serving as a no-op leaf.
 */
using EvveMex;
using UnityEngine;

namespace AIToolkit
{
    class NOD_DoNothing : TBTActionLeaf
    {
        public NOD_DoNothing() { }

        protected override int onExecute(TBTWorkingData wData)
        {
            return TBTRunningStatus.FINISHED;
        }
    }
}
