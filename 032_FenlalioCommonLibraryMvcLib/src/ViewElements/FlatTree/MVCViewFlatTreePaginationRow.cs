/*
 * Paging vocabulary for the flat tree. Enums set where the pager sits, whether a paging row is
 * created or updated, and which paging style is used. Contracts cover paging data, the paginated
 * and infinite-scroll controllers, and a component that hands out the next base row identifier.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    public enum FlatTreePagingPosition
    {
        BOTTOM,
        TOP
    }

    public enum FlatTreePagingRowMode
    {
        Create,
        Update
    }

    public enum FlatTreePagingType
    {
        NUMBERED,
        GRADUAL,
        InfiniteScroll,
        NumberedUID
    }

    public interface IMVCViewFlatTreePagingData
    {
        /// <summary>
        /// UsePaging is a wrapped nullable, while position and type here are plain enums, unlike
        /// the nullable ones in IMVCViewFlatTreeConfiguration.
        /// </summary>
        IValueWrapper<bool?> UsePaging { get; set; }
        FlatTreePagingPosition PagingPosition { get; set; }
        FlatTreePagingType PagingType { get; set; }
    }

    public interface IMVCViewPaginatedFlatTreeController
    {
        ActionResult OnPageChanged(MVCViewFlatTreeRowData rowData, string contextKey);
        void ConfigureTreePagingData(MVCViewFlatTreeData treeData);
        void AddTreePagingData(MVCViewFlatTreeData treeData);
    }

    public interface IMVCViewInfiniteScrollFlatTreeController
    {
        CustomList<IMVCViewFlatTreeRowCreator> GetTreeNodes(MVCViewFlatTreeData treeData);
    }

    public interface IMVCViewFlatTreeInfiniteScrollComponent
    {
        string GetNextBaseRowIdentifier();
    }
}
