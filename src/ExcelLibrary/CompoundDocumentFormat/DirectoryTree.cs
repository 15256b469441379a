/*
 * Lays out compound-document directory entries as red-black trees. For each storage, the members
 * are inserted into a RedBlackTree and walked in order, and each node's color and left and right
 * child IDs are written into its entry. Entries that have members become storages and are handled
 * recursively, with their subtree root ID stored in MembersTreeNodeDID. Entries without members
 * become streams with -1. Sibling order comes from how RedBlackTree orders DirectoryEntry values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using QiHe.CodeLib;

namespace ExcelLibrary.CompoundDocumentFormat
{
    public class DirectoryTree
    {
        public static void Build(DirectoryEntry rootEntry)
        {
            // A root with no members keeps whatever MembersTreeNodeDID it already had.
            if (rootEntry.Members.Count > 0)
            {
                rootEntry.MembersTreeNodeDID = BuildStorageEntry(rootEntry);
            }
        }

        private static int BuildStorageEntry(DirectoryEntry storageEntry)
        {
            RedBlackTree<DirectoryEntry> tree = new RedBlackTree<DirectoryEntry>();

            IEnumerable<DirectoryEntry> members = storageEntry.Members.Values;
            foreach (DirectoryEntry member in members)
            {
                tree.Add(member);
            }

            IEnumerable<RedBlackTreeNode<DirectoryEntry>> nodes = tree.InorderTreeWalk(tree.Root);
            DirectoryEntry member1;
            foreach (RedBlackTreeNode<DirectoryEntry> node in nodes)
            {
                member1 = node.Data;
                member1.NodeColor = GetNodeColor(node.Color);
                member1.LeftChildDID = GetNodeID(node.Left);
                member1.RightChildDID = GetNodeID(node.Right);

                if (member1.Members.Count > 0)
                {
                    member1.EntryType = StgType.Storage;
                    member1.MembersTreeNodeDID = BuildStorageEntry(member1);
                }
                else
                {
                    member1.EntryType = StgType.Stream;
                    member1.MembersTreeNodeDID = -1;
                }
            }

            return tree.Root.Data.ID;
        }

        /// <summary>
        /// The tree's shared Nil sentinel stands for a missing child and is written as -1.
        /// </summary>
        private static int GetNodeID(RedBlackTreeNode<DirectoryEntry> node)
        {
            if (node == RedBlackTreeNode<DirectoryEntry>.Nil)
            {
                return -1;
            }
            else
            {
                return node.Data.ID;
            }
        }

        /// <summary>
        /// Red maps to 0 and black maps to 1; any other color throws ArgumentException.
        /// </summary>
        private static byte GetNodeColor(NodeColor nodeColor)
        {
            switch (nodeColor)
            {
                case NodeColor.Red:
                    return 0;
                case NodeColor.Black:
                    return 1;
                default:
                    throw new ArgumentException();
            }
        }
    }
}
