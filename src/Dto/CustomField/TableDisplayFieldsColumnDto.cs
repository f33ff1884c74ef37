namespace Models.Dto.CustomField
{
    /// <summary>
    /// One column of a table; Name is the property name the rows carry for it.
    /// </summary>
    public class TableDisplayFieldsColumnDto
    {
        public long ColumnId { get; set; }
        public string Name { get; set; }
        public int OrderNo { get; set; }
        public bool IsActive { get; set; }
    }
}
