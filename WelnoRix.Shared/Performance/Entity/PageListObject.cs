using System.Collections.Generic;

namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// One page of a list: the page's objects, the page count and the record count.
    /// </summary>
    public class PageListObject<T>
    {
        public List<T> ObjectList { get; set; }
        public int PageCount { get; set; }
        public int RecordCount { get; set; }
    }
}
