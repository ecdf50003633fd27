namespace belnono.Models.ViewModels
{
    /// <summary>
    /// Paging of a list; the pager calls the page's JavaScript function PaginationFuncitionJs
    /// with the page number.
    /// </summary>
    public class PaginationViewModel
    {
        public int CurrentPage { get; set; }
        public int TotalPerPage { get; set; }
        public int TotalPages { get; set; }
        public string PaginationFuncitionJs { get; set; }
    }

    /// <summary>
    /// A page of a list: its rows in Data, and Total, the count of all rows.
    /// </summary>
    public class PaginationViewModel<T> : PaginationViewModel
    {
        public int Total { get; set; }
        public T Data { get; set; }
    }
}
