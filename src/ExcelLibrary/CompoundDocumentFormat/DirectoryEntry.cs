/*
 * Describes compound file directory entries and serializes each as a fixed 128-byte record. The
 * record holds a 64-byte UTF-16 name, the name's byte length, type, color, sibling and child IDs,
 * 36 zero bytes, the start sector and an 8-byte size. CompareTo gives the ordering a storage's
 * directory tree needs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ExcelLibrary.CompoundDocumentFormat
{
    public class StgType
    {
        public const byte Invalid = 0;
        public const byte Storage = 1;
        public const byte Stream = 2;
        public const byte Root = 5;
    }

    /// <summary>
    /// One 128-byte entry of a compound file's directory. Entries of a storage are ordered by
    /// name length, then by upper-cased name.
    /// </summary>
    public class DirectoryEntry : IComparable<DirectoryEntry>
    {
        public int ID;
        public string Name;
        public byte EntryType;
        public byte NodeColor;
        /// <summary>
        /// -1 means no sibling or child; a start sector of -2 means an empty chain.
        /// </summary>
        public int LeftChildDID = -1;
        public int RightChildDID = -1;
        public int MembersTreeNodeDID = -1;
        public int StartSectorID = -2;
        public int StreamLength;
        public Dictionary<string, DirectoryEntry> Members = new Dictionary<string, DirectoryEntry>();

        public DirectoryEntry(int id, string name, byte entryType)
        {
            this.ID = id;
            this.Name = name;
            this.EntryType = entryType;
        }

        public int CompareTo(DirectoryEntry other)
        {
            if (Name.Length != other.Name.Length)
            {
                // Shorter names sort first, so "Book" comes before "Workbook" whatever the
                // letters.
                return Name.Length.CompareTo(other.Name.Length);
            }
            return string.CompareOrdinal(Name.ToUpperInvariant(), other.Name.ToUpperInvariant());
        }

        public void Write(BinaryWriter writer)
        {
            byte[] name = new byte[64];
            Encoding.Unicode.GetBytes(Name, 0, Name.Length, name, 0);
            writer.Write(name);
            // The length in bytes counts the terminating null: "Workbook" gives 8 * 2 + 2 = 18,
            // and an empty name gives 0.
            writer.Write((ushort)(Name.Length == 0 ? 0 : Name.Length * 2 + 2));
            writer.Write(EntryType);
            writer.Write(NodeColor);
            writer.Write(LeftChildDID);
            writer.Write(RightChildDID);
            writer.Write(MembersTreeNodeDID);
            // Class ID (16 bytes), state bits (4) and creation and modification times (8 each),
            // all zero.
            writer.Write(new byte[16 + 4 + 8 + 8]);
            writer.Write(StartSectorID);
            writer.Write((long)StreamLength);
        }
    }
}
