/*
 * Refreshes the TargetCollect blackboard entry during evaluation. A stored target that is still
 * interactable and not limited is kept.
 */
using System.Collections.Generic;
using EvveMex;
using UnityEngine;

namespace AIToolkit
{
    class NOD_FindCollect : TBTActionLeaf
    {
        public NOD_FindCollect() { }
        protected override bool onEvaluate(TBTWorkingData wData)
        {
            AIEntityWorkingData context = wData.As<AIEntityWorkingData>();
            ClientCollectObj targetCollect = context.entity.GetBBValue<ClientCollectObj>("TargetCollect", null);

            // A replacement is sought only when the stored target is missing, unusable or limited.
            if(targetCollect == null || targetCollect.CanInteract() == false || targetCollect.IsCollectLimit())
            {
                // Takes the first usable object within 20 units in the order the scan returns, not
                // necessarily the nearest. If none qualifies, null is stored, which clears the
                // target.
                List<ClientCollectObj> collects = TargetScan.FindObj<ClientCollectObj>(context.entityCha.transform.position, 20.0f, GlobalDefine.ObjType.OBJTYPE_COLLECT);

                ClientCollectObj foundCollect = null;
                for (int i = 0; i < collects.Count; i++ )
                {
                    if( collects[i] != null && collects[i].CanInteract() && !collects[i].IsCollectLimit())
                    {
                        foundCollect = collects[i];
                        break;
                    }
                }
                context.entity.SetBBValue("TargetCollect", foundCollect);
            }

            // Always passes, so the branch is never blocked here.
            return true;
        }
    }
}
