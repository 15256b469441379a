/*
 * Lays out a version 3 compound file in one pass, building the FAT list alongside as chains of
 * sector IDs. The streams' sectors come first, in the order the dictionary enumerates them, then
 * the directory sectors, then the FAT sectors. Save computes every sector position before opening
 * the file. It then writes the 512-byte header, the stream data padded to whole sectors, the
 * 128-byte directory entries four to a sector, and finally the FAT itself.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ExcelLibrary.CompoundDocumentFormat
{
    /// <summary>
    /// Writes a compound file (version 3, 512-byte sectors) holding streams under its root
    /// storage. Streams shorter than the 4096-byte mini stream cutoff are padded to it, so that
    /// every stream lives in ordinary sectors.
    /// </summary>
    public class CompoundDocument
    {
        const int SectorSize = 512;
        const int MiniStreamCutoff = 4096;
        const int EndOfChain = -2;
        const int FatSector = -3;
        const int FreeSector = -1;

        public static void Save(string path, Dictionary<string, byte[]> streams)
        {
            DirectoryEntry root = new DirectoryEntry(0, "Root Entry", StgType.Root);
            List<DirectoryEntry> entries = new List<DirectoryEntry>();
            entries.Add(root);
            List<byte[]> contents = new List<byte[]>();
            List<int> fat = new List<int>();
            foreach (KeyValuePair<string, byte[]> stream in streams)
            {
                DirectoryEntry entry = new DirectoryEntry(entries.Count, stream.Key, StgType.Stream);
                byte[] data = stream.Value;
                if (data.Length < MiniStreamCutoff)
                {
                    // Padding keeps the file free of a mini stream and mini FAT; a 1000-byte
                    // stream is stored as 4096 bytes, or 8 sectors.
                    Array.Resize(ref data, MiniStreamCutoff);
                }
                entry.StreamLength = data.Length;
                entry.StartSectorID = fat.Count;
                // Rounds up to whole sectors: 5000 bytes take (5000+511)/512 = 10.
                AddChain(fat, (data.Length + SectorSize - 1) / SectorSize);
                root.Members.Add(entry.Name, entry);
                entries.Add(entry);
                contents.Add(data);
            }
            DirectoryTree.Build(root);
            root.NodeColor = 1;

            int directoryStart = fat.Count;
            // Four 128-byte entries fit in a sector, so 6 entries take (6+3)/4 = 2 sectors.
            AddChain(fat, (entries.Count + 3) / 4);
            int fatCount = 0;
            // The FAT must also list its own sectors, so this finds the smallest count whose 128
            // slots per sector cover fat.Count plus that count. With 9 entries, one FAT sector is
            // enough (128 ≥ 10).
            while (fatCount * (SectorSize / 4) < fat.Count + fatCount)
            {
                fatCount++;
            }
            int fatStart = fat.Count;
            for (int i = 0; i < fatCount; i++)
            {
                fat.Add(FatSector);
            }

            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 });
                writer.Write(new byte[16]);
                writer.Write((ushort)0x003E);
                writer.Write((ushort)0x0003);
                writer.Write((ushort)0xFFFE);
                writer.Write((ushort)9);
                writer.Write((ushort)6);
                writer.Write(new byte[6]);
                // Version 3 leaves the directory sector count at 0.
                writer.Write(0);
                writer.Write(fatCount);
                writer.Write(directoryStart);
                writer.Write(0);
                writer.Write(MiniStreamCutoff);
                // No mini FAT and no DIFAT sectors: both start at end-of-chain with a count of 0.
                writer.Write(EndOfChain);
                writer.Write(0);
                writer.Write(EndOfChain);
                writer.Write(0);
                // The header's 109 slots hold the FAT sector IDs; the remaining slots are marked
                // free.
                for (int i = 0; i < 109; i++)
                {
                    writer.Write(i < fatCount ? fatStart + i : FreeSector);
                }

                foreach (byte[] data in contents)
                {
                    writer.Write(data);
                    // Zero-pads each stream to a sector boundary: 5000 bytes get (512 - 392) % 512
                    // = 120 bytes.
                    writer.Write(new byte[(SectorSize - data.Length % SectorSize) % SectorSize]);
                }
                for (int i = 0; i < (fatStart - directoryStart) * 4; i++)
                {
                    if (i < entries.Count)
                    {
                        entries[i].Write(writer);
                    }
                    else
                    {
                        // Unused slots in the last directory sector are filled with empty Invalid
                        // entries.
                        new DirectoryEntry(i, "", StgType.Invalid).Write(writer);
                    }
                }
                for (int i = 0; i < fatCount * (SectorSize / 4); i++)
                {
                    // FAT slots past the sectors in use are marked free.
                    writer.Write(i < fat.Count ? fat[i] : FreeSector);
                }
            }
        }

        /// <summary>
        /// Appends a chain of count sectors, each pointing at the next, the last ending it.
        /// </summary>
        private static void AddChain(List<int> fat, int count)
        {
            int start = fat.Count;
            for (int i = 1; i <= count; i++)
            {
                fat.Add(i == count ? EndOfChain : start + i);
            }
        }
    }
}
