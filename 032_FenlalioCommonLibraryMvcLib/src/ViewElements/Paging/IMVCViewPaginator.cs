/*
 * Paging contracts. A paginated element keeps a list of paginators with one set as active and can
 * switch among three paging styles. Paginators has no setter, so entries go into the existing
 * list. Each paginator renders to an HtmlTextWriter and reports the item count and display index
 * range. It also holds a page size, current page, postback trigger, controller and a link back to
 * its element.
 */
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    public enum PaginatorStyleType
    {
        GRADUAL_BIND,
        NUMBERED,
        PREVIOUS_NEXT
    }
    public interface IMVCViewPaginatedElement {
        IMVCViewPaginator ActivePaginator { get; set; }
        List<IMVCViewPaginator> Paginators { get; }
        void SetCurrentPagingStyle(PaginatorStyleType style);
    }
    public interface IMVCViewPaginator {
        void Render(HtmlTextWriter writer);
        int DataSourceCount { get; }
        int StartDisplayIndex { get; }
        int EndDisplayIndex { get; }
        MVCControllerBase Controller { get; set; }
        int PageSize { get; set; }
        MVCViewElementPostBackTrigger PostBackTrigger { get; set; }
        int CurrentPage { get; set; }
        bool ShouldRender();
        IMVCViewPaginatedElement ParentElement { get; set; }

    }
}
