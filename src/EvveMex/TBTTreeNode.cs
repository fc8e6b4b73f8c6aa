// Replacement for the behaviour-tree toolkit's base nodes (outside code renamed EvveMex), written from its callers.
using System.Collections.Generic;

namespace EvveMex
{
    /// <summary>
    /// A node with an ordered child list; maxChildCount -1 means no limit.
    /// </summary>
    public class TBTTreeNode
    {
        /// <summary>
        /// Children keep insertion order, so index i in GetChild is the i-th child that AddChild
        /// actually accepted.
        /// </summary>
        private readonly List<TBTTreeNode> _children = new List<TBTTreeNode>();
        /// <summary>
        /// Negative means unlimited, and 0 makes a node that refuses every child, which is how
        /// TBTActionLeaf is built.
        /// </summary>
        private readonly int _maxChildCount;

        public TBTTreeNode(int maxChildCount = -1)
        {
            _maxChildCount = maxChildCount;
        }

        public TBTTreeNode AddChild(TBTTreeNode node)
        {
            // With a limit of 2, the third call logs a warning and returns without adding the
            // node; it still returns this so that chained calls go on.
            if (_maxChildCount >= 0 && _children.Count >= _maxChildCount)
            {
                TLogger.WARNING("**BT** exceeding child count");
                return this;
            }
            _children.Add(node);
            return this;
        }

        public int GetChildCount()
        {
            return _children.Count;
        }

        public bool IsIndexValid(int index)
        {
            return index >= 0 && index < _children.Count;
        }

        /// <summary>
        /// An out-of-range index gives null, not an exception; the cast to T throws
        /// InvalidCastException if the child at that index is of another type.
        /// </summary>
        public T GetChild<T>(int index) where T : TBTTreeNode
        {
            return IsIndexValid(index) ? (T)_children[index] : null;
        }
    }

    /// <summary>
    /// An action node. The tree is shared by every agent, so per-agent state lives in contexts kept in
    /// the agent's TBTWorkingData under the node's unique key.
    /// </summary>
    public abstract class TBTAction : TBTTreeNode
    {
        /// <summary>
        /// Shared by all actions and bumped by each constructor, so actions get keys 1, 2, 3... in
        /// construction order.
        /// </summary>
        private static int sUniqueKey;
        private readonly int _uniqueKey;
        private TBTPrecondition _precondition;

        public TBTAction(int maxChildCount) : base(maxChildCount)
        {
            _uniqueKey = ++sUniqueKey;
        }

        /// <summary>
        /// Hides the base AddChild for TBTAction arguments so that chains keep the TBTAction return
        /// type; the child limit still applies through base.AddChild.
        /// </summary>
        public TBTAction AddChild(TBTAction node)
        {
            base.AddChild(node);
            return this;
        }

        public TBTAction SetPrecondition(TBTPrecondition precondition)
        {
            _precondition = precondition;
            return this;
        }

        /// <summary>
        /// The precondition is checked first and short-circuits, so onEvaluate runs only when there
        /// is no precondition or it holds.
        /// </summary>
        public bool Evaluate(TBTWorkingData wData)
        {
            return (_precondition == null || _precondition.IsTrue(wData)) && onEvaluate(wData);
        }

        public int Update(TBTWorkingData wData)
        {
            return onUpdate(wData);
        }

        public void Transition(TBTWorkingData wData)
        {
            onTransition(wData);
        }

        protected virtual bool onEvaluate(TBTWorkingData wData)
        {
            return true;
        }

        protected virtual int onUpdate(TBTWorkingData wData)
        {
            return TBTRunningStatus.FINISHED;
        }

        protected virtual void onTransition(TBTWorkingData wData)
        {
        }

        /// <summary>
        /// Contexts are made lazily, on the first call for each working data, so each agent's
        /// TBTWorkingData gets its own instance for this node while the tree is shared; later calls
        /// return that same object.
        /// </summary>
        protected T getContext<T>(TBTWorkingData wData) where T : TBTActionContext, new()
        {
            TBTActionContext context;
            if (!wData.context.TryGetValue(_uniqueKey, out context))
            {
                context = new T();
                wData.context.Add(_uniqueKey, context);
            }
            // The stored object is cast back to T, so one node must always ask for the same
            // context type.
            return (T)context;
        }
    }

    /// <summary>
    /// A leaf: onEnter on its first update, onExecute every update, onExit once it finishes or is
    /// transitioned away (status TRANSITION).
    /// </summary>
    public abstract class TBTActionLeaf : TBTAction
    {
        /// <summary>
        /// running is kept per agent through getContext and decides whether onEnter is due.
        /// </summary>
        protected class TBTActionLeafContext : TBTActionContext
        {
            public bool running;
        }

        public TBTActionLeaf() : base(0)
        {
        }

        protected sealed override int onUpdate(TBTWorkingData wData)
        {
            TBTActionLeafContext context = getContext<TBTActionLeafContext>(wData);
            // On the first update this sets running and calls onEnter, then onExecute. While
            // onExecute keeps returning an unfinished status, later updates skip onEnter.
            if (!context.running)
            {
                context.running = true;
                onEnter(wData);
            }
            int status = onExecute(wData);
            if (TBTRunningStatus.IsFinished(status))
            {
                // running is cleared before onExit, so the next update after a finish starts again
                // with onEnter.
                context.running = false;
                onExit(wData, status);
            }
            return status;
        }

        protected sealed override void onTransition(TBTWorkingData wData)
        {
            TBTActionLeafContext context = getContext<TBTActionLeafContext>(wData);
            // Only a leaf that has entered and not yet exited gets onExit here, so onExit runs at
            // most once per onEnter.
            if (context.running)
            {
                context.running = false;
                onExit(wData, TBTRunningStatus.TRANSITION);
            }
        }

        protected virtual void onEnter(TBTWorkingData wData)
        {
        }

        protected virtual int onExecute(TBTWorkingData wData)
        {
            return TBTRunningStatus.FINISHED;
        }

        protected virtual void onExit(TBTWorkingData wData, int runningStatus)
        {
        }
    }
}
