/*
 * Stores the character's attack interval under AttackInterval, where a countdown leaf such as
 * NOD_TickTime can consume it. Always finishes.
 */
using EvveMex;
using UnityEngine;

namespace AIToolkit
{
    class NOD_SetAttackInterval : TBTActionLeaf
    {
        public NOD_SetAttackInterval() { }

        protected override int onExecute(TBTWorkingData wData)
        {
            AIEntityWorkingData context = wData.As<AIEntityWorkingData>();
            if (context.entityCha == null)
            {
                return TBTRunningStatus.FINISHED;
            }
            context.entity.SetBBValue("AttackInterval", context.entityCha.GetAttackInterval());
            return TBTRunningStatus.FINISHED;
        }
    }
}
