namespace ExcelLibrary.SpreadSheet
{
    public class Cell
    {
        /// <summary>
        /// What Row.GetCell returns for a column that holds nothing.
        /// </summary>
        public static readonly Cell EmptyCell = new Cell(null);

        public object Value;

        public Cell(object value)
        {
            this.Value = value;
        }

        public bool IsEmpty
        {
            get { return Value == null || Value.ToString() == ""; }
        }
    }
}
