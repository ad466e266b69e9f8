/*
 * Builds, on first use, the view-element tree for a signature detail form's user business card
 * panel and its hidden-elements panel. Each Initialize method creates one element only while its
 * field is still null and sets that element's parent from a field the caller has already filled.
 * It then runs the initializers of the element's children and adds them, in a fixed order, to its
 * child or cell collection. The controller's protected element fields hold the shared state, so a
 * parent must be assigned before its children are built. InitializeElements runs the base setup,
 * then builds the form tree, then calls the after-initialization hook. The perspective methods
 * switch on the model's current perspective and return null for every case.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.SessionState;

    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;

	
	public abstract partial class SignatureDetailControllerGenerated: AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models.SignatureDetailModel>
	{
		#region Reference Elements
		
		/// <summary>
		/// Defined for the element 'frmDigitalSignatureDetailForm'
		/// Mvc Element Definition: 'frmDigitalSignatureDetailForm'
		/// UI Name: 'frmDigitalSignatureDetailForm'
		/// UI Description: 'frmDigitalSignatureDetailForm'
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmDigitalSignatureDetailForm;
		
		#endregion
		
		#region Initialization Methods

		/// <summary>
		///  Initialize the Element 'divUserBusinessCard'
		///  Mvc Element Definition: 'frmDigitalSignatureDetailForm/body/divUserBusinessCard'
		///  UI Name: 'divUserBusinessCard'
		///  UI Description: 'divUserBusinessCard'
		/// </summary>
		public virtual void InitializeUserBusinessCardElement()
        {
			#region divUserBusinessCard

			// The null check means a second call does nothing: it neither rebuilds the div nor
			// adds its header and content again, so parents can call this method freely without
			// duplicating children.
			if (_divUserBusinessCard == null)
			{
				// ParentElement copies whatever _frmDigitalSignatureDetailForm holds at this
				// moment, so calling this before the form field is set leaves the parent null. The
				// CSS classes include DisplayNone, so the card starts out hidden.
				_divUserBusinessCard = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) 
				{ 
					Controller = this,
					Id = "divUserBusinessCard",
					CssClass = "Panel DisplayNone UBC",
					ParentElement = _frmDigitalSignatureDetailForm
					
					#region ElementMember initializations
					
					
					#endregion
				};
				
                // The collection must exist before the Add calls below, because a new MVCViewDiv
                // is given children only through this assignment.
                _divUserBusinessCard.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// Each child initializer runs after _divUserBusinessCard is assigned, so the
				// child's ParentElement picks up this div. If a child was built earlier by a
				// direct call, its initializer skips it and that existing instance is added,
				// together with whatever parent it captured at that time.
				InitializeUserBusinessCardHeaderElement();
				_divUserBusinessCard.ChildElements.Add(_divUserBusinessCardHeader);
				// The content panel is added after the header, so the collection order is header
				// first and content second, which is the order the children are placed in.
				InitializeUserBusinessCardContentElement();
				_divUserBusinessCard.ChildElements.Add(_divUserBusinessCardContent);
				
			}
			
			#endregion
		}
		
		/// <summary>
		///  Initialize the Element 'divUserBusinessCardHeader'
		///  Mvc Element Definition: 'frmDigitalSignatureDetailForm/body/divUserBusinessCard/divUserBusinessCardHeader'
		///  UI Name: 'divUserBusinessCardHeader'
		///  UI Description: 'divUserBusinessCardHeader'
		/// </summary>
		public virtual void InitializeUserBusinessCardHeaderElement()
        {
			#region divUserBusinessCardHeader

			if (_divUserBusinessCardHeader == null)
			{
				// The parent is _divUserBusinessCard, so this method gets a non-null parent only
				// when it is reached through InitializeUserBusinessCardElement or is called after
				// it.
				_divUserBusinessCardHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) 
				{ 
					Controller = this,
					Id = "divUserBusinessCardHeader",
					CssClass = "PanelHeader UBCPH",
					ParentElement = _divUserBusinessCard
					
					#region ElementMember initializations
					
					
					#endregion
				};
				
                _divUserBusinessCardHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// The header's only child is the layout table. It is built here so that its
				// ParentElement refers to the header div assigned just above.
				InitializeUserBusinessCardHeaderUBCTElement();
				_divUserBusinessCardHeader.ChildElements.Add(_divUserBusinessCardHeaderTblUBCT);
				
			}
			
			#endregion
		}
		
		/// <summary>
		///  Initialize the Element 'divUserBusinessCardHeaderTblUBCT'
		///  Mvc Element Definition: 'frmDigitalSignatureDetailForm/body/divUserBusinessCard/divUserBusinessCardHeader/divUserBusinessCardHeaderTblUBCT'
		///  UI Name: 'divUserBusinessCardHeaderTblUBCT'
		///  UI Description: 'divUserBusinessCardHeaderTblUBCT'
		/// </summary>
		public virtual void InitializeUserBusinessCardHeaderUBCTElement()
        {
			#region divUserBusinessCardHeaderTblUBCT

			if (_divUserBusinessCardHeaderTblUBCT == null)
			{
				// The Id joins the path segments with underscores, giving
				// "divUserBusinessCardHeader_tblUBCT". This differs from the field name, so any
				// lookup by Id has to use this string.
				_divUserBusinessCardHeaderTblUBCT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) 
				{ 
					Controller = this,
					Id = "divUserBusinessCardHeader_tblUBCT",
					CssClass = "PanelHeader",
					ParentElement = _divUserBusinessCardHeader
					
					#region ElementMember initializations
					
					
					#endregion
				};
				
                // The table's child collection holds the rows and starts empty, so the row added
                // below is its single entry.
                _divUserBusinessCardHeaderTblUBCT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				InitializeUserBusinessCardHeaderUBCTUBCR1Element();
				_divUserBusinessCardHeaderTblUBCT.ChildElements.Add(_divUserBusinessCardHeaderTblUBCTTrUBCR1);
				
			}
			
			#endregion
		}
		
		/// <summary>
		///  Initialize the Element 'divUserBusinessCardHeaderTblUBCTTrUBCR1'
		///  Mvc Element Definition: 'frmDigitalSignatureDetailForm/body/divUserBusinessCard/divUserBusinessCardHeader/divUserBusinessCardHeaderTblUBCT/divUserBusinessCardHeaderTblUBCTTrUBCR1'
		///  UI Name: 'divUserBusinessCardHeaderTblUBCTTrUBCR1'
		///  UI Description: 'divUserBusinessCardHeaderTblUBCTTrUBCR1'
		/// </summary>
		public virtual void InitializeUserBusinessCardHeaderUBCTUBCR1Element()
        {
			#region divUserBusinessCardHeaderTblUBCTTrUBCR1

			if (_divUserBusinessCardHeaderTblUBCTTrUBCR1 == null)
			{
				// A row has no CssClass set, unlike the div, table and cells around it.
				_divUserBusinessCardHeaderTblUBCTTrUBCR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) 
				{ 
					Controller = this,
					Id = "divUserBusinessCardHeader_tblUBCT_trUBCR1",
					ParentElement = _divUserBusinessCardHeaderTblUBCT
					
					#region ElementMember initializations
					
					
					#endregion
				};
				
				// Rows keep their cells in a Cells collection of type MVCViewTableCellCollection,
				// not in ChildElements, so the two cells below go into Cells.
				_divUserBusinessCardHeaderTblUBCTTrUBCR1.Cells = new MVCViewTableCellCollection();
				
				
				// Cell order decides layout: the title text cell UBCC1 is added first and the
				// close-button cell UBCC2 second.
				InitializeUserBusinessCardHeaderUBCTUBCR1UBCC1Element();
				_divUserBusinessCardHeaderTblUBCTTrUBCR1.Cells.Add(_divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1);
				InitializeUserBusinessCardHeaderUBCTUBCR1UBCC2Element();
				_divUserBusinessCardHeaderTblUBCTTrUBCR1.Cells.Add(_divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2);
				
			}
			
			#endregion
		}
		
		/// <summary>
		///  Initialize the Element 'divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1'
		///  Mvc Element Definition: 'frmDigitalSignatureDetailForm/body/divUserBusinessCard/divUserBusinessCardHeader/divUserBusinessCardHeaderTblUBCT/divUserBusinessCardHeaderTblUBCTTrUBCR1/divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1'
		///  UI Name: 'divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1'
		///  UI Description: 'divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1'
		/// </summary>
		public virtual void InitializeUserBusinessCardHeaderUBCTUBCR1UBCC1Element()
        {
			#region divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1

			if (_divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1 == null)
			{
				_divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = "divUserBusinessCardHeader_tblUBCT_trUBCR1_tdUBCC1",
					CssClass = "PanelHeaderText",
					ParentElement = _divUserBusinessCardHeaderTblUBCTTrUBCR1
					
					#region ElementMember initializations
					
					
					#endregion
				};
				
                // The text cell holds exactly one child, the user profile label.
                _divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				InitializeUserProfileGenElement();
				_divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1.ChildElements.Add(_lblUserProfileGen);
				
			}
			
			#endregion
		}
		
		/// <summary>
		///  Initialize the Element 'lblUserProfileGen'
		///  Mvc Element Definition: 'frmDigitalSignatureDetailForm/body/divUserBusinessCard/divUserBusinessCardHeader/divUserBusinessCardHeaderTblUBCT/divUserBusinessCardHeaderTblUBCTTrUBCR1/divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1/lblUserProfileGen'
		///  UI Name: 'lblUserProfileGen'
		///  UI Description: 'lblUserProfileGen'
		/// </summary>
		public virtual void InitializeUserProfileGenElement()
        {
			#region lblUserProfileGen

			if (_lblUserProfileGen == null)
			{
			    // One wrapper instance is shared by HelpText, Title and Text, so all three show
			    // the same "User Profile" value.
			    var initialTextValue = new StringValueWrapper("User Profile");
            
				_lblUserProfileGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Signaturedetail.SignatureDetail.lblUserProfileGen") 
				{ 
					Controller = this,
					Id = "lblUserProfileGen",
					ParentElement = _divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1
					
					#region ElementMember initializations
					
					,HelpText = initialTextValue
					,Title = initialTextValue
					,Text = initialTextValue
					
					#endregion
				};
				
				// This branch runs only when Text holds a StringFormatValueWrapper. Its format
				// values are then passed to the page as a JSON attribute.
				if(_lblUserProfileGen.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
				    var stringFormatValue = _lblUserProfileGen.Text as StringFormatValueWrapper;
					foreach(var stringFormatElementItem in stringFormatValue.Values)
					{
						// Each format value becomes an object with an empty name, and a value that
						// is missing becomes an empty string. For example, values "A" and one with
						// no value produce [{name:"",value:"A"},{name:"",value:""}].
						values.Add(new { name = string.Empty, value = stringFormatElementItem.HasValue ? stringFormatElementItem.Value : string.Empty });
					}
					// The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
					// under data-sentencevalues. Setting the key again overwrites it rather than
					// adding a second entry.
					_lblUserProfileGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
			
			#endregion
		}

		/// <summary>
		///  Initialize the Element 'divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2'
		///  Mvc Element Definition: 'frmDigitalSignatureDetailForm/body/divUserBusinessCard/divUserBusinessCardHeader/divUserBusinessCardHeaderTblUBCT/divUserBusinessCardHeaderTblUBCTTrUBCR1/divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2'
		///  UI Name: 'divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2'
		///  UI Description: 'divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2'
		/// </summary>
		public virtual void InitializeUserBusinessCardHeaderUBCTUBCR1UBCC2Element()
        {
			#region divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2

			if (_divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2 == null)
			{
				_divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = "divUserBusinessCardHeader_tblUBCT_trUBCR1_tdUBCC2",
					CssClass = "PanelHeaderButton",
					ParentElement = _divUserBusinessCardHeaderTblUBCTTrUBCR1
					
					#region ElementMember initializations
					
					
					#endregion
				};
				
                // The button cell holds exactly one child, the close image.
                _divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				InitializeUBCCloseP2GenElement();
				_divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2.ChildElements.Add(_imgUBCCloseP2Gen);
				
			}
			
			#endregion
		}
		
		/// <summary>
		///  Initialize the Element 'imgUBCCloseP2Gen'
		///  Mvc Element Definition: 'frmDigitalSignatureDetailForm/body/divUserBusinessCard/divUserBusinessCardHeader/divUserBusinessCardHeaderTblUBCT/divUserBusinessCardHeaderTblUBCTTrUBCR1/divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2/imgUBCCloseP2Gen'
		///  UI Name: 'imgUBCCloseP2Gen'
		///  UI Description: 'imgUBCCloseP2Gen'
		/// </summary>
		public virtual void InitializeUBCCloseP2GenElement()
        {
			#region imgUBCCloseP2Gen

			if (_imgUBCCloseP2Gen == null)
			{
			    // initialTextValue is shared by HelpText and Title, while Alt gets its own wrapper
			    // with the same "Close" text.
			    var initialTextValue = new StringValueWrapper("Close");
            
				// Source is resolved through GenerateContentUrl from a relative path when the
				// element is built, so the image URL depends on the controller's content root at
				// that time.
				_imgUBCCloseP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("CommonLibrary.Signaturedetail.SignatureDetail.imgUBCCloseP2GenAlt") 
				{ 
					Controller = this,
					Id = "imgUBCCloseP2Gen",
					Alt = new StringValueWrapper("Close"),
					 ParentElement = _divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2
					
					#region ElementMember initializations
					
					,HelpText = initialTextValue
					,Title = initialTextValue
					,Source = new StringValueWrapper(GenerateContentUrl(@"Images\033.png"))
					#endregion
				};
				
				// Clicking the image calls the JavaScript function ToggleUserBusinessCard. The
				// this literal is inserted as the first argument and the literal event is the one
				// listed argument, so the handler gets the clicked element followed by the event.
				_imgUBCCloseP2Gen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "ToggleUserBusinessCard",
					InsertThisLiteralAsFirstArgument = true,
					Arguments = new MVCViewArgumentCollection( 
				    new MVCViewArgument(){Value = new MVCViewLiteralArgumentValue("event")}
					)
				});
				
			}
			#endregion
		}
		
		/// <summary>
		///  Initialize the Element 'divUserBusinessCardContent'
		///  Mvc Element Definition: 'frmDigitalSignatureDetailForm/body/divUserBusinessCard/divUserBusinessCardContent'
		///  UI Name: 'divUserBusinessCardContent'
		///  UI Description: 'divUserBusinessCardContent'
		/// </summary>
		public virtual void InitializeUserBusinessCardContentElement()
        {
			#region divUserBusinessCardContent

			// The content div follows the same build-once rule as the other elements. It is the
			// second child added to _divUserBusinessCard.
			if (_divUserBusinessCardContent == null)
			{
				_divUserBusinessCardContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) 
				{ 
					Controller = this,
					Id = "divUserBusinessCardContent",
					CssClass = "PanelContent UBCPC",
					ParentElement = _divUserBusinessCard
					
					#region ElementMember initializations
					
					
					#endregion
				};
				
                _divUserBusinessCardContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// The content panel's single child is the content zone that loads the business
				// card's user name.
				InitializeUserBusinessCardContentUserBusinessCardZoneElement();
				_divUserBusinessCardContent.ChildElements.Add(_divUserBusinessCardContentCtzUserBusinessCardZone);
				
			}
			
			#endregion
		}
		
		/// <summary>
		///  Initialize the Element 'divUserBusinessCardContentCtzUserBusinessCardZone'
		///  Mvc Element Definition: 'frmDigitalSignatureDetailForm/body/divUserBusinessCard/divUserBusinessCardContent/divUserBusinessCardContentCtzUserBusinessCardZone'
		///  UI Name: 'divUserBusinessCardContentCtzUserBusinessCardZone'
		///  UI Description: 'divUserBusinessCardContentCtzUserBusinessCardZone'
		/// </summary>
		public virtual void InitializeUserBusinessCardContentUserBusinessCardZoneElement()
        {
			#region divUserBusinessCardContentCtzUserBusinessCardZone

			if (_divUserBusinessCardContentCtzUserBusinessCardZone == null)
			{
				// In Action mode the zone targets the UserFullName action of the named MVC
				// instance. It passes three named arguments: the model's BCUserCode, and the
				// current user's language and culture. The language and culture are wrapped as
				// strings when the zone is first built, so a later change in the user context does
				// not reach an already-built zone.
				_divUserBusinessCardContentCtzUserBusinessCardZone = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null) 
				{ 
					Controller = this,
					Id = "divUserBusinessCardContent_ctzUserBusinessCardZone",
					ParentElement = _divUserBusinessCardContent
					
					#region ElementMember initializations
					,Mode = ContentZoneModeEnum.Action
					,MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard"
					,ActionName = "UserFullName"
					,Arguments = new MVCViewArgumentCollection( 
				        new MVCViewArgument(){Name="code", Value = base.Model.BCUserCode},
				        new MVCViewArgument(){Name="currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},
				        new MVCViewArgument(){Name="currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}
					)
					#endregion
				};
				
				// The zone is handed to GetServiceActionConfiguration under the key
				// "UserBusinessCard.UserFullName" only after its mode, target and arguments are
				// set. This call stays inside the null check, so it runs once per zone instance.
				this.GetServiceActionConfiguration(new List<string>()
				{
					"UserBusinessCard.UserFullName"
				}, 
				_divUserBusinessCardContentCtzUserBusinessCardZone);
			}
			
			#endregion
		}
		
		/// <summary>
		///  Initialize the Element 'frmDigitalSignatureDetailFormDivHiddenElements'
		///  Mvc Element Definition: 'frmDigitalSignatureDetailForm/body/frmDigitalSignatureDetailFormDivHiddenElements'
		///  UI Name: 'frmDigitalSignatureDetailFormDivHiddenElements'
		///  UI Description: 'frmDigitalSignatureDetailFormDivHiddenElements'
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormHiddenElementsElement()
        {
			#region frmDigitalSignatureDetailFormDivHiddenElements

			if (_frmDigitalSignatureDetailFormDivHiddenElements == null)
			{
				// The DisplayNone class hides this div, so the button it holds is never shown and
				// is reached only by triggering it.
				_frmDigitalSignatureDetailFormDivHiddenElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) 
				{ 
					Controller = this,
					Id = "frmDigitalSignatureDetailForm_divHiddenElements",
					CssClass = "DisplayNone",
					 ParentElement = _frmDigitalSignatureDetailForm
					
					#region ElementMember initializations
					
					
					#endregion
				};
				
                // The hidden panel's collection starts empty and receives exactly one child, the
                // validation button.
                _frmDigitalSignatureDetailFormDivHiddenElements.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// The button initializer runs after the hidden div is assigned, so the button's
				// ParentElement is this div and not null.
				InitializeInitValidationElement();
				_frmDigitalSignatureDetailFormDivHiddenElements.ChildElements.Add(_btnInitValidation);
				
			}
			
			#endregion
		}
		
		/// <summary>
		///  Initialize the Element 'btnInitValidation'
		///  Mvc Element Definition: 'frmDigitalSignatureDetailForm/body/frmDigitalSignatureDetailFormDivHiddenElements/btnInitValidation'
		///  UI Name: 'btnInitValidation'
		///  UI Description: 'btnInitValidation'
		/// </summary>
		public virtual void InitializeInitValidationElement()
        {
			#region btnInitValidation

			if (_btnInitValidation == null)
			{
			    // As with the label, one wrapper supplies HelpText, Title and Text.
			    var initialTextValue = new StringValueWrapper("InitValidation");
            
				_btnInitValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Signaturedetail.SignatureDetail.btnInitValidation") 
				{ 
					Controller = this,
					Id = "btnInitValidation",
					 ParentElement = _frmDigitalSignatureDetailFormDivHiddenElements
					
					#region ElementMember initializations
					
					,HelpText = initialTextValue
					,Title = initialTextValue
					,Text = initialTextValue
					
					#endregion
				};
				
				// Uses the same format-value handling as the label: each value becomes a
				// name/value pair, and a missing value becomes an empty string, in
				// data-sentencevalues.
				if(_btnInitValidation.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
				    var stringFormatValue = _btnInitValidation.Text as StringFormatValueWrapper;
					foreach(var stringFormatElementItem in stringFormatValue.Values)
					{
						values.Add(new { name = string.Empty, value = stringFormatElementItem.HasValue ? stringFormatElementItem.Value : string.Empty });
					}
					_btnInitValidation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				
				// A click posts to the InitializeValidation action of this controller's own area
				// and controller. UseAjax sends the post by AJAX, BypassFormSubmit false keeps the
				// form submission, and BlockForm blocks the form while the request runs.
				_btnInitValidation.OnClick.Add(new MVCViewElementPostBackTrigger() 
				{ 
					 AreaName = this.AreaName , 
					 ControllerName = this.ControllerName ,
					 BypassFormSubmit = false , 
					 ActionName = "InitializeValidation", 
					 UseAjax = true, 
					 BlockForm = true
				});
				// The button is registered under "SignatureDetail.InitializeValidation" after its
				// click trigger is attached. This is the same key pair as the post-back action
				// above.
				this.GetServiceActionConfiguration(new List<string>()
				{
					"SignatureDetail.InitializeValidation"
				}, 
				_btnInitValidation);
			}
			
			#endregion
		}
		
		/// <summary>
		///  Initializes all the elements defined for this xml
		/// </summary>
		public override void InitializeElements()
		{
            // The base setup runs first, then the form tree is built, then
            // OnAfterInitializeElements. Because the hook comes last, overrides can rely on every
            // element field built by the tree.
            base.InitializeElements();
			InitializeDigitalSignatureDetailFormElement();
			OnAfterInitializeElements();
		}
		#endregion
		
		#region Perspective Methods
		/// <summary>
		/// returnValue starts as null and no case assigns it, so the result is null for Default,
		/// Resume and FullReport alike, and for any perspective value not listed. Overrides must
		/// supply any real placeholder value.
		/// </summary>
		protected virtual IValueWrapper<System.String> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> returnValue = null;
			switch (base.Model.CurrentPerspective)
			{
                case SignatureDetailPerspectiveEnum.Default:
                    break;
                case SignatureDetailPerspectiveEnum.Resume:
                    break;
                case SignatureDetailPerspectiveEnum.FullReport:
                    break;
			}
			return returnValue;
		}
		/// <summary>
		/// This help-text method follows the same pattern: every listed perspective breaks without
		/// assigning, so it returns null unless overridden.
		/// </summary>
		protected virtual IValueWrapper<System.String> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> returnValue = null;
			switch (base.Model.CurrentPerspective)
			{
                case SignatureDetailPerspectiveEnum.Default:
                    break;
                case SignatureDetailPerspectiveEnum.Resume:
                    break;
                case SignatureDetailPerspectiveEnum.FullReport:
                    break;
			}
			return returnValue;
		}
		/// <summary>
		/// This tooltip method also returns null for every perspective, listed or not, until an
		/// override sets a value.
		/// </summary>
		protected virtual IValueWrapper<System.String> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> returnValue = null;
			switch (base.Model.CurrentPerspective)
			{
                case SignatureDetailPerspectiveEnum.Default:
                    break;
                case SignatureDetailPerspectiveEnum.Resume:
                    break;
                case SignatureDetailPerspectiveEnum.FullReport:
                    break;
			}
			return returnValue;
		}
		#endregion
	}
}
