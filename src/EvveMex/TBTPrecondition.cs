/*
 * Defines behavior-tree precondition nodes around the abstract test IsTrue over the working data.
 * A leaf base allows no children and a unary base holds one child, and two constant leaves derive
 * from the leaf base.
 */
namespace EvveMex
{
    public abstract class TBTPrecondition : TBTTreeNode
    {
        public TBTPrecondition(int maxChildCount) : base(maxChildCount)
        {
        }
        /// <summary>
        /// determine whether a precondition is true or not
        /// </summary>
        /// <param name="wData">Tree working data</param>
        /// <returns>true or false</returns>
        abstract public bool IsTrue(TBTWorkingData wData);
    }

    public abstract class TBTPreconditionLeaf : TBTPrecondition
    {
        /// <summary>
        /// Passes a maxChildCount of 0 to the base node.
        /// </summary>
        public TBTPreconditionLeaf()
            :base(0)
        {

        }
    }

    public abstract class TBTPreconditionUnary : TBTPrecondition
    {
        /// <summary>
        /// The operand is given at construction and added as the only child allowed by a capacity
        /// of 1.
        /// </summary>
        public TBTPreconditionUnary(TBTPrecondition lhs)
            :base(1)
        {
            AddChild(lhs);
        }
    }

    public class TBTPreconditionTRUE : TBTPreconditionLeaf
    {
        public TBTPreconditionTRUE() { }

        /// <summary>
        /// Returns true without reading wData, so null is accepted.
        /// </summary>
        public override bool IsTrue(TBTWorkingData wData)
        {
            return true;
        }
    }

    public class TBTPreconditionFALSE : TBTPreconditionLeaf
    {
        public TBTPreconditionFALSE() { }

        public override bool IsTrue(TBTWorkingData wData)
        {
            return false;
        }
    }
}
