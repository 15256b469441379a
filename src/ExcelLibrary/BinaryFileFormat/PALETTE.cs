/*
 * Reads and writes a palette record body: a 16-bit color count followed by that many 32-bit color
 * values, in the little-endian order that BinaryReader and BinaryWriter use. Decode parses Data
 * into NumColors and Colors. Encode serializes them back into Data, sets Size from its length and
 * then calls Record.Encode. Encode writes NumColors as stored rather than Colors.Count, so the
 * caller must keep the two in step.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace ExcelLibrary.BinaryFileFormat
{
    public class PALETTE : Record
    {
       public short NumColors;
       public List<int> Colors;

       public override void Decode()
       {
           MemoryStream memoryStream = new MemoryStream(this.Data);
           BinaryReader reader = new BinaryReader(memoryStream);

           NumColors = reader.ReadInt16();
           // The list capacity is preset to the count, and a negative count read from the data
           // makes this constructor throw ArgumentOutOfRangeException.
           Colors = new List<int>((int)NumColors);
           for (int i = 0; i < NumColors;i++)
           {
               Colors.Add( reader.ReadInt32());
           }
           

       }

       public override void Encode()
       {
           MemoryStream memoryStream = new MemoryStream();
           BinaryWriter writer = new BinaryWriter(memoryStream);

           writer.Write(NumColors);
           foreach (int color in Colors)
               writer.Write(color);
           
           this.Data = memoryStream.ToArray();
           // The body length is 2 bytes plus 4 per color, for example 2 + 4 * 14 = 58 bytes for 14
           // colors.
           this.Size = (ushort)this.Data.Length;
           // The base Encode runs last so that it sees the Data and Size just set.
           base.Encode();
       }

       public PALETTE(Record record): base(record)
       {
       }

       public PALETTE()
       {
           Type = 0x92;
           // Starts with an empty list so that Encode can run before any colors are added; it then
           // writes only NumColors.
           Colors = new List<int>();
       }



        public void decode()
        {
            MemoryStream memoryStream = new MemoryStream(this.Data);
            BinaryReader reader = new BinaryReader(memoryStream);

            NumColors = reader.ReadInt16();
            // Reads the count and then one more 32-bit value that is not stored, and leaves Colors
            // unchanged.
            reader.ReadInt32();
        }

        /// <summary>
        /// Performs the same steps as Encode.
        /// </summary>
        public void encode()
        {
            MemoryStream memoryStream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(memoryStream);

            writer.Write(NumColors);
            foreach (int color in Colors)
                writer.Write( color );

            this.Data = memoryStream.ToArray();
            this.Size = (ushort)this.Data.Length;
            base.Encode();
        }

    }
}
