/*
 * Builds, on demand, the bottom toolbar of the batch input process edit view: a button-row cell
 * holding a toolbar with a Cancel link on the left and Save, Save and Return, and Close buttons on
 * the right. Each Initialize method creates its element only while its backing field is null,
 * links it to its parent, and attaches click triggers: Ajax post-backs to Save and SaveAndReturn,
 * a JavaScript call that closes a modal, and a redirect to the previous URL. Button captions
 * depend on Model.CurrentPerspective through the perspective placeholder helpers, so the Create
 * and Update perspectives label the same buttons differently. CleanElements sets every cached
 * element field back to null so the next initialization rebuilds the tree.
 * InitializeModelAttributes gives the model fresh nested models.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Common;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using static Fenlalio.CommonLibrary.Helpers.JsonHelper;
    using Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    public abstract partial class BatchInputProcessEditControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessEditModel> {
        
        /// <summary>
        /// Builds the cell only when its field is null, so repeated calls do nothing. Its parent is
        /// read from _trButtonRow at this moment, so that row should already be built or the cell
        /// gets a null parent.
        /// </summary>
        public virtual void InitializeButtonRowButtonCellElement() {
            if ((_trButtonRowTdButtonCell == null)) {
                _trButtonRowTdButtonCell = new MVCViewTableCell() {
                    Controller = this,
                    Id = "trButtonRow_tdButtonCell",
                    ParentElement = _trButtonRow,
                };
                _trButtonRowTdButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned before the toolbar is built, so the toolbar's
                // ParentElement picks up this cell instead of null.
                this.InitializeToolbarPlaceHolderElement();
                _trButtonRowTdButtonCell.ChildElements.Add(_tbToolbarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Must run after _tbToolbar exists, because the toolbar's DefaultSelected and Selected are
        /// read from it in the initializer and a null _tbToolbar would throw here. Left and right
        /// collections are created before their child initializers run, so each Add below targets a
        /// live collection.
        /// </summary>
        public virtual void InitializeToolbarPlaceHolderElement() {
            if ((_tbToolbarPlaceHolder == null)) {
                _tbToolbarPlaceHolder = new MVCViewToolBarWidget<ToolbarEnum>("") {
                    Controller = this,
                    Id = "tbToolbarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _trButtonRowTdButtonCell,
                    DefaultSelected = _tbToolbar.DefaultSelected,
                    Selected = _tbToolbar.Selected,
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel)),
                };
                _tbToolbarPlaceHolder.LeftElements = new MVCViewElementCollection();
                // Each child initializer runs after _tbToolbarPlaceHolder is assigned, so its
                // ParentElement points at this toolbar. Calling it before the Add ensures the
                // field is not null when it is added.
                this.InitializeToolbarPlaceHolderBackElement();
                _tbToolbarPlaceHolder.LeftElements.Add(_tbToolbarPlaceHolderLnkBack);
                _tbToolbarPlaceHolder.RightElements = new MVCViewElementCollection();
                this.InitializeToolbarPlaceHolderTopSaveElement();
                // The Add order sets the order of the right side: Save, then Save and Return, then
                // Close.
                _tbToolbarPlaceHolder.RightElements.Add(_tbToolbarPlaceHolderBtnTopSave);
                this.InitializeToolbarPlaceHolderTopSaveAndReturnElement();
                _tbToolbarPlaceHolder.RightElements.Add(_tbToolbarPlaceHolderBtnTopSaveAndReturn);
                this.InitializeToolbarPlaceHolderClosePopUpElement();
                _tbToolbarPlaceHolder.RightElements.Add(_tbToolbarPlaceHolderBtnClosePopUp);
                // Extension hook called once, after every left and right element is in place, so
                // an override sees the complete toolbar.
                this.OnPageToolBarInitialize(this._tbToolbarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Help text, tooltip and caption all come from the perspective helpers under the
        /// "SaveButton" key. In the Default perspective all three are null.
        /// </summary>
        public virtual void InitializeToolbarPlaceHolderTopSaveElement() {
            if ((_tbToolbarPlaceHolderBtnTopSave == null)) {
                _tbToolbarPlaceHolderBtnTopSave = new MVCViewButton() {
                    Controller = this,
                    Id = "tbToolbarPlaceHolder_btnTopSave",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tbToolbarPlaceHolder,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title = this.InitializePerspectivePlaceholderToolTip("SaveButton"),
                };
                // The helper both returns the caption and, when given a non-null element, sets the
                // sentence code on the button. In Create this yields "Create" with the
                // Create_SaveButton code.
                _tbToolbarPlaceHolderBtnTopSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton", _tbToolbarPlaceHolderBtnTopSave);
                this.InitializePerspectivePlaceholderValue("SaveButton", _tbToolbarPlaceHolderBtnTopSave);
                // Clicking posts the form through Ajax to the Save action of this controller and
                // area, with BlockForm set while the request runs.
                _tbToolbarPlaceHolderBtnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger() {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Save",
                        UseAjax = true,
                        BlockForm = true,
                    });
                // Hands the "BatchInputProcessEdit.Save" service action key and the button to the
                // base controller's service action configuration.
                base.GetServiceActionConfiguration(new string[] {
                            "BatchInputProcessEdit.Save",}, _tbToolbarPlaceHolderBtnTopSave);
            }
        }
        
        /// <summary>
        /// Same pattern as the Save button, but keyed by "SaveAndBack" and posting to
        /// SaveAndReturn. In Update its caption becomes "Update and Back".
        /// </summary>
        public virtual void InitializeToolbarPlaceHolderTopSaveAndReturnElement() {
            if ((_tbToolbarPlaceHolderBtnTopSaveAndReturn == null)) {
                _tbToolbarPlaceHolderBtnTopSaveAndReturn = new MVCViewButton() {
                    Controller = this,
                    Id = "tbToolbarPlaceHolder_btnTopSaveAndReturn",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tbToolbarPlaceHolder,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("SaveAndBack"),
                    Title = this.InitializePerspectivePlaceholderToolTip("SaveAndBack"),
                };
                _tbToolbarPlaceHolderBtnTopSaveAndReturn.Text = this.InitializePerspectivePlaceholderValue("SaveAndBack", _tbToolbarPlaceHolderBtnTopSaveAndReturn);
                this.InitializePerspectivePlaceholderValue("SaveAndBack", _tbToolbarPlaceHolderBtnTopSaveAndReturn);
                _tbToolbarPlaceHolderBtnTopSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger() {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "SaveAndReturn",
                        UseAjax = true,
                        BlockForm = true,
                    });
                // Passes the SaveAndReturn service action key with this button to the base
                // configuration, as the Save button does with its own key.
                base.GetServiceActionConfiguration(new string[] {
                            "BatchInputProcessEdit.SaveAndReturn",}, _tbToolbarPlaceHolderBtnTopSaveAndReturn);
            }
        }
        
        /// <summary>
        /// One wrapper holding "Close" serves as both help text and caption, so both read the same
        /// value.
        /// </summary>
        public virtual void InitializeToolbarPlaceHolderClosePopUpElement() {
            if ((_tbToolbarPlaceHolderBtnClosePopUp == null)) {
                StringValueWrapper defaultValue = new StringValueWrapper("Close");
                _tbToolbarPlaceHolderBtnClosePopUp = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessEdit.tbToolbar_btnClosePopUp") {
                    Controller = this,
                    Id = "tbToolbarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)),
                    ParentElement = _tbToolbarPlaceHolder,
                    HelpText = defaultValue,
                    Text = defaultValue,
                };
                // The sentence values are serialized only when the caption is a format wrapper.
                // Otherwise no data-sentencevalues attribute is written.
                if ((_tbToolbarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)) {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatExpr = (_tbToolbarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> optionsValueWrapper in stringFormatExpr.Values) {
                        // Each format value becomes an object with an empty key, and a value
                        // without content becomes an empty string. Values "A" and an empty wrapper
                        // give [{key:"",value:"A"},{key:"",value:""}].
                        sentenceValues.Add(new { key="" , value= optionsValueWrapper.HasValue? optionsValueWrapper.Value: string.Empty});
                    }
                    // The list is written as JSON into the data-sentencevalues HTML attribute,
                    // using the helper meant for attribute content.
                    _tbToolbarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click runs only the client-side CloseModalSupportView function and makes no
                // post-back.
                _tbToolbarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "CloseModalSupportView",
                    });
            }
        }
        
        /// <summary>
        /// Left-side link labelled "Cancel" that returns the user to the previous page instead of
        /// submitting.
        /// </summary>
        public virtual void InitializeToolbarPlaceHolderBackElement() {
            if ((_tbToolbarPlaceHolderLnkBack == null)) {
                _tbToolbarPlaceHolderLnkBack = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessEdit.nullCancel") {
                    Controller = this,
                    Id = "tbToolbarPlaceHolder_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tbToolbarPlaceHolder,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Same sentence-value serialization as on the Close button, applied to the link
                // caption.
                if ((_tbToolbarPlaceHolderLnkBack.Text is StringFormatValueWrapper)) {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatExpr = (_tbToolbarPlaceHolderLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> optionsValueWrapper in stringFormatExpr.Values) {
                        sentenceValues.Add(new { key="" , value= optionsValueWrapper.HasValue? optionsValueWrapper.Value: string.Empty});
                    }
                    _tbToolbarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The Referer delegate reads Model.PreviousContextUrl when the trigger uses it, so
                // a URL set on the model after initialization still applies.
                _tbToolbarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                        Controller = this,
                        Referer = (() => Model.PreviousContextUrl),
                    });
            }
        }
        
        /// <summary>
        /// The base elements are initialized first, then the main form tree.
        /// OnAfterInitializeElements runs last, so an override sees every element already built.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns the caption for a key in the current perspective and sets a matching sentence
        /// code on the element when one is given. Create and "PageTitle" returns "Create new Batch
        /// Input Process" with the Create_PageTitle code. Any other key, the Default perspective or
        /// an unlisted perspective returns null and sets no code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> result = null;
            // The three keys handled in each case are "SaveButton", "PageTitle" and "SaveAndBack".
            // A null element still yields the caption but sets no sentence code.
            switch (Model.CurrentPerspective) {
                case BatchInputProcessEditPerspectiveEnum.Create:
                    if ((key == "SaveButton")) {
                        result = new StringValueWrapper("Create");
                        if ((element != null)) {
                            element.SetSentenceCode("CommonLibrary.Batchinput.BatchInputProcessEdit.Create_SaveButton");
                        }
                    }
                    else {
                        if ((key == "PageTitle")) {
                            result = new StringValueWrapper("Create new Batch Input Process");
                            if ((element != null)) {
                                element.SetSentenceCode("CommonLibrary.Batchinput.BatchInputProcessEdit.Create_PageTitle");
                            }
                        }
                        else {
                            if ((key == "SaveAndBack")) {
                                result = new StringValueWrapper("Create and Back");
                                if ((element != null)) {
                                    element.SetSentenceCode("CommonLibrary.Batchinput.BatchInputProcessEdit.Create_SaveAndBack");
                                }
                            }
                        }
                    }
                    break;
                case BatchInputProcessEditPerspectiveEnum.Update:
                    // In Update the captions become "Update", "Edit Batch Input Process" and
                    // "Update and Back", each with an Update_ sentence code.
                    if ((key == "SaveButton")) {
                        result = new StringValueWrapper("Update");
                        if ((element != null)) {
                            element.SetSentenceCode("CommonLibrary.Batchinput.BatchInputProcessEdit.Update_SaveButton");
                        }
                    }
                    else {
                        if ((key == "PageTitle")) {
                            result = new StringValueWrapper("Edit Batch Input Process");
                            if ((element != null)) {
                                element.SetSentenceCode("CommonLibrary.Batchinput.BatchInputProcessEdit.Update_PageTitle");
                            }
                        }
                        else {
                            if ((key == "SaveAndBack")) {
                                result = new StringValueWrapper("Update and Back");
                                if ((element != null)) {
                                    element.SetSentenceCode("CommonLibrary.Batchinput.BatchInputProcessEdit.Update_SaveAndBack");
                                }
                            }
                        }
                    }
                    break;
                case BatchInputProcessEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// For the three known keys in Create and Update, returns a wrapper holding an empty
        /// string. Any other key or perspective returns null, so a caller cannot assume a non-null
        /// result.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective) {
                case BatchInputProcessEditPerspectiveEnum.Create:
                    if ((key == "SaveButton")) {
                        result = new StringValueWrapper("");
                    }
                    else {
                        if ((key == "PageTitle")) {
                            result = new StringValueWrapper("");
                        }
                        else {
                            if ((key == "SaveAndBack")) {
                                result = new StringValueWrapper("");
                            }
                        }
                    }
                    break;
                case BatchInputProcessEditPerspectiveEnum.Update:
                    if ((key == "SaveButton")) {
                        result = new StringValueWrapper("");
                    }
                    else {
                        if ((key == "PageTitle")) {
                            result = new StringValueWrapper("");
                        }
                        else {
                            if ((key == "SaveAndBack")) {
                                result = new StringValueWrapper("");
                            }
                        }
                    }
                    break;
                case BatchInputProcessEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Follows the same rules as the help text helper: an empty-string wrapper for the three
        /// known keys in Create and Update, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective) {
                case BatchInputProcessEditPerspectiveEnum.Create:
                    if ((key == "SaveButton")) {
                        result = new StringValueWrapper("");
                    }
                    else {
                        if ((key == "PageTitle")) {
                            result = new StringValueWrapper("");
                        }
                        else {
                            if ((key == "SaveAndBack")) {
                                result = new StringValueWrapper("");
                            }
                        }
                    }
                    break;
                case BatchInputProcessEditPerspectiveEnum.Update:
                    if ((key == "SaveButton")) {
                        result = new StringValueWrapper("");
                    }
                    else {
                        if ((key == "PageTitle")) {
                            result = new StringValueWrapper("");
                        }
                        else {
                            if ((key == "SaveAndBack")) {
                                result = new StringValueWrapper("");
                            }
                        }
                    }
                    break;
                case BatchInputProcessEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Setting the fields to null makes the next call to each lazy Initialize method build a
        /// fresh element instead of reusing the old one. A field left out of this list would keep
        /// its old element and parent links.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _frmMainFormTblMain = null;
            _trTopButtonRow = null;
            _trTopButtonRowTdCell1 = null;
            _tbToolbar = null;
            _btnTopSave = null;
            _btnTopSaveAndReturn = null;
            _tbToolbarBtnClosePopUp = null;
            _tbToolbarLnkBack = null;
            _frmMainFormTblMainTrBatchInputProcessInformationRow = null;
            _frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell = null;
            _fdsBatchInputProcessInformationArP2Gen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell = null;
            _lblNameGen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell = null;
            _txtName1Gen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell = null;
            _lblDescriptionGen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell = null;
            _txaDescription1Gen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdValidation = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell = null;
            _spnFileNameGen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileValidation = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell = null;
            _spnFileDescriptionGen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileValidation = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFile = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileLabel = null;
            _lblSelectTheTypeOfRevisionGen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileField = null;
            _spnUploadedGen = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileValidation = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButton = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonLabel = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonField = null;
            _btnUploadBatchInputXmlFileGen = null;
            _spnrqr = null;
            _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonValidation = null;
            _trButtonRow = null;
            _trButtonRowTdButtonCell = null;
            _tbToolbarPlaceHolder = null;
            _tbToolbarPlaceHolderBtnTopSave = null;
            _tbToolbarPlaceHolderBtnTopSaveAndReturn = null;
            _tbToolbarPlaceHolderBtnClosePopUp = null;
            _tbToolbarPlaceHolderLnkBack = null;
        }
        
        protected override void SetModelDefaultValues() {
        }
        
        /// <summary>
        /// Replaces the model's nested process and file values with new empty models, so later code
        /// reading BatchInputProcess.Value or BatchInputFile.Value finds an object instead of null.
        /// </summary>
        protected override void InitializeModelAttributes() {
            Model.BatchInputProcess.Value = new BatchInputProcessModel();
            Model.BatchInputFile.Value = new DocumentModel();
        }
    }
}
