using System.Collections.Generic;

namespace EvveMex
{
    /// <summary>
    /// This class represents a set of data each agent will have in a shared 
    /// spot that is available for leaf nodes to read from/write to.
    /// </summary>
    public class TBTWorkingData : TAny
    {
        /// <summary>
        /// Per-agent action contexts keyed by int. The map is created empty here so nodes can add
        /// to it without a null check.
        /// </summary>
        internal Dictionary<int, TBTActionContext> _context;

        public TBTWorkingData()
        {
            _context = new Dictionary<int, TBTActionContext>();
        }

        internal Dictionary<int, TBTActionContext> context { get { return _context; } }

        ~TBTWorkingData()
        {
            _context = null;
        }
    }
}
