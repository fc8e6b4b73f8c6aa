/*
 * Moves the character toward the stored collect target. Each tick out of reach issues a new run
 * request and keeps executing. Once within the summed radii, it stops running and finishes, which
 * is the same reach NOD_CollectTarget requires before interacting.
 */
using EvveMex;
using UnityEngine;

namespace AIToolkit
{
    class NOD_MoveToCollect : TBTActionLeaf
    {
        public NOD_MoveToCollect() { }

        protected override int onExecute(TBTWorkingData wData)
        {
            AIEntityWorkingData context = wData.As<AIEntityWorkingData>();

            ClientCollectObj targetCollect = context.entity.GetBBValue<ClientCollectObj>("TargetCollect", null);
            if(targetCollect == null)
            {
                return TBTRunningStatus.FINISHED;
            }

            if (TMathUtils.GetDistance2D(targetCollect.transform.position, context.entityTF.position) <= targetCollect.GetRadius() + context.entityCha.GetRadius())
            {
                context.entityCha.StopRun();
                return TBTRunningStatus.FINISHED;
            }

            context.entityCha.TryRunTo(targetCollect.transform.position);

            return TBTRunningStatus.EXECUTING;
        }
    }
}
