/*
 * Publishes the team captain's position under the CaptainPosition key and always finishes in one
 * tick. The position comes from the captain's live transform when the object manager can find the
 * captain. Otherwise it falls back to the position stored in the follow data. When there is no
 * follow data, nothing is written.
 */
using EvveMex;
using UnityEngine;

namespace AIToolkit
{
    class NOD_Follow_FindCaptianPosition : TBTActionLeaf
    {

        /// <summary>
        /// Cache of the last value written, so the blackboard is only updated when the position
        /// changes.
        /// </summary>
        Vector3 curPosition = Vector3.zero;
        public NOD_Follow_FindCaptianPosition() { }

        protected override int onExecute(TBTWorkingData wData)
        {
            AIEntityWorkingData context = wData.As<AIEntityWorkingData>();
            GroupFollowData followData = context.entity.GetBBValue<GroupFollowData>("GroupFollowData", null);

            if (followData == null)
            {
                return TBTRunningStatus.FINISHED;
            }

            Vector3 captainPos = followData.CaptainPos;
            ClientCha captainCha = Singleton<ObjManager>.Instance.GetObj<ClientCha>((int)followData.iCapTainObjID);
            if (captainCha != null)
            {
                captainPos = captainCha.transform.position;
            }

            if (curPosition != captainPos)
            {
                curPosition = captainPos;
                context.entity.SetBBValue("CaptainPosition", curPosition);
            }

            return TBTRunningStatus.FINISHED;
        }

        protected override void onExit(TBTWorkingData wData, int runningStatus)
        {
            // Clearing the cache forces a write on the next entry, unless the captain sits exactly
            // at the origin.
            curPosition = Vector3.zero;
        }
    }
}
