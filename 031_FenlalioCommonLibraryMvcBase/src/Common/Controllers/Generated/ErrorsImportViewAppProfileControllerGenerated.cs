/*
 * Builds the server-side element tree for a screen that lists import validation errors, and serves
 * its Index and Close GET actions. Each action can build a fresh model, then checks credits and a
 * before-action meta action, and then runs its Internal method. That method calls InitModel, which
 * reaches InitModelInternal: it asks the common service for the errors, sending the parent key
 * that Index stored, and copies the reply into the model through FillModel. InitializeElements
 * then builds the header table, the error repeater and the button bar. Each element initializer
 * creates its field only while that field is null, so repeated calls reuse the same objects until
 * CleanElements clears them.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated 
{
	using System.Web.Mvc;
	
	using System.Linq;
	
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using System.ComponentModel;
	using System.Timers;
	using System.Text;
	using System.Transactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Reflection;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using System.Web;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.SOA;
	
	
	
	

	using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

   	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Archive;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    /// <summary>
    /// This is an abstract controller class automatically generated for the screen 'ErrorsImportViewAppProfile'.<br /> 
    /// It shows the import errors browser: the validation errors returned by the service and a close button.<br /><br />
    /// <b>Data model: Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportViewAppProfileModel</b>
    /// </summary>
	public abstract class ErrorsImportViewAppProfileControllerGenerated
			: Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportViewAppProfileModel>
	{
    	
        /// <summary>
        /// Specific releasename of this view
        /// </summary>
		public override string ReleaseName
		{
			// The same literal is also passed as the last argument when a successful Index or
			// Close is credited.
			get { return "CommonLibrary";}
		}
	
		/// <summary>
		/// Shared by the AreaName property and the Close button's click trigger, so the button
		/// always targets this controller's own area.
		/// </summary>
		private  const string AREA_NAME = "Common";
    
		/// <summary>
		/// Also the controller name in the Close trigger, and the middle segment of the credit
		/// action keys.
		/// </summary>
		private  const string CONTROLLER_NAME = "ErrorsImportViewAppProfile";
    
		/// <summary>
		/// Equal to the controller name; every View(ViewName, Model) call in this class renders
		/// through it.
		/// </summary>
		private  const string VIEW_NAME = "ErrorsImportViewAppProfile";
    
    	/// <summary>
    	/// Specific areaname of this view
    	/// </summary>
		public override string AreaName
		{
			get { return AREA_NAME; }
		}

		/// <summary>
		/// Specific controllername of this view
		/// </summary>
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

		/// <summary>
		/// Specific viewname of this view
		/// </summary>
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// Specific screencode of this view
		/// </summary>
		public override string ScreenCode
		{
			// Prefixes the credit keys: a successful Index is credited as
			// "CommonLibrary.Common.ErrorsImportViewAppProfile.ErrorsImportViewAppProfile.Index".
			// It is also the key for the screen label lookup in InitModelInternal.
			get { return "CommonLibrary.Common.ErrorsImportViewAppProfile"; }
		}

		/// <summary>
		/// Nullable perspective read by Index, Close and CreateModel; when it is null the actions
		/// fall back to the Default perspective.
		/// </summary>
		private ErrorsImportViewAppProfilePerspectiveEnum? _currentPerspective;

		/// <summary>
		/// Passed unchanged into CreateModel; Index and Close instead pass their own init action
		/// explicitly.
		/// </summary>
		private ErrorsImportViewAppProfileInitActionEnum? _currentInitAction;

		/// <summary>
		/// Element fields use null to mean "not built yet". Each one is filled by its own
		/// Initialize method, and the methods for the enclosing elements read it as a
		/// ParentElement.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblHeader;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblHeaderTrRow1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTrRow1TdCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDescription;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblHeaderTrRow2;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTrRow2TdCell2;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTryAgain;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContent;

		/// <summary>
		/// Holds only the repeater itself; the per-error rows are not kept in fields but are built
		/// on demand by the element creator set up in InitializeContentErrorsRepeaterElement.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _tblContentRptErrorsRepeater;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divButtons;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnClose;

		/// <summary>
		/// Created lazily by BreadCrumbAvailabledScreenCodes and never filled in this class.
		/// </summary>
		private List<string> availableScreenCodes;
		#region Breadcrumb

		/// <summary>
		/// Initializes the available screen codes.
		/// </summary>
		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			// The empty list is created on the first call and returned on every later call, so
			// anything a caller adds to it persists for this controller instance.
			if (availableScreenCodes == null){
			
				availableScreenCodes = new List<string>();
				
			}
			
			return availableScreenCodes;
		}
		#endregion

        protected override bool DisableAccessValidation()
        {
        	// Returns true unconditionally for this screen; what that turns off is decided by the
        	// base controller.
        	return true;
        }

       
        /// <summary>
        /// Inits the Header element
        /// </summary>
		public virtual void InitializeHeaderElement()
		{		
			// The null guard makes the method idempotent: a second call neither rebuilds the
			// header nor adds its rows twice.
			if (_tblHeader == null)
			{
				// The table is assigned before its rows are built, because the row initializers
				// read _tblHeader as their ParentElement.
				_tblHeader = new MVCViewTable(null)
				{	Controller = this
					
					,
					Id="tblHeader",
					CssClass="FormContainer MoreOptionsLabel Blue_1 MarginTop5 PaddingTop10 PaddingBottom10 ",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
									// The order of the Add calls fixes the row order: the
									// description row first, then the try-again row.
									InitializeHeaderRow1Element();
					_tblHeader.ChildElements.Add(_tblHeaderTrRow1);
														InitializeHeaderRow2Element();
					_tblHeader.ChildElements.Add(_tblHeaderTrRow2);
														
				// Only the top-level containers are published in ViewData; nested elements are
				// reached through ChildElements and Cells.
				ViewData["tblHeader"] = _tblHeader;
			}
		}
        /// <summary>
        /// Inits the HeaderRow1 element
        /// </summary>
		public virtual void InitializeHeaderRow1Element()
		{		
			if (_tblHeaderTrRow1 == null)
			{
				_tblHeaderTrRow1 = new MVCViewTableRow(null)
				{	Controller = this
					
					,
					Id="tblHeader_trRow1",
					ParentElement = _tblHeader
				};
				// Cells is set after construction, and it must exist before the cell initializer's
				// result is added to it.
				_tblHeaderTrRow1.Cells = new MVCViewTableCellCollection();
									InitializeHeaderRow1Cell1Element();
					_tblHeaderTrRow1.Cells.Add(_tblHeaderTrRow1TdCell1);
														
			}
		}
        /// <summary>
        /// Inits the HeaderRow1Cell1 element
        /// </summary>
		public virtual void InitializeHeaderRow1Cell1Element()
		{		
			if (_tblHeaderTrRow1TdCell1 == null)
			{
				_tblHeaderTrRow1TdCell1 = new MVCViewTableCell(null)
				{	Controller = this
					
					,
					Id="tblHeader_trRow1_tdCell1",
					CssClass="Label",
					ParentElement = _tblHeaderTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
									// The label is built after the cell is assigned, so the
									// label's ParentElement points to this cell and not to null.
									InitializeDescriptionElement();
					_tblHeaderTrRow1TdCell1.ChildElements.Add(_lblDescription);
														
			}
		}
		/// <summary>
		/// Inits the Description element
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{		
			if (_lblDescription == null)
			{
				// The text is an empty StringValueWrapper, so the label renders nothing until it
				// is changed elsewhere.
				_lblDescription = new MVCViewLabel(null)
				{	Controller = this
					
					,
					Id="lblDescription",
					ParentElement = _tblHeaderTrRow1TdCell1,
					Text = new StringValueWrapper("")
				};	
				
				// The data-sentencevalues attribute is written only for a format wrapper. Each
				// format value becomes a pair with an empty Key, and a value that is not set
				// becomes an empty string. For example, values "a" and an unset one give the pairs
				// ("", "a") and ("", "").
				if (_lblDescription.Text is StringFormatValueWrapper) {
					
					var realValues = new List<object>();
					
					var concreteWrapper = _lblDescription.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> i in concreteWrapper.Values) {
						realValues.Add(new { Key = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
					}
					
					_lblDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(realValues);
					
				}
			}
		}
        /// <summary>
        /// Inits the HeaderRow2 element
        /// </summary>
		public virtual void InitializeHeaderRow2Element()
		{		
			if (_tblHeaderTrRow2 == null)
			{
				_tblHeaderTrRow2 = new MVCViewTableRow(null)
				{	Controller = this
					
					,
					Id="tblHeader_trRow2",
					ParentElement = _tblHeader
				};
				_tblHeaderTrRow2.Cells = new MVCViewTableCellCollection();
									InitializeHeaderRow2Cell2Element();
					_tblHeaderTrRow2.Cells.Add(_tblHeaderTrRow2TdCell2);
														
			}
		}
        /// <summary>
        /// Inits the HeaderRow2Cell2 element
        /// </summary>
		public virtual void InitializeHeaderRow2Cell2Element()
		{		
			if (_tblHeaderTrRow2TdCell2 == null)
			{
				_tblHeaderTrRow2TdCell2 = new MVCViewTableCell(null)
				{	Controller = this
					
					,
					Id="tblHeader_trRow2_tdCell2",
					CssClass="Label",
					ParentElement = _tblHeaderTrRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
													InitializeTryAgainElement();
					_tblHeaderTrRow2TdCell2.ChildElements.Add(_lblTryAgain);
														
			}
		}
		/// <summary>
		/// Inits the TryAgain element
		/// </summary>
		public virtual void InitializeTryAgainElement()
		{		
			if (_lblTryAgain == null)
			{
				// The second header label follows the same pattern: empty text, with the cell
				// built just above as its parent.
				_lblTryAgain = new MVCViewLabel(null)
				{	Controller = this
					
					,
					Id="lblTryAgain",
					ParentElement = _tblHeaderTrRow2TdCell2,
					Text = new StringValueWrapper("")
				};	
				
				// Same format-wrapper handling as the description label, with the values
				// serialized into this label's attribute.
				if (_lblTryAgain.Text is StringFormatValueWrapper) {
					
					var realValues = new List<object>();
					
					var concreteWrapper = _lblTryAgain.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> i in concreteWrapper.Values) {
						realValues.Add(new { Key = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
					}
					
					_lblTryAgain.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(realValues);
					
				}
			}
		}
        /// <summary>
        /// Inits the Content element
        /// </summary>
		public virtual void InitializeContentElement()
		{		
			if (_tblContent == null)
			{
				// Container for the error list; it is published as ViewData["tblContent"] once the
				// repeater has been added.
				_tblContent = new MVCViewTable(null)
				{	Controller = this
					
					,
					Id="tblContent",
					CssClass="Form PaddingBottom10",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
													InitializeContentErrorsRepeaterElement();
					_tblContent.ChildElements.Add(_tblContentRptErrorsRepeater);
														
				ViewData["tblContent"] = _tblContent;
			}
		}
        /// <summary>
        /// Inits the ContentErrorsRepeater element
        /// </summary>
		public virtual void InitializeContentErrorsRepeaterElement()
		{
			if (_tblContentRptErrorsRepeater == null)
			{
				
				 // ValueNode is a lambda, so Model.Errors is read each time it is evaluated, not
				 // captured when the repeater is constructed.
				 var cs = new MVCViewRepeater(null)
				{
					  Controller = this 
					, Id="tblContent_rptErrorsRepeater"
					, ValueNode = () => Model.Errors 
					, ParentElement = _tblContent
				};
		
		
				_tblContentRptErrorsRepeater = cs;
				
				// Called with a row index and an error node, the creator wraps one repeater
				// element around a single item. That item holds the table row and then a break
				// line, in that order. The index flows into every child Id.
				var c = new MVCViewRepeaterElementCreator<ErrorsImportModelValueNode>((rowIdxErrorsRepeater, item) => {
					
					var a = new MVCViewRepeaterElement(_tblContentRptErrorsRepeater, rowIdxErrorsRepeater, null)
					{
						Controller = this
					};
					
					var b = new MVCViewRepeaterElementItem(a, null)
					{ 
						ParentElement = a
					};	

					a.Items.Add(b);
					var c0 = InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowElement(b, item, rowIdxErrorsRepeater);
					b.Elements.Add(c0);
					var c1 = InitializeContentErrorsRepeaterErrorsListbreakElement(b, item, rowIdxErrorsRepeater);
					b.Elements.Add(c1);
					return a;
				});
				
				// Unlike the ValueNode lambda, this passes the Model.Errors node object as it is
				// at this moment, together with the creator above.
				_tblContentRptErrorsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ErrorsImportModelValueNode,ErrorsImportModel>(Model.Errors, c);
				
				// The node id is attached only when the Errors node exists and is enabled; its
				// Name equals the repeater's Id.
				if (Model.Errors != null && Model.Errors.IsEnabled) {
					
					var cscl = new MVCViewElementNodeIdentifier(Model.Errors);
					
					cscl.Name = "tblContent_rptErrorsRepeater";
					
					Model.Errors.NodeId = cscl;
				}
			}
		}

		/// <summary>
		/// Builds one error row with the key cell first and the value cell second. For row index 2
		/// the row Id ends in "_trErrorsRepeaterRow_2".
		/// </summary>
		public virtual MVCViewTableRow InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowElement(MVCViewElement parent, ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
		{		
			var trr = new MVCViewTableRow(null)
			{	Controller = this
					
					,
					Id=string.Format("tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_{0}",rowIdxErrorsRepeater),
					ParentElement = parent
				};
				trr.Cells = new MVCViewTableCellCollection();
				var trrtd0 = InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowErrorKeyCellElement(trr, item, rowIdxErrorsRepeater);
				trr.Cells.Add(trrtd0);
				var trrtd1 = InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowErrorValueCellElement(trr, item, rowIdxErrorsRepeater);
				trr.Cells.Add(trrtd1);
			return trr;
		}
		/// <summary>
		/// The left half-width cell, right-aligned, holding the bold description span for this row.
		/// </summary>
		public virtual MVCViewTableCell InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowErrorKeyCellElement(MVCViewElement parent, ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
		{		
			var td = new MVCViewTableCell(null)
				{	Controller = this
					
					,
					Id=string.Format("tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_{0}_tdErrorKeyCell",rowIdxErrorsRepeater),
					CssClass="PaddingRight20px PaddingTop10 PaddingBottom10 TextAlignRight",
					Width = new System.Web.UI.WebControls.Unit("50%"),
					ParentElement = parent, 
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				var td_0 = InitializeErrorEnumDescriptionElement(td, item, rowIdxErrorsRepeater);
				td.ChildElements.Add(td_0);
			return td;
		}
		public virtual MVCViewSpan InitializeErrorEnumDescriptionElement(MVCViewElement parent, ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
		{		
			// The Id uses a short form, such as "spnErrorEnumDescription_0" for the first row. No
			// Text or ValueNode is assigned here, so the span keeps whatever its constructor
			// provides.
			var s = new MVCViewSpan(null)
				{	Controller = this
					
					,
					Id=string.Format("spnErrorEnumDescription_{0}",rowIdxErrorsRepeater),
					CssClass="Bold",
					ParentElement = parent
				};	
				
				// Acts only if the span's constructor-set Text is already a format wrapper.
				if (s.Text is StringFormatValueWrapper) {
					
					var realValues = new List<object>();
					
					var concreteWrapper = s.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> i in concreteWrapper.Values) {
						realValues.Add(new { Key = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
					}
					
					s.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(realValues);
					
				}
			return s;
		}
		/// <summary>
		/// The right half-width cell, holding the error value span.
		/// </summary>
		public virtual MVCViewTableCell InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowErrorValueCellElement(MVCViewElement parent, ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
		{		
			var td = new MVCViewTableCell(null)
				{	Controller = this
					
					,
					Id=string.Format("tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_{0}_tdErrorValueCell",rowIdxErrorsRepeater),
					CssClass="PaddingLeft25 PaddingTop10 PaddingBottom10",
					Width = new System.Web.UI.WebControls.Unit("50%"),
					ParentElement = parent, 
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				var td_0 = InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowErrorValueCellErrorValueElement(td, item, rowIdxErrorsRepeater);
				td.ChildElements.Add(td_0);
			return td;
		}
		public virtual MVCViewSpan InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowErrorValueCellErrorValueElement(MVCViewElement parent, ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
		{		
			// ValueNode again defers the lookup of item.Value.ErrorValue until it is evaluated.
			var s = new MVCViewSpan(null)
				{	Controller = this
					
					,
					Id=string.Format("tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_{0}_tdErrorValueCell_spnErrorValue",rowIdxErrorsRepeater),
					ValueNode = () => item.Value.ErrorValue,
					ParentElement = parent
				};	
				// Text becomes the item's ErrorValue wrapper only when the item has a value and
				// that wrapper has a value; otherwise Text is null, and the format check below is
				// skipped.
				s.Text = item.HasValue && item.Value.ErrorValue.HasValue?item.Value.ErrorValue:null;
				
				if (s.Text is StringFormatValueWrapper) {
					
					var realValues = new List<object>();
					
					var concreteWrapper = s.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> i in concreteWrapper.Values) {
						realValues.Add(new { Key = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
					}
					
					s.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(realValues);
					
				}
				// The node id is attached only to an enabled ErrorValue, and its Name equals the
				// span's Id for the same row index.
				if (item.HasValue && item.Value.ErrorValue != null && item.Value.ErrorValue.IsEnabled) {
					
					var cscl_0 = new MVCViewElementNodeIdentifier(item.Value.ErrorValue);
					
					cscl_0.Name = string.Format("tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_{0}_tdErrorValueCell_spnErrorValue",rowIdxErrorsRepeater);
					
					item.Value.ErrorValue.NodeId = cscl_0;
				}
			return s;
		}
		/// <summary>
		/// Adds a break line after each row, using the row index in its Id: for example
		/// "..._brkbreak_0".
		/// </summary>
		public virtual MVCViewBreakline InitializeContentErrorsRepeaterErrorsListbreakElement(MVCViewElement parent, ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
		{		
			var brk = new MVCViewBreakline(null)
			{	Controller = this
					
					,
					Id=string.Format("tblContent_rptErrorsRepeater_rpteErrorsList_brkbreak_{0}",rowIdxErrorsRepeater),
					ParentElement = parent
				};
			return brk;
		}	
        /// <summary>
        /// Inits the Buttons element
        /// </summary>
		public virtual void InitializeButtonsElement()
		{		
			if (_divButtons == null)
			{
				_divButtons = new MVCViewDiv(null)
				{	Controller = this
					
					,
					Id="divButtons",
					CssClass="FenlalioButtonLine ModalSeparator",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
													InitializeCloseElement();
					_divButtons.ChildElements.Add(_btnClose);
														
				ViewData["divButtons"] = _divButtons;
			}
		}
        /// <summary>
        /// Inits the Close element
        /// </summary>
		public virtual void InitializeCloseElement()
		{		
			if (_btnClose == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Close" string.
				var _btnClose_Text =  new StringValueWrapper("Close");
				
				// The constructor receives the screen code joined with the button id.
				_btnClose = new MVCViewButton("CommonLibrary.Common.ErrorsImportViewAppProfile.btnClose")
				{	Controller = this 
					, 
					Id="btnClose",
					CssClass="ModalDialogBlueButton",
					ParentElement = _divButtons,
					HelpText= _btnClose_Text,
					Title = _btnClose_Text
					, Text = _btnClose_Text
				};	
				
				// The same format-wrapper serialization as the labels; a plain "Close" wrapper
				// skips it.
				if (_btnClose.Text is StringFormatValueWrapper) {
					
					var realValues = new List<object>();
					
					var concreteWrapper = _btnClose.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> i in concreteWrapper.Values) {
						realValues.Add(new { Key = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
					}
					
					_btnClose.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(realValues);
					
				}
				
				    // Clicking calls this controller's Close action through AJAX as a GET while
				    // blocking the form. This matches the HttpVerbs.Get restriction on Close.
				    var closeBtnOnClickActionTrigger = new MVCViewElementCallActionTrigger()
				    {
				        AreaName = AREA_NAME,
				        ControllerName = CONTROLLER_NAME,
				        ActionName = "Close"
				    };
				    closeBtnOnClickActionTrigger.UseAjax = true;
				    closeBtnOnClickActionTrigger.BlockForm = true;
				    closeBtnOnClickActionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
				    _btnClose.OnClick.Add(closeBtnOnClickActionTrigger);
				    // Passes the same action key that Close checks credits against, together with
				    // the button.
				    GetServiceActionConfiguration(new List<string>() 
				    	{ 
							 "ErrorsImportViewAppProfile.Close"
				    	}, _btnClose);

			}
		}
		
        /// <summary>
        /// Initializes all mapped elements within this view model.   
        /// Should only be called ONCE and when this view is about to be returned.  
        /// </summary>
		public override void InitializeElements()
		{
			// The base initialization runs first. The three top-level containers follow in display
			// order, and OnAfterInitializeElements runs only once all of them exist.
			base.InitializeElements();
						
			InitializeHeaderElement();
													InitializeContentElement();
																InitializeButtonsElement();
																																																
			OnAfterInitializeElements();

		}

		/// <summary>
		/// Gets the perspective specific placeholder value for the given key.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> valueWrapper = null;
			switch (Model.CurrentPerspective)
			{
									
			}
			return valueWrapper;
		}
		
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> valueWrapper = null;
			
			switch (Model.CurrentPerspective)
			{
									
			}
			
			return valueWrapper;
		}
		
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> valueWrapper = null;
			
			switch (Model.CurrentPerspective)
			{
									
			}
			
			return valueWrapper;
		}			

        /// <summary>
        /// Cleans initialized elements.
        /// </summary>
		protected virtual void CleanElements()
		{
			// Clearing these fields makes the next Initialize call rebuild the header, content and
			// button elements from scratch.
			_tblHeader = null;
			_tblHeaderTrRow1 = null;
			_tblHeaderTrRow1TdCell1 = null;
			_lblDescription = null;
			_tblHeaderTrRow2 = null;
			_tblHeaderTrRow2TdCell2 = null;
			_lblTryAgain = null;
			_tblContent = null;
			_divButtons = null;
			_btnClose = null;
		}

		/// <summary>
		/// Sets the model's inner known object's default values.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		
		protected override void InitializeModelAttributes()
		{
												// Replaces Errors with a new empty node and
												// initializes its children. FillModel later passes
												// this value to CommonModelsAdapter.Transform, so it
												// must run before InitModel.
												Model.Errors.Value = new NodeBase<ErrorsImportModelValueNode>();
					Model.Errors.Value.InitializeChildNodes();
																																					}

        /// <summary>
        /// Creates a prototype model instance. Used in
        /// lazy instantiation situations
        /// </summary>
        /// <returns>The model instance created</returns>
		protected override ErrorsImportViewAppProfileModel CreateModel()
        {
			// Uses the nullable init-action and perspective fields directly, unlike Index and
			// Close, which pass explicit values.
			ErrorsImportViewAppProfileModel createdModel = new ErrorsImportViewAppProfileModel(_currentInitAction, _currentPerspective);
			
            return createdModel;
        }
        
        /// <summary>
        /// This action is responsible to show the import errors of the given parent model
        /// </summary>
        /// <param name="parentmodelkey">
        /// </param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(System.String parentmodelkey
					)
		{
			// Kept in a field because FillInitModelRequestMessage, reached later through
			// IndexInternal and InitModel, copies it into the service request.
			_indexparentmodelkey = parentmodelkey;
						
			// A fresh model is built and prepared only when model storage is enabled; otherwise
			// the actions use the Model that already exists.
			if (ModelStorageEnabled)
			{
				  	this.BeforeModelInstanciation();
					// A null perspective falls back to Default, so the model always gets a
					// concrete perspective.
					Model = new ErrorsImportViewAppProfileModel(ErrorsImportViewAppProfileInitActionEnum.Index, _currentPerspective.HasValue?_currentPerspective.Value:ErrorsImportViewAppProfilePerspectiveEnum.Default);
					this.AfterModelInstanciation();
				InitializeModelAttributes();
			    // Runs after the attributes exist and before the defaults, so bound arguments can
			    // see the initialized Errors node.
			    ProcessIndexBoundArguments();
				SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			
			// Stays an EmptyResult for an AJAX request whose credit or before-action check fails,
			// so nothing is rendered in that case.
			ActionResult res = new EmptyResult();
			// Everything below runs only when there are credits for the key
			// "ErrorsImportViewAppProfile.Index".
			if (HasCreditsToPerformAction("ErrorsImportViewAppProfile.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index")) 
				{
			 		// The after-action meta action runs whatever IndexInternal returned, including
			 		// an EmptyResult from a redirect.
			 		res = IndexInternal();
										ExecuteAfterActionMetaAction("Index");
					
					if (IsActionSuccesful()) 
					{

						// The view action is credited only when IsActionSuccesful reports success
						// after the meta action.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ErrorsImportViewAppProfile.Index", "ErrorsImportViewAppProfile", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					// A normal (non-AJAX) request still gets the full view, with the failure
					// message added, after building the elements.
					if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request)){
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request)){
					InitializeElements();
					res = View(ViewName, Model);
				}			}		
			return res;
		}
		
        /// <summary>
        /// Performs the Index processing of this view
        /// </summary>
		protected virtual ActionResult IndexInternal()
		{
		
			// InitModel comes first so the service data is in the model before any element reads
			// it.
			InitModel();
			
			// If initialization started a redirect, building elements and rendering a view are
			// skipped.
			if (IsRequestBeingRedirected){
				return new EmptyResult();
			}
			
			  	// Elements and view actions are built only when AvoidInitializingElements is
			  	// false; the view is returned either way.
			  	if (!AvoidInitializingElements) {
				InitializeElements();
				
            	InitializeViewActions();
				}
						
											          
			return View(ViewName, Model);				
		}

		
		/// <summary>
		/// Set only by Index; FillInitModelRequestMessage sends it only for the Index init action.
		/// </summary>
		private string _indexparentmodelkey; 
        /// <summary>
        /// This action is processed when one or many perspective context arguments are retrieved using this view as 
        /// a source or target for such arguments.
        /// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
									}

        /// <summary>
        /// Gets the Index HyperLink to the current action.
        /// </summary>
        /// <returns>the Index HyperLink</returns>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder sb = new StringBuilder();			
			sb.Append("Common/ErrorsImportViewAppProfile/Index");	
						
			// Only the perspective is appended, for example
			// "Common/ErrorsImportViewAppProfile/Index?Perspective=Default"; parentmodelkey is not
			// part of the link.
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			return sb.ToString();
		}
  

		
        /// <summary>
        /// This action is responsible to close this view
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Close(
					)
		{
									
			// Same preparation as Index, but without bound-argument processing or a context URL
			// update.
			if (ModelStorageEnabled)
			{
				  	this.BeforeModelInstanciation();
					Model = new ErrorsImportViewAppProfileModel(ErrorsImportViewAppProfileInitActionEnum.Close, _currentPerspective.HasValue?_currentPerspective.Value:ErrorsImportViewAppProfilePerspectiveEnum.Default);
					this.AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			
			ActionResult res = new EmptyResult();
			// The credit key matches the one given to GetServiceActionConfiguration for the Close
			// button.
			if (HasCreditsToPerformAction("ErrorsImportViewAppProfile.Close"))
			{
				if (ExecuteBeforeActionMetaAction("Close")) 
				{
			 		// As in Index, the after-action meta action follows the internal call
			 		// unconditionally.
			 		res = CloseInternal();
										ExecuteAfterActionMetaAction("Close");
					
					if (IsActionSuccesful()) 
					{

						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ErrorsImportViewAppProfile.Close", "ErrorsImportViewAppProfile", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Close");
					// A failed check renders the full view only for a non-AJAX request; an AJAX
					// Close receives an EmptyResult.
					if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request)){
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request)){
					InitializeElements();
					res = View(ViewName, Model);
				}			}		
			return res;
		}
		
        /// <summary>
        /// Performs the Close processing of this view
        /// </summary>
		protected virtual ActionResult CloseInternal()
		{
		
			// Close also reloads the model from the service; because the init action is Close, the
			// parent key is not sent.
			InitModel();
			
			if (IsRequestBeingRedirected){
				return new EmptyResult();
			}
			
			  	// Same element handling as IndexInternal: it is skipped when
			  	// AvoidInitializingElements is set.
			  	if (!AvoidInitializingElements) {
				InitializeElements();
				
            	InitializeViewActions();
				}
						
						          
			return View(ViewName, Model);				
		}

        /// <summary>
        /// Gets the Close HyperLink to the current action.
        /// </summary>
        /// <returns>the Close HyperLink</returns>
		protected virtual string GetCloseHyperLink()
		{
			StringBuilder sb = new StringBuilder();			
			sb.Append("Common/ErrorsImportViewAppProfile/Close");	
						
			// Gives for example "Common/ErrorsImportViewAppProfile/Close?Perspective=Default".
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sb.ToString();
		}
      	/// <summary>
		/// Gets the hyperlink to the current action.
        /// </summary>
        /// <returns>the hyperlink</returns>
		protected override string GetHyperLink()
		{
			// Returns null when there is no model or when the init action is neither Index nor
			// Close.
			string url = null;
			if (Model != null) {
										if (Model.InitAction == ErrorsImportViewAppProfileInitActionEnum.Index)
					{
		                url = GetIndexHyperLink();
					}
					else					if (Model.InitAction == ErrorsImportViewAppProfileInitActionEnum.Close)
					{
		                url = GetCloseHyperLink();
					}

			}
			return url;
		}


		protected override string GetPageId()
		{
			// The Default perspective and the no-model case both return the same page id; any
			// other perspective returns null.
			string pageId = null;
			
			if (Model != null) 
			{
				switch (Model.CurrentPerspective)
				{
										case ErrorsImportViewAppProfilePerspectiveEnum.Default:
						pageId = "77001232";
						break;
									}
			}
			else 
			{
				pageId = "77001232";
			}		
			return pageId;			
		}
		protected override string GetPackageId()
		{			
			// Unlike GetPageId, a missing model gives null here.
			string packageId = null;
			
			if (Model != null) 
			{

				switch (Model.CurrentPerspective)
				{
										case ErrorsImportViewAppProfilePerspectiveEnum.Default:
						packageId = "common.77001232";
						break;
									}
			}	
			return packageId;		
		}
		
		protected override void InitModelInternal() 
		{
			// The service call is skipped entirely when AvoidCallingInitTransaction is set, which
			// leaves the model and the page name untouched.
			if (!AvoidCallingInitTransaction) {
			InitErrorsImportViewAppProfileModelResponseMessage errorsimportviewappprofilemodelResp = null;
			// The using block disposes the client right after the call; the response is used only
			// after that.
			using (CommonServiceClient client = new CommonServiceClient()) 
			{
				var errorsimportviewappprofilemodelReq = new InitErrorsImportViewAppProfileModelRequestMessage(this.CurrentUserContext);
								
				// The request must be filled before it is sent, so the Index parent key travels
				// with it.
				FillInitModelRequestMessage(errorsimportviewappprofilemodelReq);				errorsimportviewappprofilemodelResp = client.InitErrorsImportViewAppProfileModel(errorsimportviewappprofilemodelReq);
			}
			FillModel(errorsimportviewappprofilemodelResp);

			// The page name is looked up by screen code, with "Validation Errors Report" as the
			// text given to the lookup.
			Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Validation Errors Report"));
			}
		}
					
		protected virtual void FillModel(InitErrorsImportViewAppProfileModelResponseMessage resp)
		{			
			// A null or empty error list leaves the empty node from InitializeModelAttributes in
			// place; otherwise the errors are transformed into that node.
			if (resp.Errors != null && resp.Errors.Count > 0)
			{
				Model.Errors.Value = CommonModelsAdapter.Transform(Model.Errors.Value, resp.Errors);

					// OriginalValue points to the same value as Value, recording the loaded state.
					Model.Errors.OriginalValue = Model.Errors.Value;
		}																
			// The parent key is copied only when the service returns one, and its OriginalValue is
			// set to the same value.
			if (resp.ParentModelKey != null)
			{
				Model.ParentModelKey.Value =resp.ParentModelKey;
				
				Model.ParentModelKey.OriginalValue = Model.ParentModelKey.Value;
			}
						// The hook runs after both errors and parent key are filled.
						OnAfterFillModel();
		}
		protected virtual void FillInitModelRequestMessage(InitErrorsImportViewAppProfileModelRequestMessage req)
		{
			// Only the Index init action sets the parent key and the init action name; for Close
			// both stay unset in the request.
			if (Model.InitAction == ErrorsImportViewAppProfileInitActionEnum.Index)			
			{
				req.parentmodelkey = _indexparentmodelkey;
				req.ControllerInitActionName = ErrorsImportViewAppProfileInitActionEnum.Index.ToString();
			}
		}
    }
}
