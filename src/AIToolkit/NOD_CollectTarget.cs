/*
 * Interacts with the collect object stored under TargetCollect. It finishes when there is no
 * usable target or the character is out of reach. While the character is casting, it keeps
 * executing without acting. Otherwise it sends an interact request and keeps executing, so the
 * request is sent again on each tick that is not casting.
 */
using EvveMex;

namespace AIToolkit
{
    class NOD_CollectTarget : TBTActionLeaf
    {
        public NOD_CollectTarget() { }

        protected override int onExecute(TBTWorkingData wData)
        {
            AIEntityWorkingData context = wData.As<AIEntityWorkingData>();

            ClientCollectObj targetCollect = context.entity.GetBBValue<ClientCollectObj>("TargetCollect", null);
            if (targetCollect == null || targetCollect.CanInteract() == false)
            {
                return TBTRunningStatus.FINISHED;
            }

            if(context.entityCha.castManager.IsCasting())
            {
                return TBTRunningStatus.EXECUTING;
            }

            // Reach is the sum of both radii in 2D, the same test NOD_MoveToCollect uses to stop.
            if (TMathUtils.GetDistance2D(targetCollect.transform.position, context.entityTF.position) > targetCollect.GetRadius() + context.entityCha.GetRadius())
            {
                return TBTRunningStatus.FINISHED;
            }

            context.entityCha.SendInteractToNpc(targetCollect.objID);

            return TBTRunningStatus.EXECUTING;
        }
    }
}
