/*
 * Runs the global search screen, adding behaviour on top of the generated base controller through
 * its override hooks. Most actions update the shared Model, re-initialize only the view elements
 * they touch, and render those elements straight into the response, then return an EmptyResult so
 * the client receives HTML fragments. Search criteria go from the Model through
 * FillQueryParameters into a parameters contract, then through GlobalSearchPerformSearchInternal
 * and the models adapter into Model.MatchingResults, which the results grid renders. Paging is
 * driven by StartIndex, EndIndex, PageNumber and CurrentPagingStyle on the Model. Saved searches
 * are folders in Model.ExtraFolders whose arguments hold the keyword text and the scope.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;

	
	/// <summary>
	/// Overrides generated initialization hooks and action bodies. Rendering helpers expect the
	/// Model to be populated first, so each action changes the Model before re-initializing and
	/// writing elements.
	/// </summary>
	public class GlobalSearchController : Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.Generated.GlobalSearchControllerGenerated
	{
	
		public GlobalSearchController()
		{
		}


        /// <summary>
        /// Builds the initial criteria from the current Model and, when the helper finds them
        /// non-empty, runs a fresh search so the screen opens with results. PerformSearch builds
        /// its own parameters again from the same Model, so the two sets match.
        /// </summary>
        protected override void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.InitGlobalSearchModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            
            // The criteria object must exist before FillQueryParameters and UpdateContextText read
            // or write it.
            req.InitialSearchCriteria = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchParametersDataContract();
            req.ControllerScreenCode = ScreenCode;

            FillQueryParameters(req.InitialSearchCriteria);
            UpdateContextText(req.InitialSearchCriteria);
            
            if (!Fenlalio.CommonLibrary.MvcBase.Helpers.GlobalSearchHelper.EmptyParameters(req.InitialSearchCriteria))
              {
                PerformSearch(false);
              }
        }

        protected override void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.InitGlobalSearchModelResponseMessage resp)
        {
            base.FillModel(resp);
            // The "~" path is resolved against the application root for the current request, so
            // the image URL stays valid under any virtual directory.
            Model.LookUpButtonUrl.Value = UrlHelper.GenerateContentUrl("~/Content/Images/lookup_button.png", this.ControllerContext.HttpContext);
        }
		
	    /// <summary>
	    /// For each result row, tags the state cell with a translation key made of catalog, profile
	    /// and state. For example catalog "C", profile "P" and state "Open" give
	    /// "ProcedureProfile_C_P_State_Open". The screen code "ProcedureProfile.C" is registered
	    /// through AddIfNew, so many rows from one catalog add it only once. The cell text is the
	    /// raw state value.
	    /// </summary>
	    public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeStateP2GenStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColumn, Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.GlobalSearchResultItemModelValueNode item, Int32 rowIdxMatchingResults)
	    {
	         var result = base.InitializeStateP2GenStateElement(stateColumn, item, rowIdxMatchingResults);
	        result.Attributes["data-sentencecode"] = "ProcedureProfile_" + item.Value.CatalogName.Value + "_" + item.Value.ProfileDocUniqueName.Value + "_State_" + item.Value.State.Value;
	        IncludedScreenCodes.AddIfNew("ProcedureProfile." + item.Value.CatalogName.Value);
	        result.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.State.Value);
	        return result;
	    }
	    public override void InitializeMatchingResultsP2GenLinkChangePagingStyleElement()
	    {
	        base.InitializeMatchingResultsP2GenLinkChangePagingStyleElement();
	        // Every click trigger on the change-paging-style link is switched to GET, so the
	        // toggle is sent as a GET request.
	        foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger triggerCallAction in this._grdMatchingResultsP2GenLnkLinkChangePagingStyle.OnClick)
	        {
	            triggerCallAction.Method = System.Web.Mvc.HttpVerbs.Get;
	        }
        }
        /// <summary>
        /// The folders box takes its translations from the "Common" release. Inside the lambda,
        /// this is the controller, so the screen code uses the controller's own release, area and
        /// controller names. For example release "R", area "A", controller "GlobalSearch" and
        /// folder "X" give
        /// "R.A.GlobalSearch.frmMainForm_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrX".
        /// The folder label is the default text.
        /// </summary>
        public override void InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1FoldersFoldersElement()
	    {
	        base.InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1FoldersFoldersElement();
	        this._frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1FoldersBoxFolders.ReleaseName = "Common";
	        this._frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1FoldersBoxFolders.TranslatedTextFunction = (string folderName, string folderLabel) => new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
	            ()
	            {
	                ScreenCode = String.Format("{0}.{1}.{2}.frmMainForm_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldr{3}", this.ReleaseName, this.AreaName, this.ControllerName, folderName),
	                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LocaleSpecific,
	                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel)
	            };
	    }
	    /// <summary>
	    /// Re-initializes every element inside the search widget, including the system-objects
	    /// selection widget. Reset and toggle call it before the widget is rendered again.
	    /// </summary>
	    private void InitializeSearchWidgetFields() 
	    {
	        InitializeAllWords2SearchGenElement();
	        InitializeAllWords2SearchAdvancedGenElement();
	        InitializeGoGenElement(); 
	        InitializeGo1GenElement();
	        InitializeCollapseFieldsP3GenElement(); 
	        InitializeAdvancedSearchP3GenElement();
	        InitializeSystemObjectsSelectionWidget();
	        InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row2Table1Row2Cell1GlobalSearchElement();
        }
        private void InitializeSystemObjectsSelectionWidget()
        {
            InitializeSelectedSystemObjectsP2GenElement();
            InitializeAddNewGenElement(); 
            InitializeRemoveGenElement();
        }
        /// <summary>
        /// The advanced panel's visibility is copied only when the flag has a value; otherwise the
        /// element keeps the setting it got from the base initialization. Grid paging state and the
        /// saved folders are applied after the base setup, so they act on freshly built elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

             if (this.Model.DisplayAdvancedParameters.Value != null)
            {
	            this._frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1SrchGlobalSearch.ShowAdvancedSearch = this.Model.DisplayAdvancedParameters.Value.Value;
            }
              SetGridState();
              
              AddExtraFolders();
        }


        public override void InitializeMainFormMainTableRow1Row1Cell1GlobalSearchToolbarElement()
        {
            // Records whether the toolbar existed before the base call. The static "All" folder is
            // added only when the field was null beforehand, so a repeat initialization does not
            // add it a second time.
            bool flag = (this._frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar == null);

            base.InitializeMainFormMainTableRow1Row1Cell1GlobalSearchToolbarElement();
            // The "All" link is initialized here because its SentenceCode becomes the static
            // folder's translation key.
            base.InitializeAllFolderP3GenElement();

            if (flag)
            {
                var folders = this._frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar.Folders;
                var allFolder = new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "All_Static",
                    Name = "All_Static",
                    Label = "All",
                    SentenceCode = this._lnkAllFolderP3Gen.SentenceCode
				};
                folders.Add(allFolder);
                this._frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar.DefaultSelectedFolderName = "All_Static";
			}
			
        }
        /// <summary>
        /// Renders the whole search widget through the controller's writer, as used by the reset
        /// and toggle actions.
        /// </summary>
        private void WriteSearchWidget() 
	    {
	        using (var writer = this.CreateHtmlTextWriter())
	        {
	            this._frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1SrchGlobalSearch.Render(writer);
	        }
        }

        private void RefreshSystemObjectsSelectionWidget()
        {
            InitializeSystemObjectsSelectionWidget();
            WriteSystemObjectsSelectionWidget();
        }

        /// <summary>
        /// The order matters. PageNumber is stored before the grid is initialized, and SetGridState
        /// then copies it onto the active paginator; setting the page after SetGridState would
        /// render the wrong page.
        /// </summary>
        private void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            InitializeMainFormElement();
            this.Model.PageNumber.Value = pageNumber;
            InitializeMatchingResultsP2GenElement();
            SetGridState();
            
            using (var writer = this.CreateHtmlTextWriter())
            {
                this._grdMatchingResultsP2Gen.Render(writer);
            }
        }

        /// <summary>
        /// Writes the selected-objects grid, its label and the add and remove buttons, in that
        /// order, as one fragment.
        /// </summary>
        private void WriteSystemObjectsSelectionWidget()
        {
            using (var writer = this.CreateHtmlTextWriter())
            {
                this._grdSelectedSystemObjectsP2Gen.Render(writer);
                this._grdSelectedSystemObjectsP2Gen.AssociatedLabel.Render(writer);
                this._btnAddNewGen.Render(writer);
                this._btnRemoveGen.Render(writer);
            }
        }

        /// <summary>
        /// Forces the simple search mode, clears all criteria and selections, renders the widget,
        /// and then re-renders the toolbar and folders box with no folder selected.
        /// </summary>
        private void ResetSearchWidget() 
	    {
	        InitializeSearchWidgetFields();
	        this.Model.DisplayAdvancedParameters.Value = false;
	        this._frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1SrchGlobalSearch.ShowAdvancedSearch = this.Model.DisplayAdvancedParameters.Value.Value;
	        ResetModelFields();
	        WriteSearchWidget();
          RenderFolderElements(null);
	    }
	    

        /// <summary>
        /// Clears the keyword text and each list only when it holds a value; null lists stay null.
        /// SearchCriteria itself must already hold a value.
        /// </summary>
        private void ResetModelFields()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = null;

            if (this.Model.SearchCriteria.Value.ScopeList.HasValue)
                this.Model.SearchCriteria.Value.ScopeList.Value.ClearChildNodes();

            if (this.Model.SelectedSystemObjects.HasValue)
                this.Model.SelectedSystemObjects.Value.ClearChildNodes();

            if (this.Model.SearchCriteria.Value.MarketsList.HasValue)
                this.Model.SearchCriteria.Value.MarketsList.Value.ClearChildNodes();

            if (this.Model.SystemObjectsSelectionToAdd.HasValue)
                this.Model.SystemObjectsSelectionToAdd.Value.ClearChildNodes(); 

            if (this.Model.SystemObjectsSelectionToRemove.HasValue)
                this.Model.SystemObjectsSelectionToRemove.Value.ClearChildNodes();
        }

        private void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, String msgText)
        {
            // Only appends to Messages; it writes nothing to the response.
            this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage() { MessageType = msgType, Text = msgText });
        }

        /// <summary>
        /// A paging style of 0 selects gradual binding, while null or any other value selects
        /// numbered pages.
        /// </summary>
        private void SetGridState()
        {
            if ((this.Model.CurrentPagingStyle.Value == 0) && (this.Model.CurrentPagingStyle.Value != null))
                this._grdMatchingResultsP2Gen.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.GRADUAL_BIND);
            else
                this._grdMatchingResultsP2Gen.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NUMBERED);

            // The page and page size are applied only when a page number exists and the grid has
            // an active paginator. Int32.Parse throws if the DefaultGridPageSize setting is
            // missing or not numeric.
            if (this.Model.PageNumber.Value != null && this._grdMatchingResultsP2Gen.ActivePaginator != null)
            {
                this._grdMatchingResultsP2Gen.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                this._grdMatchingResultsP2Gen.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Collects the Value part of each selected pair. A null selection gives an empty list.
        /// </summary>
        private Collections.CustomList<String> FillMarketsQueryParameters(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> selectedMarkets)
        {
            Collections.CustomList<String> markets = new Fenlalio.CommonLibrary.Collections.CustomList<String>();

            if (selectedMarkets != null)
            {
                foreach (var item in selectedMarkets)
                    markets.Add(item.Value.Value.Value);
            }
            return markets;
        }

        /// <summary>
        /// Collects the Key of each selected object. When the selection node is null, it falls back
        /// to every key in Model.SystemObjects, so a search with nothing selected covers all system
        /// objects. An empty but non-null selection gives an empty scope.
        /// </summary>
        private Collections.CustomList<String> FillSystemObjectsQueryParameters(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> selectedSystemObjects)
        {
             Collections.CustomList<String> systemObjects = new Fenlalio.CommonLibrary.Collections.CustomList<String>();

            if (selectedSystemObjects != null)
            {
                foreach (var item in selectedSystemObjects)
                    systemObjects.Add(item.Value.Key.Value);
            }
	          else
	          {
                foreach (var item in this.Model.SystemObjects.Value.ChildNodes)
                    systemObjects.Add(item.Value.Key.Value);
            }
            return systemObjects;
        }

        protected void UpdateContextText(Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchParametersDataContract queryParameters)
        {
            // The helper builds the summary text from the query parameters and the full
            // system-object list, and the text is stored on the Model.
            this.Model.GlobalSearchContextText.Value = Fenlalio.CommonLibrary.MvcBase.Helpers.GlobalSearchHelper.GenerateContextText(queryParameters,this.Model.SystemObjects.Value);
        }

        /// <summary>
        /// Copies the Model's search state into a parameters contract. The keywords are copied only
        /// when present, but ScopeList is always set. DisplayAdvancedParameters must hold a value
        /// here. The index window defaults to 1 through DefaultGridDatasourceSize, for example 1 to
        /// 100 when the setting is 100. Company and user codes come from the current user context.
        /// </summary>
        protected void FillQueryParameters(Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchParametersDataContract queryParameters)
        {
                if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
                {
                    queryParameters.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value;
                }

                queryParameters.ScopeList = new SOA.CustomListDataContract<String>(FillSystemObjectsQueryParameters(this.Model.SelectedSystemObjects.Value));

                // In advanced mode the markets chosen in the model are copied into the request.
                if (this.Model.DisplayAdvancedParameters.Value.Value)
                {
                    // If the markets list converts to null, an empty list is sent instead.
                    queryParameters.MarketsList = new SOA.CustomListDataContract<String>(this.Model.SearchCriteria.Value.MarketsList.ToValueList() ?? new Collections.CustomList<String>());
                }

                if (this.Model.StartIndex.HasValue)
                {
                    queryParameters.StartIdx = this.Model.StartIndex.Value;
                }
                else
                {
                    queryParameters.StartIdx = 1;
                }

                if (this.Model.EndIndex.HasValue)
                {
                    queryParameters.EndIdx = this.Model.EndIndex.Value;
                } else 
                {
                    queryParameters.EndIdx = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                }
                queryParameters.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
                queryParameters.UserCode = this.CurrentUserContext.UserCode;
         }

        /// <summary>
        /// With maintainPreviousValue true, new items are merged into the existing results; paging
        /// uses this to append a further batch. With false, the results are replaced. Empty
        /// parameters never reach the service and leave an empty result set. No items with
        /// maintainPreviousValue true keeps the earlier rows.
        /// </summary>
        protected void PerformSearch(bool maintainPreviousValue)
        {
            var req = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchPerformSearchRequestMessage(MvcLib.STS.UserContext.CurrentUserContext);
            req.Parameters = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchParametersDataContract();

            this.FillQueryParameters(req.Parameters);
            
            if (!Fenlalio.CommonLibrary.MvcBase.Helpers.GlobalSearchHelper.EmptyParameters(req.Parameters))
            {
                var items = this.GlobalSearchPerformSearchInternal(req);

                if (items != null && items.Count > 0)
                {
                    if (maintainPreviousValue)
                    {
                        this.Model.MatchingResults.Value = Globalsearch.Models.GlobalsearchModelsAdapter.Transform(this.Model.MatchingResults.Value, items);
                    }
                    else
                    {
                        this.Model.MatchingResults.Value = Globalsearch.Models.GlobalsearchModelsAdapter.Transform(null, items);
                    }

                    // If the adapter produced no node, an empty one is created so the next line
                    // and the grid always have a node.
                    if (!this.Model.MatchingResults.HasValue)
                    {
                        this.Model.MatchingResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.GlobalSearchResultItemModelValueNode>();
                    }
                    // Copies the more-rows flag from the Model property onto the result node the
                    // grid reads.
                    this.Model.MatchingResults.Value.HasMoreChildNodes = this.Model.MatchingResults.HasMoreChildNodes;
                }
                else if (!maintainPreviousValue)
                {
                    this.Model.MatchingResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.GlobalSearchResultItemModelValueNode>();
                }

            }
            else
            {
                this.Model.MatchingResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.GlobalSearchResultItemModelValueNode>();
            }

            // The context text is refreshed on every path, including empty searches.
            UpdateContextText(req.Parameters);
        }

        /// <summary>
        /// By default this returns an empty list, so PerformSearch takes its no-items branch. A
        /// subclass overrides it to query a real source.
        /// </summary>
        protected virtual SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemDataContract> GlobalSearchPerformSearchInternal(Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchPerformSearchRequestMessage req)
        {
            return new SOA.CustomListDataContract<CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemDataContract>();
        }
        

        /// <summary>
        /// Clears the criteria and hides the context filter row.
        /// </summary>
        protected override ActionResult ResetSearchInternal()
        {
            ResetSearchWidget();
            RefreshContextFilterTableRow(false);

            return new EmptyResult();
        }

        /// <summary>
        /// Toggles the paging style between 0 and 1, with null becoming 0. It then returns to page
        /// 0 with an index window of 1 through CommonSettings.DefaultGridPageSize and renders the
        /// grid.
        /// </summary>
        protected override ActionResult ChangePagingStyleInternal()
        {
            this.Model.PageNumber.Value = 0;

            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
                    this.Model.CurrentPagingStyle.Value = 1;
            else
                    this.Model.CurrentPagingStyle.Value = 0;
                
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridPageSize;
               
            this.RefreshMatchingResultsGrid((int) this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        	
		/// <summary>
		/// Toggles advanced mode. DisplayAdvancedParameters must hold a value, since .Value.Value
		/// is read right after the negation. The widget is rebuilt so the panel's visibility
		/// follows the new flag.
		/// </summary>
		protected override ActionResult ToggleAdvancedSearchInternal()
        {
            this.Model.DisplayAdvancedParameters.Value = !this.Model.DisplayAdvancedParameters.Value;
            InitializeSearchWidgetFields();
         	this._frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1SrchGlobalSearch.ShowAdvancedSearch = this.Model.DisplayAdvancedParameters.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Fetches more rows only when the requested end reaches the loaded rows. It does so only
        /// when the loaded count is an exact multiple of the batch size, because a partial last
        /// batch means nothing more was returned. For example, with a batch of 100 and 100 rows
        /// loaded, page 2 sets EndIndex to 200, and 100 % 100 == 0 triggers an appending search.
        /// With 150 rows loaded, no search runs.
        /// </summary>
        protected override ActionResult MatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx >= Model.MatchingResults.Value.ChildNodesCount)
            {
                this.Model.StartIndex.Value = startIdx + 1;
                this.Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]) * pageNumber;

                // Int32.Parse throws if the DefaultGridDatasourceSize setting is missing or not
                // numeric.
                if ((this.Model.MatchingResults.Value.ChildNodesCount % Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])) == 0)
                {
                    this.PerformSearch(true);
                }
            }
            else if (Model.MatchingResults.Value.ChildNodesCount == endIdx + 1)
            {
                this.Model.MatchingResults.Value.HasMoreChildNodes = true; 
            }

            this.RefreshMatchingResultsGrid(pageNumber);
            
            return new EmptyResult();
        }

        protected override ActionResult AdvancedSearchInternal()
        {
            // Any text to exclude blocks the search with a warning; the Model and grid are left
            // unchanged.
            if (!String.IsNullOrWhiteSpace(this.Model.SearchCriteria.Value.WordsToExclude2Search.Value))
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ErrorImpossibleToPerformSearch.Value);
            }
            else
            {
                // Advanced mode is set before the search so FillQueryParameters also sends the
                // markets. The window restarts at 1 through the batch size.
                this.Model.DisplayAdvancedParameters.Value = true;
                this.Model.StartIndex.Value = 1;
                this.Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

                PerformSearch(false);
                RefreshMatchingResultsGrid(0);
                RefreshContextFilterTableRow(true);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the context filter row, sets its visibility and writes only that row to the
        /// response.
        /// </summary>
        private void RefreshContextFilterTableRow(bool p_show)
        {

            InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row4Element();
            this._frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(p_show);
            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4);
            }
        }

        protected override ActionResult QuickSearchInternal()
        {
            return Search();
        }

        /// <summary>
        /// Runs a simple search. Advanced mode is turned off, so markets are not sent, and the
        /// window restarts at 1 through the batch size. It replaces the results, renders page 0 and
        /// shows the context filter row. Quick search and folder selection both use it.
        /// </summary>
        private ActionResult Search()
        {
            this.Model.DisplayAdvancedParameters.Value = false;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            this.PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            RefreshContextFilterTableRow(true);
            return new EmptyResult();
        }



        /// <summary>
        /// Each key chosen for removal must exist both in SelectedSystemObjects and in
        /// SystemObjectsSelectionToAdd; First throws InvalidOperationException when one of them has
        /// no match.
        /// </summary>
        private void RemoveSelectedSystemObjects() 
        {
            foreach (var systemObject in this.Model.SystemObjectsSelectionToRemove.Value)
            {
                var keyValuePairToRemove = this.Model.SelectedSystemObjects.Value.First(p_systemObject => p_systemObject.Value.Key.Value.Equals(systemObject.Value));
                this.Model.SelectedSystemObjects.Value.RemoveChildNode(keyValuePairToRemove);

                var systemObjectToRemove = this.Model.SystemObjectsSelectionToAdd.Value.First(p_systemObject => p_systemObject.Value.Equals(systemObject.Value));
                this.Model.SystemObjectsSelectionToAdd.Value.RemoveChildNode(systemObjectToRemove);
            }
        }

        protected override ActionResult RemoveSystemObjectInternal()
        {
            // Removal runs only when a removal list exists. The list is then replaced by an empty
            // node, so the next request starts with no pending removals.
            if (this.Model.SystemObjectsSelectionToRemove.HasValue) 
            {
	               
	              RemoveSelectedSystemObjects(); 
	              this.Model.SystemObjectsSelectionToRemove.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
	              RefreshSystemObjectsSelectionWidget();
	              this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.GlobalSearchMessages.GlobalSearchRemoveSystemObjectSuccess.Value);
	          }
	          else
	          {
	              this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.GlobalSearchMessages.GlobalSearchRemoveSystemObjectSelectionValidation.Value);
	          }

	          return new EmptyResult();
        }
        

        /// <summary>
        /// Re-initializes and writes the selection widget without changing the Model.
        /// </summary>
        protected override ActionResult RenderSystemObjectsGridInternal()
        {
            RefreshSystemObjectsSelectionWidget();
            return new EmptyResult();
        }
        /// <summary>
        /// The item must be a search result node, or the cast throws. The resolver builds the
        /// detail URL from the item's identifier, its class name and the current URL, and a blank
        /// result is returned as null.
        /// </summary>
        protected override System.String DefineDetailLink(object item)
        {
            Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.GlobalSearchResultItemModelValueNode itemValueNode = (Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.GlobalSearchResultItemModelValueNode)item;
            string url = new Fenlalio.CommonLibrary.MvcBase.Helpers.NIEDetailResolver().GetURL(itemValueNode.Value.NieId.Value, itemValueNode.Value.NieClassName.Value, Model.CurrentUrl.Value, null);

            if (!string.IsNullOrWhiteSpace(url))
            {
                return url;
            }

            return null;
        }

        /// <summary>
        /// The item is a string node holding a system-object key. The label is the matching entry's
        /// Value in Model.SystemObjects, or null when the key is null, has no match, or the entry
        /// has no value.
        /// </summary>
        protected override System.String DefineTypeManagerLabel(object item)
        {
            var resultItem = (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode)item;

            string result = null;
            if (resultItem.Value != null)
            {
                Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode systemObject = this.Model.SystemObjects.Value.ChildNodes.FirstOrDefault(item2 => item2.Value.Key.Value.Equals(resultItem.Value));
                if (systemObject != null && systemObject.Value != null && systemObject.Value.Value != null)
                {
                    result = systemObject.Value.Value.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Same pattern as the detail link, but the management resolver does not take the current
        /// URL. Blank URLs become null.
        /// </summary>
        protected override System.String DefineTypeManagerLink(object item)
        {
            Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.GlobalSearchResultItemModelValueNode itemValueNode = (Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.GlobalSearchResultItemModelValueNode)item;
            string url = new Fenlalio.CommonLibrary.MvcBase.Helpers.NIEManagementResolver().GetURL(itemValueNode.Value.NieId.Value, itemValueNode.Value.NieClassName.Value);

            if (!string.IsNullOrWhiteSpace(url))
            {
                return url;
            }

            return null;
        }

        /// <summary>
        /// Runs only if the before-action gate allows it, then runs the after action and records
        /// the view through the credit helper. When the gate refuses, it shows an error; a non-Ajax
        /// request gets the full view rebuilt, and an Ajax request gets an empty result.
        /// </summary>
        [HttpGet]
        public ActionResult SaveSearchAjax(String popupModelKey)
        {
            UpdateCurrentContextUrl();
            
            var result = (ActionResult)new EmptyResult();

            if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
            {
                result = SaveSearchAjaxInternal(popupModelKey);

                ExecuteAfterActionMetaAction("SaveSearchAjax");
                
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,ScreenCode +".SaveSearchAjax","GlobalSearch","Marketplace");
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.GlobalSearchMessages.GlobalSearchSaveError.Value);
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Saves the current criteria as a new folder unless a saved folder already has this exact
        /// name, which gives a warning instead. The owner code is set from the user or company
        /// according to the owner type, and other owner types keep their code.
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal(String popupModelKey)
        {
            var modelPopup = GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(popupModelKey);

            if (GetSelectedFolder(modelPopup.NewFolder.Value.Name.Value) == null)
            {
                var folder = modelPopup.NewFolder.Value;

                switch (folder.Owner.Value.OwnerType.Value.Value)
                {
                    case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
                        folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                        break;
                    case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
                        folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                        break;
                }

                folder.FolderCode.Value = "Default";
                folder.ScreenCode.Value = this.ScreenCode;
                folder.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.AdvancedSearch;
                // A missing label falls back to the folder name.
                folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;

                folder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
                Dictionary<String, String> parameters = this.GetSearchParameters();

                foreach (KeyValuePair<String, String> parameter in parameters)
                {
                    var argument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
                    argument.Name.Value = parameter.Key;
                    argument.Value.Value = parameter.Value;

                    var argumentValueNode = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(argument);
                    folder.Arguments.Value.AddChildNode(argumentValueNode);
                }
                // After persisting, the folder widgets are rebuilt and the folder is added to
                // ExtraFolders, creating the list if needed. The render then shows it as the
                // selected folder.
                folder.Persist();
                InitializeFolderWidgets();

                if (!this.Model.ExtraFolders.HasValue)
                {
                    this.Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
                }
                this.Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(folder));
	            
              RenderFolderElements(folder.Name);
            }
            else
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.GlobalSearchMessages.GlobalSearchAlreadySavedSearchWithSameName.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the toolbar and folders box, selects the named folder (null or empty selects
        /// none) and re-adds the saved folders. Both are written straight to the response output
        /// rather than through CreateHtmlTextWriter.
        /// </summary>
        private void RenderFolderElements(string p_folderName)
        {
            InitializeFolderWidgets();
            _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar.SelectedFolderName = p_folderName;
            AddExtraFolders();

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar.Render(writer);
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1FoldersBoxFolders.Render(writer);
            }
        }

        /// <summary>
        /// Stores only non-blank keywords and a non-empty scope. A search with neither saves a
        /// folder without arguments, and SetSelectedFolderAdvancedSearchParameters then restores
        /// nothing from it.
        /// </summary>
        private Dictionary<String, String> GetSearchParameters()
        {
            Dictionary<String, String> parameters = new Dictionary<String, String>();

            if (!String.IsNullOrWhiteSpace(this.Model.SearchCriteria.Value.AllWords2Search.Value))
            {
                parameters.Add("AllWords2Search", this.Model.SearchCriteria.Value.AllWords2Search.Value);
            }

            if (this.Model.SelectedSystemObjects.HasValue && this.Model.SelectedSystemObjects.Value.ChildNodesCount > 0)
            {
                // The scope is stored as the selected entries' Key parts joined with ";", for
                // example "A;B". On restore each part becomes both the key and the value.
                parameters.Add("Scope2Search", String.Join(";", this.Model.SelectedSystemObjects.Value.Select(p_market => p_market.Value.Key.Value)));
            }

            return parameters;
        }

        /// <summary>
        /// Uses the same before and after gate, credit recording and failure handling as
        /// SaveSearchAjax.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Folder(String folderName, String folderCode)
        {
            UpdateCurrentContextUrl();
            
            var result = (ActionResult)new EmptyResult();

            if (ExecuteBeforeActionMetaAction("Folder"))
            {
                result = FolderInternal(folderName, folderCode);

                ExecuteAfterActionMetaAction("Folder");
                
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,ScreenCode +".Folder","GlobalSearch","Marketplace");
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.GlobalSearchMessages.GlobalSearchFolderError.Value);
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// An unknown name leaves SelectedFolder null, so the fields are cleared and a search runs
        /// on the emptied criteria. Fields are cleared before the folder's arguments are applied so
        /// no earlier selection mixes in.
        /// </summary>
        protected virtual ActionResult FolderInternal(String p_folderName, String p_folderCode)
        {
            this.Model.SelectedFolder.Value = GetSelectedFolder(p_folderName);
            ResetModelFields();
            SetSelectedFolderAdvancedSearchParameters();
            PerformSearchBasedOnFolder();
            RenderFolderElements(p_folderName);
            return new EmptyResult();
        }
        
        /// <summary>
        /// Search renders the grid and context row first; the search widget is then rebuilt and
        /// rendered so it shows the restored criteria.
        /// </summary>
        private void PerformSearchBasedOnFolder()
        {
            Search();
            InitializeMainFormMainTableRow2Row2Cell1Table1Table1Row2Table1Row2Cell1GlobalSearchElement();
            
            using (var writer = this.CreateHtmlTextWriter())
            {
	            this._frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1SrchGlobalSearch.Render(writer);
            }
	        
        }

        /// <summary>
        /// Returns without changes when there is no folder or it has no arguments. Argument names
        /// are matched case-insensitively, and unknown names are ignored. Scope is split on ";"
        /// with empty entries dropped, so "A;;B" yields A and B, and ";" yields nothing and clears
        /// the selection. Each entry becomes both the key and the value of a selected pair and is
        /// also added to SystemObjectsSelectionToAdd, which must already hold a value.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            if (!this.Model.SelectedFolder.HasValue || !this.Model.SelectedFolder.Value.Arguments.HasValue ||
                this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }
            // SearchCriteria's children are cleared before the loop, so arguments a folder lacks
            // do not carry over from the previous search.
            this.Model.SearchCriteria.Value.ClearChildNodes();
            foreach (var argument in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Scope2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (!this.Model.SelectedSystemObjects.HasValue)
                    {
                        this.Model.SelectedSystemObjects.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
                    }
                    if (!String.IsNullOrWhiteSpace(argument.Value.Value.Value))
                    {
                        var values = argument.Value.Value.Value.Split(new char[] {';'}, StringSplitOptions.RemoveEmptyEntries);
                        if(values == null || values.Length == 0)
                        {
                            this.Model.SelectedSystemObjects.Value.ClearChildNodes();
                        }
                        else 
                        {
                            foreach (String systemObject in values)
                            {
                                var value = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel();
                                value.Key.Value = systemObject;
                                value.Value.Value = systemObject;

                                this.Model.SelectedSystemObjects.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode(value));
                                this.Model.SystemObjectsSelectionToAdd.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(systemObject));
                            }
                        }
                    }
                    
                }
            }

        }

        /// <summary>
        /// Returns the first saved folder whose name matches exactly and case-sensitively, or null
        /// when there is none or the list is empty or null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(String folderName)
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel selectedFolder = null;
            
            if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folderModelValueNode = this.Model.ExtraFolders.Value.FirstOrDefault(f => f.Value.Name.Value == folderName);
                if (folderModelValueNode != null)
                {
                    selectedFolder = folderModelValueNode.Value;
                }
            }

            return selectedFolder;
        }

        private void InitializeFolderWidgets()
        {
            InitializeMainFormMainTableRow1Row1Cell1GlobalSearchToolbarElement();
            InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1FoldersFoldersElement();
        }

        /// <summary>
        /// Adds each saved folder to both the toolbar and the folders box. Its arguments are
        /// converted only when present, and null is passed otherwise. A folder can be deleted if it
        /// is user-owned, or company-owned and created by the current user; all other owners get
        /// false. Nothing happens when ExtraFolders has no value.
        /// </summary>
        private void AddExtraFolders()
        {
            if (this.Model.ExtraFolders.HasValue)
            {
                var canDelete = true; 
                foreach (var folderModelValueNode in this.Model.ExtraFolders.Value)
                {
                    var arguments =
                        folderModelValueNode.Value.Arguments.HasValue
                            ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(folderModelValueNode.Value.Arguments)
                            : null;
                    if (folderModelValueNode.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User ||
                        (folderModelValueNode.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company && folderModelValueNode.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode))
                    {
                        canDelete = true;
                    }
                    else
                    {
                        canDelete = false;
                    }
                    this._frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar.AddFolder(folderModelValueNode.Value.Name.Value, folderModelValueNode.Value.FolderCode.Value, arguments);
                    this._frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1FoldersBoxFolders.AddFolderLink(folderModelValueNode.Value.Name.Value, folderModelValueNode.Value.FolderCode.Value, canDelete);
                }
	          }
	      }

        protected override ActionResult RenderToolbarInternal() 
        {

            //When Render is called during a folder action, we might get a parameter for selecting the
            //appropriate folder to render.
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel folderToRender = null;
            // When no folder name is passed, the current selection is rendered as it is. When the
            // name matches no saved folder, SelectedFolder is kept.
            if (!string.IsNullOrWhiteSpace(this.RenderToolbarFolderName))
            {
                folderToRender = GetSelectedFolder(this.RenderToolbarFolderName);
                if (folderToRender != null)
                {
                    //When the action is a folder action, we want to "protect" the SelectedFolder so that
                    //when the folder is refreshed with its name it should be able to select the folder
                    //in the CRUD client side.
                    this.Model.SelectedFolder.Value = null;
                }
            }

            // The toolbar is rendered with the selected folder's name, or null when none is
            // selected.
            RenderFolderElements(this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null);
            return new EmptyResult();
        }

        protected override ActionResult DeleteFolderInternal()
        {
               // Single requires exactly one folder matching both name and code, compared
               // case-insensitively; none or several matches throw InvalidOperationException.
               this.Model.SelectedFolder.Value = this.Model.ExtraFolders.Value.Single(folder => folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase)).Value;
            this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
            
               // The folder is deleted through its own model before the selection is cleared. The
               // message then formats the global sentence, or its default "Folder {0} deleted.",
               // with the folder name.
               this.Model.SelectedFolder.Value.Delete();
               this.Model.SelectedFolder.Value = null;
            
            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, String.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
            // The folders are re-rendered with an empty name, so none is selected.
            RenderFolderElements(String.Empty);
            
               return new EmptyResult();
        }
    }
}
