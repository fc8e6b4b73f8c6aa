/*
 * Provides an empty base type for per-node context, plus a selector that keeps its current child.
 */
namespace EvveMex
{
    public class TBTActionContext
    {
    }

    public class TBTActionNonPrioritizedSelector : TBTActionPrioritizedSelector
    {
        public TBTActionNonPrioritizedSelector():base()
        {
        }

        /// <summary>
        /// As long as the previously selected child still evaluates true, it stays chosen even if a
        /// higher-priority child could now run. Otherwise, selection falls back to the prioritized
        /// base evaluation.
        /// </summary>
        protected override bool onEvaluate(TBTWorkingData wData)
        {
            TBTActionPrioritizedSelectorContext buffer = this.getContext<TBTActionPrioritizedSelectorContext>(wData);
            if (IsIndexValid(buffer.currentSelectedIndex))
            {
                TBTAction currentSelected = this.GetChild<TBTAction>(buffer.currentSelectedIndex);
                if (currentSelected.Evaluate(wData))
                {
                    return true;
                }
            }
            return base.onEvaluate(wData);
        }
    }
}
