/*
 * A List subclass that holds one page of a source list along with the total page count.
 */
using System.Collections.Generic;
using System.Linq;

namespace Tool
{
    /// <summary>
    /// 分页：本身即第pageNo页（从1起）的数据，PageCount为总页数
    /// </summary>
    public class PageHelper<T> : List<T>
    {
        public int PageCount { get; private set; }

        public PageHelper(List<T> list, int pageSize, int pageNo)
        {
            // Ceiling division: 23 items with pageSize 10 give 3 pages, and page 3 holds items 20
            // to 22. An empty list gives 0 pages, a pageNo past the end gives an empty page, and
            // pageSize 0 throws DivideByZeroException.
            PageCount = (list.Count + pageSize - 1) / pageSize;
            AddRange(list.Skip((pageNo - 1) * pageSize).Take(pageSize));
        }
    }
}
