/*
 * Drives a read-only screen that shows a receipt's time-stamp details. A GET to Index builds a
 * model, asks the core service for the receipt and renders the view. Each Initialize*Element
 * method creates one view element only once, stores it in ViewData under its Id, and binds text
 * boxes to the receipt's value nodes. InitializeElements runs them in a fixed order, and
 * CleanElements sets them back to null so the next run rebuilds them. Both actions pass the same
 * gate before doing their work: a credit check, then the before-action meta action. After the work
 * they run the after-action meta action and record credit use only when the action succeeded.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using Fenlalio.Receiver.Mvc.Core;
    using Fenlalio.Receiver.Mvc.Core.Models;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    /// <summary>
    /// Because it is abstract, this class is only used through a derived controller, which can
    /// override any of the virtual Initialize, Fill or Internal steps and keep the rest of this
    /// flow.
    /// </summary>
    public abstract class FenlalioReceiverReceiptTimeStampInformationDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptTimeStampInformationDisplayModel>
    {
        /// <summary>
        /// Used when building the link URLs, and as the controller argument when
        /// DownloadTimeStampObject records credit use.
        /// </summary>
        private const string AREA_NAME = "Core";
        private const string CONTROLLER_NAME = "FenlalioReceiverReceiptTimeStampInformationDisplay";
        /// <summary>
        /// Every View call in this class renders this view name, whichever action produced it.
        /// </summary>
        private const string VIEW_NAME = "FenlalioReceiverReceiptTimeStampInformationDisplay";

        /// <summary>
        /// The perspective handed to the model constructors. CreateModel passes it as a nullable,
        /// while Index turns a missing value into enum value 0.
        /// </summary>
        private FenlalioReceiverReceiptTimeStampInformationDisplayPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Each element field stays null until its Initialize method runs and goes back to null in
        /// CleanElements. The null check in each Initialize method relies on this.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTextBox _txtTimeStampAuthority;
        protected MVCViewTextBox _txtTimeStamp;
        protected MVCViewTextBox _txtValidationDate;
        protected MVCViewTextBox _txtHash;
        protected MVCViewTextArea _txaTechnicalInformation;
        protected MVCViewLink _lnkDownloadTimeStamp;
        protected MVCViewLink _lnkAttachmentsInformation;
        protected MVCViewLink _lnkGeneralInfo;
        protected MVCViewButton _btnClose;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;

        /// <summary>
        /// Carries Index's query argument until ProcessIndexBoundArguments writes it into the
        /// model, which happens only on the ModelStorageEnabled path.
        /// </summary>
        private string _indexPreviousPageModelKey;
        /// <summary>
        /// Created on first request by BreadCrumbAvailabledScreenCodes and kept for the life of the
        /// controller.
        /// </summary>
        private List<string> availableScreenCodes;

        public override string ReleaseName
        {
            get { return "FenlalioReceiver"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        public override string ScreenCode
        {
            get { return "FenlalioReceiver.Core.FenlalioReceiverReceiptTimeStampInformationDisplay"; }
        }

        /// <summary>
        /// Always returns a non-null list, and the same instance on every call, so items a caller
        /// adds are still there on later calls. On first use it is empty.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
            }
            
            return this.availableScreenCodes;
        }

        /// <summary>
        /// The null guard makes this and every other Initialize method run only once per element. A
        /// repeated InitializeElements call reuses the existing element and does not register it
        /// again.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm() 
                {
                    Controller = this,
                    Id = "frmMainForm"
                };

                base.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// No ValueNode or Value is set, so this box is not bound to any model field here.
        /// </summary>
        public virtual void InitializeTimeStampAuthorityElement()
        {
            if(this._txtTimeStampAuthority == null)
            {
                MVCViewTextBox element = new MVCViewTextBox()
                {
                    Controller = this,
                    Id = "txtTimeStampAuthority",
                    Name = "TimeStampAuthority",
                    CssClass = "MVCViewTextBox"
                };

                this._txtTimeStampAuthority = element;
                base.ViewData["txtTimeStampAuthority"] = _txtTimeStampAuthority;
            }
        }

        /// <summary>
        /// Binds the box to the receipt's TimeStampResponseField in two ways. ValueNode reads the
        /// field again each time it is invoked, while Value takes the field as it is now. It reads
        /// FenlalioReceiverReceipt.Value without a HasValue check, so the receipt must already be
        /// filled in before this runs.
        /// </summary>
        public virtual void InitializeTimeStampElement()
        {
            if(this._txtTimeStamp == null)
            {
                MVCViewTextBox element = new MVCViewTextBox()
                {
                    Controller = this,
                    Id = "txtTimeStamp",
                    Name = "TimeStamp",
                    ValueNode = delegate() { return base.Model.FenlalioReceiverReceipt.Value.TimeStampResponseField; },
                    CssClass = "MVCViewTextBox",
                    Value = base.Model.FenlalioReceiverReceipt.Value.TimeStampResponseField,
                    MaxLength = 1000,
                };
                this._txtTimeStamp = element;

                MVCViewElementNodeIdentifier identifier = null;

                // identifier
                identifier = new MVCViewElementNodeIdentifier(base.Model.FenlalioReceiverReceipt.Value.TimeStampResponseField);
                identifier.Name = "txtTimeStamp";

                base.Model.FenlalioReceiverReceipt.Value.TimeStampResponseField.NodeId = identifier;
                // One wrapper instance is both the identifier's label and the visible label's
                // Text, so both show the same string.
                identifier.Label = new StringValueWrapper("Time-stamp :");

                MVCViewLabel _lblTimeStamp = new MVCViewLabel()
                {
                    Id = "TimeStampLabel",
                    Controller = this,
                    Text = identifier.Label,
                };
                element.AssociatedLabel = _lblTimeStamp;

                base.ViewData["txtTimeStamp"] = _txtTimeStamp;
            }
        }

        /// <summary>
        /// Same binding pattern as the time-stamp box, but on GeneratedTimeField and with no
        /// MaxLength set.
        /// </summary>
        public virtual void InitializeValidationDateElement()
        {
            if(this._txtValidationDate == null)
            {
                MVCViewTextBox element = new MVCViewTextBox()
                {
                    Controller = this,
                    Id = "txtValidationDate",
                    Name = "ValidationDate",
                    ValueNode = delegate() { return base.Model.FenlalioReceiverReceipt.Value.GeneratedTimeField; },
                    CssClass = "MVCViewTextBox",
                    Value = base.Model.FenlalioReceiverReceipt.Value.GeneratedTimeField,
                };
                this._txtValidationDate = element;

                MVCViewElementNodeIdentifier identifier = null;

                // identifier
                identifier = new MVCViewElementNodeIdentifier(base.Model.FenlalioReceiverReceipt.Value.GeneratedTimeField);
                identifier.Name = "txtValidationDate";

                base.Model.FenlalioReceiverReceipt.Value.GeneratedTimeField.NodeId = identifier;
                identifier.Label = new StringValueWrapper("Validation Date :");

                MVCViewLabel _lblValidationDate = new MVCViewLabel()
                {
                    Id = "ValidationDateLabel",
                    Controller = this,
                    Text = identifier.Label,
                };
                element.AssociatedLabel = _lblValidationDate;

                base.ViewData["txtValidationDate"] = _txtValidationDate;
            }
        }

        /// <summary>
        /// Like the authority box, this one has no ValueNode, so the model does not fill it here.
        /// </summary>
        public virtual void InitializeHashElement()
        {
            if(this._txtHash == null)
            {
                MVCViewTextBox element = new MVCViewTextBox()
                {
                    Controller = this,
                    Id = "txtHash",
                    Name = "Hash",
                    CssClass = "MVCViewTextBox"
                };

                this._txtHash = element;
                base.ViewData["txtHash"] = _txtHash;
            }
        }

        /// <summary>
        /// Shows the same TimeStampResponseField as the time-stamp box, but in a 56-column by 7-row
        /// area.
        /// </summary>
        public virtual void InitializeTechnicalInformationElement()
        {
            if(this._txaTechnicalInformation == null)
            {
                MVCViewTextArea element = new MVCViewTextArea()
                {
                    Controller = this,
                    Id = "txaTechnicalInformation",
                    Name = "TechnicalInformation",
                    ValueNode = delegate() { return base.Model.FenlalioReceiverReceipt.Value.TimeStampResponseField; },
                    CssClass = "MVCViewTextBox",
                    Value = base.Model.FenlalioReceiverReceipt.Value.TimeStampResponseField,
                    MaxLength = 1000,
                    Cols = new ShortValueWrapper((System.Int16)56),
                    Rows = new ShortValueWrapper((System.Int16)7),
                };
                this._txaTechnicalInformation = element;

                MVCViewElementNodeIdentifier identifier = null;

                // The identifier is attached only when the receipt has a value and the field
                // exists and is enabled. When that holds, this NodeId replaces the txtTimeStamp
                // one on the same field, because InitializeElements calls this method after
                // InitializeTimeStampElement.
                if(base.Model.FenlalioReceiverReceipt.HasValue && base.Model.FenlalioReceiverReceipt.Value.TimeStampResponseField != null && base.Model.FenlalioReceiverReceipt.Value.TimeStampResponseField.IsEnabled)
                {
                    // identifier
                    identifier = new MVCViewElementNodeIdentifier(base.Model.FenlalioReceiverReceipt.Value.TimeStampResponseField);
                    identifier.Name = "txaTechnicalInformation";

                    base.Model.FenlalioReceiverReceipt.Value.TimeStampResponseField.NodeId = identifier;

                }
                base.ViewData["txaTechnicalInformation"] = _txaTechnicalInformation;
            }
        }

        /// <summary>
        /// Clicking the link posts the form back to this controller's DownloadTimeStampObject
        /// action. The form is submitted (BypassFormSubmit is false), Ajax is not used, and the
        /// form is blocked while the request runs.
        /// </summary>
        public virtual void InitializeDownloadTimeStampElement()
        {
            if(this._lnkDownloadTimeStamp == null)
            {
                MVCViewLink element = new MVCViewLink()
                {
                    Controller = this,
                    Id = "lnkDownloadTimeStamp",
                    CssClass = "MVCViewTextBox",
                    Text = new StringValueWrapper("Donwload Time-stamp Object"),
                                  
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
                                        
                };
                this._lnkDownloadTimeStamp = element;

                // This branch runs only when Text is a format wrapper; the plain
                // StringValueWrapper set above skips it. Each format argument becomes an entry
                // with an empty ScreenCode, and an argument with no value becomes an empty string.
                // For example, arguments "A" and an unset one give two entries with Values "A" and
                // "". The list is then serialized into the data-sentencevalues attribute.
                if(this._lnkDownloadTimeStamp.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceArguments = new List<object>();
                    StringFormatValueWrapper _swv = (this._lnkDownloadTimeStamp.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<String> arg in _swv.Values)
                    {
                        _sentenceArguments.Add(new { ScreenCode="", Value = arg.HasValue ? arg.Value : string.Empty});
                    }
                    this._lnkDownloadTimeStamp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceArguments);
                    
                }
                                                
                this._lnkDownloadTimeStamp.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "DownloadTimeStampObject",
                    UseAjax = false,
                    BlockForm = true
                });
                                
                base.ViewData["lnkDownloadTimeStamp"] = _lnkDownloadTimeStamp;
                
                // The key passed here is the same key DownloadTimeStampObject uses for its credit
                // check.
                GetServiceActionConfiguration(new[] { "FenlalioReceiverReceiptTimeStampInformationDisplay.DownloadTimeStampObject" }, _lnkDownloadTimeStamp);
                
            }
            
        }

        /// <summary>
        /// Unlike the download link, this link does not post back. It is a plain Href to another
        /// display page, built once when the element is first created.
        /// </summary>
        public virtual void InitializeAttachmentsInformationElement()
        {
            if(this._lnkAttachmentsInformation == null )
            {
                MVCViewLink element = new MVCViewLink()
                {
                    Controller = this,
                    Id = "lnkAttachmentsInformation",
                    Text = new StringValueWrapper("Attachments Information"),
                                  
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
                                        
                };
                this._lnkAttachmentsInformation = element;

                if(this._lnkAttachmentsInformation.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceArguments = new List<object>();
                    StringFormatValueWrapper _swv = (this._lnkAttachmentsInformation.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<String> arg in _swv.Values)
                    {
                        _sentenceArguments.Add(new { ScreenCode="", Value = arg.HasValue ? arg.Value : string.Empty});
                    }
                    this._lnkAttachmentsInformation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceArguments);
                    
                }
                if(true)
                {   
                    // Passes this model's ModelKey under the name previousPageModelKey, the same
                    // parameter this controller's own Index accepts.
                    MVCViewArgumentCollection navigationArguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                        new MVCViewArgument() { Name = "previousPageModelKey", Value = base.Model.ModelKey} });
                    this._lnkAttachmentsInformation.Href = new StringValueWrapper(
                        MVCHelper.CreateUrl(
                            null,
                            AREA_NAME, // destination page
                            "FenlalioReceiverReceiptAttachmentsInformationDisplay", 
                            "Index", 
                            navigationArguments, 
                            false)
                        );
                     
                    base.ViewData["lnkAttachmentsInformation"] = _lnkAttachmentsInformation;
                    
                    GetServiceActionConfiguration(new[] { "FenlalioReceiverReceiptAttachmentsInformationDisplay.Index" }, _lnkAttachmentsInformation);
                    
                }
            }
            
        }

        /// <summary>
        /// Built the same way as the attachments link, but it points at the general-info display
        /// page, Index action, in the same area.
        /// </summary>
        public virtual void InitializeGeneralInfoElement()
        {
            if(this._lnkGeneralInfo == null )
            {
                MVCViewLink element = new MVCViewLink()
                {
                    Controller = this,
                    Id = "lnkGeneralInfo",
                    Text = new StringValueWrapper("General Info"),
                                  
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
                                        
                };
                this._lnkGeneralInfo = element;

                if(this._lnkGeneralInfo.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceArguments = new List<object>();
                    StringFormatValueWrapper _swv = (this._lnkGeneralInfo.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<String> arg in _swv.Values)
                    {
                        _sentenceArguments.Add(new { ScreenCode="", Value = arg.HasValue ? arg.Value : string.Empty});
                    }
                    this._lnkGeneralInfo.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceArguments);
                    
                }
                if(true)
                {   
                    MVCViewArgumentCollection navigationArguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                        new MVCViewArgument() { Name = "previousPageModelKey", Value = base.Model.ModelKey} });
                    this._lnkGeneralInfo.Href = new StringValueWrapper(
                        MVCHelper.CreateUrl(
                            null,
                            AREA_NAME, // destination page
                            "FenlalioReceiverReceiptGeneralInfoDisplay", 
                            "Index", 
                            navigationArguments, 
                            false)
                        );
                     
                    base.ViewData["lnkGeneralInfo"] = _lnkGeneralInfo;
                    
                    GetServiceActionConfiguration(new[] { "FenlalioReceiverReceiptGeneralInfoDisplay.Index" }, _lnkGeneralInfo);
                    
                }
            }
            
        }

        /// <summary>
        /// Closing runs the client-side historyGoBack method, so no server action is involved.
        /// </summary>
        public virtual void InitializeCloseElement()
        {
            if(this._btnClose == null)
            {
                MVCViewButton element = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnClose"
                };
                this._btnClose = element;

                _btnClose.Text = new StringValueWrapper("Close");
                if(this._btnClose.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceArguments = new List<object>();
                    StringFormatValueWrapper _swv = (this._btnClose.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<String> arg in _swv.Values)
                    {
                        _sentenceArguments.Add(new { ScreenCode="", Value = arg.HasValue ? arg.Value : string.Empty});
                    }
                    this._btnClose.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceArguments);
                    
                }
                                                                                
                // Registering in ViewData after the trigger is attached means the view receives
                // the button with its click behaviour already set.
                this._btnClose.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
                                 MethodName = "historyGoBack",
                                                         });
                                base.ViewData["btnClose"] = _btnClose;
            }
        }

        /// <summary>
        /// The span's text comes from the perspective placeholder, which is "TBD" in the Default
        /// perspective and null in any other.
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if(this._spnScreenNumber == null)
            {
                MVCViewSpan element = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnScreenNumber"
                };
                this._spnScreenNumber = element;

                _spnScreenNumber.Text = this.InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                base.ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }

        /// <summary>
        /// Clicking redirects to the Index action of the Help controller in the Common area, not to
        /// this controller.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if(this._lnkHelp == null)
            {
                MVCViewLink element = new MVCViewLink()
                {
                    Controller = this,
                    Id = "lnkHelp",
                    Text = new StringValueWrapper("Help"),
                                  
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
                                        
                };
                this._lnkHelp = element;

                if(this._lnkHelp.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceArguments = new List<object>();
                    StringFormatValueWrapper _swv = (this._lnkHelp.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<String> arg in _swv.Values)
                    {
                        _sentenceArguments.Add(new { ScreenCode="", Value = arg.HasValue ? arg.Value : string.Empty});
                    }
                    this._lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceArguments);
                    
                }
                this._lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
            {
                Controller = this,
                AreaName = "Common",
                ControllerName = "Help",
                ActionName = "Index",
            });

                                base.ViewData["lnkHelp"] = _lnkHelp;
                
                GetServiceActionConfiguration(new[] { "Help.Index" }, _lnkHelp);
                
            }
        }

        /// <summary>
        /// Calls base first, then the form, the header elements, the fields, the links and the
        /// close button. The time-stamp box must come before the technical-information area so the
        /// NodeId rule described there holds. OnAfterInitializeElements runs last, so it sees every
        /// element already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.InitializeScreenNumberElement();
            this.InitializeHelpElement();
            this.InitializeTimeStampAuthorityElement();
            this.InitializeTimeStampElement();
            this.InitializeValidationDateElement();
            this.InitializeHashElement();
            this.InitializeTechnicalInformationElement();
            this.InitializeDownloadTimeStampElement();
            this.InitializeAttachmentsInformationElement();
            this.InitializeGeneralInfoElement();
            this.InitializeCloseElement();
                        this.OnAfterInitializeElements();
                    }

        /// <summary>
        /// Returns a wrapper only when the key is "ScreenNumber" and the perspective is Default.
        /// Any other key or perspective leaves the result null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<String> valueWrapper = null;
            switch (base.Model.CurrentPerspective)
            {

                case FenlalioReceiverReceiptTimeStampInformationDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        valueWrapper = new StringValueWrapper("TBD");
                    }
                    break;
            }
            return valueWrapper;
        }

        /// <summary>
        /// InitializeElements alone never replaces an element that already exists. Calling this
        /// method first makes the next InitializeElements rebuild every element against the current
        /// model.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._txtTimeStampAuthority = null;
            this._txtTimeStamp = null;
            this._txtValidationDate = null;
            this._txtHash = null;
            this._txaTechnicalInformation = null;
            this._lnkDownloadTimeStamp = null;
            this._lnkAttachmentsInformation = null;
            this._lnkGeneralInfo = null;
            this._btnClose = null;
            this._spnScreenNumber = null;
            this._lnkHelp = null;
        }

        /// <summary>
        /// Index calls this after ProcessIndexBoundArguments, and it does nothing here.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Index calls this right after the model is created, and it does nothing here.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Handles the download link's post-back. When model storage is off and no model exists, it
        /// first initializes one. It then applies the posted form values to the value nodes before
        /// any check runs.
        /// </summary>
        public ActionResult DownloadTimeStampObject(FormCollection frmData)
        {
            if(!base.ModelStorageEnabled && base.Model == null)
            {
                base.InitializeModel(false);
            }
            
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Stays an empty result when a gate fails during an Ajax request. A non-Ajax request
            // re-renders the view with the failure message instead.
            ActionResult result = new EmptyResult();

            // The credit key here matches the one given to GetServiceActionConfiguration when the
            // download link was built.
            if (base.HasCreditsToPerformAction("FenlalioReceiverReceiptTimeStampInformationDisplay.DownloadTimeStampObject"))
            {
                if (this.ExecuteBeforeActionMetaAction("DownloadTimeStampObject"))
                {
                    result = this.DownloadTimeStampObjectInternal(frmData);
                    this.ExecuteAfterActionMetaAction("DownloadTimeStampObject");
                    if (base.IsActionSuccesful())
                    {
                        // Credit is recorded only after the action runs and succeeds. The recorded
                        // key is ScreenCode plus a suffix, which gives
                        // "FenlalioReceiver.Core.FenlalioReceiverReceiptTimeStampInformationDisplay.FenlalioReceiverReceiptTimeStampInformationDisplay.DownloadTimeStampObject".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FenlalioReceiverReceiptTimeStampInformationDisplay.DownloadTimeStampObject", CONTROLLER_NAME, "FenlalioReceiver");
                    }
                }
                else
                {
                    // When the before-action meta action refuses, the internal step and the
                    // after-action step are both skipped.
                    base.AddExecuteBeforeActionFailedMessage("DownloadTimeStampObject");
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = base.View(this.ViewName, Model);
                }
            }
            
            return result;
            
        }

        /// <summary>
        /// Builds the elements and re-renders this view with the current model. A derived
        /// controller can override this step.
        /// </summary>
        protected virtual ActionResult DownloadTimeStampObjectInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return base.View(this.ViewName, Model);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// DownloadTimeStampObject calls this after updating the value nodes. It does nothing here.
        /// </summary>
        void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
                        }



        /// <summary>
        /// Builds a model for the Index init action with the nullable perspective passed through as
        /// it is.
        /// </summary>
        protected override FenlalioReceiverReceiptTimeStampInformationDisplayModel CreateModel()
        {
            FenlalioReceiverReceiptTimeStampInformationDisplayModel model = new FenlalioReceiverReceiptTimeStampInformationDisplayModel(FenlalioReceiverReceiptTimeStampInformationDisplayInitActionEnum.Index, this._currentPerspective);
            return model;
        }

        /// <summary>
        /// Only GET requests reach this action. When model storage is enabled, a fresh model
        /// replaces the current one, and its hooks run in a fixed order. ProcessIndexBoundArguments
        /// must come after the model exists because it writes into it. When storage is disabled, no
        /// model is created here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string previousPageModelKey)
        {
            this._indexPreviousPageModelKey = previousPageModelKey;
            if (base.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective becomes enum value 0 here, whereas CreateModel keeps the
                // nullable as it is.
                base.Model = new FenlalioReceiverReceiptTimeStampInformationDisplayModel(FenlalioReceiverReceiptTimeStampInformationDisplayInitActionEnum.Index, (FenlalioReceiverReceiptTimeStampInformationDisplayPerspectiveEnum)(this._currentPerspective.HasValue ? (int)this._currentPerspective.Value : 0));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Goes through the same credit, before-action and after-action gate as
            // DownloadTimeStampObject, using the Index key.
            if (base.HasCreditsToPerformAction("FenlalioReceiverReceiptTimeStampInformationDisplay.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (base.IsActionSuccesful())
                    {
                        // This call passes the ControllerName property, while
                        // DownloadTimeStampObject passes the CONTROLLER_NAME constant. Both give
                        // the same value unless a subclass overrides the property.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FenlalioReceiverReceiptTimeStampInformationDisplay.Index", this.ControllerName, "FenlalioReceiver");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("Index");
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = base.View(this.ViewName, Model);
                }
            }

            
            return result;
        }

        /// <summary>
        /// Loads the model first. If a redirect is already under way it returns an empty result
        /// without building elements. AvoidInitializingElements skips building both the elements
        /// and the view actions.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();

            if (base.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return base.View(this.ViewName, Model);
        }

        /// <summary>
        /// Copies Index's argument into the model. If the query had no previousPageModelKey, the
        /// value written is null.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            base.Model.PreviousPageModelKey.Value = this._indexPreviousPageModelKey;
        }

        /// <summary>
        /// Builds the relative URL of this page. Perspective is always the first parameter, for
        /// example "?Perspective=Default". PreviousPageModelKey is appended only when it has a
        /// value.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            bool firstParamWasAdded = true;
            sb.Append("Core/FenlalioReceiverReceiptTimeStampInformationDisplay/Index");

            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            firstParamWasAdded = false;
            if(((ValueNodeBase<String, INode>) base.Model.PreviousPageModelKey).HasValue)
            {
                // The Perspective parameter has already been appended by this point, so '&' is the
                // separator chosen here.
                sb.Append((!firstParamWasAdded) ? '&' : '?');
                sb.AppendFormat("PreviousPageModelKey={0}", base.Model.PreviousPageModelKey);
                firstParamWasAdded = false;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns null unless a model exists and it was created for the Index init action.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            if (base.Model != null && base.Model.InitAction == FenlalioReceiverReceiptTimeStampInformationDisplayInitActionEnum.Index)
            {
                hyperLink = this.GetIndexHyperLink();
            }

            return hyperLink;
        }

        /// <summary>
        /// Returns the fixed page id for the Default perspective, and also when there is no model
        /// yet. Any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (base.Model != null)
            {
                if (base.Model.CurrentPerspective == FenlalioReceiverReceiptTimeStampInformationDisplayPerspectiveEnum.Default)
                {
                    pageId = "15000031";
                }
            }
            else
            {
                pageId = "15000031";
            }
            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model. It returns the package id
        /// only for the Default perspective.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (base.Model != null && base.Model.CurrentPerspective == FenlalioReceiverReceiptTimeStampInformationDisplayPerspectiveEnum.Default)
            {
                packageId = "core.15000031";
            }
            return packageId;
        }

        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is set. Otherwise it sends the current
        /// user context to the core service and fills the model from the response. The client is
        /// disposed by the using block before FillModel runs.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                 InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage resp = null;

                using (CoreServiceClient proxy = new CoreServiceClient())
                {
                    InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessage req = new InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                     resp = proxy.InitFenlalioReceiverReceiptTimeStampInformationDisplayModel(req);
                }

                this.FillModel(resp);
                // The page name is set only after FillModel, so it is also skipped when the
                // service call is skipped.
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "FenlalioReceiverReceiptTimeStampInformationDisplay"));
            }
        }

        /// <summary>
        /// Dereferences resp without a check, so the response must not be null. Only parts the
        /// response actually contains overwrite the model. Each copied value also becomes its
        /// OriginalValue, so the loaded state serves as the baseline.
        /// </summary>
        protected virtual void FillModel(InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage resp)
        {
            if(resp.PreviousPageModelKey != null)
            {
                base.Model.PreviousPageModelKey.Value = resp.PreviousPageModelKey;
                base.Model.PreviousPageModelKey.OriginalValue = base.Model.PreviousPageModelKey.Value;
            }
            if(resp.FenlalioReceiverReceipt != null)
            {
                // The adapter merges the service receipt into the model's existing receipt value,
                // and the result is stored back.
                base.Model.FenlalioReceiverReceipt.Value = Fenlalio.Receiver.Mvc.Core.Models.CoreModelsAdapter.Transform(base.Model.FenlalioReceiverReceipt.Value, resp.FenlalioReceiverReceipt);
                base.Model.FenlalioReceiverReceipt.OriginalValue = base.Model.FenlalioReceiverReceipt.Value;
            }
                        // Runs after both fields are copied, so the hook sees the filled model.
                        this.OnAfterFillModel();
                    }

        /// <summary>
        /// Adds nothing to the request for the Index init action, and no other init action is
        /// handled, so the request carries only what its constructor set.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessage req)
        {
            switch (base.Model.InitAction)
            {
                case FenlalioReceiverReceiptTimeStampInformationDisplayInitActionEnum.Index:

                    break;
            }
        }


    }
}
