namespace Models
{
    /// <summary>
    /// One page of search results with the total count of matches.
    /// </summary>
    public class SearchPage
    {
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public int TotalCount { get; set; }
        public IEnumerable<object>? Data { get; set; }
    }
}
