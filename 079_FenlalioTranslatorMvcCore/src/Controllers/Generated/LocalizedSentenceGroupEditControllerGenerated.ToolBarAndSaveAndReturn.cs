/*
 * Builds the bottom toolbar of the localized sentence group edit page and defines the two form
 * actions SaveAndReturn and SelectHorizontalLanguage. The toolbar has a Cancel link on the left
 * and Save and Close buttons on the right. Each Initialize...Element method builds its element
 * only while its backing field is null, so repeated calls reuse the same instance until
 * CleanElements sets every element field back to null. The toolbar initializer runs the three
 * child initializers and then adds their fields to its collections, and it copies its selection
 * state from the top toolbar field, which must therefore already be built. Both actions run the
 * same pipeline: create the model if needed, apply the posted form values, check credits, run the
 * before meta-action, call an overridable Internal method, run the after meta-action and record
 * the credit only when the action succeeded.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LocalizedSentenceGroupEditControllerGenerated : TranslatorControllerBase<LocalizedSentenceGroupEditModel>
    {		
        /// <summary>
        /// Builds the placeholder toolbar once and wires its children in a fixed order. Its
        /// DefaultSelected and Selected values are read from _trTopButtonRowTdCell1TbToolBar at
        /// construction time, so that toolbar has to be initialized before this method runs or the
        /// property access fails.
        /// </summary>
        public virtual void InitializeButtonRowButtonCellToolBarPlaceholderElement()
        {
            if (_trButtonRowTdButtonCellTbToolBarPlaceholder == null)
            {
    
                // The label function ignores the folder name and wraps the folder label unchanged.
                // For example, a folder labelled "Common" is shown as "Common".
                _trButtonRowTdButtonCellTbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = @"trButtonRow_tdButtonCell_tbToolBarPlaceholder",
                    CssClass = @"ToolBarPlaceHolder",
                    ParentElement = _trButtonRowTdButtonCell,
                    DefaultSelected = _trTopButtonRowTdCell1TbToolBar.DefaultSelected,
                    Selected = _trTopButtonRowTdCell1TbToolBar.Selected,
                ReleaseName = @"Translator",
                TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); },
                };


                _trButtonRowTdButtonCellTbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
                // Each child initializer runs before its Add call so the field holds the built
                // element when it is added. If the child already exists, the initializer leaves it
                // unchanged and the same instance is added.
                InitializeButtonRowButtonCellToolBarPlaceholderBackElement();
                _trButtonRowTdButtonCellTbToolBarPlaceholder.LeftElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceholderLnkBack);
                // Save is added before Close, so it comes first in the right-hand collection.
                _trButtonRowTdButtonCellTbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                InitializeButtonRowButtonCellToolBarPlaceholderTopSaveAndBackElement();
                _trButtonRowTdButtonCellTbToolBarPlaceholder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceholderBtnTopSaveAndBack);
                InitializeButtonRowButtonCellToolBarPlaceholderClosePopUpElement();
                _trButtonRowTdButtonCellTbToolBarPlaceholder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceholderBtnClosePopUp);
                // The hook runs only after all three children are in the left and right
                // collections, so an override sees the complete toolbar. It runs only on the call
                // that first builds the toolbar.
                OnPageToolBarInitialize(_trButtonRowTdButtonCellTbToolBarPlaceholder);
            }
        }
        
        /// <summary>
        /// Creates the Save button for the bottom toolbar. Clicking it posts the form to the
        /// SaveAndReturn action of this controller.
        /// </summary>
        public virtual void InitializeButtonRowButtonCellToolBarPlaceholderTopSaveAndBackElement()
        {
            if (_trButtonRowTdButtonCellTbToolBarPlaceholderBtnTopSaveAndBack == null)
            {
                // The same wrapper instance serves as both the help text and the visible text, so
                // both show "Save".
                var ____Text = new StringValueWrapper(@"Save");
    
                _trButtonRowTdButtonCellTbToolBarPlaceholderBtnTopSaveAndBack = new MVCViewButton("Translator.Core.LocalizedSentenceGroupEdit.btnTopSaveAndBack")
				{
					Controller = this,
					Id = @"trButtonRow_tdButtonCell_tbToolBarPlaceholder_btnTopSaveAndBack",
					CssClass = @"btn btn-sm btn-main",
					ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceholder,
					HelpText = ____Text,
					Text = ____Text
                };

        // Runs only when the button text is a StringFormatValueWrapper. Each format value becomes
        // an entry with an empty ValueFormat and its value, or an empty string when it has none.
        // For example, values "a" and an unset value give two entries, with Value "a" and Value
        // "". The list is serialized into the data-sentencevalues attribute.
        if (_trButtonRowTdButtonCellTbToolBarPlaceholderBtnTopSaveAndBack.Text is StringFormatValueWrapper)
        {
            var _Values = new List<object>();
            var ___Fmt = (_trButtonRowTdButtonCellTbToolBarPlaceholderBtnTopSaveAndBack.Text as StringFormatValueWrapper);
            foreach (var _item in ___Fmt.Values)
            {
                _Values.Add(new { ValueFormat = string.Empty, Value = _item.HasValue ? _item.Value : string.Empty });
            }

            _trButtonRowTdButtonCellTbToolBarPlaceholderBtnTopSaveAndBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_Values);
		}
        
                // BypassFormSubmit is false, so the form data is sent and reaches the
                // FormCollection parameter of SaveAndReturn. UseAjax sends it as an Ajax request,
                // and BlockForm is set while it runs. Area and controller names come from this
                // controller, so the post returns here.
                _trButtonRowTdButtonCellTbToolBarPlaceholderBtnTopSaveAndBack.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = @"SaveAndReturn", UseAjax = true, BlockForm = true });
                // The configuration is looked up under "LocalizedSentenceGroupEdit.SaveAndReturn",
                // the same key the SaveAndReturn action passes to its credit check.
                GetServiceActionConfiguration(new[] { "LocalizedSentenceGroupEdit.SaveAndReturn" }, _trButtonRowTdButtonCellTbToolBarPlaceholderBtnTopSaveAndBack);

            }
        }
        
        /// <summary>
        /// Creates the Close button. It is shown only for popup or support views and closes the
        /// modal on the client.
        /// </summary>
        public virtual void InitializeButtonRowButtonCellToolBarPlaceholderClosePopUpElement()
        {
            if (_trButtonRowTdButtonCellTbToolBarPlaceholderBtnClosePopUp == null)
            {
                var ____Text = new StringValueWrapper(@"Close");
    
                // Visibility is a delegate, so it is evaluated against the current model each time
                // it is read rather than once here. DisplayViewAsPopup is always read first, and
                // IsSupportController is checked only when the popup flag is false.
                _trButtonRowTdButtonCellTbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Translator.Core.LocalizedSentenceGroupEdit.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = @"trButtonRow_tdButtonCell_tbToolBarPlaceholder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }),
					ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceholder,
					HelpText = ____Text,
					Text = ____Text
                };

        // Same data-sentencevalues serialization as for the Save button: one entry per format
        // value, with unset values written as empty strings.
        if (_trButtonRowTdButtonCellTbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
        {
            var _Values = new List<object>();
            var ___Fmt = (_trButtonRowTdButtonCellTbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper);
            foreach (var _item in ___Fmt.Values)
            {
                _Values.Add(new { ValueFormat = string.Empty, Value = _item.HasValue ? _item.Value : string.Empty });
            }

            _trButtonRowTdButtonCellTbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_Values);
		}
        
                // Only a client-side JavaScript method call is attached, so clicking Close posts
                // nothing to the server.
                _trButtonRowTdButtonCellTbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"CloseModalSupportView" });
            }
        }
        
        /// <summary>
        /// Creates the Cancel link. Clicking it sends the user back to the URL held in the model.
        /// </summary>
        public virtual void InitializeButtonRowButtonCellToolBarPlaceholderBackElement()
        {
            if (_trButtonRowTdButtonCellTbToolBarPlaceholderLnkBack == null)
            {
    
                // The link has no help text, only the visible "Cancel" text. OpenInNewWindow is a
                // delegate that always returns false, so the redirect stays in the same window.
                _trButtonRowTdButtonCellTbToolBarPlaceholderLnkBack = new MVCViewLink(@"Translator.Core.LocalizedSentenceGroupEdit.nullCancel")
				{
					Controller = this,
					Id = @"trButtonRow_tdButtonCell_tbToolBarPlaceholder_lnkBack",
					CssClass = @"LinkBack",
					ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceholder,
					Text = new  StringValueWrapper(@"Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

        // Same data-sentencevalues serialization as for the buttons, applied to the link text.
        if (_trButtonRowTdButtonCellTbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
        {
            var _Values = new List<object>();
            var ___Fmt = (_trButtonRowTdButtonCellTbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper);
            foreach (var _item in ___Fmt.Values)
            {
                _Values.Add(new { ValueFormat = string.Empty, Value = _item.HasValue ? _item.Value : string.Empty });
            }

            _trButtonRowTdButtonCellTbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_Values);
		}
        
                // The referer is a lambda, so Model.PreviousContextUrl is read when the trigger
                // uses it, not when the link is built.
                _trButtonRowTdButtonCellTbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer= ()  =>  { return Model.PreviousContextUrl; } });
            }
        }	
    
        /// <summary>
        /// Base elements are built first, then the main form, and the after-initialize hook runs
        /// last so it can adjust the full element tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
        
            InitializeMainFormElement();

            OnAfterInitializeElements();
        }
		
		/// <summary>
		/// Returns null whatever key or element is passed. A subclass has to override this to
		/// supply a perspective-specific placeholder value.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
			IValueWrapper<string> __result = null;
            var ___currentPerspective = Model.CurrentPerspective;
			
            return __result;
        }

        /// <summary>
        /// Returns null for every key unless a subclass overrides it.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
			IValueWrapper<string> __result = null;
            var ___currentPerspective = Model.CurrentPerspective;
			
			return __result;
        }

        /// <summary>
        /// Returns null for every key unless a subclass overrides it.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
			IValueWrapper<string> __result = null;
            var ___currentPerspective = Model.CurrentPerspective;
			
			return __result;
        }
	
        /// <summary>
        /// Sets every element field to null. Because each initializer builds only when its field is
        /// null, a later InitializeElements call rebuilds the whole tree instead of reusing old
        /// instances.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMain = null;
            _trTopButtonRow = null;
            _trTopButtonRowTdCell1 = null;
            _trTopButtonRowTdCell1TbToolBar = null;
            _btnTopSaveAndBack = null;
            _trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
            _trTopButtonRowTdCell1TbToolBarLnkBack = null;
            _trPageTitleRow = null;
            _trPageTitleRowTdPageTitleCell = null;
            _spnLocalizedSentenceGroupEditP2Gen = null;
            _trLanguageInformationRow = null;
            _trLanguageInformationRowTdCell1 = null;
            _fdsLanguageInformationAreaP2Gen = null;
            _fdsLanguageInformationAreaP2GenTblLanguageInformation = null;
            _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageNameRow = null;
            _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageNameRowTdLanguageNameLabelCell = null;
            _spnLanguageNameLabel = null;
            _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageNameRowTdLanguageNameCell = null;
            _txtLanguageName = null;
            _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageNameRowTdValidation = null;
            _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageCodeRow = null;
            _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageCodeRowTdLanguageCodeLabelCell = null;
            _spnLanguageCodeLabel = null;
            _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageCodeRowTdLanguageCodeCell = null;
            _txtLanguageCode = null;
            _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageCodeRowTdValidation = null;
            _trSentenceGroupInformationRow = null;
            _trSentenceGroupInformationRowTdCell1 = null;
            _fdsSentenceGroupInformationAreaP2Gen = null;
            _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformation = null;
            _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRow = null;
            _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeLabelCell = null;
            _spnSentenceGroupCodeLabel = null;
            _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeCell = null;
            _txtSentenceGroupCode = null;
            _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdValidation = null;
            _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRow = null;
            _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeLabelCell = null;
            _spnSentenceGroupTypeLabel = null;
            _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeCell = null;
            _txtSentenceGroupType = null;
            _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdValidation = null;
            _trTranslationRow = null;
            _trTranslationRowTdTranslationCell = null;
            _fdsTranslationAreaP2Gen = null;
            _fdsTranslationAreaP2GenTblTranslationTable = null;
            _trScopeRow = null;
            _trScopeRowTdScopeCell = null;
            _trScopeRowTdScopeCellTblScopeTable = null;
            _trScopeRowTdScopeCellTblScopeTableTrScopeRow = null;
            _trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell = null;
            _spnScopeGen = null;
            _trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell = null;
            _selScope = null;
            _trScopeRowTdScopeCellTblScopeTableTrScopeRowTdValidation = null;
            _trSentencesRow = null;
            _trSentencesRowTdSentencesCell = null;
            _tblSentencesTable = null;
            _tblSentencesTableTrRowTitles = null;
            _tblSentencesTableTrRowTitlesTdCell1 = null;
            _spnSentenceCodeGen = null;
            _tblSentencesTableTrRowTitlesTdCell2 = null;
            _spnSentenceTypeGen = null;
            _tblSentencesTableTrRowTitlesTdCell3 = null;
            _spnOriginalValueGen = null;
            _tblSentencesTableTrRowTitlesTdCell4 = null;
            _spnFallbackValueGen = null;
            _trButtonRow = null;
            _trButtonRowTdButtonCell = null;
            _trButtonRowTdButtonCellTbToolBarPlaceholder = null;
            _trButtonRowTdButtonCellTbToolBarPlaceholderBtnTopSaveAndBack = null;
            _trButtonRowTdButtonCellTbToolBarPlaceholderBtnClosePopUp = null;
            _trButtonRowTdButtonCellTbToolBarPlaceholderLnkBack = null;
        }

        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Action method posted by the Save button. The returned result depends on the credit
        /// check, the before meta-action and whether the request is Ajax.
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData)
		{   
			// A model is created only when model storage is disabled and there is no model yet.
			// Otherwise the existing Model is used.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			
			// Posted values are applied before any check, so a refused request still re-renders
			// with what the user entered.
			UpdateValueNodes(frmData);	
            MainFormUpdateReferenceDataVersionNorm();
			// EmptyResult stays the result for Ajax requests that fail a check. In that case only
			// the added message reaches the client, not a rendered view.
			ActionResult result = new EmptyResult();
            // The credit key "LocalizedSentenceGroupEdit.SaveAndReturn" has no screen code prefix,
            // unlike the key used when the credit is recorded below.
            if (HasCreditsToPerformAction(@"LocalizedSentenceGroupEdit.SaveAndReturn"))
            {
			    if (ExecuteBeforeActionMetaAction(@"SaveAndReturn"))
				{
					result = SaveAndReturnInternal(frmData);
				    // The after meta-action runs whatever result SaveAndReturnInternal returned.
				    // The credit is recorded only when IsActionSuccesful reports success.
				    ExecuteAfterActionMetaAction(@"SaveAndReturn");
                    
                    if (IsActionSuccesful())
                    {
                        // The recorded key is ScreenCode followed by
                        // ".LocalizedSentenceGroupEdit.SaveAndReturn". For example, a ScreenCode
                        // of "S1" gives "S1.LocalizedSentenceGroupEdit.SaveAndReturn".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".LocalizedSentenceGroupEdit.SaveAndReturn", @"LocalizedSentenceGroupEdit", @"Translator");
                    }
                }
			    else
			    {
                    AddExecuteBeforeActionFailedMessage(@"SaveAndReturn");
				    // Only non-Ajax requests rebuild the elements and return the full view after a
				    // failed before meta-action.
				    if (!Request.IsAjaxRequest())
				    {
					    InitializeElements();
					    result = View(ViewName, Model);
				    }
			    }
            }
            else
            {
                // Credit shortage adds a message, and for non-Ajax requests the page is rebuilt
                // and rendered again.
                AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
            }

			return result;
		}

		/// <summary>
		/// The base version does no saving of its own. It rebuilds the elements and returns the
		/// view, so any save logic has to come from an override.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
		    InitializeElements();
			return View(ViewName, Model);
		}
		
        /// <summary>
        /// Uses the same pipeline as SaveAndReturn, keyed by "SelectHorizontalLanguage". The credit
        /// check uses "LocalizedSentenceGroupEdit.SelectHorizontalLanguage", and the recorded
        /// credit adds the ScreenCode prefix.
        /// </summary>
        public ActionResult SelectHorizontalLanguage(FormCollection frmData)
		{   
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			
			UpdateValueNodes(frmData);	
            MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"LocalizedSentenceGroupEdit.SelectHorizontalLanguage"))
            {
			    if (ExecuteBeforeActionMetaAction(@"SelectHorizontalLanguage"))
				{
					// The after meta-action follows regardless of the Internal result. The credit
					// is recorded only on success.
					result = SelectHorizontalLanguageInternal(frmData);
				    ExecuteAfterActionMetaAction(@"SelectHorizontalLanguage");
                    
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".LocalizedSentenceGroupEdit.SelectHorizontalLanguage", @"LocalizedSentenceGroupEdit", @"Translator");
                    }
                }
			    else
			    {
                    AddExecuteBeforeActionFailedMessage(@"SelectHorizontalLanguage");
				    // Ajax requests keep the EmptyResult. Non-Ajax requests get the page rebuilt
				    // and rendered.
				    if (!Request.IsAjaxRequest())
				    {
					    InitializeElements();
					    result = View(ViewName, Model);
				    }
			    }
            }
            else
            {
                AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
            }

			return result;
		}

		/// <summary>
		/// The base version only rebuilds the elements and returns the view. Overrides supply any
		/// language selection behaviour.
		/// </summary>
		protected virtual ActionResult SelectHorizontalLanguageInternal(FormCollection frmData)
		{
		    InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Has an empty body here, so calling it leaves the model unchanged.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		/// <summary>
		/// Both actions call this between UpdateValueNodes and the credit check. Its body is empty,
		/// so that step currently has no effect.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
        /// <summary>
        /// Every model built here uses the Update init action and the controller's
        /// _currentPerspective field.
        /// </summary>
        protected override LocalizedSentenceGroupEditModel CreateModel()
        {
            return new LocalizedSentenceGroupEditModel(Models.LocalizedSentenceGroupEditInitActionEnum.Update, _currentPerspective);
        }		
    }
}
