/*
 * Record subclass that either wraps an existing record or starts a new one with type 0x0221.
 */
namespace ExcelLibrary.BinaryFileFormat
{
	public class ARRAY : Record
	{
		public ARRAY(Record record)
            : base(record)
        {
        }
		public ARRAY()
		{
            this.Type = 0x0221;
		}
	}
}
