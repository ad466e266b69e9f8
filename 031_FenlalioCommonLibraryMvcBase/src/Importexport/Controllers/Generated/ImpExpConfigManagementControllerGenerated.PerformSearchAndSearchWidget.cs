/*
 * Runs the import/export configuration search and renders parts of the search page straight to the
 * HTTP response. PerformSearch marks the search as executed and fills a parameter object from the
 * model through FillQueryParameters. It calls the import/export service only when
 * ValidateSearchParameters accepts those parameters, then either replaces Model.MatchingResult or
 * combines it with the new page. PerformCustomSearch instead sends the selected folder's stored
 * query text, its columns and the paging indexes to the query builder service. The refresh and
 * write methods make sure the form elements exist, apply grid state and write the chosen elements
 * as HTML fragments. The element getters map default, advanced, custom and enabler modes onto the
 * same shared text-box fields.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using System.Configuration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    /// <summary>
    /// Generated Class : plataforma_baseService.Controllers
    /// </summary>
    public abstract partial class ImpExpConfigManagementControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementModel>
    {
        #region Enumerations

        /// <summary>
        /// Perpective containers enumeration.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            CreateTopButton,
            ClosePopUp
        }
        #endregion Enumerations

        #region Overrided Methods

        /// <summary>
        /// Performs the search.
        /// </summary>
        /// <param name="mantainPreviousValues">Indicates if it is to mantain previous results (paging logic) or reset the result</param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so it is true even when the parameters are
            // rejected and no service call is made.
            Model.SearchExecuted.Value = true;

            // The service client is disposed when the block exits, including when the search call
            // throws.
            using (ImportexportServiceClient proxy = new ImportexportServiceClient())
            {
                // This stays null unless validation passes, and it is read only inside the
                // validated branch.
                CustomListDataContract<ImpExpConfigSearchQueryResultSetDataContract> impexpconfigsList = null;

                // The request carries the current user context; the query parameters start empty
                // and are filled next.
                ImpExpConfigSearchRequestMessage request = new ImpExpConfigSearchRequestMessage(UserContext.CurrentUserContext);
                
                // QueryParameters 
                request.QueryParameters = new ImpExpConfigSearchQueryParametersDataContract()
                                         {
                                         };
                // FillQueryParameters mutates this new parameter object in place, so an override
                // of it changes exactly what reaches the service.
                FillQueryParameters(request.QueryParameters);

                // When validation fails, the existing MatchingResult is left as it was, and only
                // the executed flag has changed.
                if (ValidateSearchParameters(request.QueryParameters))
                {
                    ImpExpConfigSearchResponseMessage response = proxy.ImpExpConfigSearch(request);

                    impexpconfigsList = response.QueryResult;

                    //Assign or Refresh the results list
                    if (!mantainPreviousValues)
                    {
                        // A null previous list is passed so a fresh search resets the results
                        // rather than combining them with earlier ones.
                        Model.MatchingResult.Value = ImportexportModelsAdapter.Transform(null, impexpconfigsList);
                    }
                    else
                    {
                        // In paging mode the current list is passed alongside the newly returned
                        // page, so earlier results are kept.
                        Model.MatchingResult.Value = ImportexportModelsAdapter.Transform(Model.MatchingResult.Value, impexpconfigsList);
                    }
                }               
            }
        }

        /// <summary>
        /// Runs the selected folder's stored query through the query builder service.
        /// SelectedFolder and its Query are dereferenced without checks, so both must be set before
        /// this is called.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // The selected query's result columns are copied onto the model first, so the same
            // column list is sent with the request and kept on the model.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient proxy = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage prms = new ExecuteQueryRequestMessage(CurrentUserContext);
                prms.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                prms.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is always requested. StartIndex and EndIndex are read through
                // .Value.Value, so each must hold a non-null number or the call throws before any
                // request is sent.
                prms.HasPagingLogic = true;
                prms.StartIndex = Model.StartIndex.Value.Value;
                prms.EndIndex = Model.EndIndex.Value.Value;

                ExecuteQueryResponseMessage response = proxy.ExecuteQuery(prms);

                // The list returned by the adapter is stored as the CustomQueryResult value.
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// Validates the search model.
        /// </summary>
        /// <returns>True if valid| otherwise false</returns>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less switches off the length check, and then every search is
            // accepted.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // In advanced mode a missing text passes, but a text shorter than the minimum
                // fails. In simple mode the text is required and must reach the minimum. With a
                // minimum of 3: advanced with no text passes, advanced "ab" fails, simple with no
                // text fails, simple "abc" passes. Length is measured before trimming, so " ab"
                // counts as 3.
                if ((Model.DisplayAdvancedParams.Value == true && (Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                || (Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Fills the query parameters.
        /// </summary>
        protected virtual void FillQueryParameters(ImpExpConfigSearchQueryParametersDataContract queryPrms)
        {
            // Add the necessary parameters to the search criteria
            // NOTE: queryPrms is the place where we add the parameters that are common to advanced AND simple search
            // but not neecessarily displayed!
            // All the conditional rules defined in the query parameters should be added to this place!
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // The free text is only trimmed, not wrapped in wildcards, unlike ObjectName and
                // KeyOwner below.
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            
            // If the model has a selected folder (of Configuration or Group type)
            // or the Advance Parameters fieldset is open 
            // then we should fill the fields for making the query more specific
            if (Model.SelectedFolder.HasValue 
             || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                // These filters are sent only when a folder is selected or the advanced panel is
                // open. Otherwise ObjectName and KeyOwner stay unset even if the model holds
                // values for them.
                if (Model.SearchCriteria.Value.ObjectName.HasValue)
                {
                    // The trimmed value is wrapped in % on both sides as a wildcard pattern; for
                    // example " abc " becomes "%abc%".
                    queryPrms.ObjectName = string.Format("%{0}%", Model.SearchCriteria.Value.ObjectName.Value.Trim());
                }
                
                if (Model.SearchCriteria.Value.KeyOwner.HasValue)
                {
                    // Same wildcard wrapping as ObjectName, so "owner1" is sent as "%owner1%".
                    queryPrms.KeyOwner = string.Format("%{0}%", Model.SearchCriteria.Value.KeyOwner.Value.Trim());
                }
                
            }

           
            // The ordering is copied in every mode, whatever the folder or panel state.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            // When the wrapper has a value, its inner nullable is passed through unchanged, so a
            // null start stays null rather than falling back to 1; the fallback applies only when
            // the wrapper itself is empty.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value == null ? null : (long?)Model.StartIndex.Value;
            }
            else
            {
                // avoid NullPointerException 
                queryPrms.StartIdx = 1;
            }

            // With no end index, the page size comes from the DefaultGridPageSize app setting, and
            // int.Parse throws if that setting is missing or not an integer. For example, with the
            // setting at 20 and neither index present, the request gets StartIdx 1 and EndIdx 20.
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value == null ? null : (long?)Model.EndIndex.Value; 
            }
            else
            {
                // avoid NullPointerException 
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }            
        }
        #endregion Overrided Methods
        #region Methods
       
       #region General Methods

        #region MatchingResultsGrid/Custom Search Grid

        #region Generated

        /// <summary>
        /// Refreshes the MatchingResultsGrid grid.
        /// </summary>
        /// <param name="pageNumber">The page number.</param>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The order matters: the page number is stored on the model ahead of SetGridState, and
            // InitializeFieldsPartial runs before rendering so the form elements exist.
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;

            InitializeFieldsPartial();

            SetGridState();

            // The grid title and the result grid are written in that order directly to the
            // response output, producing an HTML fragment rather than a full view.
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
            }
        }

        /// <summary>
        /// Refreshes the custom search grid.
        /// </summary>
        /// <param name="pageNumber">The page number.</param>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            // This follows the same sequence as RefreshMatchingResultsGrid, but it applies custom
            // grid state and renders only the custom query grid.
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;

            InitializeFieldsPartial();

            SetCustomSearchGridState();

            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(htmlWriter);
           }
        }

        #endregion Generated
        #endregion MatchingResultsGrid/Custom Search Grid

        #region Header

        #region Generated
        #endregion Generated

        #endregion Header
        
       #endregion General Methods

        #region MainTable

            #region TbleFormPartial

                #region Partial

                /// <summary>
                /// Resets the search widget.
                /// </summary>
                public virtual void ResetSearchWidget()
                {
                    // The advanced-search flag is applied to the widget before it is rendered, so
                    // the output reflects the current model state.
                    UpdateSearchWidget();
                    WriteSearchWidget();
                }

                /// <summary>
                /// Updates the search widget.
                /// </summary>
                public virtual void UpdateSearchWidget()
                {
                    // DisplayAdvancedParams.Value.Value throws when the inner value is null, so
                    // the flag must be set on the model before this runs.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
                }

                /// <summary>
                /// Initializes the fields partial.
                /// </summary>
                protected virtual void InitializeFieldsPartial()
                {
                    // The form element tree is built only on first use, so repeated refreshes
                    // within one controller instance reuse the same elements.
                    if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
                        InitializeMainTableRowMiddleCell1FormElement();
                }

                /// <summary>
                /// Writes the fields partial.
                /// </summary>
                public virtual void WriteFieldsPartial()
                {
                    // This does not initialize the form. It must already have been built, for
                    // example through InitializeFieldsPartial, or the render call fails on a null
                    // element.
                    using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                    {
                        _tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
                    }
                }
                #endregion Partial
                #region Generated

                /// <summary>
                /// Writes the search widget.
                /// </summary>
                public virtual void WriteSearchWidget()
                {
                    // Only the widget is rendered here. Call UpdateSearchWidget first, as
                    // ResetSearchWidget does, to sync the advanced flag.
                    using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                    {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
                    }
                }
            #endregion Generated

            #endregion TbleFormPartial


        #endregion MainTable

        #endregion Methods
        #region Elements

        #region MainTable

            #region TblFormElement

                #region Init

                #region Normal

                #endregion Normal

                #endregion Init
                #region Reads

                #region Normal

                #region Default

                /// <summary>
                /// default search mode
                /// </summary>
                private MVCViewElement GetDefaultAllWords2SearchElement()
                {
                    // The default-mode getters return the shared text-box fields, so the same
                    // element instance serves the default, advanced, custom and enabler modes.
                    return _txtAllWords2Search;
                }

                /// <summary>
                /// default search mode
                /// all 2 words - advanced
                /// </summary>
                private MVCViewElement GetDefaultAllWords2SearchAdvancedElement()
                {
                    return _txtAllWords2SearchAdvanced;
                }

                /// <summary>
                /// object name
                /// </summary>
                private MVCViewElement GetDefaultObjectNameElement()
                {
                    return _txtObjectName;
                }

                /// <summary>
                /// key owner
                /// </summary>
                private MVCViewElement GetDefaultKeyOwnerElement()
                {
                    return _txtKeyOwner;
                }

                /// <summary>
                /// default search mode
                /// </summary>
                private static bool IsDefaultAllWords2SearchReadOnly()
                {
                    // In default mode the read-only and disabled checks are fixed to false, so
                    // these fields are always editable there.
                    return false;
                }

                /// <summary>
                /// all words to search - advanced
                /// </summary>
                private static bool IsDefaultAllWords2SearchAdvancedReadOnly()
                {
                    return false;
                }

                

                /// <summary>
                /// default search mode
                /// </summary>
                private static bool IsDefaultAllWords2SearchDisabled()
                {
                    return false;
                }

                /// <summary>
                /// default search mode
                /// all 2 words - advanced
                /// </summary>
                private static bool IsDefaultAllWords2SearchAdvancedDisabled()
                {
                    return false;
                }

                
                #endregion Default

                #region Advanced

                /// <summary>
                /// default search mode
                /// all 2 words - advanced
                /// </summary>
                private MVCViewElement GetAdvancedAllWords2SearchAdvancedElement()
                {
                    // The advanced-mode getters return the same field instances as the default
                    // mode; only the mode-specific flags below differ.
                    return _txtAllWords2SearchAdvanced;
                }

                /// <summary>
                /// object name
                /// </summary>
                private MVCViewElement GetAdvancedObjectNameElement()
                {
                    return _txtObjectName;
                }

                /// <summary>
                /// key owner
                /// </summary>
                private MVCViewElement GetAdvancedKeyOwnerElement()
                {
                    return _txtKeyOwner;
                }

                
                /// <summary>
                /// default search mode
                /// </summary>
                private static bool IsAdvancedAllWords2SearchReadOnly()
                {
                    return false;
                }

                /// <summary>
                /// default search mode
                /// all 2 words - advanced
                /// </summary>
                private static bool IsAdvancedAllWords2SearchAdvancedReadOnly()
                {
                    return false;
                }

                /// <summary>
                /// default search mode
                /// </summary>
                private static bool? IsAdvancedAllWords2SearchVisible()
                {
                    // The return type is a nullable bool, but the value is always true, never null
                    // or false.
                    return true;
                }

               

                /// <summary>
                /// default search mode
                /// all 2 words - advanced
                /// </summary>
                private static bool IsAdvancedAllWords2SearchAdvancedDisabled()
                {
                    return false;
                }

                #endregion Advanced 

                #region Custom

                /// <summary>
                /// default search mode
                /// all 2 words - advanced
                /// </summary>
                private MVCViewElement GetCustomAllWords2SearchAdvancedElement()
                {
                    // The custom-mode getters also reuse the shared text-box fields, so state set
                    // in one mode is visible in the others.
                    return _txtAllWords2SearchAdvanced;
                }

                /// <summary>
                /// object name
                /// </summary>
                private MVCViewElement GetCustomObjectNameElement()
                {
                    return _txtObjectName;
                }

                /// <summary>
                /// key owner
                /// </summary>
                private MVCViewElement GetCustomKeyOwnerElement()
                {
                    return _txtKeyOwner;
                }

                /// <summary>
                /// default search mode
                /// </summary>
                private static bool? IsCustomAllWords2SearchVisible()
                {
                    // As in advanced mode, this nullable visibility flag is always true.
                    return true;
                }

                /// <summary>
                /// default search mode
                /// all 2 words - advanced
                /// </summary>
                private static bool IsCustomAllWords2SearchAdvancedDisabled()
                {
                    return false;
                }



                #endregion Custom

                #endregion Normal

                #region FieldEnablers

                #region Custom

                /// <summary>
                /// default search mode
                /// all 2 words - advanced
                /// </summary>
                private MVCViewElement GetEnablerAllWords2SearchAdvancedElement()
                {
                    // The enabler getters hand out the same shared fields, so enabling them
                    // affects the instances used by every other mode.
                    return _txtAllWords2SearchAdvanced;
                }

                /// <summary>
                /// object name
                /// </summary>
                private MVCViewElement GetEnablerObjectNameElement()
                {
                    return _txtObjectName;
                }

                /// <summary>
                /// key owner
                /// </summary>
                private MVCViewElement GetEnablerKeyOwnerElement()
                {
                    return _txtKeyOwner;
                }

                

                /// <summary>
                /// default search mode
                /// </summary>
                private static bool IsEnablerAllWords2SearchReadOnly()
                {
                    // Every enabler read-only and disabled check returns false, so these fields
                    // stay editable.
                    return false;
                }

                /// <summary>
                /// all words to search - advanced
                /// </summary>
                private static bool IsEnablerAllWords2SearchAdvancedReadOnly()
                {
                    return false;
                }

               

                /// <summary>
                /// default search mode
                /// </summary>
                private static bool IsEnablerAllWords2SearchDisabled()
                {
                    return false;
                }

                /// <summary>
                /// default search mode
                /// all 2 words - advanced
                /// </summary>
                private static bool IsEnablerAllWords2SearchAdvancedDisabled()
                {
                    return false;
                }


                #endregion Custom

                #endregion FieldEnablers

            #endregion Reads

            #endregion TblFormElement


        #endregion MainTable

        #endregion Elements
    }

}
