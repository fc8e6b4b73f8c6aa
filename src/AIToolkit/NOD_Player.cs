/*
 * Two single-tick leaves. One stops the character's movement. The other calls the mount manager
 * only when the character's mountID is 0. Both always finish.
 */
using EvveMex;
using GCGame.Table;

namespace AIToolkit
{
    class NOD_StopMove : TBTActionLeaf
    {
        public NOD_StopMove() { }

        protected override int onExecute(TBTWorkingData wData)
        {
            AIEntityWorkingData context = wData.As<AIEntityWorkingData>();

            context.entityCha.StopRun();

            return TBTRunningStatus.FINISHED;
        }
    }

    class NOD_MountOn : TBTActionLeaf
    {
        public NOD_MountOn() { }

        protected override int onExecute(TBTWorkingData wData)
        {
            AIEntityWorkingData context = wData.As<AIEntityWorkingData>();


            // With any other mountID, this finishes without acting.
            if (context.entityCha.mountManager.mountID == 0)
            {
                GameManager.gameManager.MountDataMgr.MountUpDown(false);
            }

            return TBTRunningStatus.FINISHED;
        }
    }
}
