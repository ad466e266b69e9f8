/*
 * Describes one page of a paged list by a 1-based page number, a size and an optional key, and
 * derives its 1-based inclusive row bounds; another page can be linked through NextPageInfo.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    public class PageInfo
    {
        private int _pageNumber;
        private string _pageKey;
        private int _pageSize;

        public int PageNumber
        {
            get { return _pageNumber; }
        }

        public string PageKey
        {
            get { return _pageKey; }
            set { _pageKey = value; }
        }

        public int PageSize
        {
            get { return _pageSize; }
        }

        /// <summary>
        /// E.g. page 3 of size 10 gives StartIndex 21 and EndIndex 30; neither is capped at a total
        /// count.
        /// </summary>
        public int StartIndex
        {
            get
            {
                int pageNumberIndex = _pageNumber - 1;
                return (pageNumberIndex * _pageSize) + 1;
            }
        }

        public int EndIndex
        {
            get
            {
                return _pageNumber * _pageSize;
            }
        }

        public PageInfo NextPageInfo { get; set; }

        public PageInfo(int pageNumber = 1, int? pageSize = null, string pageKey = null)
        {
            _pageNumber = pageNumber;
            _pageKey = pageKey;
            // A null size takes the configured default grid page size; no value is range-checked.
            if (pageSize == null)
            {
                pageSize = Common.CommonSettings.DefaultGridPageSize;
            }
            _pageSize = (int)pageSize;
        }
    }
}
