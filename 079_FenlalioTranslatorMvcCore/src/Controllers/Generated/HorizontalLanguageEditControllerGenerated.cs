/*
 * Drives a page for creating or editing one horizontal language record, which its labels call a
 * scope, built from view-element objects rather than from markup. Create, Update and GetCompanies
 * are GET actions. They set up the model, load it from CoreServiceClient through InitModelInternal
 * and FillModel, then call InitializeElements to build each element once, publish it in ViewData
 * under its id and render the view. Save and SaveAndReturn copy posted form values into the model
 * and validate them, then pass the same credit check and before/after meta-action gate as the GET
 * actions. Captions switch on Model.CurrentPerspective through three placeholder methods, and the
 * company lookup calls GetCompanies while the user types.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Text;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using CoreModelsAdapter=Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter;
 using System ; 
 using System.Collections.Generic ; 
 using System.Linq ; 
 using System.Web.Mvc ; 
 using System.Text ; 
 using System.Web ; 
 using Fenlalio.ReferenceData.Services.Contracts ; 
 using AlneDex.Archive.Client ; 
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
 /// <summary>
 /// Abstract, so requests are served by a subclass. The protected virtual Internal,
 /// Process...BoundArguments and Initialize methods are its extension points. In this class the
 /// Internal actions only rebuild the elements and render VIEW_NAME with the current model.
 /// </summary>
 public abstract class HorizontalLanguageEditControllerGenerated : TranslatorControllerBase<HorizontalLanguageEditModel>
{
	#region Private Fields
	/// <summary>
	/// AREA_NAME is reused as the area of the breadcrumb redirects, the back link, the lookup bind
	/// trigger and the company modal, so changing it moves all of them together.
	/// </summary>
	private const String AREA_NAME = "Core";
	private const String CONTROLLER_NAME = "HorizontalLanguageEdit";
	private const String VIEW_NAME = "HorizontalLanguageEdit";
	/// <summary>
	/// Create and Update use this perspective when it has a value, and otherwise fall back to
	/// HorizontalLanguageCreate and HorizontalLanguageUpdate respectively. CreateModel passes it
	/// through as it is, null included.
	/// </summary>
	private HorizontalLanguageEditPerspectiveEnum? _currentPerspective = null;
	/// <summary>
	/// Passed to the model only by CreateModel. Create and Update set the init action on the model
	/// directly instead of reading this field.
	/// </summary>
	private HorizontalLanguageEditInitActionEnum? _currentInitAction = null;
	/// <summary>
	/// Set by Update from its route or query id before any model work, so the hooks that run later
	/// in the same request can read it through UpdateId.
	/// </summary>
	private Int64? _updateId;
	/// <summary>
	/// Holds the text typed into the company lookup, stored by GetCompanies before
	/// ProcessGetCompaniesBoundArguments and GetCompaniesInternal run.
	/// </summary>
	private String _getCompaniesInputText;
	/// <summary>
	/// Filled on the first call to BreadCrumbAvailabledScreenCodes and returned from then on, so
	/// every call gets the same list instance.
	/// </summary>
	private List<String> availableScreenCodes;
	#endregion
	#region Element Properties
	
	/// <summary>
	/// Every element field starts null. Its Initialize method builds the element only while the
	/// field is null, so repeated InitializeElements calls reuse the existing objects.
	/// CleanElements resets all of them so that the next pass builds fresh ones.
	/// </summary>
	protected MVCViewForm _frmMainForm;
	
	protected MVCViewSpan _spnPageTitle;
	
	protected MVCViewLink _lnkBackToManagement;
	
	protected MVCViewButton _btnTopSaveAndBack;
	
	protected MVCViewButton _btnTopSave;
	
	protected MVCViewTextBox _txtName;
	
	protected MVCViewTextBox _txtCode;
	
	protected MVCViewTextBox _txtDescription;
	
	protected MVCViewSelect _selMarket;
	
	protected MVCViewSelect _selPortal;
	
	protected MVCViewSpan _spnCompany;
	
	protected MVCViewLookup _lkpLUCompany;
	
	protected MVCViewHidden _hdnLUCompanyHidden;
	
	protected MVCViewTextBox _txtLUCompanyText;
	
	protected MVCViewButton _btnLUCompanyButton;
	
	protected MVCViewSpan spnItemCompanyName;
	
	protected MVCViewButton _btnSave;
	
	protected MVCViewButton _btnCancel;
	
	protected MVCViewButton _btnSaveAndBack;
	
	protected MVCViewSpan _spnScreenNumber;
	
	protected MVCViewLink _lnkHelp;
	#endregion
	#region Properties
    public override String ReleaseName
	{
		get
		{
			return "Translator";
		}
	}
	
	public override String AreaName
	{
		get
		{
			return AREA_NAME;
		}
	}
	
	public override String ControllerName
	{
		get
		{
			return CONTROLLER_NAME;
		}
	}
	
	public override String ViewName
	{
		get
		{
			return VIEW_NAME;
		}
	}
	
	/// <summary>
	/// Prefixes the credit keys sent to CreditManagementHelper. A successful Save, for example, is
	/// credited as "Translator.Core.HorizontalLanguageEdit.HorizontalLanguageEdit.Save".
	/// </summary>
	public override String ScreenCode
	{
		get
		{
			return "Translator.Core.HorizontalLanguageEdit";
		}
	}
	/// <summary>
	/// Exposes the id captured by Update. The setter lets a hook replace it before the model is
	/// initialised.
	/// </summary>
	public Int64? UpdateId
	{
		get { return _updateId; }
		set { _updateId = value; }
	}
	public String GetCompaniesInputText
	{
		get { return _getCompaniesInputText; }
		set { _getCompaniesInputText = value; }
	}
	
	#endregion
	#region Element Initializers
	/// <summary>
	/// Builds the breadcrumb once, with the page title label first and then links back to the two
	/// management screens. Their screen codes are recorded beside the links.
	/// </summary>
	public override void InitializeBreadCrumbElement()
	{
        if( _breadcrumb == null )
        {
            _breadcrumb = new MVCViewBreadCrumb() 
            { 
                Id = "breadcrumb",
                Controller = this,
                _list = new List<MVCViewElement>(),
            };
            {
				//Page Title element
				// Create and add the Page Title breadcrumb element
				MVCViewLabel label = new MVCViewLabel("Translator.Core.HorizontalLanguageEdit." + Model.CurrentPerspective + "_Title") {
					Controller = this,
					CssClass = "BreadCrumbLabel",
				};
				// Wrapped in a delegate, so the title text is looked up whenever it is read rather
				// than now. Each read calls InitializePerspectivePlaceholderValue with the label,
				// which also sets the label's sentence code again. Under Default the lookup yields
				// null.
				label.Text = new DelegateValueWrapper<String>(
					() => {	return this.InitializePerspectivePlaceholderValue("Title", label).Value;	}					);
 				this._breadcrumb._list.Add(label);
			}
            {
				MVCViewLink link = new MVCViewLink("Translator.Core.HorizontalLanguageManagement.BreadCrumb") 
				{
				    Controller = this,
				    Text = new StringValueWrapper("Scope Management"),
				    CssClass = "BreadCrumbLink",
				};
                // Clicking the link redirects to HorizontalLanguageManagement/Index in the same
                // area and release.
                var action0 = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "HorizontalLanguageManagement",
                    ReleaseName = "Translator",
                };
                link.OnClick.Add(action0);
				_breadcrumb._list.Add(link);
           		// Each link's screen code is added to ScreenCodes next to the link itself. These
           		// are the same two codes that BreadCrumbAvailabledScreenCodes reports.
           		_breadcrumb.ScreenCodes.Add("Translator.Core.HorizontalLanguageManagement");
            }
            {
                {
                    {
						MVCViewLink link = new MVCViewLink("Translator.Core.TranslationManagement.BreadCrumb") 
						{
						    Controller = this,
						    Text = new StringValueWrapper("Translation Management"),
						    CssClass = "BreadCrumbLink",
						};
                        var action0 = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = AREA_NAME,
                            ControllerName = "TranslationManagement",
                            ReleaseName = "Translator",
                        };
                        link.OnClick.Add(action0);
						_breadcrumb._list.Add(link);
       		            _breadcrumb.ScreenCodes.Add("Translator.Core.TranslationManagement");
                    }
                }
            }
            // The view finds the breadcrumb under "breadcrumbKey", not under its element id
            // "breadcrumb".
            ViewData["breadcrumbKey"] = this._breadcrumb;
        }
	}
	/// <summary>
	/// Returns the two management screen codes that the breadcrumb links to, building the list only
	/// on the first call.
	/// </summary>
	public override List<String> BreadCrumbAvailabledScreenCodes()
	{
	    if (this.availableScreenCodes == null)
	    {
	        this.availableScreenCodes = new List<String>(); 
	        availableScreenCodes.Add("Translator.Core.HorizontalLanguageManagement");
	        availableScreenCodes.Add("Translator.Core.TranslationManagement");
	    }
	    return this.availableScreenCodes;
	}
	/// <summary>
	/// The form is built once and stored in ViewData under its id.
	/// </summary>
	public virtual void InitializeMainFormElement()
	{
		if (this._frmMainForm == null)
		{
			this._frmMainForm = new MVCViewForm() 
			{
			 Controller = this,
			 Id = "frmMainForm",
			};
			ViewData["frmMainForm"] = this._frmMainForm;
			// Pressing Enter inside the form acts on the element whose id GetId("btnSave")
			// returns, which ties the keyboard submit to the bottom Save button.
			this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSave")));
		}
	}
	/// <summary>
	/// The title text comes from the perspective: "Create Scope" under HorizontalLanguageCreate,
	/// "Edit Scope" under HorizontalLanguageUpdate, and null under Default. Help text and tooltip
	/// are empty strings under Create and Update and null under Default.
	/// </summary>
	public virtual void InitializePageTitleElement()
	{
		if (this._spnPageTitle == null)
		{
			this._spnPageTitle = new MVCViewSpan() 
			{
			Controller = this,
			Id = "spnPageTitle",
			HelpText = this.InitializePerspectivePlaceholderHelpText("Title"),
			Title = this.InitializePerspectivePlaceholderToolTip("Title"),
			};
			// The returned wrapper becomes the span's text, and the element is passed in so the
			// matching sentence code is set on it.
			_spnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", _spnPageTitle);
			this.InitializePerspectivePlaceholderValue("Title", _spnPageTitle);
			ViewData["spnPageTitle"] = this._spnPageTitle;
		}
	}
	public virtual void InitializeBackToManagementElement()
	{
		if (this._lnkBackToManagement == null)
		{
			// One wrapper instance serves as help text, tooltip and caption, so all three show the
			// same fixed "Go To Management".
			StringValueWrapper goToManagementStringValueWrapper = new StringValueWrapper("Go To Management");
			this._lnkBackToManagement = new MVCViewLink("Translator.Core.HorizontalLanguageEdit.lnkBackToManagement") 
			{
			Controller = this,
			Id = "lnkBackToManagement",
			HelpText = goToManagementStringValueWrapper,
			Title = goToManagementStringValueWrapper,
			Text = goToManagementStringValueWrapper,
			OpenInNewWindow = new DelegateValueWrapper<bool>(() => {return false;})			};
			// Only a StringFormatValueWrapper caption gets a data-sentencevalues attribute. Each
			// format value becomes an entry with an empty SentenceCode and its value, or an empty
			// string when it has none, serialised for an HTML attribute. The same block recurs in
			// the other fixed-caption elements below.
			if (this._lnkBackToManagement.Text is StringFormatValueWrapper)
			{
				var dataSentenceValues = new List<Object>();
				var format = this._lnkBackToManagement.Text as StringFormatValueWrapper;
				foreach (var formatValue in format.Values)
				{
					dataSentenceValues.Add(new {SentenceCode = String.Empty , OriginalValue = (formatValue.HasValue ? formatValue.Value : String.Empty)} );
				}
				this._lnkBackToManagement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			// A click redirects to HorizontalLanguageManagement/Index in the Core area. Unlike the
			// breadcrumb trigger, it sets no ReleaseName.
			this._lnkBackToManagement.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
			Controller = this,
			AreaName = AREA_NAME,
			ControllerName = "HorizontalLanguageManagement",
			ActionName = "Index",
			});
			ViewData["lnkBackToManagement"] = this._lnkBackToManagement;
			// Passes the service action key that the click leads to,
			// "HorizontalLanguageManagement.Index", together with the link so the base class can
			// configure the link for that action.
			GetServiceActionConfiguration(new String[] { "HorizontalLanguageManagement.Index" }, this._lnkBackToManagement);
		}
	}
	/// <summary>
	/// Top-of-page twin of btnSaveAndBack, using the same "SaveAndBack" captions and posting to the
	/// same action.
	/// </summary>
	public virtual void InitializeTopSaveAndBackElement()
	{
		if (this._btnTopSaveAndBack == null)
		{
			this._btnTopSaveAndBack = new MVCViewButton() 
			{
			Controller = this,
			Id = "btnTopSaveAndBack",
			CssClass = "btn btn-sm btn-main",
			HelpText = this.InitializePerspectivePlaceholderHelpText("SaveAndBack"),
			Title = this.InitializePerspectivePlaceholderToolTip("SaveAndBack"),
			};
			// Caption by perspective: "Create" under HorizontalLanguageCreate, "Update and Back"
			// under HorizontalLanguageUpdate, and null under Default.
			_btnTopSaveAndBack.Text = this.InitializePerspectivePlaceholderValue("SaveAndBack", _btnTopSaveAndBack);
			this.InitializePerspectivePlaceholderValue("SaveAndBack", _btnTopSaveAndBack);
			// Posts the whole form (BypassFormSubmit false) to SaveAndReturn on this controller by
			// Ajax and blocks the form while the request runs. That means Save's and
			// SaveAndReturn's non-valid branches return an EmptyResult to it.
			this._btnTopSaveAndBack.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
			AreaName = this.AreaName,
			ControllerName = this.ControllerName,
			BypassFormSubmit = false,
			ActionName = "SaveAndReturn",
			UseAjax = true,
			BlockForm = true,
			});
			ViewData["btnTopSaveAndBack"] = this._btnTopSaveAndBack;
			// The key "HorizontalLanguageEdit.SaveAndReturn" is the same one SaveAndReturn checks
			// credits against.
			GetServiceActionConfiguration(new String[] { "HorizontalLanguageEdit.SaveAndReturn" }, this._btnTopSaveAndBack);
		}
	}
	/// <summary>
	/// Top-of-page twin of btnSave. Its caption is "Save" when creating and "Update" when editing,
	/// and a click posts the form to Save by Ajax.
	/// </summary>
	public virtual void InitializeTopSaveElement()
	{
		if (this._btnTopSave == null)
		{
			this._btnTopSave = new MVCViewButton() 
			{
			Controller = this,
			Id = "btnTopSave",
			CssClass = "btn btn-sm btn-main",
			HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton"),
			Title = this.InitializePerspectivePlaceholderToolTip("SaveButton"),
			};
			_btnTopSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton", _btnTopSave);
			this.InitializePerspectivePlaceholderValue("SaveButton", _btnTopSave);
			this._btnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
			AreaName = this.AreaName,
			ControllerName = this.ControllerName,
			BypassFormSubmit = false,
			ActionName = "Save",
			UseAjax = true,
			BlockForm = true,
			});
			ViewData["btnTopSave"] = this._btnTopSave;
			GetServiceActionConfiguration(new String[] { "HorizontalLanguageEdit.Save" }, this._btnTopSave);
		}
	}
	/// <summary>
	/// Binds the Name text box to Model.HorizontalLanguageToEdit.Value.Name, so
	/// HorizontalLanguageToEdit must already hold a value when elements are built. Input is limited
	/// to 100 characters.
	/// </summary>
	public virtual void InitializeNameElement()
	{
	    if (this._txtName == null)
	    {
	        StringValueWrapper staticHelpText = new StringValueWrapper("");
	        this._txtName = new MVCViewTextBox("Translator.Core.HorizontalLanguageEdit.txtName") 
	        {
	        Controller = this,
	        Id = "txtName",
	        Name = "txtName",
	        ValueNode = () => Model.HorizontalLanguageToEdit.Value.Name, 
	        HelpText = staticHelpText,
	        Title = staticHelpText,
	        Value = Model.HorizontalLanguageToEdit.Value.Name,
	        MaxLength = 100,
	    };
	        // The node identifier ties the model node to the posted field name "txtName" and
	        // carries the "Name:" label text. That label is then shared with the associated label
	        // element below.
	        MVCViewElementNodeIdentifier nodeId = null;
	        {
	            nodeId = new MVCViewElementNodeIdentifier(Model.HorizontalLanguageToEdit.Value.Name);
	            nodeId.Name = "txtName";
	            Model.HorizontalLanguageToEdit.Value.Name.NodeId = nodeId;
	            nodeId.Label = new StringValueWrapper("Name:");
	        }
	        // The label reuses the text box's sentence code, so translating one translates both.
	        var item = new MVCViewLabel("Translator.Core.HorizontalLanguageEdit.txtName")
	                   {
	                       Id = "NameLabel",
	                       Controller = this,
	                       Text = nodeId.Label,

	                   };
	        this._txtName.AssociatedLabel = item;
	        ViewData["txtName"] = this._txtName;
	    }
	}
	/// <summary>
	/// Same pattern as the Name box, bound to Code with a 200-character limit and the label
	/// "Code:".
	/// </summary>
	public virtual void InitializeCodeElement()
	{
	    if (this._txtCode == null)
	    {
	        StringValueWrapper staticHelpText = new StringValueWrapper("");
	        this._txtCode = new MVCViewTextBox("Translator.Core.HorizontalLanguageEdit.txtCode") 
	        {
	        Controller = this,
	        Id = "txtCode",
	        Name = "txtCode",
	        ValueNode = () => Model.HorizontalLanguageToEdit.Value.Code, 
	        HelpText = staticHelpText,
	        Title = staticHelpText,
	        Value = Model.HorizontalLanguageToEdit.Value.Code,
	        MaxLength = 200,
	    };
	        MVCViewElementNodeIdentifier nodeId = null;
	        {
	            nodeId = new MVCViewElementNodeIdentifier(Model.HorizontalLanguageToEdit.Value.Code);
	            nodeId.Name = "txtCode";
	            Model.HorizontalLanguageToEdit.Value.Code.NodeId = nodeId;
	            nodeId.Label = new StringValueWrapper("Code:");
	        }
	        var item = new MVCViewLabel("Translator.Core.HorizontalLanguageEdit.txtCode")
	                   {
	                       Id = "CodeLabel",
	                       Controller = this,
	                       Text = nodeId.Label,

	                   };
	        this._txtCode.AssociatedLabel = item;
	        ViewData["txtCode"] = this._txtCode;
	    }
	}
	/// <summary>
	/// Same pattern again for Description, but no MaxLength is set, so the element imposes no
	/// length limit.
	/// </summary>
	public virtual void InitializeDescriptionElement()
	{
	    if (this._txtDescription == null)
	    {
	        StringValueWrapper staticHelpText = new StringValueWrapper("");
	        this._txtDescription = new MVCViewTextBox("Translator.Core.HorizontalLanguageEdit.txtDescription") 
	        {
	        Controller = this,
	        Id = "txtDescription",
	        Name = "txtDescription",
	        ValueNode = () => Model.HorizontalLanguageToEdit.Value.Description, 
	        HelpText = staticHelpText,
	        Title = staticHelpText,
	        Value = Model.HorizontalLanguageToEdit.Value.Description,
	    };
	        MVCViewElementNodeIdentifier nodeId = null;
	        {
	            nodeId = new MVCViewElementNodeIdentifier(Model.HorizontalLanguageToEdit.Value.Description);
	            nodeId.Name = "txtDescription";
	            Model.HorizontalLanguageToEdit.Value.Description.NodeId = nodeId;
	            nodeId.Label = new StringValueWrapper("Description:");
	        }
	        var item = new MVCViewLabel("Translator.Core.HorizontalLanguageEdit.txtDescription")
	                   {
	                       Id = "DescriptionLabel",
	                       Controller = this,
	                       Text = nodeId.Label,

	                   };
	        this._txtDescription.AssociatedLabel = item;
	        ViewData["txtDescription"] = this._txtDescription;
	    }
	}
	/// <summary>
	/// Market drop-down, bound to Model.SelectedMarket and offering one option per entry of
	/// Model.AllMarkets.
	/// </summary>
	public virtual void InitializeMarketElement()
	{
	    if (this._selMarket == null)
	    {
	        StringValueWrapper staticHelpText = new StringValueWrapper("");
	        this._selMarket = new MVCViewSelect("Translator.Core.HorizontalLanguageEdit.selMarket") 
	        {
	        Controller = this,
	        Id = "selMarket",
	        Name = "selMarket",
	        ValueNode = () => Model.SelectedMarket, 
	        HelpText = staticHelpText,
	        Title = staticHelpText,
	        LoadMSDropdownScript = false,
	        DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,
	    };
	        MVCViewElementNodeIdentifier nodeId = null;
	        {
	            nodeId = new MVCViewElementNodeIdentifier(Model.SelectedMarket);
	            nodeId.Name = "selMarket";
	            Model.SelectedMarket.NodeId = nodeId;
	            nodeId.Label = new StringValueWrapper("Market:");
	        }
	        var label = new MVCViewLabel("Translator.Core.HorizontalLanguageEdit.selMarket")
	                   {
	                       Id = "MarketLabel",
	                       Controller = this,
	                       Text = nodeId.Label,

	                   };
	        this._selMarket.AssociatedLabel = label;
	        // Each KeyValuePairModel in AllMarkets becomes an option showing its Value and posting
	        // its Key. An option is selected only when SelectedMarket has a value equal to the
	        // item's key value. For example, a SelectedMarket of "3" selects the item whose key is
	        // "3", and no option is selected when SelectedMarket is empty.
	        this._selMarket.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<KeyValuePairModelValueNode , KeyValuePairModel>(Model.AllMarkets, new MVCViewOptionValueNodeCreator<KeyValuePairModelValueNode , KeyValuePairModel>( item => 
	                       new MVCViewOption() 
	                       { 
	                           Text = item.Value.Value,
	                           Value = item.Value.Key,
	                          Selected = Model.SelectedMarket.HasValue && Model.SelectedMarket.Value.Equals(item.Value.Key.Value)
	                       }));
	        ViewData["selMarket"] = this._selMarket;
	    }
	}
	/// <summary>
	/// Portal drop-down. It is built exactly like the market one, over AllPortals and
	/// SelectedPortal.
	/// </summary>
	public virtual void InitializePortalElement()
	{
	    if (this._selPortal == null)
	    {
	        StringValueWrapper staticHelpText = new StringValueWrapper("");
	        this._selPortal = new MVCViewSelect("Translator.Core.HorizontalLanguageEdit.selPortal") 
	        {
	        Controller = this,
	        Id = "selPortal",
	        Name = "selPortal",
	        ValueNode = () => Model.SelectedPortal, 
	        HelpText = staticHelpText,
	        Title = staticHelpText,
	        LoadMSDropdownScript = false,
	        DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,
	    };
	        MVCViewElementNodeIdentifier nodeId = null;
	        {
	            nodeId = new MVCViewElementNodeIdentifier(Model.SelectedPortal);
	            nodeId.Name = "selPortal";
	            Model.SelectedPortal.NodeId = nodeId;
	            nodeId.Label = new StringValueWrapper("Portal:");
	        }
	        var label = new MVCViewLabel("Translator.Core.HorizontalLanguageEdit.selPortal")
	                   {
	                       Id = "PortalLabel",
	                       Controller = this,
	                       Text = nodeId.Label,

	                   };
	        this._selPortal.AssociatedLabel = label;
	        this._selPortal.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<KeyValuePairModelValueNode , KeyValuePairModel>(Model.AllPortals, new MVCViewOptionValueNodeCreator<KeyValuePairModelValueNode , KeyValuePairModel>( item => 
	                       new MVCViewOption() 
	                       { 
	                           Text = item.Value.Value,
	                           Value = item.Value.Key,
	                          Selected = Model.SelectedPortal.HasValue && Model.SelectedPortal.Value.Equals(item.Value.Key.Value)
	                       }));
	        ViewData["selPortal"] = this._selPortal;
	    }
	}
	/// <summary>
	/// Plain caption span reading "Company" beside the lookup. It uses the same text for help text
	/// and tooltip.
	/// </summary>
	public virtual void InitializeCompanyElement()
	{
		if (this._spnCompany == null)
		{
			StringValueWrapper companyStringValueWrapper = new StringValueWrapper("Company");
			this._spnCompany = new MVCViewSpan("Translator.Core.HorizontalLanguageEdit.spnCompany") 
			{
			Controller = this,
			Id = "spnCompany",
			HelpText = companyStringValueWrapper,
			Title = companyStringValueWrapper,
			Text = companyStringValueWrapper,
			};
			if (this._spnCompany.Text is StringFormatValueWrapper)
			{
				var dataSentenceValues = new List<Object>();
				var format = this._spnCompany.Text as StringFormatValueWrapper;
				foreach (var formatValue in format.Values)
				{
					dataSentenceValues.Add(new {SentenceCode = String.Empty , OriginalValue = (formatValue.HasValue ? formatValue.Value : String.Empty)} );
				}
				this._spnCompany.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			ViewData["spnCompany"] = this._spnCompany;
		}
	}
	/// <summary>
	/// Company lookup. The hidden field carries SelectedCompany, the id that is posted, and the
	/// text box carries CompanyName, the name that is shown. Typing fetches matches from
	/// GetCompanies, and the button opens a modal picker.
	/// </summary>
	public virtual void InitializeLUCompanyElement()
	{
	    if (this._lkpLUCompany == null)
	    {
	        this._lkpLUCompany = new MVCViewLookup() 
	        {
	        Controller = this,
	        Id = "lkpLUCompany",
	        ValueNode = () => Model.CompanyName,
	        Value = Model.CompanyName,
	        HiddenValue = Model.SelectedCompany,
	        RemoveInputText = true,
	    };
	        // Builds the hidden field, text box and button through their own initialisers before
	        // attaching them. Each is then given this controller even if it was built earlier.
	        InitializeLUCompanyHiddenElement();
	        this._lkpLUCompany.HiddenField = this._hdnLUCompanyHidden;
	        this._lkpLUCompany.HiddenField.Controller = this;
	        InitializeLUCompanyTextElement();
	        this._lkpLUCompany.TextField = this._txtLUCompanyText;
	        this._lkpLUCompany.TextField.Controller = this;
	        InitializeLUCompanyButtonElement();
	        this._lkpLUCompany.OpenViewButton = this._btnLUCompanyButton;
	        this._lkpLUCompany.OpenViewButton.Controller = this;
	        this._lkpLUCompany.AutoComplete.Controller = this;
	        // The lookup binds to GetCompanies on this controller as an Ajax GET that blocks the
	        // form. The single argument inputText is read from _txtLUCompanyText at trigger time
	        // and URI-encoded.
	        this._lkpLUCompany.BindTrigger = new MVCViewElementCallActionTrigger()
	        {
	            AreaName = AREA_NAME,
	           ControllerName = "HorizontalLanguageEdit",
	           ActionName = "GetCompanies",
	           UseAjax = true,
	           BlockForm = true,
	           Method = HttpVerbs.Get,
	           Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
	                      {
	                          new MVCViewArgument()
	                          {
	                              Name = "inputText",
	                              Value = new MVCViewFormElementArgumentValue()
	                              {
	                                  Element = () => _txtLUCompanyText,
	                                  AddEncodeUri = true,
	                              }
	                          }
	                      }),
	        	};
	        this._lkpLUCompany.DisplayButton = true;
	        // Creates one autocomplete row per found company. Its column stores the item's Key as
	        // HiddenValue and its Value as TextValue, so picking a row fills the hidden and text
	        // fields, and it shows the name in a span.
	        MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> autoComplete_RowCreator = new MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode>((int rowIdxLUCompanyNameText, KeyValuePairModelValueNode item) => 
	        {
	           var autoCompleteRow = new MVCViewAutoCompleteRow(this._lkpLUCompany.AutoComplete, rowIdxLUCompanyNameText);
	           var column = new MVCViewAutoCompleteColumn(autoCompleteRow);
	           column.DataKeyValues.Add("HiddenValue", item.Value.Key);
	           column.DataKeyValues.Add("TextValue", item.Value.Value);
	           autoCompleteRow.Columns.Add(column);
	           var spnItemCompanyNameElement = InitializeItemCompanyNameElement(autoCompleteRow, item, rowIdxLUCompanyNameText);
	           column.Elements.Add(spnItemCompanyNameElement);
			   return autoCompleteRow;
			 });
	        // Rows come from Model.FoundCompanies, which InitializeModelAttributes sets to an
	        // empty node collection. With no search results the autocomplete therefore has zero
	        // rows rather than no source.
	        this._lkpLUCompany.AutoComplete.RowCreator=new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode , KeyValuePairModel>(Model.FoundCompanies,  autoComplete_RowCreator);
		    // A node id is attached only when CompanyName exists and is enabled.
		    // InitializeLUCompanyTextElement attaches one under the same name "txtLUCompanyText"
		    // just before, so the node ends with that name either way.
		    if (!ReferenceEquals(Model.CompanyName,null) && Model.CompanyName.IsEnabled)
		    {   
		        MVCViewElementNodeIdentifier nodeId = null;
		        nodeId = new MVCViewElementNodeIdentifier(Model.CompanyName);
		        nodeId.Name = "txtLUCompanyText";
		        Model.CompanyName.NodeId = nodeId;
		    }
	        ViewData["lkpLUCompany"] = this._lkpLUCompany;
	    }
	}
	/// <summary>
	/// Hidden field posted as "hdnLUCompanyHidden" and bound to SelectedCompany. It gets a node
	/// identifier only when that node exists and is enabled.
	/// </summary>
	public virtual void InitializeLUCompanyHiddenElement()
	{
	    if (this._hdnLUCompanyHidden == null)
	    {
	        this._hdnLUCompanyHidden = new MVCViewHidden() 
	        {
	        Controller = this,
	        Id = "hdnLUCompanyHidden",
	        Name = "hdnLUCompanyHidden",
	        ValueNode = () => Model.SelectedCompany, 
	        Value = Model.SelectedCompany,
	    };
	        if (!ReferenceEquals(Model.SelectedCompany,null) && Model.SelectedCompany.IsEnabled)
	        {   
	            MVCViewElementNodeIdentifier nodeId = null;
	            nodeId = new MVCViewElementNodeIdentifier(Model.SelectedCompany);
	            nodeId.Name = "hdnLUCompanyHidden";
	            Model.SelectedCompany.NodeId = nodeId;
	        }
	        ViewData["hdnLUCompanyHidden"] = this._hdnLUCompanyHidden;
	    }
	}
	/// <summary>
	/// Text half of the lookup, posted as "txtLUCompanyText" and bound to CompanyName. It has no
	/// MaxLength and an empty help text.
	/// </summary>
	public virtual void InitializeLUCompanyTextElement()
	{
	    if (this._txtLUCompanyText == null)
	    {
	        StringValueWrapper staticHelpText = new StringValueWrapper("");
	        this._txtLUCompanyText = new MVCViewTextBox("Translator.Core.HorizontalLanguageEdit.txtLUCompanyText") 
	        {
	        Controller = this,
	        Id = "txtLUCompanyText",
	        Name = "txtLUCompanyText",
	        ValueNode = () => Model.CompanyName,
	        HelpText = staticHelpText,
	        Title = staticHelpText,
	        Value = Model.CompanyName,
	    };
	        if (!ReferenceEquals(Model.CompanyName,null) && Model.CompanyName.IsEnabled)
	        {   
	            MVCViewElementNodeIdentifier nodeId = null;
	            nodeId = new MVCViewElementNodeIdentifier(Model.CompanyName);
	            nodeId.Name = "txtLUCompanyText";
	            Model.CompanyName.NodeId = nodeId;
	        }
	        ViewData["txtLUCompanyText"] = this._txtLUCompanyText;
	    }
	}
	/// <summary>
	/// The button gets no caption here, so its Text is whatever MVCViewButton starts with. The
	/// data-sentencevalues branch runs only if that initial text is a StringFormatValueWrapper.
	/// </summary>
	public virtual void InitializeLUCompanyButtonElement()
	{
		if (this._btnLUCompanyButton == null)
		{
			this._btnLUCompanyButton = new MVCViewButton() 
			{
			Controller = this,
			Id = "btnLUCompanyButton",
			};
			if (this._btnLUCompanyButton.Text is StringFormatValueWrapper)
			{
				var dataSentenceValues = new List<Object>();
				var format = this._btnLUCompanyButton.Text as StringFormatValueWrapper;
				foreach (var formatValue in format.Values)
				{
					dataSentenceValues.Add(new {SentenceCode = String.Empty , OriginalValue = (formatValue.HasValue ? formatValue.Value : String.Empty)} );
				}
				this._btnLUCompanyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			// A click opens SelectCompaniesSupport/Select in the modal "LUCompanyModal". The modal
			// can be closed by its own control but not with Escape.
			this._btnLUCompanyButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
			{
			ModalDialogId = "LUCompanyModal",
			ScrollBar = false,
			EscClose = false,
			ModalClose = true,
			ShowTitle = true,
			IframeScrollBar = true,
			AreaName = AREA_NAME,
			ControllerName = "SelectCompaniesSupport",
			ActionName = "Select",
			});
			ViewData["btnLUCompanyButton"] = this._btnLUCompanyButton;
		}
	}
	
	/// <summary>
	/// Builds the span for one autocomplete row. It is called by the row creator for each found
	/// company with that row's index.
	/// </summary>
	public virtual MVCViewSpan InitializeItemCompanyNameElement(MVCViewElement parent, KeyValuePairModelValueNode item,int rowIdxLUCompanyNameText)
	{
		var element = new MVCViewSpan() 
		{
		Controller = this,
		Id = String.Format("acplLUCompanyNameText_spnItemCompanyName" ,rowIdxLUCompanyNameText),
		ValueNode = () => item.Value.Value,
		ParentElement = parent,
		};
		// Text is the item's Value only when both the item and its Value are present, and null
		// otherwise, so an empty entry renders an empty span.
		element.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;
		if (element.Text is StringFormatValueWrapper)
		{
			var dataSentenceValues = new List<Object>();
			var format = element.Text as StringFormatValueWrapper;
			foreach (var formatValue in format.Values)
			{
				dataSentenceValues.Add(new {SentenceCode = String.Empty , OriginalValue = (formatValue.HasValue ? formatValue.Value : String.Empty)} );
			}
			element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
		}
	    // A node identifier is attached only for a present, enabled name, mirroring the guards on
	    // the lookup's own fields.
	    if (item.HasValue && !ReferenceEquals(item.Value.Value,null) && item.Value.Value.IsEnabled)
	    {   
	        MVCViewElementNodeIdentifier nodeId = null;
	        nodeId = new MVCViewElementNodeIdentifier(item.Value.Value);
	        nodeId.Name = String.Format("acplLUCompanyNameText_spnItemCompanyName" ,rowIdxLUCompanyNameText);
	        item.Value.Value.NodeId = nodeId;
	    }
		return element;
	}
	/// <summary>
	/// Bottom Save button, the target of the form's Enter key. Under Create its caption is "Save",
	/// under Update "Update", and under Default null. A click posts the form to Save by Ajax.
	/// </summary>
	public virtual void InitializeSaveElement()
	{
		if (this._btnSave == null)
		{
			this._btnSave = new MVCViewButton() 
			{
			Controller = this,
			Id = "btnSave",
			HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton"),
			Title = this.InitializePerspectivePlaceholderToolTip("SaveButton"),
			};
			_btnSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
			this.InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
			this._btnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
			AreaName = this.AreaName,
			ControllerName = this.ControllerName,
			BypassFormSubmit = false,
			ActionName = "Save",
			UseAjax = true,
			BlockForm = true,
			});
			ViewData["btnSave"] = this._btnSave;
			GetServiceActionConfiguration(new String[] { "HorizontalLanguageEdit.Save" }, this._btnSave);
		}
	}
	/// <summary>
	/// Cancel runs the client-side function historyGoBack and sends nothing to the server, so
	/// unsaved input is simply left behind.
	/// </summary>
	public virtual void InitializeCancelElement()
	{
		if (this._btnCancel == null)
		{
			StringValueWrapper cancelStringValueWrapper = new StringValueWrapper("Cancel");
			this._btnCancel = new MVCViewButton("Translator.Core.HorizontalLanguageEdit.btnCancel") 
			{
			Controller = this,
			Id = "btnCancel",
			HelpText = cancelStringValueWrapper,
			Title = cancelStringValueWrapper,
			Text = cancelStringValueWrapper,
			};
			if (this._btnCancel.Text is StringFormatValueWrapper)
			{
				var dataSentenceValues = new List<Object>();
				var format = this._btnCancel.Text as StringFormatValueWrapper;
				foreach (var formatValue in format.Values)
				{
					dataSentenceValues.Add(new {SentenceCode = String.Empty , OriginalValue = (formatValue.HasValue ? formatValue.Value : String.Empty)} );
				}
				this._btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			this._btnCancel.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
			MethodName = "historyGoBack",
			});
			ViewData["btnCancel"] = this._btnCancel;
		}
	}
	/// <summary>
	/// Bottom twin of btnTopSaveAndBack, with the same perspective captions and the same
	/// SaveAndReturn post.
	/// </summary>
	public virtual void InitializeSaveAndBackElement()
	{
		if (this._btnSaveAndBack == null)
		{
			this._btnSaveAndBack = new MVCViewButton() 
			{
			Controller = this,
			Id = "btnSaveAndBack",
			HelpText = this.InitializePerspectivePlaceholderHelpText("SaveAndBack"),
			Title = this.InitializePerspectivePlaceholderToolTip("SaveAndBack"),
			};
			_btnSaveAndBack.Text = this.InitializePerspectivePlaceholderValue("SaveAndBack", _btnSaveAndBack);
			this.InitializePerspectivePlaceholderValue("SaveAndBack", _btnSaveAndBack);
			this._btnSaveAndBack.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
			AreaName = this.AreaName,
			ControllerName = this.ControllerName,
			BypassFormSubmit = false,
			ActionName = "SaveAndReturn",
			UseAjax = true,
			BlockForm = true,
			});
			ViewData["btnSaveAndBack"] = this._btnSaveAndBack;
			GetServiceActionConfiguration(new String[] { "HorizontalLanguageEdit.SaveAndReturn" }, this._btnSaveAndBack);
		}
	}
	/// <summary>
	/// Only the Default perspective has a ScreenNumber entry, giving "TBD". Under Create and Update
	/// the text, help text and tooltip are all null.
	/// </summary>
	public virtual void InitializeScreenNumberElement()
	{
		if (this._spnScreenNumber == null)
		{
			this._spnScreenNumber = new MVCViewSpan() 
			{
			Controller = this,
			Id = "spnScreenNumber",
			HelpText = this.InitializePerspectivePlaceholderHelpText("ScreenNumber"),
			Title = this.InitializePerspectivePlaceholderToolTip("ScreenNumber"),
			};
			_spnScreenNumber.Text = this.InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
			this.InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
			ViewData["spnScreenNumber"] = this._spnScreenNumber;
		}
	}
	/// <summary>
	/// Help link that redirects to Help/Index in the Common area rather than in this controller's
	/// area.
	/// </summary>
	public virtual void InitializeHelpElement()
	{
		if (this._lnkHelp == null)
		{
			StringValueWrapper helpStringValueWrapper = new StringValueWrapper("Help");
			this._lnkHelp = new MVCViewLink("Translator.Core.HorizontalLanguageEdit.lnkHelp") 
			{
			Controller = this,
			Id = "lnkHelp",
			HelpText = helpStringValueWrapper,
			Title = helpStringValueWrapper,
			Text = helpStringValueWrapper,
			OpenInNewWindow = new DelegateValueWrapper<bool>(() => {return false;})			};
			if (this._lnkHelp.Text is StringFormatValueWrapper)
			{
				var dataSentenceValues = new List<Object>();
				var format = this._lnkHelp.Text as StringFormatValueWrapper;
				foreach (var formatValue in format.Values)
				{
					dataSentenceValues.Add(new {SentenceCode = String.Empty , OriginalValue = (formatValue.HasValue ? formatValue.Value : String.Empty)} );
				}
				this._lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			this._lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
			Controller = this, 
			AreaName = "Common", 
			ControllerName = "Help", 
			ActionName = "Index",
			});
			ViewData["lnkHelp"] = this._lnkHelp;
			GetServiceActionConfiguration(new String[] { "Help.Index" }, this._lnkHelp);
		}
	}
	
	
	/// <summary>
	/// Builds every page element in a fixed order. Market, Portal and the lookup read model nodes
	/// at build time, so the model must be filled before this runs. The action methods call it only
	/// after InitModel, or on a model already filled by posted data.
	/// </summary>
	public override void InitializeElements()
	{
		// Runs the base elements first, so the elements here can rely on whatever the base has
		// placed in ViewData.
		base.InitializeElements();
		InitializeMainFormElement();
		InitializeScreenNumberElement();
		InitializeHelpElement();
		InitializePageTitleElement();
		InitializeBackToManagementElement();
		InitializeTopSaveAndBackElement();
		InitializeTopSaveElement();
		InitializeNameElement();
		InitializeCodeElement();
		InitializeDescriptionElement();
		InitializeMarketElement();
		InitializePortalElement();
		InitializeCompanyElement();
		InitializeLUCompanyElement();
		InitializeSaveElement();
		InitializeCancelElement();
		InitializeSaveAndBackElement();
		// Called last, so the hook sees every element already built and stored in ViewData.
		this.OnAfterInitializeElements();
	}
	
	/// <summary>
	/// Maps a placeholder key to its caption under the current perspective and, when an element is
	/// given, sets that element's sentence code to
	/// "Translator.Core.HorizontalLanguageEdit.&lt;perspective&gt;_&lt;key&gt;". Any key without a
	/// case returns null. For example, "Title" under Default and "ScreenNumber" under
	/// HorizontalLanguageUpdate both return null, and neither sets a sentence code.
	/// </summary>
	protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
	{
		Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
		switch(this.Model.CurrentPerspective)
		{
			case HorizontalLanguageEditPerspectiveEnum.Default:
			{
				if( key == "ScreenNumber")
				{
					returnValue = new StringValueWrapper("TBD");
					if (element != null)
					{
						element.SetSentenceCode("Translator.Core.HorizontalLanguageEdit.Default_ScreenNumber");
					}
				}
			break;
			}
			case HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageCreate:
			{
				if( key == "Title")
				{
					returnValue = new StringValueWrapper("Create Scope");
					if (element != null)
					{
						element.SetSentenceCode("Translator.Core.HorizontalLanguageEdit.HorizontalLanguageCreate_Title");
					}
				}
				else if( key == "SaveButton")
				{
					returnValue = new StringValueWrapper("Save");
					if (element != null)
					{
						element.SetSentenceCode("Translator.Core.HorizontalLanguageEdit.HorizontalLanguageCreate_SaveButton");
					}
				}
				else if( key == "SaveAndBack")
				{
					returnValue = new StringValueWrapper("Create");
					if (element != null)
					{
						element.SetSentenceCode("Translator.Core.HorizontalLanguageEdit.HorizontalLanguageCreate_SaveAndBack");
					}
				}
			break;
			}
			case HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageUpdate:
			{
				if( key == "Title")
				{
					returnValue = new StringValueWrapper("Edit Scope");
					if (element != null)
					{
						element.SetSentenceCode("Translator.Core.HorizontalLanguageEdit.HorizontalLanguageUpdate_Title");
					}
				}
				else if( key == "SaveButton")
				{
					returnValue = new StringValueWrapper("Update");
					if (element != null)
					{
						element.SetSentenceCode("Translator.Core.HorizontalLanguageEdit.HorizontalLanguageUpdate_SaveButton");
					}
				}
				else if( key == "SaveAndBack")
				{
					returnValue = new StringValueWrapper("Update and Back");
					if (element != null)
					{
						element.SetSentenceCode("Translator.Core.HorizontalLanguageEdit.HorizontalLanguageUpdate_SaveAndBack");
					}
				}
			break;
			}
		}
		return returnValue;
	}
	/// <summary>
	/// Help-text counterpart of the value lookup. Every recognised key yields an empty string and
	/// any other pair yields null, and no sentence code is set.
	/// </summary>
	protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(String key)
	{
		Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
		switch(this.Model.CurrentPerspective)
		{
			case HorizontalLanguageEditPerspectiveEnum.Default:
			{
				if( key == "ScreenNumber")
				{
					returnValue = new StringValueWrapper("");
				}
			break;
			}
			case HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageCreate:
			{
				if( key == "Title")
				{
					returnValue = new StringValueWrapper("");
				}
				else if( key == "SaveButton")
				{
					returnValue = new StringValueWrapper("");
				}
				else if( key == "SaveAndBack")
				{
					returnValue = new StringValueWrapper("");
				}
			break;
			}
			case HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageUpdate:
			{
				if( key == "Title")
				{
					returnValue = new StringValueWrapper("");
				}
				else if( key == "SaveButton")
				{
					returnValue = new StringValueWrapper("");
				}
				else if( key == "SaveAndBack")
				{
					returnValue = new StringValueWrapper("");
				}
			break;
			}
		}
		return returnValue;
	}
	/// <summary>
	/// Tooltip counterpart with the same key and perspective matrix, again giving empty strings or
	/// null.
	/// </summary>
	protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(String key)
	{
		Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
		switch(this.Model.CurrentPerspective)
		{
			case HorizontalLanguageEditPerspectiveEnum.Default:
			{
				if( key == "ScreenNumber")
				{
					returnValue = new StringValueWrapper("");
				}
			break;
			}
			case HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageCreate:
			{
				if( key == "Title")
				{
					returnValue = new StringValueWrapper("");
				}
				else if( key == "SaveButton")
				{
					returnValue = new StringValueWrapper("");
				}
				else if( key == "SaveAndBack")
				{
					returnValue = new StringValueWrapper("");
				}
			break;
			}
			case HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageUpdate:
			{
				if( key == "Title")
				{
					returnValue = new StringValueWrapper("");
				}
				else if( key == "SaveButton")
				{
					returnValue = new StringValueWrapper("");
				}
				else if( key == "SaveAndBack")
				{
					returnValue = new StringValueWrapper("");
				}
			break;
			}
		}
		return returnValue;
	}
	
	/// <summary>
	/// Clearing these fields makes the next InitializeElements build new elements from the current
	/// model instead of reusing those bound to earlier state. The breadcrumb and the base class's
	/// elements are not cleared here.
	/// </summary>
	protected virtual void CleanElements()
	{
		_frmMainForm = null;
		_spnPageTitle = null;
		_lnkBackToManagement = null;
		_btnTopSaveAndBack = null;
		_btnTopSave = null;
		_txtName = null;
		_txtCode = null;
		_txtDescription = null;
		_selMarket = null;
		_selPortal = null;
		_spnCompany = null;
		_lkpLUCompany = null;
		_hdnLUCompanyHidden = null;
		_txtLUCompanyText = null;
		_btnLUCompanyButton = null;
		spnItemCompanyName = null;
		_btnSave = null;
		_btnCancel = null;
		_btnSaveAndBack = null;
		_spnScreenNumber = null;
		_lnkHelp = null;
	}
	#endregion
	#region Public Methods
	/// <summary>
	/// Empty hook. Create and Update call it after the model attributes are set up, and Update also
	/// calls it after its bound arguments are processed.
	/// </summary>
	protected override void SetModelDefaultValues()
	{
	}
		
	/// <summary>
	/// Gives FoundCompanies an empty node collection with its child nodes initialised, so the
	/// lookup's row creator always has a collection to enumerate.
	/// </summary>
	protected override void InitializeModelAttributes()
	{
	    this.Model.FoundCompanies.Value = new NodeBase<KeyValuePairModelValueNode>();
	    this.Model.FoundCompanies.Value.InitializeChildNodes();
	}
	/// <summary>
	/// Handles the Save post. It fills the model from the form, validates it, checks credits and
	/// the before meta-action, and then runs SaveInternal. The view is re-rendered only for
	/// non-Ajax requests.
	/// </summary>
	public ActionResult Save(FormCollection frmData)
	{
	    // A model is built from scratch only when model storage is off and no model exists yet.
	    // Otherwise the posted values are applied to the model already held.
	    if (!this.ModelStorageEnabled && this.Model == null)
	        this.InitializeModel();
	    // Copies the posted field values into the model's value nodes. Validation below therefore
	    // judges the user's input, not the values originally loaded.
	    UpdateValueNodes(frmData);
	    MainFormUpdateReferenceDataVersionNorm();
	    // Both checks must pass. If either fails, an Ajax caller gets an EmptyResult and a normal
	    // post gets the page rebuilt with the same model.
	    if (Model.IsValid && Model.Validate())
	    {
	        ActionResult result = new EmptyResult();
	        // Credits are checked against "HorizontalLanguageEdit.Save" before any save work.
	        // Without enough credits a message is added and SaveInternal never runs.
	        if (HasCreditsToPerformAction("HorizontalLanguageEdit.Save"))
	        {
	            if (ExecuteBeforeActionMetaAction("Save"))
	            {
	                // The after meta-action runs whatever SaveInternal returned, and the credit is
	                // recorded only when IsActionSuccesful reports success.
	                result = SaveInternal(frmData);
	                ExecuteAfterActionMetaAction("Save");
	                if (this.IsActionSuccesful())
	                {
	                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageEdit.Save", "HorizontalLanguageEdit", "Translator");
	                }
	            }
	            else
	            {
	                this.AddExecuteBeforeActionFailedMessage("Save");
	                // Ajax callers are not re-rendered a page here and receive the EmptyResult set
	                // above.
	                if (!Request.IsAjaxRequest())
	                {
	                    this.InitializeElements();
	                    result = View(this.ViewName, this.Model);
	                }
	            }
	        }
	        else
	        {
	            AddCreditsInsufficientMessage();
	            if (!Request.IsAjaxRequest())
	            {
	                this.InitializeElements();
	                result = View(this.ViewName, this.Model);
	            }
	        }
	        return result;
	    }
	    if (Request.IsAjaxRequest())
	        return new EmptyResult();
	    this.InitializeElements();
	    return View(this.ViewName, this.Model);
	}
	/// <summary>
	/// In this class it only rebuilds the elements and renders the form again. Any actual saving
	/// belongs in an override.
	/// </summary>
	protected virtual ActionResult SaveInternal(FormCollection frmData)
	{
	   this.InitializeElements();
	   return View(this.ViewName, this.Model);
	}	
	protected virtual void AddValidationNodesForSave()
	{
	}

	
	/// <summary>
	/// Same sequence as Save under its own credit key and meta-action name, ending in
	/// SaveAndReturnInternal.
	/// </summary>
	public ActionResult SaveAndReturn(FormCollection frmData)
	{
	    if (!this.ModelStorageEnabled && this.Model == null)
	        this.InitializeModel();
	    UpdateValueNodes(frmData);
	    MainFormUpdateReferenceDataVersionNorm();
	    if (Model.IsValid && Model.Validate())
	    {
	        ActionResult result = new EmptyResult();
	        if (HasCreditsToPerformAction("HorizontalLanguageEdit.SaveAndReturn"))
	        {
	            if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
	            {
	                result = SaveAndReturnInternal(frmData);
	                ExecuteAfterActionMetaAction("SaveAndReturn");
	                if (this.IsActionSuccesful())
	                {
	                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageEdit.SaveAndReturn", "HorizontalLanguageEdit", "Translator");
	                }
	            }
	            else
	            {
	                this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");
	                if (!Request.IsAjaxRequest())
	                {
	                    this.InitializeElements();
	                    result = View(this.ViewName, this.Model);
	                }
	            }
	        }
	        else
	        {
	            AddCreditsInsufficientMessage();
	            if (!Request.IsAjaxRequest())
	            {
	                this.InitializeElements();
	                result = View(this.ViewName, this.Model);
	            }
	        }
	        return result;
	    }
	    if (Request.IsAjaxRequest())
	        return new EmptyResult();
	    this.InitializeElements();
	    return View(this.ViewName, this.Model);
	}
	/// <summary>
	/// In this class it only renders the form again, so any return to another screen has to come
	/// from an override.
	/// </summary>
	protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
	{
	   this.InitializeElements();
	   return View(this.ViewName, this.Model);
	}	
	protected virtual void AddValidationNodesForSaveAndReturn()
	{
	}
	#endregion
	public virtual void FillModelWithMainFormFormData(FormCollection frmData)
	{

	}
	private void MainFormUpdateReferenceDataVersionNorm()
	{
	}
	private void MainFormExtensibleAttributesUpdate()
	{
	}
	#region ActionMethods
	/// <summary>
	/// Builds a model from the stored init action and perspective, either of which may be null.
	/// </summary>
	protected override HorizontalLanguageEditModel CreateModel()
	{
	    return new HorizontalLanguageEditModel(this._currentInitAction , this._currentPerspective);
	}
	/// <summary>
	/// Opens the page for a new record. With model storage on, it builds a fresh model in the
	/// Create init action before the credit and meta-action checks.
	/// </summary>
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult Create()
	{
	    if (ModelStorageEnabled)
	    {
	        this.BeforeModelInstanciation();
	       // The perspective is HorizontalLanguageCreate unless _currentPerspective has a value.
	       // That perspective picks the "Create Scope" title and the "Save" and "Create" button
	       // captions.
	       this.Model = new HorizontalLanguageEditModel(HorizontalLanguageEditInitActionEnum.Create , _currentPerspective.HasValue ? _currentPerspective.Value : HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageCreate);
	        this.AfterModelInstanciation();
	       // Model attributes are set up before defaults are applied, so SetModelDefaultValues
	       // already finds FoundCompanies in place.
	       this.InitializeModelAttributes();
	       SetModelDefaultValues();
	    }
	    ActionResult result = new EmptyResult();
	    // Credits are checked against "HorizontalLanguageEdit.Create". A failed check still
	    // renders the view for non-Ajax requests, but without InitModel having run.
	    if (HasCreditsToPerformAction("HorizontalLanguageEdit.Create"))
	    {
	        if (ExecuteBeforeActionMetaAction("Create"))
	        {
	            result = CreateInternal();
	            ExecuteAfterActionMetaAction("Create");
	            if (this.IsActionSuccesful())
	            {
	                CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageEdit.Create", "HorizontalLanguageEdit", "Translator");
	            }
	        }
	        else
	        {
	            this.AddExecuteBeforeActionFailedMessage("Create");
	            if (!Request.IsAjaxRequest())
	            {
	                this.InitializeElements();
	                result = View(this.ViewName, this.Model);
	            }
	        }
	    }
	    else
	    {
	        AddCreditsInsufficientMessage();
	        if (!Request.IsAjaxRequest())
	        {
	            this.InitializeElements();
	            result = View(this.ViewName, this.Model);
	        }
	    }
	    return result;
	}
	/// <summary>
	/// Loads the model through InitModel, then builds elements and view actions unless
	/// AvoidInitializingElements is set.
	/// </summary>
	protected virtual ActionResult CreateInternal()
	{
	    this.InitModel();
	    // If initialisation started a redirect, an EmptyResult is returned so that no view is
	    // rendered over it.
	    if (this.IsRequestBeingRedirected)
	        return new EmptyResult();
	    if (!this.AvoidInitializingElements)
	    {
	        this.InitializeElements();
	        this.InitializeViewActions();
	    }
	    return View(this.ViewName, this.Model);
	}
	/// <summary>
	/// Relative link back to this page in its Create form. Under HorizontalLanguageCreate it gives
	/// "Core/HorizontalLanguageEdit/Create?Perspective=HorizontalLanguageCreate", because the enum
	/// formats as its name.
	/// </summary>
	protected virtual String GetCreateHyperLink()
	{
	    StringBuilder bld = new StringBuilder();
	    bld.Append("Core/HorizontalLanguageEdit/Create");
	    bld.AppendFormat("?{0}={1}" , "Perspective" , Model.CurrentPerspective);
	    return bld.ToString();
	}
	/// <summary>
	/// Opens the page for an existing record. It follows Create's steps but stores the id first,
	/// uses the Update init action and processes bound arguments.
	/// </summary>
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult Update(Int64? id)
	{
	    // Stored before the model is built, so ProcessUpdateBoundArguments and InitModel can read
	    // it through UpdateId.
	    this._updateId = id;
	    if (ModelStorageEnabled)
	    {
	        this.BeforeModelInstanciation();
	       this.Model = new HorizontalLanguageEditModel(HorizontalLanguageEditInitActionEnum.Update , _currentPerspective.HasValue ? _currentPerspective.Value : HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageUpdate);
	        this.AfterModelInstanciation();
	       this.InitializeModelAttributes();
	       // Bound arguments are processed after the attributes are set up and before defaults.
	       // The context URL is updated only after that, once the model is complete.
	       ProcessUpdateBoundArguments();
	       SetModelDefaultValues();
	        UpdateCurrentContextUrl();
	    }
	    ActionResult result = new EmptyResult();
	    if (HasCreditsToPerformAction("HorizontalLanguageEdit.Update"))
	    {
	        if (ExecuteBeforeActionMetaAction("Update"))
	        {
	            result = UpdateInternal();
	            ExecuteAfterActionMetaAction("Update");
	            if (this.IsActionSuccesful())
	            {
	                CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageEdit.Update", "HorizontalLanguageEdit", "Translator");
	            }
	        }
	        else
	        {
	            this.AddExecuteBeforeActionFailedMessage("Update");
	            if (!Request.IsAjaxRequest())
	            {
	                this.InitializeElements();
	                result = View(this.ViewName, this.Model);
	            }
	        }
	    }
	    else
	    {
	        AddCreditsInsufficientMessage();
	        if (!Request.IsAjaxRequest())
	        {
	            this.InitializeElements();
	            result = View(this.ViewName, this.Model);
	        }
	    }
	    return result;
	}
	/// <summary>
	/// Same steps as CreateInternal. Because the init action is Update, FillInitModelRequestMessage
	/// tags the service request with "Update".
	/// </summary>
	protected virtual ActionResult UpdateInternal()
	{
	    this.InitModel();
	    if (this.IsRequestBeingRedirected)
	        return new EmptyResult();
	    if (!this.AvoidInitializingElements)
	    {
	        this.InitializeElements();
	        this.InitializeViewActions();
	    }
	    return View(this.ViewName, this.Model);
	}
	protected virtual void ProcessUpdateBoundArguments()
	{

	}
	/// <summary>
	/// Builds the Update counterpart of the Create link, such as
	/// "Core/HorizontalLanguageEdit/Update?Perspective=HorizontalLanguageUpdate". The record id is
	/// not part of it.
	/// </summary>
	protected virtual String GetUpdateHyperLink()
	{
	    StringBuilder bld = new StringBuilder();
	    bld.Append("Core/HorizontalLanguageEdit/Update");
	    bld.AppendFormat("?{0}={1}" , "Perspective" , Model.CurrentPerspective);
	    return bld.ToString();
	}
	/// <summary>
	/// Chooses the Create or Update link from the model's init action. It returns null when there
	/// is no model or the action is neither.
	/// </summary>
	protected override String GetHyperLink()
	{
	    String result = null;
	    if(Model != null){
	       if (Model.InitAction == HorizontalLanguageEditInitActionEnum.Create)
	        result = GetCreateHyperLink();
	       else if (Model.InitAction == HorizontalLanguageEditInitActionEnum.Update)
	        result = GetUpdateHyperLink();
	    }
	    return result;
	}	
	/// <summary>
	/// Returns a fixed page id for each perspective. With no model it falls back to the Default id,
	/// while an unlisted perspective on an existing model gives null.
	/// </summary>
	protected override String GetPageId()
	{
	    String result = null;
	    if(Model != null){
	       if (Model.CurrentPerspective == HorizontalLanguageEditPerspectiveEnum.Default)
	        result = "18000315";
	       else if (Model.CurrentPerspective == HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageCreate)
	        result = "18000324";
	       else if (Model.CurrentPerspective == HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageUpdate)
	        result = "18000333";
	    }else
	        result = "18000315";
	    return result;
	}
	/// <summary>
	/// Same mapping with a "core." prefix, but with no model it returns null instead of a default.
	/// </summary>
	protected override String GetPackageId()
	{
	    String result = null;
	    if(Model != null){
	       if (Model.CurrentPerspective == HorizontalLanguageEditPerspectiveEnum.Default)
	        result = "core.18000315";
	       else if (Model.CurrentPerspective == HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageCreate)
	        result = "core.18000324";
	       else if (Model.CurrentPerspective == HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageUpdate)
	        result = "core.18000333";
	    }
	    return result;
	}
	/// <summary>
	/// This is the target of the lookup's bind trigger. That trigger sends an argument named
	/// inputText taken from the lookup's text box, which binds to this parameter by name.
	/// </summary>
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult GetCompanies(String inputText)
	{
	    // Stored first, so ProcessGetCompaniesBoundArguments and GetCompaniesInternal can read the
	    // text through GetCompaniesInputText.
	    this._getCompaniesInputText = inputText;
	    // Unlike Create and Update, no new model is built here, so the search works on whatever
	    // model is already held.
	    if (ModelStorageEnabled)
	    {
	       this.ProcessGetCompaniesBoundArguments();
	        UpdateCurrentContextUrl();
	    }
	    ActionResult result = new EmptyResult();
	    // Credits are checked against "HorizontalLanguageEdit.GetCompanies", so every lookup
	    // search counts as its own action.
	    if (HasCreditsToPerformAction("HorizontalLanguageEdit.GetCompanies"))
	    {
	        if (ExecuteBeforeActionMetaAction("GetCompanies"))
	        {
	            result = GetCompaniesInternal();
	            ExecuteAfterActionMetaAction("GetCompanies");
	            if (this.IsActionSuccesful())
	            {
	                CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageEdit.GetCompanies", "HorizontalLanguageEdit", "Translator");
	            }
	        }
	        else
	        {
	            this.AddExecuteBeforeActionFailedMessage("GetCompanies");
	            if (!Request.IsAjaxRequest())
	            {
	                this.InitializeElements();
	                result = View(this.ViewName, this.Model);
	            }
	        }
	    }
	    else
	    {
	        AddCreditsInsufficientMessage();
	        if (!Request.IsAjaxRequest())
	        {
	            this.InitializeElements();
	            result = View(this.ViewName, this.Model);
	        }
	    }
	    return result;
	}
	/// <summary>
	/// Rebuilds the elements and renders the whole view with the current model. Unlike
	/// CreateInternal, it calls no InitModel and does not check AvoidInitializingElements.
	/// </summary>
	protected virtual ActionResult GetCompaniesInternal()
	{
	    this.InitializeElements();
	    this.InitializeViewActions();
	    return View(this.ViewName, this.Model);
	}
	protected virtual void ProcessGetCompaniesBoundArguments()
	{

	}
	#endregion
	#region Init Methods
	/// <summary>
	/// Unless AvoidCallingInitTransaction is set, asks the core service for the initial model data
	/// for the current user and copies it into the model.
	/// </summary>
	protected override void InitModelInternal()
	{
        if(!AvoidCallingInitTransaction)
        {
	        InitHorizontalLanguageEditModelResponseMessage resp = null;
			// The using block disposes the client before FillModel runs, so FillModel works only
			// on the response already received.
			using (CoreServiceClient client = new CoreServiceClient())
			{
		        InitHorizontalLanguageEditModelRequestMessage req = new InitHorizontalLanguageEditModelRequestMessage(this.CurrentUserContext);
				this.FillInitModelRequestMessage(req);
				resp = client.InitHorizontalLanguageEditModel(req);
			}
			this.FillModel(resp);
			// The page name is read after FillModel, from the screen label sentence for this
			// ScreenCode.
			Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "HorizontalLanguageEdit"));
        }
	}
	/// <summary>
	/// Copies each field from the service response into the model and records it as OriginalValue
	/// as well, so value and original start equal. A null field leaves the model's current value
	/// untouched.
	/// </summary>
	protected virtual void FillModel(InitHorizontalLanguageEditModelResponseMessage resp)
	{
		if (resp.CompanySearchStartIndex != null)
		{
			Model.CompanySearchStartIndex.Value = resp.CompanySearchStartIndex;
			     Model.CompanySearchStartIndex.OriginalValue = Model.CompanySearchStartIndex.Value;
		}
		if (resp.CompanySearchEndIndex != null)
		{
			Model.CompanySearchEndIndex.Value = resp.CompanySearchEndIndex;
			     Model.CompanySearchEndIndex.OriginalValue = Model.CompanySearchEndIndex.Value;
		}
		if (resp.CompanySearchPageNumber != null)
		{
			Model.CompanySearchPageNumber.Value = resp.CompanySearchPageNumber;
			     Model.CompanySearchPageNumber.OriginalValue = Model.CompanySearchPageNumber.Value;
		}
		if (resp.HorizontalLanguageToEdit != null)
		{
			// The adapter is given the model's existing value together with the response data and
			// produces the value stored back.
			Model.HorizontalLanguageToEdit.Value = CoreModelsAdapter.Transform(Model.HorizontalLanguageToEdit.Value , resp.HorizontalLanguageToEdit);
			     Model.HorizontalLanguageToEdit.OriginalValue = Model.HorizontalLanguageToEdit.Value;
		}
		// Collections are copied only when present and non-empty. An empty AllCompanies list from
		// the service therefore keeps whatever the model already held, such as the empty
		// FoundCompanies collection set up earlier.
		if (resp.AllCompanies != null && resp.AllCompanies.Count > 0)
		{
			Model.AllCompanies.Value = CommonModelsAdapter.Transform(Model.AllCompanies.Value , resp.AllCompanies);
			     Model.AllCompanies.OriginalValue = Model.AllCompanies.Value;
		}
		if (resp.AllMarkets != null && resp.AllMarkets.Count > 0)
		{
			Model.AllMarkets.Value = CommonModelsAdapter.Transform(Model.AllMarkets.Value , resp.AllMarkets);
			     Model.AllMarkets.OriginalValue = Model.AllMarkets.Value;
		}
		if (resp.AllPortals != null && resp.AllPortals.Count > 0)
		{
			Model.AllPortals.Value = CommonModelsAdapter.Transform(Model.AllPortals.Value , resp.AllPortals);
			     Model.AllPortals.OriginalValue = Model.AllPortals.Value;
		}
		if (resp.SelectedMarket != null)
		{
			Model.SelectedMarket.Value = resp.SelectedMarket;
			     Model.SelectedMarket.OriginalValue = Model.SelectedMarket.Value;
		}
		if (resp.SelectedPortal != null)
		{
			Model.SelectedPortal.Value = resp.SelectedPortal;
			     Model.SelectedPortal.OriginalValue = Model.SelectedPortal.Value;
		}
		if (resp.SelectedCompany != null)
		{
			Model.SelectedCompany.Value = resp.SelectedCompany;
			     Model.SelectedCompany.OriginalValue = Model.SelectedCompany.Value;
		}
		if (resp.CompanyName != null)
		{
			Model.CompanyName.Value = resp.CompanyName;
			     Model.CompanyName.OriginalValue = Model.CompanyName.Value;
		}
		if (resp.FoundCompanies != null && resp.FoundCompanies.Count > 0)
		{
			Model.FoundCompanies.Value = CommonModelsAdapter.Transform(Model.FoundCompanies.Value , resp.FoundCompanies);
			     Model.FoundCompanies.OriginalValue = Model.FoundCompanies.Value;
		}
		// Runs after every field has been copied, so the hook sees the fully loaded model.
		OnAfterFillModel();
	}
	/// <summary>
	/// Only the Update init action writes "Update" into ControllerInitActionName. A Create request
	/// leaves that field unset.
	/// </summary>
	protected virtual void FillInitModelRequestMessage(InitHorizontalLanguageEditModelRequestMessage req)
	{
		if(this.Model.InitAction == HorizontalLanguageEditInitActionEnum.Update)
			req.ControllerInitActionName = HorizontalLanguageEditInitActionEnum.Update.ToString();
	}
    #endregion
} 
}
