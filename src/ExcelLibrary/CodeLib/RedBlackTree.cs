/*
 * Keeps items in a red-black tree so an in-order walk returns them sorted by CompareTo. Add does
 * an ordinary binary-search insert of a red node, then FixAfterInsert recolors and calls Rotate to
 * restore the red-black rules. Rotate updates Root whenever a rotation reaches the top. Every tree
 * of the same T shares one static Nil sentinel, used both as the leaf and as the root's parent;
 * its black color ends the fix-up loop at the root.
 */
using System;
using System.Collections.Generic;

namespace QiHe.CodeLib
{
    public enum NodeColor
    {
        Red,
        Black
    }

    public class RedBlackTreeNode<T>
    {
        /// <summary>
        /// The black sentinel that stands for every missing child.
        /// </summary>
        public static readonly RedBlackTreeNode<T> Nil = new RedBlackTreeNode<T>();

        public T Data;
        /// <summary>
        /// Nil relies on this default: the fix-up reads missing uncles and the root's parent as
        /// black.
        /// </summary>
        public NodeColor Color = NodeColor.Black;
        public RedBlackTreeNode<T> Left;
        public RedBlackTreeNode<T> Right;
        public RedBlackTreeNode<T> Parent;
    }

    /// <summary>
    /// A red-black tree ordered by the items' IComparable&lt;T&gt;.
    /// </summary>
    public class RedBlackTree<T> where T : IComparable<T>
    {
        public RedBlackTreeNode<T> Root = RedBlackTreeNode<T>.Nil;

        public void Add(T item)
        {
            RedBlackTreeNode<T> nil = RedBlackTreeNode<T>.Nil;
            RedBlackTreeNode<T> node = new RedBlackTreeNode<T>();
            node.Data = item;
            node.Left = nil;
            node.Right = nil;
            node.Color = NodeColor.Red;

            RedBlackTreeNode<T> parent = nil;
            RedBlackTreeNode<T> current = Root;
            while (current != nil)
            {
                parent = current;
                // Equal items go right, so an in-order walk returns equal items in the order they
                // were added.
                current = item.CompareTo(current.Data) < 0 ? current.Left : current.Right;
            }
            node.Parent = parent;
            if (parent == nil)
            {
                Root = node;
            }
            else if (item.CompareTo(parent.Data) < 0)
            {
                parent.Left = node;
            }
            else
            {
                parent.Right = node;
            }
            FixAfterInsert(node);
        }

        private void FixAfterInsert(RedBlackTreeNode<T> node)
        {
            // A red node with a red parent breaks the rules. A red parent is never the root, so
            // grand is a real node.
            while (node.Parent.Color == NodeColor.Red)
            {
                RedBlackTreeNode<T> grand = node.Parent.Parent;
                bool parentIsLeft = node.Parent == grand.Left;
                RedBlackTreeNode<T> uncle = parentIsLeft ? grand.Right : grand.Left;
                // Red uncle: push the black down from grand and continue two levels up, since
                // grand may now clash with its own parent.
                if (uncle.Color == NodeColor.Red)
                {
                    node.Parent.Color = NodeColor.Black;
                    uncle.Color = NodeColor.Black;
                    grand.Color = NodeColor.Red;
                    node = grand;
                    continue;
                }
                // Node is an inner grandchild: rotating its parent turns this into the outer case,
                // with the old parent now the lower node.
                if (node == (parentIsLeft ? node.Parent.Right : node.Parent.Left))
                {
                    node = node.Parent;
                    Rotate(node, parentIsLeft);
                }
                node.Parent.Color = NodeColor.Black;
                grand.Color = NodeColor.Red;
                // Outer case: the parent, now black, rises above a red grand, which ends the loop.
                Rotate(grand, !parentIsLeft);
            }
            // The red-uncle case can leave the root red.
            Root.Color = NodeColor.Black;
        }

        /// <summary>
        /// Rotates node down to the left (toLeft) or to the right.
        /// </summary>
        private void Rotate(RedBlackTreeNode<T> node, bool toLeft)
        {
            RedBlackTreeNode<T> nil = RedBlackTreeNode<T>.Nil;
            RedBlackTreeNode<T> child = toLeft ? node.Right : node.Left;
            // The child's inner subtree moves across to node; for a left rotation, child.Left
            // becomes node.Right.
            RedBlackTreeNode<T> inner = toLeft ? child.Left : child.Right;
            if (toLeft)
            {
                node.Right = inner;
            }
            else
            {
                node.Left = inner;
            }
            if (inner != nil)
            {
                inner.Parent = node;
            }
            child.Parent = node.Parent;
            if (node.Parent == nil)
            {
                Root = child;
            }
            else if (node == node.Parent.Left)
            {
                node.Parent.Left = child;
            }
            else
            {
                node.Parent.Right = child;
            }
            if (toLeft)
            {
                child.Left = node;
            }
            else
            {
                child.Right = node;
            }
            node.Parent = child;
        }

        /// <summary>
        /// Recursive walk from the given node, normally Root. Each level nests another iterator, so
        /// cost grows with depth.
        /// </summary>
        public IEnumerable<RedBlackTreeNode<T>> InorderTreeWalk(RedBlackTreeNode<T> node)
        {
            if (node != RedBlackTreeNode<T>.Nil)
            {
                foreach (RedBlackTreeNode<T> left in InorderTreeWalk(node.Left))
                {
                    yield return left;
                }
                yield return node;
                foreach (RedBlackTreeNode<T> right in InorderTreeWalk(node.Right))
                {
                    yield return right;
                }
            }
        }
    }
}
