/*
 * Indexes vegetation nodes by their ground quads, so area queries visit only the cells that
 * overlap. Insert sends an item down through each child whose region contains its quad whole and
 * keeps it in the deepest such cell. Once a childless cell goes over maxItems, it splits once and
 * re-inserts its items. SearchArea gathers every kept item whose quad intersects the area, and
 * skips children whose regions miss it.
 */
using System.Collections.Generic;
using VegetationCollision;

namespace QuadTree
{
    /// <summary>
    /// Region quad tree of vegetation nodes keyed by their ground quads. A cell holding more than
    /// maxItems splits in four; an item goes to the child that contains it whole, otherwise it stays
    /// in the cell (items outside the root region stay at the root).
    /// </summary>
    public class QuadTree
    {
        /// <summary>
        /// Below this depth a cell keeps every item it gets. The deepest cells have sides of 1/256
        /// of the root's.
        /// </summary>
        private const int MAX_DEPTH = 8;

        private readonly int m_maxItems;
        private readonly int m_depth;
        private Quad m_region;
        /// <summary>
        /// The quad is kept beside its node so that Split and SearchArea never need the node's own
        /// bounds.
        /// </summary>
        private readonly List<KeyValuePair<Quad, Node>> m_items = new List<KeyValuePair<Quad, Node>>();
        private QuadTree[] m_children;

        public QuadTree(int maxItems, Quad region) : this(maxItems, region, 0)
        {
        }

        private QuadTree(int maxItems, Quad region, int depth)
        {
            m_maxItems = maxItems;
            m_region = region;
            m_depth = depth;
        }

        public void Insert(Node item, Quad quad)
        {
            if (m_children != null)
            {
                // A quad that crosses a midline fits no child and stays in this cell, so a split
                // cell can still hold many items.
                QuadTree child = ChildContaining(ref quad);
                if (child != null)
                {
                    child.Insert(item, quad);
                    return;
                }
            }
            m_items.Add(new KeyValuePair<Quad, Node>(quad, item));
            // Only a childless cell splits, so each cell splits at most once. The zero-size check
            // stops halving a flat region. With maxItems 4, the fifth item triggers the split.
            if (m_children == null && m_items.Count > m_maxItems && m_depth < MAX_DEPTH && m_region.MaxX > m_region.MinX && m_region.MaxY > m_region.MinY)
            {
                Split();
            }
        }

        public void SearchArea(ref Quad area, ref List<Node> results)
        {
            for (int i = 0; i < m_items.Count; i++)
            {
                Quad q = m_items[i].Key;
                if (q.Intersects(ref area))
                {
                    results.Add(m_items[i].Value);
                }
            }
            if (m_children == null)
            {
                return;
            }
            for (int i = 0; i < m_children.Length; i++)
            {
                // Prunes whole subtrees whose region misses the area.
                if (m_children[i].m_region.Intersects(ref area))
                {
                    m_children[i].SearchArea(ref area, ref results);
                }
            }
        }

        private QuadTree ChildContaining(ref Quad quad)
        {
            for (int i = 0; i < m_children.Length; i++)
            {
                if (m_children[i].m_region.Contains(ref quad))
                {
                    return m_children[i];
                }
            }
            return null;
        }

        private void Split()
        {
            // Region (0,0)-(100,100) gives midpoints 50,50 and children (0,0,50,50),
            // (50,0,100,50), (0,50,50,100) and (50,50,100,100).
            float midX = (m_region.MinX + m_region.MaxX) * 0.5f, midY = (m_region.MinY + m_region.MaxY) * 0.5f;
            m_children = new QuadTree[]
            {
                new QuadTree(m_maxItems, new Quad(m_region.MinX, m_region.MinY, midX, midY), m_depth + 1),
                new QuadTree(m_maxItems, new Quad(midX, m_region.MinY, m_region.MaxX, midY), m_depth + 1),
                new QuadTree(m_maxItems, new Quad(m_region.MinX, midY, midX, m_region.MaxY), m_depth + 1),
                new QuadTree(m_maxItems, new Quad(midX, midY, m_region.MaxX, m_region.MaxY), m_depth + 1),
            };
            // Copied and cleared first so each Insert sees m_children set and either sends the
            // item into a child or keeps it here, without splitting this cell again.
            List<KeyValuePair<Quad, Node>> items = new List<KeyValuePair<Quad, Node>>(m_items);
            m_items.Clear();
            foreach (KeyValuePair<Quad, Node> entry in items)
            {
                Insert(entry.Value, entry.Key);
            }
        }
    }
}
