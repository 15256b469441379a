/*
 * Escher shape container: one constructor wraps an existing record, the other sets the
 * MsofbtSpContainer type.
 */
using System;

namespace ExcelLibrary.BinaryDrawingFormat
{
	public class MsofbtSpContainer : MsofbtContainer
	{
		public MsofbtSpContainer(EscherRecord record)
			: base(record)
		{
		}

		public MsofbtSpContainer()
			: base()
		{
			this.Type = (ushort)EscherRecordType.MsofbtSpContainer;
		}

	}
}
