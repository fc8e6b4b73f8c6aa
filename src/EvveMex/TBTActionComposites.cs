// Replacement for the behaviour-tree toolkit's composite nodes (outside code renamed EvveMex), written from its callers.
namespace EvveMex
{
    /// <summary>
    /// Runs the first child (in order) whose evaluation passes; a switch transitions the child left.
    /// </summary>
    public class TBTActionPrioritizedSelector : TBTAction
    {
        /// <summary>
        /// Selection state is read through getContext for each wData rather than kept in fields of
        /// the node.
        /// </summary>
        protected class TBTActionPrioritizedSelectorContext : TBTActionContext
        {
            /// <summary>
            /// currentSelectedIndex is what the latest evaluation chose; lastSelectedIndex is the
            /// child being run; -1 means none.
            /// </summary>
            public int currentSelectedIndex = -1;
            public int lastSelectedIndex = -1;
        }

        public TBTActionPrioritizedSelector() : base(-1)
        {
        }

        protected override bool onEvaluate(TBTWorkingData wData)
        {
            TBTActionPrioritizedSelectorContext context = getContext<TBTActionPrioritizedSelectorContext>(wData);
            // The reset means a failed evaluation leaves -1, so the next update transitions the
            // running child out and returns FINISHED.
            context.currentSelectedIndex = -1;
            for (int i = 0; i < GetChildCount(); ++i)
            {
                // The search stops at the first passing child, so lower-priority children are not
                // evaluated at all.
                if (GetChild<TBTAction>(i).Evaluate(wData))
                {
                    context.currentSelectedIndex = i;
                    return true;
                }
            }
            return false;
        }

        protected override int onUpdate(TBTWorkingData wData)
        {
            TBTActionPrioritizedSelectorContext context = getContext<TBTActionPrioritizedSelectorContext>(wData);
            // If child 2 was running and child 0 now passes, child 2 is transitioned first and
            // then child 0 is updated.
            if (context.currentSelectedIndex != context.lastSelectedIndex)
            {
                if (IsIndexValid(context.lastSelectedIndex))
                {
                    GetChild<TBTAction>(context.lastSelectedIndex).Transition(wData);
                }
                context.lastSelectedIndex = context.currentSelectedIndex;
            }
            if (!IsIndexValid(context.lastSelectedIndex))
            {
                // With no passing child the selector reports finished at once.
                return TBTRunningStatus.FINISHED;
            }
            int status = GetChild<TBTAction>(context.lastSelectedIndex).Update(wData);
            if (TBTRunningStatus.IsFinished(status))
            {
                // Once the child finishes, the next update treats any choice as new and does not
                // transition a finished child.
                context.lastSelectedIndex = -1;
            }
            return status;
        }

        protected override void onTransition(TBTWorkingData wData)
        {
            TBTActionPrioritizedSelectorContext context = getContext<TBTActionPrioritizedSelectorContext>(wData);
            if (IsIndexValid(context.lastSelectedIndex))
            {
                GetChild<TBTAction>(context.lastSelectedIndex).Transition(wData);
            }
            // The node forgets its running child, so re-entry starts from the next evaluation.
            context.lastSelectedIndex = -1;
        }
    }

    /// <summary>
    /// Runs its children one after another; it can go on while the current child evaluates true and
    /// finishes with the last child (an error status stops it at once).
    /// </summary>
    public class TBTActionSequence : TBTAction
    {
        protected class TBTActionSequenceContext : TBTActionContext
        {
            /// <summary>
            /// -1 means not started; otherwise it is the index of the running child.
            /// </summary>
            public int currentIndex = -1;
        }

        public TBTActionSequence() : base(-1)
        {
        }

        protected override bool onEvaluate(TBTWorkingData wData)
        {
            TBTActionSequenceContext context = getContext<TBTActionSequenceContext>(wData);
            // Only the current child (or the first one, before starting) is evaluated; later
            // children are not checked until the sequence reaches them. An empty sequence fails.
            int index = IsIndexValid(context.currentIndex) ? context.currentIndex : 0;
            return IsIndexValid(index) && GetChild<TBTAction>(index).Evaluate(wData);
        }

