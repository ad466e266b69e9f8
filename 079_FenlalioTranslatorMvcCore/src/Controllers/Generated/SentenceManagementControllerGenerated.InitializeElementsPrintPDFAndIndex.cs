/*
 * Builds and serves the sentence management screen: it creates the tools box widget once, runs
 * element setup, picks grid title texts by perspective, clears cached element fields, fills model
 * defaults, and handles the PrintPDF and Index actions. Both actions share one flow: make sure a
 * model exists, check credits, run the before meta action, run the overridable internal action,
 * run the after meta action, and record credit use only on success. If a check fails, they add a
 * message and render the view again, except on AJAX requests, which get an EmptyResult. Index
 * copies its query arguments into fields first, because the later model building steps read them
 * from there.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
    {
        /// <summary>
        /// Builds the tools box widget only while its field is null, so later calls do nothing
        /// until CleanElements clears it. The parent is whatever the tools cell field holds at call
        /// time, so that cell field must be set first.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // One empty wrapper is shared by HelpText and Title, but Title is replaced at the
                // end, so only HelpText stays empty.
                StringValueWrapper staticBoxTitle = new StringValueWrapper("");
                
                // thisController is the same object as this, so storing through it sets this
                // controller's own field.
                SentenceManagementControllerGenerated thisController = this;
                MVCViewLinkBoxWidget widget = new MVCViewLinkBoxWidget("Translator.Core.SentenceManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools");
                widget.Controller = this;
                widget.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools";
                widget.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
                widget.HelpText = staticBoxTitle;

                widget.Title = staticBoxTitle;

                 // The widget is stored before the title override so that the next line changes
                 // the stored widget.
                 thisController._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = widget;
                
    			// Title ends up as "Tools", which overrides the empty title set above.
    			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
    		}
        }

        /// <summary>
        /// The base elements come first, then the main form, then the advanced search flag. The
        /// search widget field is read at that point, so it must already be set whenever
        /// DisplayAdvancedParams has a value, or the assignment throws a NullReferenceException.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();
				

			// DisplayAdvancedParams holds a nullable bool, so Value.Value is the bool itself. The
			// widget setting is changed only when a value is present; SetModelDefaultValues sets
			// it to false when it was never given.
			if (Model.DisplayAdvancedParams.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch =  Model.DisplayAdvancedParams.Value.Value;
			}
			SetGridState();
			AddExtraFolders();
			
            // The after hook runs last, after grid state and folders are in place.
            this.OnAfterInitializeElements();		
        }

		
		/// <summary>
		/// Returns the grid title text for the current perspective. For example, AllSentences with
		/// key "GridTitle" gives "ALL SENTENCES" and tags the element with the sentence code ending
		/// in AllSentences_GridTitle. Any other key, or the Default perspective, returns null. A
		/// null element still gets the text, just without the sentence code.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
		    IValueWrapper<string> elementValue = null;

			switch(Model.CurrentPerspective)
			{
				case SentenceManagementPerspectiveEnum.LastModifiedSentences:
				    if (key == "GridTitle")
				    {
				        elementValue = new StringValueWrapper("LAST MODIFIED SENTENCES");
                        if (element != null)
                        {
                            element.SetSentenceCode("Translator.Core.SentenceManagement.LastModifiedSentences_GridTitle");
                        }
				    }
					break;
				case SentenceManagementPerspectiveEnum.AllSentences:
				    if (key == "GridTitle")
				    {
				        elementValue = new StringValueWrapper("ALL SENTENCES");
                        if (element != null)
                        {
                            element.SetSentenceCode("Translator.Core.SentenceManagement.AllSentences_GridTitle");
                        }
				    }
					break;
				case SentenceManagementPerspectiveEnum.Default:
					break;
			}

			return elementValue;
		}
		
		/// <summary>
		/// Same switch as the value method, but it returns an empty wrapper rather than null for
		/// GridTitle in the two named perspectives, so "empty help text" stays distinct from "no
		/// value" (null).
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
		    IValueWrapper<string> elementHelpTextValue = null;

			switch(Model.CurrentPerspective)
			{
				case SentenceManagementPerspectiveEnum.LastModifiedSentences:
				    if (key == "GridTitle")
				    {
				        elementHelpTextValue = new StringValueWrapper("");
				    }
					break;
				case SentenceManagementPerspectiveEnum.AllSentences:
				    if (key == "GridTitle")
				    {
				        elementHelpTextValue = new StringValueWrapper("");
				    }
					break;
				case SentenceManagementPerspectiveEnum.Default:
					break;
			}

			return elementHelpTextValue;
		}
		
		/// <summary>
		/// Mirrors the help text method: an empty wrapper for GridTitle in LastModifiedSentences or
		/// AllSentences, and null in every other case.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
		    IValueWrapper<string> elementToolTipValue = null;

			switch(Model.CurrentPerspective)
			{
				case SentenceManagementPerspectiveEnum.LastModifiedSentences:
				    if (key == "GridTitle")
				    {
				        elementToolTipValue = new StringValueWrapper("");
				    }
					break;
				case SentenceManagementPerspectiveEnum.AllSentences:
				    if (key == "GridTitle")
				    {
				        elementToolTipValue = new StringValueWrapper("");
				    }
					break;
				case SentenceManagementPerspectiveEnum.Default:
					break;
			}

			return elementToolTipValue;
		}
	
		/// <summary>
		/// Nulls every cached element field, so null-checking initializers such as the tools box
		/// one build fresh elements next time instead of reusing the old ones.
		/// </summary>
		protected virtual void CleanElements()
		{
		     _frmMainForm = null;
             _tblMainTable = null;
             _tblMainTableTrRowTop = null;
             _tblMainTableTrRowTopTdCell1 = null;
             _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
             _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
             _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
             _tblMainTableTrRowMiddle = null;
             _tblMainTableTrRowMiddleTdCell1 = null;
             _tblMainTableTrRowMiddleTdCell1TblForm = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
                // The search widget's child fields are all reset on this one line;
                // spnLanguageSpanFriendlyId has no leading underscore but is cleared like the
                // others.
                _txtAllWords2Search = null;                _txtAllWords2SearchAdvanced = null;                _txtCode = null;                _selSentenceType = null;                _txtValueToSearch = null;                _lkpAvailableTranslation = null;                _hdnAvailableTranslationHidden = null;                _txtAvailableTranslationText = null;                _btnAvailableTranslationButton = null;                spnLanguageSpanFriendlyId = null;                _btnGoButton = null;                _btnSearchButton = null;                _lnkCollapseFields = null;                _lnkAdvancedSearch = null;             _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
             _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
             _tblMainTableTrRowBottom = null;
             _tblMainTableTrRowBottomTdCell1 = null;
             _tblMainTableTrRowBottomTdCell1TblForm = null;
             _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
                // The two perspective box links are cleared with the folders box they belong to.
                _lnkLastModifiedSentencesPerspectiveBoxLink = null;                _lnkAllSentencesPerspectiveBoxLink = null;             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;

             _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
            
        }

        
        /// <summary>
        /// Each value is set only when it has no value yet, so values that were bound from request
        /// arguments before this runs are kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }

            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }

            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }

            if (!Model.StartIndex.HasValue)
            {
                // StartIndex starts at 1 and EndIndex at the configured page size. With
                // DefaultGridPageSize set to "25", the first page spans rows 1 to 25. int.Parse
                // throws if the setting is missing or not a number.
                Model.StartIndex.Value = 1;
            }

            if (!Model.EndIndex.HasValue)
            {
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            if (!Model.PageNumber.HasValue)
            {
				Model.PageNumber.Value = 0;
			}

            // SearchCriteria.Value must already exist, which InitializeModelAttributes ensures.
            // The default order is looked up by the perspective's enum name, for example
            // "LastModifiedSentences".
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
		}
		
		/// <summary>
		/// Replaces the search criteria and both custom query trees with new, empty ones, dropping
		/// any earlier values. It therefore has to run before arguments are bound and defaults are
		/// filled, as Index does.
		/// </summary>
		protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new SentenceIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
		}


            
        /// <summary>
        /// Without model storage, a model is created only when none exists. Posted form values are
        /// then applied through UpdateValueNodes.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && Model == null)
            {
    			this.InitializeModel(false);
            }

            UpdateValueNodes(frmData);

			// The reference data update is an empty method, so this call changes nothing.
			MainFormUpdateReferenceDataVersionNorm();



            // EmptyResult stays the answer when a check fails on an AJAX request; the failure
            // message is still added.
            ActionResult actionResult = new EmptyResult();
            // The credit check uses the key "SentenceManagement.PrintPDF", but the credit is
            // recorded under ScreenCode plus that key, and only after the after action reports
            // success.
            if (HasCreditsToPerformAction("SentenceManagement.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    actionResult = PrintPDFInternal(frmData);
                     
                    // The after meta action runs whatever the internal action returned; only the
                    // credit step depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SentenceManagement.PrintPDF", "SentenceManagement", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// By default it only rebuilds the elements and renders the same view; being virtual, it
        /// can be overridden to produce the real output.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }



        /// <summary>
        /// Empty and virtual, so form data is copied into the model only where a subclass overrides
        /// it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
         {
         }
                 
        private void MainFormUpdateReferenceDataVersionNorm()
        {
		}						
		
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Uses _currentPerspective, which Index sets before any model is built; a null perspective
        /// is passed on as null.
        /// </summary>
        protected override SentenceManagementModel CreateModel()
        {
            return new SentenceManagementModel(SentenceManagementInitActionEnum.Index, _currentPerspective);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(SentenceManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, Fenlalio.Translator.Services.Contracts.Core.SentenceIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract? sentenceType, string valueToSearch, string availableTranslation, string availableTranslationText)
        {
             // ProcessIndexBoundArguments and CreateModel take no parameters, so the query
             // arguments reach them only through these fields.
             _currentPerspective = perspective;
             _indexAllWords2Search = allWords2Search;
             _indexPageNumber = pageNumber;
             _indexStartIdx = startIdx;
             _indexEndIdx = endIdx;
             _indexCurrentPagingStyle = currentPagingStyle;
             _indexDisplayAdvancedParams = displayAdvancedParams;
             _indexOrderParam = orderParam;
             _indexSearchExecuted = searchExecuted;
             _indexCode = code;
             _indexSentenceType = sentenceType;
             _indexValueToSearch = valueToSearch;
             _indexAvailableTranslation = availableTranslation;
             _indexAvailableTranslationText = availableTranslationText;

            // With model storage on, every request builds a new model in a fixed order:
            // attributes, bound arguments, defaults that only fill gaps, then the context URL.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();

                // A missing perspective falls back to the enum value 1 here, cast through int.
                Model = new SentenceManagementModel(SentenceManagementInitActionEnum.Index, (SentenceManagementPerspectiveEnum?) (_currentPerspective.HasValue ? (int) _currentPerspective.Value : 1));

                this.AfterModelInstanciation();

                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Without model storage, a model is built only when none exists, with
            // ProcessIndexBoundArguments passed in as a callback.
            if (!this.ModelStorageEnabled && Model == null)
            {
                // Only the next line belongs to this if; InitializeModel runs whether or not a
                // perspective was given.
                if (!_currentPerspective.HasValue)
                    _currentPerspective = SentenceManagementPerspectiveEnum.LastModifiedSentences;
                    InitializeModel(true, ProcessIndexBoundArguments);
                // The page name comes from the screen label sentence, with "Sentence Management"
                // given as its default text.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Sentence Management"));
                    
            }

            ActionResult actionResult = new EmptyResult();
            // Same credit and meta action flow as PrintPDF, using the key
            // "SentenceManagement.Index".
            if (HasCreditsToPerformAction("SentenceManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = IndexInternal();
                     
                    ExecuteAfterActionMetaAction("Index");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SentenceManagement.Index", "SentenceManagement", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
        /// <summary>
        /// Calls the full overload with LastModifiedSentences and every other argument null, so all
        /// other values come from model defaults.
        /// </summary>
        public ActionResult Index()
        {
            return Index(SentenceManagementPerspectiveEnum.LastModifiedSentences, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
    }
}
