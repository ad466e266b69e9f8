/*
 * Handles a column-sort request from the file extension bulk action result grid and builds that
 * screen's model from the documents service. The sort action stores its incoming search arguments
 * in fields and creates a model if none is stored. It then applies the posted grid selection and
 * the new sort order, reruns the search and redraws the grid. Model setup sends a request whose
 * initial search parameters come from FillQueryParameters, then copies the fields the response
 * supplies into the model, setting Value and OriginalValue together. OnAfterFillModel runs last.
 */
using System;
using System.IO;
using System.Web;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using System.Web.Security;
using System.Web.Mvc;
using System.Linq.Expressions;
using Newtonsoft.Json;
using log4net;
using AlneDex.Services.Community.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
    {
        /// <summary>
        /// Produces no view of its own: the grid is redrawn through RefreshMatchingResultsGrid, and
        /// an EmptyResult is returned. The long selection argument is the posted selection string
        /// of the result grid.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, Nullable<FileExtensionManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<FileExtensionSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string extension, string icon, Nullable<bool> restricted)
        {
 			// Every bound argument is kept in an _advancedSearchAjax field, and the perspective in
 			// _currentPerspective. These assignments come before
 			// ProcessAdvancedSearchAjaxBoundArguments is called below.
 			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxExtension = extension;
			_advancedSearchAjaxIcon = icon;
			_advancedSearchAjaxRestricted = restricted;
            _currentPerspective = perspective;

            // Without model storage, a null Model is replaced by a freshly initialized one, and
            // the page title is set from the screen label. When storage is enabled, the existing
            // Model is used as it stands.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                {
 					if (!_currentPerspective.HasValue)
                    {
                        _currentPerspective = perspective;
                    }   
                    InitializeModel(false);
                    Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Bulk Action"));
                }
            }

            ProcessAdvancedSearchAjaxBoundArguments();
 
            // The posted selection is parsed and written into FileExtensionsSelected before the
            // search runs, so the chosen rows are part of the model when the grid is redrawn.
            Model.FileExtensionsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

            // A null, empty or whitespace sort leaves the current order and the stored start and
            // end indexes unchanged. Any other value resets both indexes and replaces OrderParam
            // with the order that GetSortOrder derives from the string.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<FileExtensionSearchOrderParamDataContract>(sort);
            }

            // The search runs with mantainPreviousValues set to false. It runs after the selection
            // and the order have been applied, so it sees both.
            PerformSearch(mantainPreviousValues: false);

            InitializeFieldsPartial();

            // A null page number falls back to 0. For example, a model with no page number redraws
            // page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);
            return new EmptyResult();

        }

        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is true, and the model is then left as it
        /// is.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitFileExtensionManagementBulkActionModelResponseMessage resp;
                // The using block disposes the service client before FillModel runs, so filling
                // the model does not depend on an open client.
                using (DocumentsServiceClient serviceClient = new DocumentsServiceClient())
                {
                    InitFileExtensionManagementBulkActionModelRequestMessage req = new InitFileExtensionManagementBulkActionModelRequestMessage(CurrentUserContext);
                    // The request carries the current user context plus initial search parameters.
                    // These must be filled before the service call is made.
                    FillInitModelRequestMessage(req);

                    resp = serviceClient.InitFileExtensionManagementBulkActionModel(req);
                }

                FillModel(resp);           

                // The page title is set after FillModel, so it is not changed by anything
                // FillModel or OnAfterFillModel does.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Bulk Action"));
            }
        }

        /// <summary>
        /// Each response field is applied only when it is present. A missing field keeps the
        /// model's current value. Whenever a field is applied, OriginalValue is set from the new
        /// Value, so the two match after the fill.
        /// </summary>
        protected virtual void FillModel(InitFileExtensionManagementBulkActionModelResponseMessage resp)
        {
                        
            // List fields also need at least one element. An empty MatchingResult keeps the
            // existing value, just as null does. The adapter receives both the current model value
            // and the response data.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
                                                
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
                                                
            // Scalar fields only need to be non-null. A value of false or 0 is still copied.
            if (resp.DisplayAdvancedParams != null)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
                                                
            if (resp.SearchExecuted != null)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
                                                
            if (resp.PageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
                                                
            if (resp.StartIndex != null)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
                                                
            if (resp.EndIndex != null)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
                                                
            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
                                                
            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
                                                
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
                                                                                    
            // ExtraFolders, CustomQueryResult and CustomQueryColumns follow the same rule as
            // MatchingResult: a null or empty list from the service leaves the model unchanged.
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value; 
            }
                                                                                    
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value; 
            }
                                                
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value; 
            }
                                                                                    
            // The selection is rebuilt as a new root node rather than merged into the old one. For
            // example, items 3 and 7 produce a root with two Int64ValueNode children holding 3 and
            // 7. OriginalValue is assigned the root before the loop adds the children.
            if (resp.FileExtensionsSelected != null && resp.FileExtensionsSelected.Count > 0)
            {
                Model.FileExtensionsSelected.Value = new NodeBase<Int64ValueNode>();
                Model.FileExtensionsSelected.OriginalValue = Model.FileExtensionsSelected.Value;
                foreach (Int64 itm in resp.FileExtensionsSelected.Items)
                {
                    Model.FileExtensionsSelected.Value.AddChildNode(new Int64ValueNode(itm));
                }
            }
                        
            // Runs on every fill, even when the response supplied no fields.
            OnAfterFillModel();
        }
        
	    /// <summary>
	    /// Each call creates a new InitialSearchParameters object, so nothing is carried over from
	    /// an earlier request. FillQueryParameters then fills it with the search values.
	    /// </summary>
	    protected virtual void FillInitModelRequestMessage(InitFileExtensionManagementBulkActionModelRequestMessage req)
        {
            req.InitialSearchParameters = new FileExtensionSearchQueryParametersDataContract();
            FillQueryParameters(req.InitialSearchParameters);
        }	
    }
}
