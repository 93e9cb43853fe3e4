using System.Collections.Generic;

namespace WelnoRix.Common
{
    /// <summary>
    /// One page of a list: the page's rows, the page count and the record count.
    /// </summary>
    public class PageDataList<T>
    {
        public List<T> ListData { get; set; }
        public int PageCount { get; set; }
        public int RecordCount { get; set; }
    }
}
