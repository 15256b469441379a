namespace ExcelLibrary.BinaryFileFormat
{
	/// <summary>
	/// STANDARDWIDTH - Standard Column Width (0x0099)
	/// This record stores the default column width for all columns that do not have a BIFF3–BIFF8 COLINFO record.
	/// </summary>
	public class STANDARDWIDTH : Record
	{
		public ushort DefaultColumnWidth;

		public STANDARDWIDTH(Record record) : base(record) { }
		public STANDARDWIDTH() : base()
		{
			// 153 is 0x0099, this record's type.
			Type = 153;
		}

		public override void Decode()
		{
			System.IO.MemoryStream _tmpStream = new System.IO.MemoryStream(Data);
			System.IO.BinaryReader _reader = new System.IO.BinaryReader(_tmpStream);

			// Stored as one little-endian 16-bit value, so Data holds two bytes.
			DefaultColumnWidth = _reader.ReadUInt16();
		}
		public override void Encode()
		{
			System.IO.MemoryStream _tmpStream = new System.IO.MemoryStream();
			System.IO.BinaryWriter _writer = new System.IO.BinaryWriter(_tmpStream);

			_writer.Write(DefaultColumnWidth);

			Data = _tmpStream.ToArray();
			Size = (ushort)Data.Length;

			base.Encode();
		}
	}
}
