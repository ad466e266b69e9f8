/*
 * Turns the search model into service query parameters and re-renders parts of the application
 * profile management page directly into the HTTP response. The refresh actions record the context
 * URL and the requested page, build the form elements if needed, set the grid state and then write
 * only the grid or widget HTML, so the caller gets a fragment rather than a full view. Resetting
 * the search widget copies the advanced-search flag onto the widget before rendering it. The
 * admin-mode selector controller is created through the include element's model creator the first
 * time it is asked for, and the same one is returned afterwards.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
    {
        #region Event Processing

        /// <summary>
        /// Fills queryPrms from the search criteria. The free-text words are sent trimmed whenever
        /// present. The four field filters are sent only under the folder/advanced condition below.
        /// </summary>
        protected virtual void FillQueryParameters(ApplicationUserProfileSearchQueryParametersDataContract queryPrms)
        {
            if ((Model.SearchCriteria.Value.AllWords2Search).HasValue)
            {
                queryPrms.AllWords2Search = (Model.SearchCriteria.Value.AllWords2Search).Value.Trim();
            }
            // Field filters apply only when SelectedFolder has a value or DisplayAdvancedParams is
            // set and true. Otherwise any advanced values in the criteria are ignored.
            if ((Model.SelectedFolder.HasValue) || ((Model.DisplayAdvancedParams).HasValue && (((Model.DisplayAdvancedParams).Value.Value))))
            {
                if ((Model.SearchCriteria.Value.Description).HasValue)
                {
                    // Each filter is trimmed and wrapped in % on both sides, so " abc " becomes
                    // "%abc%".
                    queryPrms.Description = string.Format("%{0}%", (Model.SearchCriteria.Value.Description).Value.Trim());
                }
                if ((Model.SearchCriteria.Value.UserOwnerCode).HasValue)
                {
                    queryPrms.UserOwnerCode = string.Format("%{0}%", (Model.SearchCriteria.Value.UserOwnerCode).Value.Trim());
                }
                if ((Model.SearchCriteria.Value.BUOwnerCode).HasValue)
                {
                    queryPrms.BUOwnerCode = string.Format("%{0}%", (Model.SearchCriteria.Value.BUOwnerCode).Value.Trim());
                }
                if ((Model.SearchCriteria.Value.MainApplicationProfileName).HasValue)
                {
                    queryPrms.MainApplicationProfileName = string.Format("%{0}%", (Model.SearchCriteria.Value.MainApplicationProfileName).Value.Trim());
                }
            }
            queryPrms.OrderParam = (Model.SearchCriteria.Value.OrderParam).Value;
            // Without explicit indexes the query covers rows 1 through DefaultGridPageSize. For
            // example, with a setting of 20 this gives StartIdx=1 and EndIdx=20.
            if ((Model.StartIndex).HasValue)
            {
                queryPrms.StartIdx = (Model.StartIndex).Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if ((Model.EndIndex).HasValue)
            {
                queryPrms.EndIdx = (Model.EndIndex).Value;
            }
            else
            {
                // int.Parse throws if the DefaultGridPageSize app setting is missing or is not an
                // integer.
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Writes only the grid title and the result grid HTML for the given page, after storing
        /// the page number in the model and setting the grid state.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            (Model.PageNumber).Value = pageNumber;
            // Makes sure the form element tree exists before any of its elements are rendered
            // below.
            InitializeFieldsPartial();
            SetGridState();

            using (HtmlTextWriter wr = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(wr);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(wr);
            }
        }

        /// <summary>
        /// Same flow as RefreshMatchingResultsGrid, but uses the custom-search grid state and
        /// renders only the custom query result grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            (Model.PageNumber).Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();

            using (HtmlTextWriter wr = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(wr);
            }
        }

        public virtual void ResetSearchWidget()
        {
            // The update must run before the write so that the rendered widget reflects the
            // current DisplayAdvancedParams flag.
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        #endregion Event Processing

        #region Widget Management

        public virtual void UpdateSearchWidget()
        {
            // Reads the nested flag through .Value.Value, so DisplayAdvancedParams is expected to
            // hold a value when this runs.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (Model.DisplayAdvancedParams).Value.Value;
        }

        #endregion Widget Management

        #region Init and Render Partials

        /// <summary>
        /// Builds the form only while its field is null. Later calls on the same controller
        /// instance do nothing.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Does not build the form itself, so InitializeFieldsPartial or another initializer must
        /// have run first.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter wr = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(wr);
            }
        }

        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter wr = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(wr);
            }
        }

        #endregion Init and Render Partials

        #region Getters of included Controllers

        /// <summary>
        /// Two-step lazy getter. It builds the include element if missing, and if the element has
        /// no controller yet, the element's ModelCreator.LoadModel creates and wires one. Repeated
        /// calls therefore return the same controller.
        /// </summary>
        protected InAdminModeSelectorController GetInAdminModeSelectorController()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector == null)
            {
                InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivInAdminModeSelectorElement();
            }
            
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector.IncludedController == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector.ModelCreator.LoadModel(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector);
            }

            return _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector.IncludedController;
        }

        #endregion Getters of included Controllers

        #region Fields

        /// <summary>
        /// Implicit numbering gives Back=0, CreateTopButton=1 and ClosePopUp=2.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back = 0,
            CreateTopButton,
            ClosePopUp
        }

        #endregion Fields
    }
}
