/*
 * Materializes one page of a sequence and records the paging totals alongside it. The constructor
 * counts the source, computes the page count and copies the requested slice into subset, so
 * enumeration returns only that stored slice.
 */
using EasyData;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Korzh.EasyQuery.Services
{
    public class PagedList<T> : IPagedList<T>, IPaging
    {
        protected readonly List<T> subset = new List<T>();

        public PagedList(IQueryable<T> superset, long pageIndex, long pageSize)
        {
            // pageIndex is 1-based, and both arguments must be at least 1.
            if (pageIndex < 1)
                throw new ArgumentOutOfRangeException("pageIndex", pageIndex, "PageIndex cannot be below 1.");
            if (pageSize < 1)
                throw new ArgumentOutOfRangeException("pageSize", pageSize, "PageSize cannot be below 1.");

            //set source to blank list if superset is null to prevent exceptions
            this.PageIndex = pageIndex;
            this.PageSize = pageSize;
            // A null superset counts as zero records and yields an empty page.
            this.TotalRecords = superset != null ? superset.Count() : 0;
            // Example: 25 records with a page size of 10 give ceil(2.5) = 3 pages.
            this.PageCount = (long)Math.Ceiling(TotalRecords / (double)PageSize);
            if(superset != null && this.TotalRecords > 0) { 
                // Page 3 in that example skips 20 and takes 10, leaving 5 items; a page past the
                // end is empty.
                this.subset.AddRange(superset.Skip((int)((pageIndex - 1) * pageSize)).Take((int)(pageSize)).ToList());
            }
        }
    
        public PagedList(IEnumerable<T> superset, long pageIndex, long pageSize) : this(superset.AsQueryable(), pageIndex, pageSize)
        { }

        public long PageIndex { get; protected set; }
        public long PageSize { get; protected set; }
        public long PageCount { get; protected set; }
        public long TotalRecords { get; protected set; }

        public IEnumerator<T> GetEnumerator()
        {
            return subset.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
