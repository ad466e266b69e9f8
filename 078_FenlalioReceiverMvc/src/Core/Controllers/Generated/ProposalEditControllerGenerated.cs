/*
 * Builds the server side of a single proposal-editing screen: it loads initial data from a core
 * service into a ProposalEditModel, builds the screen's form elements, and handles the Index and
 * SendBasicData actions. Index fills the model through InitModelInternal and FillModel, then
 * builds the elements and renders the view. SendBasicData first copies posted form values into the
 * model. Both actions follow the same gate: a credits check, then a before-action meta action, the
 * overridable internal method, an after-action meta action, and a credit charge only when the
 * action succeeded. The element fields act as a per-controller cache that CleanElements resets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Entities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Concrete subclasses extend this class through its virtual Initialize*Element methods, the
    /// *Internal action bodies, and the FillModel and FillInitModelRequestMessage hooks. Each
    /// overridden property returns one of the constants below, so routing and screen-code values
    /// stay in one place.
    /// </summary>
    public abstract class ProposalEditControllerGenerated : FenlalioReceiverControllerBase<ProposalEditModel>
    {
		/// <summary>
		/// The Cancel trigger reads this constant directly, while the Next trigger reads the
		/// AreaName property; both resolve to the same value unless a subclass overrides AreaName.
		/// </summary>
		private const string AREA_NAME = "Core";
		private const string CONTROLLER_NAME = "ProposalEdit";
		private const string VIEW_NAME = "ProposalEdit";
		#region Attributes
        
                
		/// <summary>
        /// Release Name.
        /// </summary>
        public override string ReleaseName
        {
            get { return "FenlalioReceiver"; }
        }
		/// <summary>
        /// Area Name.
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
		/// <summary>
        /// Controller Name.
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
		/// <summary>
        /// View Name.
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }
		/// <summary>
        /// ScreenCode.
        /// </summary>
        public override string ScreenCode
        {
            // Used as the prefix for the credit charge codes of both actions and as the key for
            // the screen label lookup in InitModelInternal.
            get { return "FenlalioReceiver.Core.ProposalEdit"; }
        }
		/// <summary>
        /// CurrentPerspective.
        /// </summary>
		private  System.Nullable<ProposalEditPerspectiveEnum>  _currentPerspective  ;
        #endregion

        #region Available Screen Codes
        
		/// <summary>
		/// Created on first request and then kept, so any codes a caller adds to the returned list
		/// persist for the lifetime of this controller instance.
		/// </summary>
		private List<string> availableScreenCodes;
        /// <summary>
        /// Defines a list of availabled ScreenCodes to display.
        /// </summary>
        /// <returns>List of availabled ScreenCodes to display.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy creation means the method never returns null; with nothing added, it returns an
            // empty list.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
		
        #endregion

        #region Elements Initialization
		#region  FilePreparationFormElement
        /// <summary>
        /// Every element below follows one pattern: a protected field caches the element, and its
        /// Initialize method builds the element only while the field is null, then publishes it in
        /// ViewData under its Id. Repeated InitializeElements calls on one request therefore reuse
        /// the same instances.
        /// </summary>
        protected MVCViewForm _frmFilePreparationForm;
        public virtual void InitializeFilePreparationFormElement()
        {
            if (_frmFilePreparationForm == null)
            {
                _frmFilePreparationForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmFilePreparationForm",
			    };
                ViewData["frmFilePreparationForm"] = _frmFilePreparationForm;
            }
        }
		#endregion
		#region  CountryElement
        protected MVCViewSelect _selCountry;
        public virtual void InitializeCountryElement()
        {
            if (_selCountry == null)
            {
                // Model.Country and Model.CountryList are read while the element is built, so
                // Model must already be populated before InitializeElements runs.
                _selCountry = new MVCViewSelect()
                {
                    Controller = this,
                    Id = "selCountry",
                    ValueNode = () => Model.Country,
                    Name = "selCountry",
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,
                };
                // Builds one option per country model. An option is marked selected only when the
                // model has a country and it equals that item's code. For example, with
                // Model.Country set to the code of the second list item, only the second option
                // renders as selected; with no value, none does.
                _selCountry.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CountryModelValueNode, CountryModel>(Model.CountryList, new MVCViewOptionValueNodeCreator<CountryModelValueNode, CountryModel>((item) => new MVCViewOption() { Text = item.Value.Name, Value = item.Value.Code, Selected = Model.Country.HasValue && Model.Country.Value.Equals(item.Value.Code.Value) }));
                // Linking the value node to an identifier named after the element lets the model
                // node refer back to the control that edits it. The same label wrapper is then
                // shared with the visible MVCViewLabel, so both show the same text.
                var automaticNodeId = new MVCViewElementNodeIdentifier(Model.Country);
                automaticNodeId.Name = "selCountry";
                Model.Country.NodeId = automaticNodeId;
                automaticNodeId.Label = new StringValueWrapper("Country");
                MVCViewLabel associatedCountry= new MVCViewLabel{  Id = "CountryLabel", Controller = this, Text = automaticNodeId.Label };
                _selCountry.AssociatedLabel = associatedCountry;
                 ViewData["selCountry"] = _selCountry;
            }
        }
		#endregion
		#region  VatNumberElement
        protected MVCViewTextBox _txtVatNumber;
        public virtual void InitializeVatNumberElement()
        {
            if (_txtVatNumber == null)
            {
                // Value is taken from the model node once, when the element is built; the
                // ValueNode delegate reads Model.VatNumber again each time it is invoked.
                _txtVatNumber = new MVCViewTextBox()
                {
                    Controller = this,
                    Id = "txtVatNumber",
                    ValueNode = () => Model.VatNumber,
                    Name = "txtVatNumber",
                    Value = Model.VatNumber,
                };
                // Same node-to-element linking as for the country select; here the label text is
                // "VAT Number".
                var automaticNodeId = new MVCViewElementNodeIdentifier(Model.VatNumber);
                automaticNodeId.Name = "txtVatNumber";
                Model.VatNumber.NodeId = automaticNodeId;
                automaticNodeId.Label = new StringValueWrapper("VAT Number");
                MVCViewLabel associatedVatNumber= new MVCViewLabel{  Id = "VatNumberLabel", Controller = this, Text = automaticNodeId.Label };
                _txtVatNumber.AssociatedLabel = associatedVatNumber;
                 ViewData["txtVatNumber"] = _txtVatNumber;
            }
        }
		#endregion
		#region  UsernameElement
        protected MVCViewTextBox _txtUsername;
        public virtual void InitializeUsernameElement()
        {
            if (_txtUsername == null)
            {
                _txtUsername = new MVCViewTextBox()
                {
                    Controller = this,
                    Id = "txtUsername",
                    ValueNode = () => Model.Username,
                    Name = "txtUsername",
                    Value = Model.Username,
                };
                // Links Model.Username to the txtUsername element, using the label "UserName".
                var automaticNodeId = new MVCViewElementNodeIdentifier(Model.Username);
                automaticNodeId.Name = "txtUsername";
                Model.Username.NodeId = automaticNodeId;
                automaticNodeId.Label = new StringValueWrapper("UserName");
                MVCViewLabel associatedUsername= new MVCViewLabel{  Id = "UsernameLabel", Controller = this, Text = automaticNodeId.Label };
                _txtUsername.AssociatedLabel = associatedUsername;
                 ViewData["txtUsername"] = _txtUsername;
            }
        }
		#endregion
		#region  ProcedureReferenceElement
        protected MVCViewTextBox _txtProcedureReference;
        public virtual void InitializeProcedureReferenceElement()
        {
            if (_txtProcedureReference == null)
            {
                _txtProcedureReference = new MVCViewTextBox()
                {
                    Controller = this,
                    Id = "txtProcedureReference",
                    ValueNode = () => Model.ProcedureReference,
                    Name = "txtProcedureReference",
                    Value = Model.ProcedureReference,
                };
                // Links Model.ProcedureReference to its text box; the label "Ref:" is shared with
                // the visible label element.
                var automaticNodeId = new MVCViewElementNodeIdentifier(Model.ProcedureReference);
                automaticNodeId.Name = "txtProcedureReference";
                Model.ProcedureReference.NodeId = automaticNodeId;
                automaticNodeId.Label = new StringValueWrapper("Ref:");
                MVCViewLabel associatedProcedureReference= new MVCViewLabel{  Id = "ProcedureReferenceLabel", Controller = this, Text = automaticNodeId.Label };
                _txtProcedureReference.AssociatedLabel = associatedProcedureReference;
                 ViewData["txtProcedureReference"] = _txtProcedureReference;
            }
        }
		#endregion
		#region  NextElement
        protected MVCViewButton _btnNext;
        public virtual void InitializeNextElement()
        {
            if (_btnNext == null)
            {
                _btnNext = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnNext",
                };
                _btnNext.Text = new StringValueWrapper("Next");
                // This branch runs only when the button text is a format wrapper. It serializes
                // each format value as a Key/Value pair into the data-sentencevalues attribute,
                // and a value without HasValue is written as an empty string.
                if (_btnNext.Text is StringFormatValueWrapper)
                {
                    var wrappers = new List<object>();
                    var stringFormatValueWrapperCast = _btnNext.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapperCast.Values)
                    {
						wrappers.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnNext.Attributes["data-sentencevalues"] = wrappers.SerializeToHtmlAttribute();
                }
                // Clicking Next posts the form by AJAX to SendBasicData on this same area and
                // controller. BlockForm is false, so the form is not blocked while the request
                // runs.
                _btnNext.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    ActionName = "SendBasicData",
                    UseAjax = true,
                    BlockForm = false
                });
                 ViewData["btnNext"] = _btnNext;
                 // Passes the element together with the action code "ProposalEdit.SendBasicData".
                 // This is the same code that SendBasicData checks for credits.
                 GetServiceActionConfiguration(new[]{"ProposalEdit.SendBasicData"},_btnNext);
            }
        }
		#endregion
		#region  MainFormElement
        protected MVCViewForm _frmMainForm;
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
			    };
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
		#endregion
		#region  CancelElement
        protected MVCViewButton _btnCancel;
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                _btnCancel = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnCancel",
                    CssClass = "FenlalioButton",
                };
                _btnCancel.Text = new StringValueWrapper("Cancel");
                // Same format-wrapper serialization as for the Next button.
                if (_btnCancel.Text is StringFormatValueWrapper)
                {
                    var wrappers = new List<object>();
                    var stringFormatValueWrapperCast = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapperCast.Values)
                    {
						wrappers.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = wrappers.SerializeToHtmlAttribute();
                }
                // Cancel redirects to the Home controller's Default action in this controller's
                // own area, rather than posting any form data.
                _btnCancel.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "Home",
                    ActionName = "Default",
                });
                 ViewData["btnCancel"] = _btnCancel;
                 GetServiceActionConfiguration(new[]{"Home.Default"},_btnCancel);
            }
        }
		#endregion
		#region  ScreenNumberElement
        protected MVCViewSpan _spnScreenNumber;
        public virtual void InitializeScreenNumberElement()
        {
            if (_spnScreenNumber == null)
            {
                _spnScreenNumber = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnScreenNumber",
			    };
                // The span text depends on Model.CurrentPerspective. The text is null for any
                // perspective other than Default, so Model must be set before this runs.
                _spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }
		#endregion
		#region  HelpElement
        protected MVCViewLink _lnkHelp;
        public virtual void InitializeHelpElement()
        {
            if (_lnkHelp == null)
            {
                // OpenInNewWindow is a delegate that returns false every time it is evaluated.
                _lnkHelp = new MVCViewLink()
                {
                    Controller = this,
                    Id = "lnkHelp",
                    Text = new StringValueWrapper("Help"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                if (_lnkHelp.Text is StringFormatValueWrapper)
                {
                    var wrappers = new List<object>();
                    var stringFormatValueWrapperCast = _lnkHelp.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapperCast.Values)
                    {
						wrappers.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lnkHelp.Attributes["data-sentencevalues"] = wrappers.SerializeToHtmlAttribute();
                }
                // The help link leaves this area and redirects to Index on the Help controller in
                // the Common area.
                _lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "Help",
                    ActionName = "Index",
                });
                 ViewData["lnkHelp"] = _lnkHelp;
                 GetServiceActionConfiguration(new[]{"Help.Index"},_lnkHelp);
            }
        }
		#endregion
		/// <summary>
        /// Initialize all view elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are built first. The order that follows also fixes the order of
            // the ViewData entries and of the GetServiceActionConfiguration calls.
            // OnAfterInitializeElements runs last, so it can see every element this class builds.
            base.InitializeElements();
			InitializeFilePreparationFormElement();
			InitializeMainFormElement();
			InitializeScreenNumberElement();
			InitializeHelpElement();
			InitializeCountryElement();
			InitializeVatNumberElement();
			InitializeUsernameElement();
			InitializeProcedureReferenceElement();
			InitializeNextElement();
			InitializeCancelElement();
			this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Returns a perspective-specific text for a placeholder key. The only mapping here is
        /// Default with "ScreenNumber", which gives "TBD". Any other perspective or key returns
        /// null, and the element parameter is not read.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> placeholderValue = null;
            // Reads Model.CurrentPerspective, so calling this with a null Model throws.
            switch (  Model.CurrentPerspective )
            {
                case ProposalEditPerspectiveEnum.Default:
                        if (key == "ScreenNumber")
                        {
                            placeholderValue = new StringValueWrapper(@"TBD");
                        }
                    break;
            }
            return placeholderValue;
        }
        /// <summary>
        /// Cleans the elements.
        /// </summary>
        protected virtual void CleanElements()
        {
			// Only the cached fields are reset here. ViewData keeps the earlier instances until
			// the next Initialize call replaces them under the same keys, at which point the
			// elements are rebuilt from the current Model.
			_frmFilePreparationForm = null;
			_selCountry = null;
			_txtVatNumber = null;
			_txtUsername = null;
			_txtProcedureReference = null;
			_btnNext = null;
			_frmMainForm = null;
			_btnCancel = null;
			_spnScreenNumber = null;
			_lnkHelp = null;
        }
        #endregion

		#region General Event Handling
		/// <summary>
        /// Sets default values from Model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        /// <summary>
        /// Initializes model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        #endregion

        #region Trigger Event Handling
        /// <summary>
        /// Initializing SendBasicData Action
        /// </summary>
        /// <param name="frmData">Form Object</param>
        /// <returns>SendBasicData view.</returns>
        public ActionResult SendBasicData(FormCollection frmData)
        {
            // When model storage is off and no model exists for this request, one is created
            // before the posted values are applied to it.
            if (!ModelStorageEnabled && Model == null)
            {
             	InitializeModel();
            }
            // Posted values are copied into the model before the credits check. The model
            // therefore reflects the submission even when the action is refused and the view is
            // rendered again.
            UpdateValueNodes(frmData);
			FilePreparationFormUpdateReferenceDataVersionNorm();
            // Stays an EmptyResult when a check fails on an AJAX request, so the AJAX caller
            // receives no content. On a normal request, the view is rendered again with the
            // failure message.
            ActionResult result = new EmptyResult();
            // The credits check uses "ProposalEdit.SendBasicData", but the charge below uses that
            // code prefixed by the screen code.
            if (this.HasCreditsToPerformAction("ProposalEdit.SendBasicData"))
            {
                if (this.ExecuteBeforeActionMetaAction("SendBasicData"))
                {
                    // The after-action meta action runs whenever the internal method returns,
                    // whether or not the action succeeded; only the credit charge depends on
                    // IsActionSuccesful.
                    result = SendBasicDataInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SendBasicData");
                    
                    if (IsActionSuccesful())
                    {
                        // The charge code is the screen code followed by
                        // ".ProposalEdit.SendBasicData", which gives
                        // "FenlalioReceiver.Core.ProposalEdit.ProposalEdit.SendBasicData". The
                        // screen name appears twice in that code.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProposalEdit.SendBasicData", "ProposalEdit", "FenlalioReceiver");
                    }
                }
                else
                {
                    // A refused before-action meta action skips both the internal method and the
                    // credit charge.
                    AddExecuteBeforeActionFailedMessage("SendBasicData");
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
        /// Initializing SendBasicData Internal Method
        /// </summary>
        /// <param name="frmData">Form Object</param>
        /// <returns>SendBasicData view.</returns>
        protected virtual ActionResult SendBasicDataInternal(FormCollection frmData)
        {
            // The default body rebuilds the elements from the updated model and returns the full
            // view, even when the Next button called it over AJAX.
            InitializeElements();
            return View(ViewName, Model);
        }

		/// <summary>
		/// Overridable hook for copying data posted from frmFilePreparationForm into the model; it
		/// does nothing by default.
		/// </summary>
		public virtual void FillModelWithFilePreparationFormFormData(FormCollection frmData)
        {
        }


		/// <summary>
		/// Overridable hook for copying data posted from frmMainForm into the model; it does
		/// nothing by default.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #region meta-action method calls

				private void FilePreparationFormUpdateReferenceDataVersionNorm()
		{
		}

		private void FilePreparationFormExtensibleAttributesUpdate()
		{
		}


		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

        #endregion
        #endregion

        #region Initial Action Event Handling
        /// <summary>
        /// Creates the model.
        /// </summary>
        protected override ProposalEditModel CreateModel()
        {
            // Passes the nullable perspective through as is. Index, by contrast, converts a null
            // perspective to the enum value 0.
            return new ProposalEditModel(ProposalEditInitActionEnum.Index, this._currentPerspective);
        }
		/// <summary>
        /// Initializing Index Action
        /// </summary>
        /// <returns>Index view.</returns>
		[HttpGet]
		public ActionResult Index()
		{
			// With model storage enabled, every GET builds a new model, so state stored from an
			// earlier request is not carried into Index. The hooks then run in this order: before
			// instantiation, after instantiation, attributes, defaults.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// When _currentPerspective has no value, (int)0 is cast to
				// ProposalEditPerspectiveEnum. The model then receives whatever member has value
				// 0, or an unnamed 0 value.
				Model = new ProposalEditModel( ProposalEditInitActionEnum.Index, (ProposalEditPerspectiveEnum) ( _currentPerspective.HasValue ? (int) _currentPerspective.Value : 0 ) );
				AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
            ActionResult result = new EmptyResult();
            
            // Index checks and charges against the Constants transaction id, not against a
            // "ProposalEdit.Index" code. The charge code is the screen code, a dot, and that id.
            if (this.HasCreditsToPerformAction(Constants.TRANSACTION_ID_INIT_PROPOSAL_EDIT_MODEL))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                	// IndexInternal loads the model data. Both the after-action meta action and
                	// the charge follow it, including when it returned an EmptyResult because of a
                	// redirect.
                	result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    
                    if (IsActionSuccesful())
                    {
                        CreditViewAction(this.ScreenCode + "." + Constants.TRANSACTION_ID_INIT_PROPOSAL_EDIT_MODEL);
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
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
        /// Initializing Index Action
        /// </summary>
        /// <returns>Index view.</returns>
        protected virtual ActionResult IndexInternal()
        {
			// Loading the model may start a redirect. In that case nothing is built and an empty
			// result is returned, so the redirect response is left as set.
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
            // AvoidInitializingElements lets a subclass or hook skip building elements and view
            // actions; the view is still returned with the current model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        /// <summary>
        /// gets the index hyper link.
        /// </summary>
		/// <returns>string</returns>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder strBuilder = new StringBuilder();
			
			strBuilder.Append("Core/ProposalEdit/Index");
			// The perspective is formatted into the query string. For example, for the Default
			// perspective this yields "Core/ProposalEdit/Index?Perspective=Default".
			strBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return strBuilder.ToString();
		}
        /// <summary>
        /// Gets the hyper link.
        /// </summary>
        protected override string GetHyperLink()
        {
            // Null when there is no model or when the model's init action is anything other than
            // Index.
            string hyperLink = null;
            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case ProposalEditInitActionEnum.Index:
                        hyperLink = GetIndexHyperLink();
                    break;
                }
            }
            return hyperLink;
        }
		/// <summary>
        /// Gets the page id.
        /// </summary>
		/// <returns>string</returns>
        protected override string GetPageId()
        {
            // Without a model the fixed page id is returned. With a model, only the Default
            // perspective maps to an id, and any other perspective gives null.
            string pageId = null;
			if (Model != null) 
			{
				switch (Model.CurrentPerspective)
				{
					case ProposalEditPerspectiveEnum.Default:
						pageId = "15000022";
						break;
				}
			} 
			else 
			{
				pageId = "15000022";
			}
            return pageId;
        }
        /// <summary>
        /// Gets the package id.
        /// </summary>
        /// <returns>string</returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model gives null here, as does any perspective other
            // than Default.
            string packageId = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case ProposalEditPerspectiveEnum.Default:
                        packageId = "core.15000022";
                    break;
                }
            }
            return packageId;
        }
        /// <summary>
        /// Inits the MVC model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model keeps
            // the values it already has, and CurrentPageName is not set.
            if (!AvoidCallingInitTransaction)
            {
			    InitProposalEditModelResponseMessage response = null;
                // The using block disposes the service client before the response is applied. The
                // response object remains usable after the client is gone.
                using (CoreServiceClient coreSrvClient = new CoreServiceClient())
                {
                    var request = new InitProposalEditModelRequestMessage(CurrentUserContext);
                    // Hook that lets a subclass add data to the request before it is sent; the
                    // request already carries the current user context from its constructor.
                    FillInitModelRequestMessage(request);
                    response = coreSrvClient.InitProposalEditModel(request);
                }
				this.FillModel(response);
                // The page name is looked up from the screen code and the "ProposalEdit" label
                // only after FillModel has run.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ProposalEdit"));
            }
        }
        /// <summary>
        /// Fills the MVC model with web service response.
        /// </summary>
        /// <param name="resp">Web Service response.</param>
        protected virtual void FillModel(InitProposalEditModelResponseMessage resp)
        {
			// resp must not be null, since its first member is read without a check. Each field
			// below is copied only when the response supplies it, so a null field leaves the
			// model's existing value untouched.
			if(resp.FenlalioEnvelope != null)
            {
                // The adapter receives the current envelope as its first argument. OriginalValue
                // is then set to the same result, so a freshly loaded field starts out unchanged
                // relative to its baseline.
                Model.FenlalioEnvelope.Value = CoreModelsAdapter.Transform(Model.FenlalioEnvelope.Value, resp.FenlalioEnvelope);
                Model.FenlalioEnvelope.OriginalValue = Model.FenlalioEnvelope.Value;
            }
            
            if(resp.Country != null)
            {
                Model.Country.Value = resp.Country;
                Model.Country.OriginalValue = Model.Country.Value;
            }
            
            if(resp.VatNumber != null)
            {
                Model.VatNumber.Value = resp.VatNumber;
                Model.VatNumber.OriginalValue = Model.VatNumber.Value;
            }
            
            if(resp.Username != null)
            {
                Model.Username.Value = resp.Username;
                Model.Username.OriginalValue = Model.Username.Value;
            }
            
            if(resp.ProcedureReference != null)
            {
                Model.ProcedureReference.Value = resp.ProcedureReference;
                Model.ProcedureReference.OriginalValue = Model.ProcedureReference.Value;
            }
            
            // NextEnabled is stored on the model only; no element built in this class reads it.
            if(resp.NextEnabled != null)
            {
                Model.NextEnabled.Value = resp.NextEnabled;
                Model.NextEnabled.OriginalValue = Model.NextEnabled.Value;
            }
            
			// An empty country list is treated like a missing one. For example, a response with
			// zero countries keeps whatever list the model had before, and the country select is
			// built from that list.
			if(resp.CountryList != null && resp.CountryList.Count > 0)
            {
                Model.CountryList.Value = CoreModelsAdapter.Transform(Model.CountryList.Value, resp.CountryList);
                Model.CountryList.OriginalValue = Model.CountryList.Value;
            }
            // Runs after every copy, so the hook sees the fully populated model.
            this.OnAfterFillModel();
        }
        /// <summary>
        /// Fills the MVCModel into a web service init model request message.
        /// </summary>
        /// <param name="req">Web Service init request message.</param>
        protected virtual void FillInitModelRequestMessage(InitProposalEditModelRequestMessage req)
        {
        }
        #endregion
    }
}
