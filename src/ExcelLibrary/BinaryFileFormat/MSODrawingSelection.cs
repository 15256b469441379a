namespace ExcelLibrary.BinaryFileFormat
{
	/// <summary>
	/// MSODRAWINGSELECTION - Escher Drawing Selection Container (237)
	/// This record describes an Office drawing (escher) container used in the sheet substream.
	/// </summary>
	public class MSODRAWINGSELECTION : MSOCONTAINER
	{
		public MSODRAWINGSELECTION(Record record) : base(record) { }
		public MSODRAWINGSELECTION() : base()
		{
			// 237 is this record's type; the container handling lives in MSOCONTAINER.
			Type = 237;
		}
	}
}
