/*
 * Stores items of type T under rectangles in a balanced tree of bounding boxes, and finds the
 * items whose rectangles overlap a query rectangle or contain a query point. Insert walks down
 * from the root to one leaf node, at each level picking the child whose box grows least, and
 * records the inner nodes it passes on a stack. It adds the entry to that leaf node and then walks
 * the stack back up. On the way up, any node with more than the maximum number of children is
 * split, and any other node has its box widened to cover the new rectangle. Searches recurse from
 * the root and only enter nodes whose boxes pass the test.
 */
namespace Syretec.General.Geo
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Exceptions;

    public class RectangleIndex<T>
    {
        /// <summary>
        /// These static factories let the generic AdjustNode rebuild the right kind of node after a
        /// split: leaf nodes for leaf entries, and inner nodes for child nodes.
        /// </summary>
        private readonly static Func<IRectangle, IEnumerable<LeafEntry>, LeafNode> leafNodeFactory =
            (IRectangle r, IEnumerable<LeafEntry> s) => new LeafNode(r, s);

        private readonly static Func<IRectangle, IEnumerable<INode>, Node> nodeFactory =
            (IRectangle r, IEnumerable<INode> s) => new Node(r, s);

        /// <summary>
        /// Null until the first Insert; it is a LeafNode while the tree has one level, and it is
        /// replaced by a new Node each time the top node splits.
        /// </summary>
        private INode root;
        /// <summary>
        /// Used only by SplitNode, to force each half of a split to reach this many entries.
        /// </summary>
        private readonly int minNumNodeEntries;
        /// <summary>
        /// A node is split once an insert leaves it with more children than this.
        /// </summary>
        private readonly int maxNumNodeEntries;
        /// <summary>
        /// Every searched or inserted shape is checked against this, and LinearPickSeeds walks this
        /// many axes.
        /// </summary>
        private readonly int dimensions;

        public RectangleIndex(int dimensions, int minNumNodeEntries, int maxNumNodeEntries)
        {
            this.root = null;
            this.dimensions = dimensions;
            this.minNumNodeEntries = minNumNodeEntries;
            this.maxNumNodeEntries = maxNumNodeEntries;
        }

        /// <summary>
        /// Defaults to two dimensions, with at least two and at most ten entries per node.
        /// </summary>
        public RectangleIndex() :
            this(2, 2, 10)
        {

        }

        private interface IEntryBase
        {
            IRectangle BoundingBox { get; }
        }

        private abstract class EntryBase : IEntryBase
        {
            public EntryBase(IRectangle boundingBox)
            {
                this.BoundingBox = boundingBox;
            }

            public IRectangle BoundingBox { get; protected set; }

            public override string ToString()
            {
                return string.Format("{0}(Bounds = {1})", this.GetType().Name, this.BoundingBox);
            }
        }

        private class LeafEntry : EntryBase
        {
            public LeafEntry(IRectangle boundingBox, T item)
            : base(boundingBox)
            {
                this.Item = item;
            }

            public T Item { get; }
        }

        private interface INode : IEntryBase
        {
            IEnumerable<IEntryBase> Children { get; }

            int ChildCount { get; }
        }

        /// <summary>
        /// Holds the child list and the bounding box for both node kinds. AddChild does not touch
        /// the box; only ExtendBoundingBox widens it, so the box can lag behind the children until
        /// AdjustNode runs.
        /// </summary>
        private abstract class NodeBase<ChildType> : EntryBase, INode
            where ChildType : class, IEntryBase
        {
            private readonly List<ChildType> children;

            public NodeBase(IRectangle boundingBox)
                : base(boundingBox)
            {
                this.children = new List<ChildType>();
            }

            public NodeBase(IRectangle boundingBox, IEnumerable<ChildType> children)
                : base(boundingBox)
            {
                this.children = new List<ChildType>(children);
            }

            public IEnumerable<ChildType> Children => this.children;

            /// <summary>
            /// This explicit INode view lets traversal code walk the children without knowing
            /// whether they are leaf entries or nodes.
            /// </summary>
            IEnumerable<IEntryBase> INode.Children => this.children;

            public int ChildCount => this.children.Count;

            public void AddChild(ChildType child)
            {
                this.children.Add(child);
            }

            /// <summary>
            /// Removal uses default equality, which for these classes is reference equality. The
            /// two halves are appended at the end, so sibling order changes.
            /// </summary>
            public void SplitChild(ChildType originalChild, ChildType newChild1, ChildType newChild2)
            {
                this.children.Remove(originalChild);
                this.children.Add(newChild1);
                this.children.Add(newChild2);
            }

            public void ExtendBoundingBox(IRectangle boundingBox)
            {
                this.BoundingBox = this.BoundingBox.Union(boundingBox);
            }
        }

        private class Node : NodeBase<INode>
        {
            public Node(IRectangle boundingBox)
                : base(boundingBox)
            {
            }

            public Node(IRectangle boundingBox, IEnumerable<INode> children)
                : base(boundingBox, children)
            {
            }
        }

        private class LeafNode : NodeBase<LeafEntry>
        {
            public LeafNode(IRectangle boundingBox)
                : base(boundingBox)
            {
            }

            public LeafNode(IRectangle boundingBox, IEnumerable<LeafEntry> children)
                : base(boundingBox, children)
            {
            }
        }

        /// <summary>
        /// Runs a depth-first walk that skips every subtree whose box fails overlapTest and adds
        /// the item of each leaf entry that passes. A null subtree, as in an empty index, adds
        /// nothing. Since candidates is a set, an item stored under several rectangles appears only
        /// once.
        /// </summary>
        private static void GetOverlapsBase<GeoType>(
            HashSet<T> candidates,
            IEntryBase b,
            GeoType g,
            Func<IRectangle, GeoType, bool> overlapTest)
        {
            if (b == null)
            {
                return;
            }

            if (!overlapTest(b.BoundingBox, g))
            {
                return;
            }

            if (b is LeafEntry leaf)
            {
                if (!candidates.Contains(leaf.Item))
                {
                    candidates.Add(leaf.Item);
                }
            }
            else if (b is INode node)
            {
                foreach (IEntryBase child in node.Children)
                {
                    GetOverlapsBase(
                        candidates: candidates,
                        b: child,
                        g: g,
                        overlapTest: overlapTest);
                }
            }
        }

        private static void GetOverlaps(HashSet<T> candidates, IEntryBase b, IRectangle r)
        {
            GetOverlapsBase(
                candidates: candidates,
                b: b,
                g: r,
                overlapTest: (IRectangle itemRect, IRectangle rect) => GeoCalc.Overlaps(itemRect, rect));
        }

        private static void GetOverlaps(HashSet<T> candidates, IEntryBase b, IPoint p)
        {
            GetOverlapsBase(
                candidates: candidates,
                b: b,
                g: p,
                overlapTest: (IRectangle itemRect, IPoint point) => GeoCalc.Contains(itemRect, point));
        }

        /// <summary>
        /// Descends to a leaf node and pushes each inner node it visits, so the stack ends with the
        /// root at the bottom and the deepest inner node on top. Leaf nodes are never pushed.
        /// </summary>
        private static LeafNode ChooseLeaf(INode nodeBase, LeafEntry leafEntry, Stack<Node> parents)
        {
            if (nodeBase is LeafNode leafNode)
            {
                return leafNode;
            }

            Node node = (Node)nodeBase;
            parents.Push(node);

            // Get minimum area increase in each direction
            INode minNode = null;
            double minAreaIncrease = 0;
            bool first = true;
            foreach (INode child in node.Children)
            {
                double areaIncrease = GeoCalc.GetAreaIncrease(child.BoundingBox, leafEntry.BoundingBox);
                // A child wins if its box grows least. On equal growth, the child with the smaller
                // current area wins, and a full tie keeps the earlier child. Example: growths 4,
                // 2, 2 with areas 10, 9, 6 pick the third child.
                if (first || (areaIncrease == minAreaIncrease && GeoCalc.GetArea(child.BoundingBox) < GeoCalc.GetArea(minNode.BoundingBox)) || areaIncrease < minAreaIncrease)
                {
                    first = false;
                    minNode = child;
                    minAreaIncrease = areaIncrease;
                }
            }

            return ChooseLeaf(minNode, leafEntry, parents);
        }

        /// <summary>
        /// Starts from the root, so it may only be called once root is non-null, which Insert
        /// ensures.
        /// </summary>
        private void ChooseLeaf(LeafEntry leafEntry, out LeafNode leafNode, out Stack<Node> parents)
        {
            parents = new Stack<Node>();
            leafNode = ChooseLeaf(this.root, leafEntry, parents);
        }

        /// <summary>
        /// For each dimension, finds the entry whose high side is lowest and the entry whose low
        /// side is highest. It scores that pair by the gap between them divided by the total extent
        /// of all entries on that axis. The pair from the highest-scoring dimension becomes the
        /// seeds, and on a tie the earlier dimension wins.
        /// </summary>
        private void LinearPickSeeds<EntryType>(
            IEnumerable<EntryType> entries,
            out EntryType seed1,
            out EntryType seed2)
            where EntryType : class, IEntryBase
        {
            double maxTilingScore = 0;
            bool first = true;
            seed1 = null;
            seed2 = null;

            for (int i = 0; i < this.dimensions; i++)
            {
                int count = 0;
                double min = 0;
                double max = 0;
                EntryType minEntry = null;
                EntryType maxEntry = null;
                EntryType firstEntry = null;
                foreach (EntryType entry in entries)
                {
                    count++;
                    if (count == 1)
                    {
                        firstEntry = entry;
                    }
                    else if (count == 2)
                    {
                        // The first two entries set the starting extent and the starting pair; the
                        // one whose high side is lower becomes minEntry.
                        min = Math.Min(entry.BoundingBox.GetCoordMin(i), firstEntry.BoundingBox.GetCoordMin(i));
                        max = Math.Max(entry.BoundingBox.GetCoordMax(i), firstEntry.BoundingBox.GetCoordMax(i));
                        if (entry.BoundingBox.GetCoordMax(i) < firstEntry.BoundingBox.GetCoordMax(i))
                        {
                            minEntry = entry;
                            maxEntry = firstEntry;
                        }
                        else
                        {
                            minEntry = firstEntry;
                            maxEntry = entry;
                        }
                    }
                    else
                    {
                        min = Math.Min(min, entry.BoundingBox.GetCoordMin(i));
                        max = Math.Max(max, entry.BoundingBox.GetCoordMax(i));
                        if (entry.BoundingBox.GetCoordMax(i) < minEntry.BoundingBox.GetCoordMax(i))
                        {
                            minEntry = entry;
                        }
                        else if (entry.BoundingBox.GetCoordMin(i) > maxEntry.BoundingBox.GetCoordMin(i))
                        {
                            maxEntry = entry;
                        }
                    }
                }
                double tilingScore = 0;
                // Example: boxes spanning 0–1, 2–3 and 8–10 on this axis give a gap of 8 − 1 = 7
                // over an extent of 10, a score of 0.7. Overlapping extremes give a negative
                // score, and a zero extent leaves the score at 0.
                if (max > min)
                {
                    tilingScore =
                        (maxEntry.BoundingBox.GetCoordMin(i) - minEntry.BoundingBox.GetCoordMax(i)) /
                        (max - min);
                }

                if (first)
                {
                    first = false;
                    maxTilingScore = tilingScore;
                    seed1 = minEntry;
                    seed2 = maxEntry;
                }
                else if (tilingScore > maxTilingScore)
                {
                    maxTilingScore = tilingScore;
                    seed1 = minEntry;
                    seed2 = maxEntry;
                }
            }
        }

        private static void AddEntryToList<EntryType>(
            List<EntryType> list,
            ref IRectangle boundingBox,
            EntryType entry)
            where EntryType : class, IEntryBase
        {
            list.Add(entry);
            boundingBox = boundingBox.Union(entry.BoundingBox);
        }

        /// <summary>
        /// Splits the entries into two groups grown from the two seeds. Each other entry joins the
        /// group whose box grows less, and AddEntryToList keeps each group's box the union of its
        /// members.
        /// </summary>
        private void SplitNode<EntryType>(
            IEnumerable<EntryType> entries,
            int entryCount,
            out IRectangle rect1,
            out IEnumerable<EntryType> set1,
            out IRectangle rect2,
            out IEnumerable<EntryType> set2)
            where EntryType : class, IEntryBase
        {
            List<EntryType> list1 = new List<EntryType>();
            List<EntryType> list2 = new List<EntryType>();

            this.LinearPickSeeds(entries, out EntryType seed1, out EntryType seed2);
            list1.Add(seed1);
            list2.Add(seed2);
            rect1 = seed1.BoundingBox;
            rect2 = seed2.BoundingBox;

            // Counts the non-seed entries still to place, so the minimum rule below can tell when
            // a group must take every remaining entry.
            int numEntriesToAdd = entryCount - 2;

            foreach (EntryType entry in entries)
            {
                if (entry != seed1 && entry != seed2)
                {
                    // A group that cannot reach minNumNodeEntries without all remaining entries
                    // takes this one. Example: with a minimum of 3, list1 holding 1 entry and 2
                    // entries left, 1 + 2 <= 3 holds, so both go to list1.
                    if (list1.Count + numEntriesToAdd <= this.minNumNodeEntries)
                    {
                        AddEntryToList(list1, ref rect1, entry);
                    }
                    else if (list2.Count + numEntriesToAdd <= this.minNumNodeEntries)
                    {
                        AddEntryToList(list2, ref rect2, entry);
                    }
                    else
                    {
                        double rect1AreaIncrease = GeoCalc.GetAreaIncrease(rect1, entry.BoundingBox);
                        double rect2AreaIncrease = GeoCalc.GetAreaIncrease(rect2, entry.BoundingBox);
                        if (rect1AreaIncrease < rect2AreaIncrease)
                        {
                            AddEntryToList(list1, ref rect1, entry);
                        }
                        else if (rect2AreaIncrease < rect1AreaIncrease)
                        {
                            AddEntryToList(list2, ref rect2, entry);
                        }
                        else
                        {
                            // On equal growth, the entry goes to the group with the smaller
                            // current area, then to the group with fewer entries, and finally to
                            // the second group.
                            double rect1Area = GeoCalc.GetArea(rect1);
                            double rect2Area = GeoCalc.GetArea(rect2);
                            if (rect1Area < rect2Area)
                            {
                                AddEntryToList(list1, ref rect1, entry);
                            }
                            else if (rect2Area < rect1Area)
                            {
                                AddEntryToList(list2, ref rect2, entry);
                            }
                            else if (list1.Count < list2.Count)
                            {
                                AddEntryToList(list1, ref rect1, entry);
                            }
                            else
                            {
                                AddEntryToList(list2, ref rect2, entry);
                            }
                        }
                    }

                    numEntriesToAdd--;
                }
            }

            // The lists are new, so the caller builds fresh nodes from them while the old node's
            // child list stays untouched.
            set1 = list1;
            set2 = list2;
        }

        /// <summary>
        /// Runs once per node on the insert path, from the bottom up. An overfull node is replaced
        /// by the two nodes SplitNode yields, either in its parent's child list or, at the top,
        /// inside a new root, which adds a level. Any other node only has its box widened to cover
        /// the new rectangle. Split halves need no widening, because their boxes come from their
        /// own members.
        /// </summary>
        private void AdjustNode<EntryType>(
            NodeBase<EntryType> node,
            Func<IRectangle, IEnumerable<EntryType>, NodeBase<EntryType>> nodeFactory,
            Node parent,
            IRectangle newLeafBoundingBox)
            where EntryType : class, IEntryBase
        {
            // Example: with the default maximum of 10, the eleventh child triggers a split.
            if (node.ChildCount > this.maxNumNodeEntries)
            {
                this.SplitNode(
                    entries: node.Children,
                    entryCount: node.ChildCount,
                    out IRectangle rect1,
                    out IEnumerable<EntryType> set1,
                    out IRectangle rect2,
                    out IEnumerable<EntryType> set2);

                NodeBase<EntryType> newNode1 = nodeFactory(rect1, set1);
                NodeBase<EntryType> newNode2 = nodeFactory(rect2, set2);

                if (parent == null)
                {
                    this.root = new Node(rect1.Union(rect2), new INode[] { newNode1, newNode2 });
                }
                else
                {
                    parent.SplitChild(node, newNode1, newNode2);
                }
            }
            else
            {
                node.ExtendBoundingBox(newLeafBoundingBox);
            }
        }

        /// <summary>
        /// Returns an empty set when nothing has been inserted. A rectangle with a different
        /// dimension count is rejected before any search.
        /// </summary>
        public HashSet<T> Search(IRectangle rectangle)
        {
            if (rectangle == null)
            {
                throw new ArgumentNullException(nameof(rectangle));
            }
            if (rectangle.Dimensions != this.dimensions)
            {
                throw new FatalErrorException(
                    string.Format(
                        "RectangleDictionary." + MethodBase.GetCurrentMethod().Name +
                        ": Dimension mismatch {0} != {1}",
                        rectangle.Dimensions,
                        this.dimensions));
            }

            HashSet<T> s = new HashSet<T>();
            GetOverlaps(s, this.root, rectangle);

            return s;
        }

        public HashSet<T> Search(IPoint point)
        {
            if (point == null)
            {
                throw new ArgumentNullException(nameof(point));
            }
            if (point.Dimensions != this.dimensions)
            {
                throw new FatalErrorException(
                    string.Format(
                        "RectangleDictionary." + MethodBase.GetCurrentMethod().Name +
                        ": Dimension mismatch {0} != {1}",
                        point.Dimensions,
                        this.dimensions));
            }

            HashSet<T> s = new HashSet<T>();
            GetOverlaps(s, this.root, point);

            return s;
        }

        public void Insert(IRectangle rectangle, T data)
        {
            if (rectangle == null)
            {
                throw new ArgumentNullException(nameof(rectangle));
            }
            if (rectangle.Dimensions != this.dimensions)
            {
                throw new FatalErrorException(
                    string.Format(
                        "RectangleDictionary." + MethodBase.GetCurrentMethod().Name +
                        ": Dimension mismatch {0} != {1}",
                        rectangle.Dimensions,
                        this.dimensions));
            }

            LeafEntry leafEntry = new LeafEntry(rectangle, data);

            // The first insert makes a single leaf node the root, sized to the entry.
            if (this.root == null)
            {
                this.root = new LeafNode(leafEntry.BoundingBox, new LeafEntry[] { leafEntry });
            }
            else
            { 
                this.ChooseLeaf(leafEntry, out LeafNode leafNode, out Stack<Node> parents);

                // The entry is added before adjusting so that the leaf's child count includes it
                // when AdjustNode checks for overflow.
                leafNode.AddChild(leafEntry);

                // Peek gives the leaf's direct parent, the deepest node ChooseLeaf pushed; an
                // empty stack means the leaf is the root.
                Node parent = parents.Count == 0 ? null : parents.Peek();
                this.AdjustNode<LeafEntry>(
                    node: leafNode,
                    nodeFactory: leafNodeFactory,
                    parent: parent,
                    newLeafBoundingBox: leafEntry.BoundingBox);

                // Popping from the deepest node upward lets each level see the extra child a split
                // below it added before it decides whether to split itself.
                while (parents.Count > 0)
                {
                    Node node = parents.Pop();
                    parent = parents.Count == 0 ? null : parents.Peek();
                    this.AdjustNode<INode>(
                        node: node,
                        nodeFactory: nodeFactory,
                        parent: parent,
                        newLeafBoundingBox: leafEntry.BoundingBox);
                }
            }
        }

        /// <summary>
        /// Counts leaf entries, not leaf nodes, by summing the child counts of every leaf node; a
        /// null root leaves count at 0.
        /// </summary>
        private static void CountLeaves(IEntryBase entry, ref int count)
        {
            if (entry is LeafNode leafNode)
            {
                count += leafNode.ChildCount;
            }
            else if (entry is INode node)
            {
                foreach (IEntryBase child in node.Children)
                {
                    CountLeaves(child, ref count);
                }
            }
        }

        public int GetLeafCount()
        {
            int count = 0;
            CountLeaves(this.root, ref count);
            return count;
        }

        /// <summary>
        /// Recomputes the union of a node's child boxes and records the node if its stored box
        /// differs. A node without children is compared with its own box, so it is never recorded.
        /// Only inner nodes are descended into, since the children of a leaf node are entries.
        /// </summary>
        private static void GetInconsistenNodes(INode node, List<object> results)
        {
            IRectangle rect = node.BoundingBox;
            bool first = true;
            foreach (IEntryBase child in node.Children)
            {
                if (first)
                {
                    first = false;
                    rect = child.BoundingBox;
                }
                else
                {
                    rect = rect.Union(child.BoundingBox);
                }
            }

            if (!rect.Equals(node.BoundingBox))
            {
                results.Add(node);
            }

            if (!(node is LeafNode))
            {
                foreach (IEntryBase child in node.Children)
                {
                    if (child is INode childNode)
                    {
                        GetInconsistenNodes(childNode, results);
                    }
                }
            }
        }

        public IList<object> GetInconsistencies()
        {
            List<object> list = new List<object>();
            if (this.root != null)
            {
                GetInconsistenNodes(this.root, list);
            }
            return list;
        }
    }
}
