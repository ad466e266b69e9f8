using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// List of entities that also carries paging state, so a view can render page links from one
    /// object.
    /// </summary>
    [Serializable()]
    public class PagedList<T> : CustomList<T>, System.Collections.Generic.IEnumerable<T>, IPagedList
    {
        /// <summary>
        /// Page size Int32.MaxValue means everything fits on page zero; TotalCount stays null, so
        /// IsNextPage is false.
        /// </summary>
        public PagedList()
        {
            this.CurrentPage = 0;
            this.PageSize = Int32.MaxValue;
        }

        /// <summary>
        /// Paging properties keep their defaults here: CurrentPage 0, PageSize 0 and TotalCount
        /// null.
        /// </summary>
        public PagedList(int count)
            : base(count)
        {
        }

        public PagedList(IEnumerable<T> items)
            : base(items)
        {
        }

        /// <summary>
        /// Counts the whole query first, then loads only one page; pages are zero-based, so page 2
        /// of size 10 skips 20 rows and takes 10.
        /// </summary>
        public PagedList(IQueryable<T> source, int currentPage, int pageSize)
        {
            // Count runs before Skip/Take, so a queryable source is evaluated twice.
            this.TotalCount = source.Count();
            this.PageSize = pageSize;
            this.CurrentPage = currentPage;
            base.AddRange(source.Skip(currentPage * pageSize).Take(pageSize).ToList());
        }

        /// <summary>
        /// Unlike the IQueryable overload, this adds every item in source without skipping, so the
        /// caller passes an already sliced page.
        /// </summary>
        public PagedList(List<T> source, int currentPage, int pageSize)
        {
            this.TotalCount = source.Count();
         
            this.PageSize = pageSize;
            this.CurrentPage = currentPage;

            // Base AddRange is called directly so TotalCount, just set to the full count, is not
            // incremented again.
            base.AddRange(source);
        }

        private int _startIndex = 0;
        /// <summary>
        /// Used for internal pagination purpose.
        /// </summary>
        public int StartIndex
        {
            get { return _startIndex; }
            set { _startIndex = value; }
        }
        private int _endIndex = 0;
        /// <summary>
        /// Used for internal pagination purpose.
        /// </summary>
        public int EndIndex
        {
            get { return _endIndex; }
            set { _endIndex = value; }

        }
        /// <summary>
        /// Total database entity count.
        /// </summary>
        public int? TotalCount { get; set; }
        /// <summary>
        /// Does this page contain previous entities?
        /// </summary>
        public bool HasPreviousEntities
        {
            get
            {
                // Based on StartIndex, which callers set; it is independent of CurrentPage.
                return this._startIndex > 0;
            }
        }

        /// <summary>
        /// Returns current page number.
        /// </summary>
        public int CurrentPage
        {
            get;
            set;
        }
        /// <summary>
        /// Return page size.
        /// </summary>
        public int PageSize
        {
            get;
            set;
        }
        /// <summary>
        /// Returns true if there is a previous page.
        /// </summary>
        public bool IsPreviousPage
        {
            // True for any page after the first, since pages are zero-based.
            get { return this.CurrentPage > 0; }
        }

        /// <summary>
        /// Returns true if there is a next page.
        /// </summary>
        public bool IsNextPage
        {
            // With TotalCount null the comparison is false, so there is no next page. Example:
            // page 1, size 10, total 25 gives 20 < 25, so true.
            get { return ((this.CurrentPage + 1) * this.PageSize) < this.TotalCount; }
        }

        /// <summary>
        /// Sets the CurrentPage property to a given value.
        /// </summary>
        /// <param name="page">Page number that have to be set.</param>
        public void SetCurrentPage(int page)
        {
            this.CurrentPage = page;
        }

        /// <summary>
        /// Transforms current entity into SelectList.
        /// </summary>
        /// <param name="fieldValue">Field that contains Key or Value.</param>
        /// <param name="fieldText">Field that contains Text.</param>
        /// <returns>List of SelectListItem.</returns>
        public override List<SelectListItem> ToSelectList(System.Linq.Expressions.Expression<Func<T, string>> fieldValue, System.Linq.Expressions.Expression<Func<T, string>> fieldText)
        {
            // An empty list yields an empty result rather than null.
            List<SelectListItem> result = new List<SelectListItem>();
            
            Func<T, string> fValue = fieldValue.Compile();
            Func<T, string> fText = fieldText.Compile();

            // Runtime exception will be thrown if anything goes wrong.
            if (this != null)
            {
                SelectListItem item;
                foreach (T entity in this)
                {
                    item = new SelectListItem();
                    item.Value = fValue(entity);
                    item.Text = fText(entity);

                    result.Add(item);
                }
            }

            return result;
        }
        
        #region Wrapper methods in order to support CurrenPage and TotalCount.

        /// <summary>
        /// Hides the base Add so TotalCount follows in-memory changes; calls made through a
        /// base-typed reference skip this count update.
        /// </summary>
        public new void Add(T item)
        {
            base.Add(item);
            // A null TotalCount means the total is unknown, and it stays null.
            if (this.TotalCount.HasValue)
            {
                this.TotalCount = (int?)this.TotalCount + 1;
            }
        }

        public new void AddRange(IEnumerable<T> collection)
        {
            base.AddRange(collection);

            // Increment count if there are any items in a collection.
            if (this.TotalCount.HasValue)
            {
                if (collection != null)
                {
                    // The collection is enumerated once by the base add and once more by Count.
                    this.TotalCount = (int?)this.TotalCount + collection.Count();
                }
            }
        }

        public new void Remove(T item)
        {
            // The count drops only when an item was actually removed.
            if (base.Remove(item))
            {
                if (this.TotalCount.HasValue)
                {
                    this.TotalCount = (int?)this.TotalCount - 1;
                }
            }
        }

        public new void RemoveAt(int index)
        {
            // An index out of range throws before TotalCount is touched.
            base.RemoveAt(index);

            if (this.TotalCount.HasValue)
            {
                this.TotalCount = (int?)this.TotalCount - 1;
            }
        }

        public new void RemoveAll(Predicate<T> match)
        {
            base.RemoveAll(match);

            if (this.TotalCount.HasValue)
            {
                // How many items matched is not known here, so the total becomes unknown instead
                // of wrong.
                this.TotalCount = null;
            }
        }

        #endregion
    }
}
