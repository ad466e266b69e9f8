#pragma warning disable 1591

using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    
    
    /// <summary>
    /// Controller class for Batchinput BatchInputProcessManagement
    /// </summary>
    public abstract partial class BatchInputProcessManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementModel>
    {
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            // The widget is built only on the first call. Later calls keep the existing instance
            // and its settings, so changes made to it after creation survive repeated
            // initialization.
            if((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null))
            {
                // One wrapper is shared by HelpText and Title. Both start as the same empty-text
                // object, so changing the wrapper's text would change both until Title is
                // replaced.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowBottom" +
                        "_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.HelpText = stringValueWrapper;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = stringValueWrapper;
                // This assignment replaces the shared wrapper, so Title ends as "Tools" and only
                // HelpText keeps the empty wrapper.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Tools");
            }
        }
        
        /// <summary>
        /// Initilize all the elements
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialized first. The main form and the search widget below
            // are built on top of them.
            base.InitializeElements();
            
            // Main form
            this.InitializeMainFormElement();
            // Set search configuration
            if (base.Model.DisplayAdvancedParams.Value.HasValue)
            {
                // The search widget's advanced flag is overridden only when the model holds a
                // value. SetModelDefaultValues sets false when none was given, so after defaults
                // the flag always follows the model.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = base.Model.DisplayAdvancedParams.Value.Value;
            }
            // This runs after the main form exists, because the grid state is applied to elements
            // the form created.
            SetGridState();
            // This runs after the grid state is set and before OnAfterInitializeElements, so extra
            // folder links exist when the after-hook runs.
            AddExtraFolders();// placeholder method to add extra links to the perspectives, if any

            ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Used in order to localize the text displayed in the text fields used in the view as inititals
        /// </summary>
        /// <param name="key">The id of the widget</param>
        /// <param name="element">The reference to the element</param>
        /// <returns>A wrapper over the value to be displayed</returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // This stays null for any key other than "GridTitle" and for the Default perspective,
            // so callers must handle a null wrapper.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeHolder = null;
            switch (base.Model.CurrentPerspective)
            {
                case Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum.LastModified:
                    if ((key == "GridTitle"))
                    {
                        placeHolder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LAST MODIFIED");
                        // set sentence code if possible
                        if ((element != null))
                        {
                            // The sentence code lets the localization layer replace the literal
                            // "LAST MODIFIED". Without an element, only the literal text is
                            // returned.
                            element.SetSentenceCode("CommonLibrary.Batchinput.BatchInputProcessManagement.LastModified_GridTitle");
                        }
                    }
                    break;
                case Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum.All:
                    if ((key == "GridTitle"))
                    {
                        placeHolder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ALL");
                        // set sentence code if possible
                        if ((element != null))
                        {
                            // This is the same as the LastModified case, using the sentence code
                            // for the "All" perspective.
                            element.SetSentenceCode("CommonLibrary.Batchinput.BatchInputProcessManagement.All_GridTitle");
                        }
                    }
                    break;
                case Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum.Default:
                    break;
            }
            return placeHolder;
        }

        /// <summary>
        /// Used in order to localize the help text displayed in the text fields used in the view as inititals
        /// </summary>
        /// <param name="key">The id of the widget</param>
        /// <returns>A wrapper over the value to be displayed</returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeHolder = null;
            switch (base.Model.CurrentPerspective)
            {
                case Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum.LastModified:
                    if ((key == "GridTitle"))
                    {
                        // "GridTitle" gets an empty help text rather than null. Other keys and the
                        // Default perspective still get null.
                        placeHolder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum.All:
                    if ((key == "GridTitle"))
                    {
                        placeHolder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum.Default:
                    break;
            }
            return placeHolder;
        }
        
        /// <summary>
        /// Used in order to localize the tool tips displayed in the text fields used in the view as inititals
        /// </summary>
        /// <param name="key">The id of the widget</param>
        /// <returns>A wrapper over the value to be displayed</returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeHolder = null;
            switch (base.Model.CurrentPerspective)
            {
                case Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum.LastModified:
                    if ((key == "GridTitle"))
                    {
                        // The tooltip follows the same rule as the help text: empty for
                        // "GridTitle", null otherwise.
                        placeHolder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum.All:
                    if ((key == "GridTitle"))
                    {
                        placeHolder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum.Default:
                    break;
            }
            return placeHolder;
        }
        
        /// <summary>
        /// Clears all elements from the page
        /// </summary>
        protected virtual void CleanElements()
        {
            // Search Form
            _frmMainForm = null;
            
            // Table
            _tblMainTable = null;
            
            // Table Elements
            //      Management Top Row
            _tblMainTableTrRowTop = null;
            
            //      Management Top Row -> Cell 1
            _tblMainTableTrRowTopTdCell1 = null;
            
            //      Management Top Row -> Cell 1 -> TabbedPerspectiveFolders
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            
            //      Management Top Row -> Cell 1 -> TabbedPerspectiveFolders -> CreateTopButton
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            
            //      Management Top Row -> Cell 1 -> TabbedPerspectiveFolders -> BtnClosePopUp
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            
            //      Management Top Row -> Cell 1 -> TabbedPerspectiveFolders -> LnkBack
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            
            //      Management Middle Row
            _tblMainTableTrRowMiddle = null;
            
            //      Management Middle Row -> Cell 1 with the main form
            _tblMainTableTrRowMiddleTdCell1 = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Search widget row
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Search widget row -> Search widget
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Search widget row -> Search widget
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Search widget row -> Search widget -> All words to search field
            _txtAllWords2Search = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Search widget row -> Search widget -> All words to search field for adv search
            _txtAllWords2SearchAdvanced = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Search widget row -> Search widget -> Name field
            _txtName = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Search widget row -> Search widget -> Description field
            _txtDescription = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Search widget row -> Search widget -> Go button
            _btnGoButton = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Search widget row -> Search widget -> Search button
            _btnSearchButton = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Search widget row -> Search widget -> Collapse button
            _lnkCollapseFields = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Search widget row -> Search widget -> Advanced Search button
            _lnkAdvancedSearch = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Line separator
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Line separator -> Cell 1 for the line
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Title row
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Title row -> Cell 1 with the title
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Title row -> Cell 1 with the title
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Title row -> Cell 1 with the title
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Title row -> Cell 1 with the title
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Title row -> Cell 1 with the title
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Title row -> Cell 1 with the title
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Friendly search content
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Friendly search content -> Cell 1
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Friendly search content -> Cell 1 -> Table
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Friendly search content -> Cell 1 -> Table -> Row 1
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Friendly search content -> Cell 1 -> Table -> Row 1 -> Column 1
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Friendly search content -> Cell 1 -> Table -> Row 1 -> Column 1 -> Text
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Friendly search content -> Cell 1 -> Table -> Row 1 -> Column 2
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Friendly search content -> Cell 1 -> Table -> Row 1 -> Column 2 -> Button 1 (reset search)
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Friendly search content -> Cell 1 -> Table -> Row 1 -> Column 2 -> Button 2 (save search)
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Grid row
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Grid row -> Cell with content
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Line separator 2
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            
            //      Management Middle Row -> Cell 1 with the main form -> Main form -> Line separator 2 -> Cell 1 for the line
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            
            //      Management Bottom Row
            _tblMainTableTrRowBottom = null;
            
            //      Management Bottom Row -> Cell 1
            _tblMainTableTrRowBottomTdCell1 = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm -> TrBoxes
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm -> TrBoxes -> Options box cell
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm -> TrBoxes -> Options box cell -> OptionsBox
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm -> TrBoxes -> Options box cell -> OptionsBox -> OptionsLink1
            _lnkCreateBoxLink = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm -> TrBoxes -> Options box cell -> OptionsBox -> OptionsLink2
            _lnkDeleteBoxLink = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm -> TrBoxes -> Separator 1 of boxes
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm -> TrBoxes -> Folders box cell
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm -> TrBoxes -> Folders box cell -> FolderBox
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm -> TrBoxes -> Folders box cell -> FolderBox -> FolderLink1
            _lnkLastModifiedPerspectiveBoxLink = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm -> TrBoxes -> Folders box cell -> FolderBox -> FolderLink2
            _lnkAllPerspectiveBoxLink = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm -> TrBoxes -> Separator 2 of boxes
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm -> TrBoxes -> Tools box cell
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            
            //      Management Bottom Row -> Cell 1 -> TblForm -> TrBoxes -> Tools box cell -> ToolsBox
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        
        /// <summary>
        /// Sets default values for the widgets in case they were not set
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default applies only when the value is missing. Values already bound from the
            // request or the stored model are kept.
            if (!base.Model.CustomSearchMode.HasValue)
            {
                base.Model.CustomSearchMode.Value = false;
            }
            if (!base.Model.CurrentPagingStyle.HasValue)
            {
                base.Model.CurrentPagingStyle.Value = 0;
            }
            if (!base.Model.SearchExecuted.HasValue)
            {
                base.Model.SearchExecuted.Value = false;
            }
            if (!base.Model.DisplayAdvancedParams.HasValue)
            {
                base.Model.DisplayAdvancedParams.Value = false;
            }
            if (!base.Model.StartIndex.HasValue)
            {
                // The start index counts from 1, while PageNumber below starts at 0. Keep the two
                // bases apart when computing ranges.
                base.Model.StartIndex.Value = 1;
            }
            if (!base.Model.EndIndex.HasValue)
            {
                // This throws if the "DefaultGridPageSize" app setting is missing or not an
                // integer. For example, with the setting "25", a fresh model gets StartIndex 1 and
                // EndIndex 25.
                base.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!base.Model.PageNumber.HasValue)
            {
                base.Model.PageNumber.Value = 0;
            }
            // SearchCriteria.Value must already be set here, or this dereference fails.
            // InitializeModelAttributes creates it and runs before this method in Index.
            if (!base.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                // The default sort order depends on the perspective name. "LastModified" and "All"
                // can therefore sort differently.
                base.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(base.Model.CurrentPerspective.ToString());
            }
        }
        
        /// <summary>
        /// Signals the model, that there are certain properties that are initialized
        /// and must not be <c>null</c>.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // This replaces any existing criteria with a new empty instance, so it must run before
            // bound arguments and defaults are applied, not after.
            base.Model.SearchCriteria.Value = new Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryParametersModel();
            // Custom results are initialized
            base.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            // Child nodes are created so that later code can add rows without checking for null.
            base.Model.CustomQueryResult.Value.InitializeChildNodes();
            
            base.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            // The columns tree follows the same rule as the results tree: it is created together
            // with its child collection.
            base.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Handles the PrintPDF action after checking the available credits.
        /// </summary>
        /// <param name="frmData">The <see cref="FormCollection"/> containing the posted form data.</param>
        public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
        {
            // With model storage off and no model yet, a model is built with no Index arguments.
            // PrintPDF therefore works on a fresh model in that case.
            if ((!ModelStorageEnabled && (base.Model == null)))
            {
                base.InitializeModel(false, null, null);
            }
            // Posted form values are applied before the credit check, so a rejected request
            // re-renders with what the user submitted.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // An Ajax request that fails the credit or pre-action check receives this empty result
            // instead of a view.
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // Credits are checked before anything runs. The key checked has no screen-code prefix,
            // unlike the key charged below.
            if (base.HasCreditsToPerformAction("BatchInputProcessManagement.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    actionResult = this.PrintPDFInternal(frmData);
                    // The after-action hook runs even when the internal action did not succeed.
                    // Only the credit charge depends on success.
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (base.IsActionSuccesful())
                    {
                        // Credit is charged only after a successful action, so failed prints are
                        // not billed.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".BatchInputProcessManagement.PrintPDF"), "BatchInputProcessManagement", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!base.Request.IsAjaxRequest())
                    {
                        // Elements are rebuilt before the view is returned so that the error
                        // message renders inside a complete page.
                        this.InitializeElements();
                        actionResult = base.View(this.ViewName, base.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    // This follows the same rule as the pre-action failure: non-Ajax requests get
                    // the full page with the message.
                    this.InitializeElements();
                    actionResult = base.View(this.ViewName, base.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Renders the view for the PrintPDF action.
        /// </summary>
        /// <param name="frmData">The <see cref="FormCollection"/> containing the posted form data.</param>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
            // Elements must be initialized before the view is returned, because the view reads the
            // widgets created there.
            this.InitializeElements();
            return base.View(this.ViewName, base.Model);
        }
        
        /// <summary>
        /// Fills the Model with the form information necessary for repopulating the form in case of an error.
        /// </summary>
        /// <param name="frmData">The <see cref="FormCollection"/> containing the posted form data.</param>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        /// <summary>
        /// Updates the version attribute based on the selected reference data norm.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        /// <summary>
        /// Updates the extensible attributes present in the model.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Creates model with the proper parameters set.
        /// </summary>
        /// <returns>New instance of the model of the class.</returns>
        protected override Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementModel CreateModel()
        {
            // The perspective comes from _currentPerspective, which Index assigns before any model
            // is created. A model created through this method without Index uses whatever value
            // that field holds.
            return new Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementModel(Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// Show the default perspective and create a model for the view and send it to its view.
        /// </summary>
        /// <param name="perspective">Management perspective</param>
        /// <param name="allWords2Search">Represents Index.htnl to be preserved by the controller.</param>
        /// <param name="pageNumber">Represents Index.htnl to be preserved by the controller.</param>
        /// <param name="startIdx">Represents Index.htnl to be preserved by the controller.</param>
        /// <param name="endIdx">Represents Index.htnl to be preserved by the controller.</param>
        /// <param name="currentPagingStyle">Represents Index.htnl to be preserved by the controller.</param>
        /// <param name="displayAdvancedParams">Represents Index.htnl to be preserved by the controller.</param>
        /// <param name="orderParam">Represents Index.htnl to be preserved by the controller.</param>
        /// <param name="searchExecuted">Represents Index.htnl to be preserved by the controller.</param>
        /// <param name="name">Represents Index.htnl to be preserved by the controller.</param>
        /// <param name="description">Represents Index.htnl to be preserved by the controller.</param>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(System.Nullable<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string description)
        {
            // Arguments are kept in fields because ProcessIndexBoundArguments reads them later,
            // after the model exists, not as parameters.
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexName = name;
            _indexDescription = description;
            // This is used to propagate parameters from Index.html to the controller
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective defaults to LastModified.
                base.Model = new Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementModel(Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementInitActionEnum.Index, ((Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum)(_currentPerspective.HasValue ? ((int)(_currentPerspective.Value)) : ((int)(Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum.LastModified)))));
                this.AfterModelInstanciation();
                // The order matters. Attributes are created first, then the request arguments fill
                // them, then defaults fill only what is still empty.
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                // The context URL is updated last so that it reflects the final perspective,
                // paging and search values.
                this.UpdateCurrentContextUrl();
            }
            // With storage enabled, the model was already set above, so this branch runs only when
            // storage is off and no model exists.
            if ((!ModelStorageEnabled && (base.Model == null)))
            {
                // The default must be set before InitializeModel, because CreateModel reads
                // _currentPerspective.
                if ((_currentPerspective == null))
                {
                    _currentPerspective = Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum.LastModified;
                }
                // ProcessIndexBoundArguments is passed as a callback so that the arguments are
                // applied during model initialization.
                base.InitializeModel(true, new System.Action(this.ProcessIndexBoundArguments), null);
                // The page name uses the localized screen label, with "Batch Input Process
                // Management" as the text given for the lookup.
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Batch Input Process Management"));
            }
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // Credit handling here follows PrintPDF: check first, charge only on success, and
            // return an empty result to Ajax requests on failure.
            if (base.HasCreditsToPerformAction("BatchInputProcessManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".BatchInputProcessManagement.Index"), "BatchInputProcessManagement", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = base.View(this.ViewName, base.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = base.View(this.ViewName, base.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Creates a request to itself
        /// </summary>
        public System.Web.Mvc.ActionResult Index()
        {
            // The parameterless overload always opens LastModified with every search and paging
            // argument null, so only defaults apply.
            return this.Index(new System.Nullable<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum>(Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementPerspectiveEnum.LastModified), null, default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract>), default(System.Nullable<bool>), null, null);
        }
    }
}

#pragma warning restore 1591