        protected override int onUpdate(TBTWorkingData wData)
        {
            TBTActionSequenceContext context = getContext<TBTActionSequenceContext>(wData);
            if (!IsIndexValid(context.currentIndex))
            {
                context.currentIndex = 0;
            }
            int status = GetChild<TBTAction>(context.currentIndex).Update(wData);
            if (TBTRunningStatus.IsError(status))
            {
                // After an error the next run starts over at child 0; the failing child is not
                // transitioned here.
                context.currentIndex = -1;
                return status;
            }
            if (TBTRunningStatus.IsFinished(status))
            {
                // With three children, child 0 finishing moves on to child 1 and returns
                // EXECUTING; child 2 finishing gives index 3, which is invalid, so the sequence
                // resets and returns the child's finished status.
                context.currentIndex++;
                if (!IsIndexValid(context.currentIndex))
                {
                    context.currentIndex = -1;
                    return status;
                }
                // The child's finish is hidden so the parent keeps updating the sequence.
                return TBTRunningStatus.EXECUTING;
            }
            return status;
        }

        protected override void onTransition(TBTWorkingData wData)
        {
            TBTActionSequenceContext context = getContext<TBTActionSequenceContext>(wData);
            if (IsIndexValid(context.currentIndex))
            {
                GetChild<TBTAction>(context.currentIndex).Transition(wData);
            }
            context.currentIndex = -1;
        }
    }

    /// <summary>
    /// Updates all its children in the same tick. Evaluation: AND = every child must pass, OR = one is
    /// enough (only passing children run). Running status: AND = finished as soon as one child finishes,
    /// OR = running while any child still runs (in this tick). Both default to AND.
    /// </summary>
    public class TBTActionParallel : TBTAction
    {
        public enum ECHILDREN_RELATIONSHIP
        {
            AND,
            OR,
        }

        protected class TBTActionParallelContext : TBTActionContext
        {
            /// <summary>
            /// The arrays are empty until Context sizes them to the child count.
            /// </summary>
            public bool[] evaluationStatus = new bool[0];
            public int[] runningStatus = new int[0];
        }

        private ECHILDREN_RELATIONSHIP _evaluationRelationship = ECHILDREN_RELATIONSHIP.AND;
        private ECHILDREN_RELATIONSHIP _runningStatusRelationship = ECHILDREN_RELATIONSHIP.AND;

        public TBTActionParallel() : base(-1)
        {
        }

        /// <summary>
        /// Returns this so setters can be chained.
        /// </summary>
        public TBTActionParallel SetEvaluationRelationship(ECHILDREN_RELATIONSHIP v)
        {
            _evaluationRelationship = v;
            return this;
        }

        public TBTActionParallel SetRunningStatusRelationship(ECHILDREN_RELATIONSHIP v)
        {
            _runningStatusRelationship = v;
            return this;
        }

        private TBTActionParallelContext Context(TBTWorkingData wData)
        {
            TBTActionParallelContext context = getContext<TBTActionParallelContext>(wData);
            // Both arrays are reallocated, which clears any stored statuses, whenever the child
            // count differs, for example after children are added.
            if (context.runningStatus.Length != GetChildCount())
            {
                context.evaluationStatus = new bool[GetChildCount()];
                context.runningStatus = new int[GetChildCount()];
            }
            return context;
        }

        protected override bool onEvaluate(TBTWorkingData wData)
        {
            TBTActionParallelContext context = Context(wData);
            // If three children evaluate true, false, true, AND gives false and OR gives true.
            bool any = false, all = true;
            for (int i = 0; i < GetChildCount(); ++i)
            {
                bool ok = GetChild<TBTAction>(i).Evaluate(wData);
                // Stored so that onUpdate can tell which children passed.
                context.evaluationStatus[i] = ok;
                any |= ok;
                all &= ok;
            }
            return _evaluationRelationship == ECHILDREN_RELATIONSHIP.AND ? all : any;
        }

