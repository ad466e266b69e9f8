/*
 * Builds the toolbar-placeholder controls of the language edit page: an update-and-back button, a
 * popup close button and a cancel link. It also supplies perspective-dependent texts for the
 * create and update perspectives, resets every cached element field, and handles the Save post.
 * Each Initialize method builds its element once and caches it in a field, returning early while
 * that field is set. CleanElements nulls those fields, so the next InitializeElements call builds
 * fresh elements. Save binds the posted form into the model, validates the model and selected
 * nodes, and checks credits and the before-action hook. Only then does it run SaveInternal and
 * charge a credit if the action succeeded.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageEditControllerGenerated :  TranslatorControllerBase<LanguageEditModel>
    {
          /// <summary>
        /// Initializes the Update and Back Button
        /// </summary>
        public virtual void InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderUpdateAndBackButtonElement()
        {
        
            // The null check makes the method idempotent: a repeated call neither creates a second
            // button nor adds a second click trigger. Only CleanElements resets the field so the
            // button can be rebuilt.
            if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateAndBackButton != null)
                return;
        
            // One wrapper instance serves as both the caption and the help text, so both show the
            // same sentence.
            var sentence360 = new StringValueWrapper("Update & Back");

            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateAndBackButton = new MVCViewButton("Translator.Core.LanguageEdit.btnUpdateAndBackButton") {
                Controller = this,
                Id = "frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1_tbToolBarPlaceholder_btnUpdateAndBackButton", 
                CssClass = "btn btn-secondary btn-sm", 
                ParentElement = _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder, 
                HelpText = sentence360, 
                Text = sentence360
            };

            // Parameter values are collected only when the caption is a format wrapper; a plain
            // wrapper gets no data-sentencevalues attribute.
            if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateAndBackButton.Text is StringFormatValueWrapper)
            {
                var sentenceParams362 = new List<object>();
                var textSentence363 = _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateAndBackButton.Text as StringFormatValueWrapper;

                foreach (var paramValue in textSentence363.Values)
                {
                    // Each parameter becomes an object with an empty name; a parameter without a
                    // value is sent as an empty string. For example, values 5 and none give
                    // [{name:"",value:5},{name:"",value:""}].
                    sentenceParams362.Add(new { name = String.Empty, value = paramValue.HasValue ? paramValue.Value : string.Empty });
                }

                // The parameter list is serialized into an HTML attribute so the client side can
                // read the sentence values from the rendered element.
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateAndBackButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams362);
            }

            // Clicking submits the form (BypassFormSubmit is false) as a full, non-Ajax post to
            // this controller's SaveAndReturn action in its own area. BlockForm is set so the form
            // is blocked while the request runs.
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateAndBackButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                                                                                                                            {
                                                                                                                                AreaName = AreaName,
                                                                                                                                ControllerName = ControllerName,
                                                                                                                                BypassFormSubmit = false, 
                                                                                                                                ActionName = "SaveAndReturn", 
                                                                                                                                UseAjax = false, 
                                                                                                                                BlockForm = true
                                                                                                                            });

            // The button is handed to GetServiceActionConfiguration together with the action key
            // "LanguageEdit.SaveAndReturn", so it is configured for that action.
            GetServiceActionConfiguration(new[] {"LanguageEdit.SaveAndReturn"},_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateAndBackButton);

        
                
        }
        
        /// <summary>
        /// Initializes the Close PopUp
        /// </summary>
        public virtual void InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderClosePopUpElement()
        {
        
            // As with the other toolbar elements, an existing button is kept, so the JavaScript
            // click trigger is attached only once.
            if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp != null)
                return;
        
            var sentence364 = new StringValueWrapper("Close");

            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Translator.Core.LanguageEdit.frmMainForm_tblMainTable_trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp") {
                Controller = this,
                Id = "frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1_tbToolBarPlaceholder_btnClosePopUp", 
                IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.DisplayViewAsPopup.Value.Value || IsSupportController), 
                ParentElement = _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder, 
                HelpText = sentence364, 
                Text = sentence364
            };

            if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                var sentenceParams366 = new List<object>();
                var textSentence367 = _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;

                foreach (var paramValue in textSentence367.Values)
                {
                    sentenceParams366.Add(new { name = String.Empty, value = paramValue.HasValue ? paramValue.Value : string.Empty });
                }

                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams366);
            }

            // This click makes no server request; it calls the client-side JavaScript method
            // CloseModalSupportView.
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                                                                                                                    {
                                                                                                                        MethodName = "CloseModalSupportView"
                                                                                                                    });
        
                
        }
        
        /// <summary>
        /// Initializes the Back
        /// </summary>
        public virtual void InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderBackElement()
        {
        
            if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack != null)
                return;
        

            // The cancel link has no help text; OpenInNewWindow always yields false, so it opens
            // in the same window.
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack = new MVCViewLink("Translator.Core.LanguageEdit.nullCancel") {
                Controller = this,
                Id = "frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1_tbToolBarPlaceholder_lnkBack", 
                CssClass = "LinkBack", 
                ParentElement = _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder, 
                Text = new StringValueWrapper("Cancel"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
             };

            // The caption is a plain wrapper at this point, so this block adds an attribute only
            // if the caption is a format wrapper.
            if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
            {
                var sentenceParams368 = new List<object>();
                var textSentence369 = _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper;

                foreach (var paramValue in textSentence369.Values)
                {
                    sentenceParams368.Add(new { name = String.Empty, value = paramValue.HasValue ? paramValue.Value : string.Empty });
                }

                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams368);
            }

            // The referer is a lambda, so Model.PreviousContextUrl is read when the redirect
            // trigger runs, not when the link is built.
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger {Controller = this, Referer = () => Model.PreviousContextUrl});

        
                
        }
        
        /// <summary>
        /// Order matters: base elements first, then the main form tree, then the
        /// OnAfterInitializeElements hook, so overrides of the hook see the full tree. Save calls
        /// this before each non-Ajax re-render of the view.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }


        /// <summary>
        /// Returns the text for a placeholder key under the current perspective and, when an
        /// element is given, points its sentence code at the perspective-specific sentence. For
        /// example, under LanguageUpdate the key "SaveAndBack" yields "Update and Back" with
        /// sentence code LanguageUpdate_SaveAndBack. An unrecognized key or perspective returns
        /// null and leaves the element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case LanguageEditPerspectiveEnum.LanguageCreate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Create New Language");


                        // The element is optional; with null, only the text is returned and no
                        // sentence code is set.
                        if (element != null)
                        {
                            element.SetSentenceCode("Translator.Core.LanguageEdit.LanguageCreate_Title");
                        }

                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("Save");


                        if (element != null)
                        {
                            element.SetSentenceCode("Translator.Core.LanguageEdit.LanguageCreate_SaveButton");
                        }

                    }
                    else if (key == "SaveAndBack")
                    {
                        // Under the create perspective, the save-and-back text is "Create" rather
                        // than a save wording.
                        result = new StringValueWrapper("Create");


                        if (element != null)
                        {
                            element.SetSentenceCode("Translator.Core.LanguageEdit.LanguageCreate_SaveAndBack");
                        }

                    }
                    break;
                case LanguageEditPerspectiveEnum.LanguageUpdate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Edit Language");


                        if (element != null)
                        {
                            element.SetSentenceCode("Translator.Core.LanguageEdit.LanguageUpdate_Title");
                        }

                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("Update");


                        if (element != null)
                        {
                            element.SetSentenceCode("Translator.Core.LanguageEdit.LanguageUpdate_SaveButton");
                        }

                    }
                    else if (key == "SaveAndBack")
                    {
                        result = new StringValueWrapper("Update and Back");


                        if (element != null)
                        {
                            element.SetSentenceCode("Translator.Core.LanguageEdit.LanguageUpdate_SaveAndBack");
                        }

                    }
                    break;
                
            }
            return result;
        }
        
        /// <summary>
        /// Every recognized key in both perspectives yields an empty-string wrapper, while any
        /// other key or perspective yields null. Callers can therefore tell a known placeholder
        /// with no help text from an unknown one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case LanguageEditPerspectiveEnum.LanguageCreate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "SaveAndBack")
                    {
                        result = new StringValueWrapper("");

                    }
                    break;
                case LanguageEditPerspectiveEnum.LanguageUpdate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "SaveAndBack")
                    {
                        result = new StringValueWrapper("");

                    }
                    break;

            }
            return result;
        }
        
        /// <summary>
        /// Follows the same scheme as the help text: empty-string wrappers for the three known keys
        /// in both perspectives, null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case LanguageEditPerspectiveEnum.LanguageCreate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "SaveAndBack")
                    {
                        result = new StringValueWrapper("");

                    }
                    break;
                case LanguageEditPerspectiveEnum.LanguageUpdate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");

                    }
                    else if (key == "SaveAndBack")
                    {
                        result = new StringValueWrapper("");

                    }
                    break;

            }
            return result;
        }

        /// <summary>
        /// Nulls every element field, including the top-button-row controls and the placeholder
        /// toolbar. Because each Initialize method returns early on a non-null field, this is what
        /// lets the next initialization build new elements instead of reusing stale ones.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrTopButtonRow = null;
            _frmMainFormTblMainTableTrTopButtonRowTdCell1 = null;
            _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar = null;
            _btnUpdateButton = null;
            _btnUpdateAndBackButton = null;
            _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrContentRow = null;
            _frmMainFormTblMainTableTrContentRowTdCell1 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1 = null;
            _lblNameLabel = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2 = null;
            _txtName = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1 = null;
            _lblCodeLabel = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2 = null;
            _txtCode = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1 = null;
            _lblFlagIconLabel = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2 = null;
            _flFlagIcon = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1 = null;
            _lblFallBackLanguageLabel = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2 = null;
            _selFallBackLanguage = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3 = null;
            _frmMainFormTblMainTableTrToolbarPlaceholderRow = null;
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1 = null;
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder = null;
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton = null;
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateAndBackButton = null;
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp = null;
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack = null;
        }

        /// <summary>
        /// Intentionally empty: this controller assigns no model default values here.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Empty: no model attributes are initialized at this level.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Handles the Save post. It binds the form, validates the model and nodes, then checks
        /// credits and the before-action hook in that order. It returns SaveInternal's result on
        /// success, an EmptyResult for Ajax failures, and otherwise the re-rendered view.
        /// </summary>
        public System.Web.Mvc.ActionResult Save(FormCollection frmData)
{
            // Without model storage, a missing model is rebuilt from scratch before form values
            // are bound into it.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            // Posted values must reach the value nodes before any validation, or the checks below
            // would see the previous values.
            UpdateValueNodes(frmData);


MainFormUpdateReferenceDataVersionNorm();
            if (Model.IsValid)
            {
                // The context gathers the nodes checked below; Code and Name of the edited
                // language are always added, and AddValidationNodesForSave runs inside the same
                // block.
                using (var context = new NodeValidationContext())
                {
                    context.AddNode(Model.LanguageToEdit.Value.Code);
                    context.AddNode(Model.LanguageToEdit.Value.Name);

                    AddValidationNodesForSave();

                    // validResult holds true when validation failed, despite its name. The node
                    // loop runs only when the model-level Validate passes.
                    var validResult = !Model.Validate(null);
                    if (!validResult)
                    {
                        foreach (var node in context.Nodes)
                        {
                            var valid = node.Validate(null);
                            // A node marks the model invalid only if it fails and also carries
                            // messages; a failing node with null messages is ignored. Its messages
                            // are copied onto the model.
                            if (!valid && node.ValidationMessages != null)
                            {
                                validResult = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // Model.IsValid becomes false if any node in the loop failed with
                        // messages.
                        Model.IsValid = !validResult;
                    }
                }
            }

            if (Model.IsValid)
            {
                // An EmptyResult is the fallback; it is returned to Ajax callers when the credit
                // check or the before-action hook fails.
                var result = new EmptyResult() as ActionResult;
				 // The credit check uses the key "LanguageEdit.Save"; without enough credits,
				 // nothing is saved and no hooks run.
				 if (HasCreditsToPerformAction("LanguageEdit.Save"))
                {
                    // A false return from the before-action hook cancels the save; the
                    // after-action hook then does not run either.
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        result = SaveInternal(frmData);

                        ExecuteAfterActionMetaAction("Save");
                        // A credit is charged only when the action reports success. The key is
                        // built as ScreenCode + ".LanguageEdit.Save", so a screen code "S" gives
                        // "S.LanguageEdit.Save".
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageEdit.Save", "LanguageEdit", "Translator");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Save");
                        // Ajax callers get only the message with an EmptyResult; full requests
                        // rebuild the elements and re-render the page so the message is shown.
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
                    // Same split as the failed hook: Ajax requests get an EmptyResult, full
                    // requests get the re-rendered view with the insufficient-credits message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            else
            {
                // Invalid Ajax posts receive no content; full posts rebuild the elements and
                // re-render the view with the validation messages added above.
                if (Request.IsAjaxRequest())
                    return new System.Web.Mvc.EmptyResult();

                InitializeElements();

                return View(ViewName, Model);
            }

         }

        /// <summary>
        /// Default implementation stores nothing: it rebuilds the elements and re-renders the
        /// current view with the bound model.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();

            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook called during Save validation, after Code and Name were added to the
        /// validation context.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }


    }
}
