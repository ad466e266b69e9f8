/*
 * Renders the mappings grid of the import/export configuration being edited, in two actions that
 * each build the grid element, set its paginator page and write its HTML straight through an
 * HtmlTextWriter. The page-change action stores the chosen page in the Model. The refresh action
 * first sorts the mappings by order number, then restores that stored page before rendering.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers
{
    using System.Linq;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Common.Settings;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;

    /// <summary>

    /// Controller ImpExpConfigDisplay

    /// </summary>

    public class ImpExpConfigDisplayController : Generated.ImpExpConfigDisplayControllerGenerated
    {
        /// <summary>

        /// Method that processes ajax requests (Create/Update/Delete actions) for Grid Grid MappingsGrid and updates model.

        /// </summary>

        [AcceptVerbs(HttpVerbs.Get)]
        protected override ActionResult MappingsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The grid is rebuilt on every page request, whereas the refresh action reuses an
            // existing grid.
            InitializeMappingsGridElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                if (_grdMappingsGrid.ActivePaginator != null)
                {
                    _grdMappingsGrid.ActivePaginator.CurrentPage = pageNumber;
                    // The page is stored in the Model so that a later refresh renders the same
                    // page instead of the paginator's default.
                    Model.MappingGridCurrentPageNumber.Value = pageNumber;
                }
                _grdMappingsGrid.Render(writer);
            }
            // The markup has already been written through the writer, so an empty result keeps MVC
            // from adding further output.
            return new EmptyResult();
        }

        /// <summary>

        /// Refresh grid Grid MappingsGrid by getting the grid id from the model, using the Init transaction and rendering the grid with the new data.

        /// </summary>

        public ActionResult RefreshMappingsGrid()
        {
            // Sorting comes before initialization and rendering so that rows appear in
            // order-number order.
            SetMappingsGridOrder();
            if (_grdMappingsGrid == null)
            {
                InitializeMappingsGridElement();
            }
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The stored page is restored only when one was recorded, for example page 3 after
                // a go-to-page request for page 3.
                if (_grdMappingsGrid != null && _grdMappingsGrid.ActivePaginator != null && Model.MappingGridCurrentPageNumber.HasValue)
                {
                    _grdMappingsGrid.ActivePaginator.CurrentPage = Model.MappingGridCurrentPageNumber.Value.Value;
                }
                _grdMappingsGrid.Render(writer);
            }
            return new EmptyResult();
        }
        
        /// <summary>

        /// Sets the mappings grid order.

        /// </summary>

        private void SetMappingsGridOrder()
        {
            if (Model.ImpExpConfigInEdition.HasValue && Model.ImpExpConfigInEdition.Value.Mappings.HasValue)
            {
                // Mapping nodes are reordered by their order number, so nodes numbered 3, 1, 2
                // render as 1, 2, 3.
                Model.ImpExpConfigInEdition.Value.Mappings.Value.OrderChildNodesBy(o => o.Value.OrderNumber.Value.Value);
            }
        }
    }
}