        protected override int onUpdate(TBTWorkingData wData)
        {
            TBTActionParallelContext context = Context(wData);
            bool anyFinished = false, anyRunning = false;
            for (int i = 0; i < GetChildCount(); ++i)
            {
                // A child whose evaluation fails leaves; one that finished on an earlier tick starts again while the
                // parallel still runs (a loop beside it keeps it going, as the AI trees rely on).
                if (!context.evaluationStatus[i])
                {
                    GetChild<TBTAction>(i).Transition(wData);
                    // A skipped child counts as neither finished nor running in this tick's
                    // result.
                    context.runningStatus[i] = TBTRunningStatus.EXECUTING;
                    continue;
                }
                context.runningStatus[i] = GetChild<TBTAction>(i).Update(wData);
                if (TBTRunningStatus.IsFinished(context.runningStatus[i]))
                {
                    anyFinished = true;
                }
                else
                {
                    anyRunning = true;
                }
            }
            // AND: of two children, one finishing this tick ends the parallel. OR: it ends only
            // when no evaluated child is still running, so if none passed evaluation it ends at
            // once.
            bool finished = _runningStatusRelationship == ECHILDREN_RELATIONSHIP.AND ? anyFinished : !anyRunning;
            if (!finished)
            {
                return TBTRunningStatus.EXECUTING;
            }
            // All children are transitioned and their statuses reset before reporting finished, so
            // the next run starts fresh.
            onTransition(wData);
            return TBTRunningStatus.FINISHED;
        }

        protected override void onTransition(TBTWorkingData wData)
        {
            TBTActionParallelContext context = Context(wData);
            for (int i = 0; i < GetChildCount(); ++i)
            {
                GetChild<TBTAction>(i).Transition(wData);
                context.runningStatus[i] = TBTRunningStatus.EXECUTING;
                // Until the next evaluation, every child counts as failing, so an update without
                // one would only transition them.
                context.evaluationStatus[i] = false;
            }
        }
    }

    /// <summary>
    /// Runs its one child again each time it finishes, loopCount times (-1 = for ever).
    /// </summary>
    public class TBTActionLoop : TBTAction
    {
        public const int INFINITY = -1;

        protected class TBTActionLoopContext : TBTActionContext
        {
            /// <summary>
            /// Number of times the child has finished in the current run of loops.
            /// </summary>
            public int currentCount;
        }

        private int _loopCount = INFINITY;

        public TBTActionLoop() : base(1)
        {
        }

        public TBTActionLoop SetLoopCount(int count)
        {
            _loopCount = count;
            return this;
        }

        protected override bool onEvaluate(TBTWorkingData wData)
        {
            TBTActionLoopContext context = getContext<TBTActionLoopContext>(wData);
            // onUpdate resets currentCount when it reaches the limit, so this check refuses only
            // when loopCount is zero, or negative but not INFINITY.
            bool more = _loopCount == INFINITY || context.currentCount < _loopCount;
            return more && IsIndexValid(0) && GetChild<TBTAction>(0).Evaluate(wData);
        }

        protected override int onUpdate(TBTWorkingData wData)
        {
            TBTActionLoopContext context = getContext<TBTActionLoopContext>(wData);
            // There is no child check here; onEvaluate has already required child 0 to exist.
            int status = GetChild<TBTAction>(0).Update(wData);
            if (!TBTRunningStatus.IsFinished(status))
            {
                return status;
            }
            // With loopCount 2, the first finish makes the count 1 and returns EXECUTING; the
            // second makes it 2, resets it to 0 and returns the child's finished status.
            context.currentCount++;
            if (_loopCount != INFINITY && context.currentCount >= _loopCount)
            {
                context.currentCount = 0;
                return status;
            }
            // The finish is hidden so the child runs again on the next tick.
            return TBTRunningStatus.EXECUTING;
        }

        protected override void onTransition(TBTWorkingData wData)
        {
            if (IsIndexValid(0))
            {
                GetChild<TBTAction>(0).Transition(wData);
            }
            // The count is reset so the next entry starts counting from zero.
            getContext<TBTActionLoopContext>(wData).currentCount = 0;
        }
    }
}
