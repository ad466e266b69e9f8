/*
 * Abstract element data holding the two numbers flat-tree paging works from: total record count
 * and page size.
 */
using System;




using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Paging;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    public abstract class MVCViewFlatTreePagingData : MVCViewElementData
    {
        public Int32 TotalRecordsCount;
        public Int32 PageSize;
    }
}
