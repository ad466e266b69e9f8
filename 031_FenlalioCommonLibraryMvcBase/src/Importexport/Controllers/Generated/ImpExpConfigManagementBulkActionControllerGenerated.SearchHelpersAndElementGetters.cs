namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Transactions;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Importexport;


    /// <summary>
    /// <para>
    /// Class representing Controller for [ImpExpConfigManagementBulkAction] HTML Page.
    /// </para>
    /// <para>
    /// The ImpExpConfig Bulk Change/Delete management provides the required UI for bulk deletion of a set of ImpExpConfigs
    /// and Bulk change.
    /// </para>
    /// <para>
    /// <p/>The Java script that handles all the user interface events is described on the following files:
    /// <code>
    ///     {fenlalio_dir}_Project_Files/Scripts/importexport/ImpExpConfigManagementBulkAction.jsx.
    /// </code>
    /// <p/><b>Technical requirements.</b>
    /// <list type="">
    ///     <item>
    ///         .NET Framework Version 4.7
    ///     </item>
    ///     <item>
    ///         A reference to the "System" .NET assembly library
    ///     </item>
    ///     <item>
    ///         A reference to the "Fenlalio.CommonLibrary.Common" .NET assembly library
    ///     </item>
    ///     <item>
    ///         A reference to the "Fenlalio.CommonLibrary.Services.Contracts" .NET assembly library
    ///     </item>
    ///     <item>
    ///         A reference to the "Fenlalio.CommonLibrary.MvcLib" .NET assembly library
    ///     </item>
    /// </list>
    /// </para>
    /// </summary>
    public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel>
    {
        /// <summary>
        /// Every time the main screen is refreshed as a result of some user action then this method should be called in order to
        /// refresh total number of records and the page size.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            // Only values that are still absent are filled. Values already in the model are kept.
            if ((Model.DisplayAdvancedParams.HasValue == false))
            {
                Model.DisplayAdvancedParams.Value = false;
            }

            //Set Default Model Values
            if ((Model.StartIndex.HasValue == false))
            {
                // Start and end indexes are 1-based, while the page number below is 0-based. With
                // a page size of 20 the first window is records 1 to 20, page 0.
                Model.StartIndex.Value = 1;
            }
            if ((Model.EndIndex.HasValue == false))
            {
                // Throws if DefaultGridPageSize is missing from app settings or is not numeric.
                Model.EndIndex.Value = System.Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if ((Model.PageNumber.Value.HasValue == false))
            {
                Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// <para>
        /// Calls any bulk action service method either in Change or Delete action.
        /// </para>
        /// <para>
        /// It also performs the necessary refreshment actions on this Bulk action
        /// </para>
        /// </summary>
        /// <param name="del"><para>The ServiceInvoker delegate that calls the target service method of the bulk action.</para></param>
        /// <param name="successMsg"><para>The message to shown to the user on a successful operation.</para></param>
        /// <param name="warningMsg"><para>The warning message to shown to the user if no item was selected.</para></param>
        protected virtual ActionResult InvokeMultipleImpExpConfigService(ServiceInvoker del, String successMsg, String warningMsg)
        {
            // With no selection, no service is called, the grid is not refreshed, and only the
            // warning is shown.
            if ((Model.ImpExpConfigsSelected.HasValue == true))
            {
                NodeBase<ImpExpConfigSearchQueryResultSetModelValueNode> _allMatchingResultsT0;
                CustomList<Int64> _list0;
                GetSelectedImpExpConfigs(out _list0, out _allMatchingResultsT0);
                // A new client is opened for each bulk call and disposed as soon as the delegate
                // returns.
                using (ImportexportServiceClient _service0 = new ImportexportServiceClient())
                {
                    // If the delegate throws, the using block still disposes the client, but the
                    // selection is not cleared and no message is added.
                    del(_service0, _list0);
                }
                // The selection is cleared and the index window reset before searching again, so
                // the refreshed grid lists the post-action results from page 0.
                Model.ImpExpConfigsSelected.Value.ClearChildNodes();
                Model.StartIndex.Value = default;
                Model.EndIndex.Value = default;
                // Passing false replaces the matching results instead of merging them with the
                // previous ones.
                PerformSearch(false);
                Int32 _pageNumber0 = 0;
                RefreshMatchingResultsGrid(_pageNumber0);
                RefreshMessagePanel(MessageType.Info, successMsg);
            }
            else
            {
                RefreshMessagePanel(MessageType.Warning, warningMsg);
            }
            // Returns an empty result because the grid HTML, when refreshed, has already been
            // written straight to the response output.
            return new EmptyResult();
        }

        /// <summary>
        /// This method must be called to validate all mandatory search parameters.
        /// </summary>
        protected virtual Boolean ValidateSearchModel()
        {
            //Search min characters.
            if ((CommonSettings.SimpleSearchMinCharacters > 0))
            {
                // Advanced mode rejects the words text only when it is present and too short,
                // while simple mode also rejects it when absent. With a minimum of 3, "ab" fails
                // in both modes, but an empty box passes only in advanced mode.
                if (((Model.DisplayAdvancedParams.Value == true) 
                            && ((Model.SearchCriteria.Value.AllWords2Search.HasValue == true) 
                            && (Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))))
                {
                    return false;
                }
                if (((Model.DisplayAdvancedParams.Value != true) 
                            && ((Model.SearchCriteria.Value.AllWords2Search.HasValue == false) 
                            || (Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Get all search parameters that belong to [ImpExpConfig], based on the information 
        /// present in the <see cref="Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated.ImpExpConfigManagementBulkActionControllerGenerated.Model"/>
        /// that is used to describe the state of visual elements that live inside the Web Form.
        /// </summary>
        protected virtual void FillQueryParameters(ImpExpConfigSearchQueryParametersDataContract queryPrms)
        {
            //Get Simple Search Parameters.
            //---------------------------------------------------
            if ((Model.SearchCriteria.Value.AllWords2Search.HasValue == true))
            {
                // Only the words text is trimmed. It gets no % wrapping, unlike object name and
                // key owner.
                queryPrms.AllWords2Search = (Model.SearchCriteria.Value.AllWords2Search.Value).Trim();
            }
            // Object name and key owner only filter when a folder is selected or the advanced
            // panel is shown. Otherwise they are ignored even if filled in.
            if (((Model.SelectedFolder.HasValue == true) 
                        || ((Model.DisplayAdvancedParams.HasValue == true) 
                        && (Model.DisplayAdvancedParams.Value.Value == true))))
            {
                //Get Advanced Search Parameters.
                //---------------------------------------------------
                if ((Model.SearchCriteria.Value.ObjectName.HasValue == true))
                {
                    // Trim runs before the % wrapping, so " Cust " becomes "%Cust%" with no spaces
                    // inside the pattern.
                    queryPrms.ObjectName = $"%{Model.SearchCriteria.Value.ObjectName.Value.Trim()}%";
                }
                if ((Model.SearchCriteria.Value.KeyOwner.HasValue == true))
                {
                    queryPrms.KeyOwner = $"%{Model.SearchCriteria.Value.KeyOwner.Value.Trim()}%";
                }
            }
            //------------------------------------
            //Get Order By column.
            ImpExpConfigManagementBulkActionPerspectiveEnum _currentPerspective0 = Model.CurrentPerspective;
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            //------------------------------------
            //Index Parameters
            if ((Model.StartIndex.HasValue == true))
            {
                queryPrms.StartIdx = Model.StartIndex.Value;
            }
            else
            {
                // The fallback window runs from 1 to the configured page size, the same defaults
                // SetCommonDefaultModelValues uses.
                queryPrms.StartIdx = 1;
            }
            if ((Model.EndIndex.HasValue == true))
            {
                queryPrms.EndIdx = Model.EndIndex.Value;
            }
            else
            {
                // Int32.Parse throws if the DefaultGridPageSize setting is missing or not a whole
                // number.
                queryPrms.EndIdx = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Refreshes the Matching Results List Grid with the specified page number.
        /// </summary>
        /// <param name="pageNumber">The page number that should be loaded in order to refresh the grid.</param>
        protected virtual void RefreshMatchingResultsGrid(Int32 pageNumber)
        {
            // The page number is stored before SetGridState, and the cached form is built before
            // rendering, because the title and grid elements rendered below must already exist.
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();

            //Render Web Form Element [tblForm].
            using (HtmlTextWriter _writer0 = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The title is written before the grid into the same response stream, and only
                // these two elements are sent, not the whole form.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(_writer0);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(_writer0);
            }
        }

        /// <summary>
        /// This method contains logic to initialize any cached fields if required.
        /// Although implemented, it is expected to be overriden in subclasses.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // The form element is built once. Later calls reuse the cached element.
            if ((_tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// This method contains logic that writes fields that need to be refreshed.
        /// Although implemented, it is expected to be overriden in subclasses.
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            //Render Web Form Element [tblForm].
            using (HtmlTextWriter _writer0 = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Writes the whole form element, unlike RefreshMatchingResultsGrid, which writes
                // only the title and grid.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(_writer0);
            }
        }

        /// <summary>
        /// <para>
        /// Send a message to the message panel warning the user of an error or displaying a useful message.
        /// </para>
        /// 
        /// <para>
        /// In order to view them the Webform HTML must contain the following position tag:
        /// </para>
        /// <pre>
        /// &lt;messages&gt;&lt;/messages&gt;
        /// </pre>
        /// <para>
        /// After a call the this method above position in the DOM Webform Hierarchy will have the message you provided through <paramref name="msgText"/>.
        /// </para>
        /// </summary>
        /// <param name="msgType">The message type to send to the view.</param>
        /// <param name="msgText">The message to send to the view.</param>
        protected virtual void RefreshMessagePanel(MessageType msgType, String msgText)
        {
            // Messages accumulate. Each call adds one, and none is replaced.
            Messages.Add(new MVCViewMessage()
            {
                MessageType = msgType, 
                Text = msgText
            });
        }

        /// <summary>
        /// <para>
        /// This method must be called in order to perform a search invocation with the
        /// underlying business logic. That logic will perform a search
        /// on the server and use the results to fill in the respective fields shown in this
        /// Management Class when interacting with the Browser.
        /// </para>
        /// </summary>
        protected virtual void PerformSearch(Boolean mantainPreviousValues)
        {
            // The flag is set before validation, so it is true even when validation fails and no
            // service call is made.
            Model.SearchExecuted.Value = true;
            using (ImportexportServiceClient _service0 = new ImportexportServiceClient())
            {
                CustomListDataContract<ImpExpConfigSearchQueryResultSetDataContract> _newResults0 = default;
                ImpExpConfigSearchRequestMessage _request0 = new ImpExpConfigSearchRequestMessage(UserContext.CurrentUserContext)
                {
                    QueryParameters = new ImpExpConfigSearchQueryParametersDataContract()
                };
                FillQueryParameters(_request0.QueryParameters);
                // When the parameters fail validation, the service is not called and
                // MatchingResult keeps its previous value.
                if (ValidateSearchParameters(_request0.QueryParameters))
                {
                    ImpExpConfigSearchResponseMessage _response0 = _service0.ImpExpConfigSearch(_request0);
                    _newResults0 = _response0.QueryResult;
                    if ((mantainPreviousValues == false))
                    {
                        // A null first argument builds the results from the new data alone.
                        // Passing the current value instead merges into it.
                        Model.MatchingResult.Value = ImportexportModelsAdapter.Transform(null, _newResults0);
                    }
                    else
                    {
                        Model.MatchingResult.Value = ImportexportModelsAdapter.Transform(Model.MatchingResult.Value, _newResults0);
                    }
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets the identifiers of the selected ImpExpConfigs and removes them from the matching results.
        /// </para>
        /// </summary>
        protected virtual void GetSelectedImpExpConfigs(out CustomList<Int64> selectedIds, out NodeBase<ImpExpConfigSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<Int64>();
            remainingResults = Model.MatchingResult.Value;
            Int32 _i0 = 0;
            // The count is taken again on every pass over the selection.
            while ((_i0 < Model.ImpExpConfigsSelected.Value.Count<Int64ValueNode>()))
            {
                _ = Model.PageNumber.Value.Value;
                _ = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                _ = _i0;
                // Ids are added in selection order and are not de-duplicated, so an id selected
                // twice is sent twice.
                selectedIds.Add(Model.ImpExpConfigsSelected.Value[_i0].Value.Value);
                // Each selected row is taken out of the current matching results while its id is
                // collected, so the rows acted on no longer appear in the model before the service
                // is called.
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(new Func<ImpExpConfigSearchQueryResultSetModelValueNode, Boolean>(r => r.Value.Id.Value == Model.ImpExpConfigsSelected.Value[_i0].Value.Value)));
                _i0 = (_i0 + 1);
            }
        }

        private System.Boolean? IsDeletePerspective()
        {
            // object.Equals yields false when the current perspective is null rather than
            // throwing.
            return object.Equals(this.Model.CurrentPerspective, ImpExpConfigManagementBulkActionPerspectiveEnum.Delete);
        }
        private static System.Boolean GetFalseValue1()
        {
            return false;
        }
        private UrlValueWrapper GetPreviousContextUrl()
        {
            return this.Model.PreviousContextUrl;
        }
        private MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }
        private MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetObjectNameElement()
        {
            return this._txtObjectName;
        }
        private MVCViewElement GetKeyOwnerElement()
        {
            return this._txtKeyOwner;
        }
        private static System.Boolean GetFalseValue2()
        {
            return false;
        }
        private static System.Boolean GetFalseValue3()
        {
            return false;
        }
        private static System.Boolean GetFalseValue4()
        {
            return false;
        }
        private static System.Boolean GetFalseValue5()
        {
            return false;
        }
        private MVCViewElement GetAllWords2SearchAdvancedElement2()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetObjectNameElement2()
        {
            return this._txtObjectName;
        }
        private MVCViewElement GetKeyOwnerElement2()
        {
            return this._txtKeyOwner;
        }
        private static System.Boolean? GetNullableFalseValue()
        {
            return false;
        }
        private static System.Boolean GetFalseValue6()
        {
            return false;
        }
        private static System.Boolean GetFalseValue7()
        {
            return false;
        }
        private static System.Boolean? GetNullableTrueValue()
        {
            return true;
        }
        private static System.Boolean GetFalseValue8()
        {
            return false;
        }
        private MVCViewElement GetAllWords2SearchAdvancedElement3()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetObjectNameElement3()
        {
            return this._txtObjectName;
        }
        private MVCViewElement GetKeyOwnerElement3()
        {
            return this._txtKeyOwner;
        }
        private System.Boolean? IsDeletePerspective2()
        {
            return object.Equals(this.Model.CurrentPerspective, ImpExpConfigManagementBulkActionPerspectiveEnum.Delete);
        }
        private static System.Boolean GetFalseValue9()
        {
            return false;
        }
        private UrlValueWrapper GetPreviousContextUrl2()
        {
            return this.Model.PreviousContextUrl;
        }
    }
}
