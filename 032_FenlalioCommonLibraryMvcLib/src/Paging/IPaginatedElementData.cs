/*
 * Paginated data source that supplies page data for an event name and context key, and answers
 * page changes with an ActionResult.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcLib.Paging
{
    public interface IPaginatedElementData
    {
        MVCViewPaginationElementData GetPaginationData(string eventName, string contextKey);

        ActionResult PageChanged(MVCControllerBase ctrl, string eventName, string contextKey, MVCViewPaginationElementData data);
    }
}
