/*
 * Backs a modal screen that lists documents in a paged grid, filters them by a name typed into a
 * search box, lets the user pick one row through a Select link, opens an upload popup, or closes
 * the screen. The view is a tree of elements built lazily: InitializeElements starts at the form
 * and each initializer creates its element only while its field is null, fills that element's
 * children first and then adds them, so parents always exist before children read them. Index,
 * SearchDocuments, Cancel, SelectDocument and OnDocumentsUploaded share one flow: credit check,
 * before meta action, the matching Internal method, after meta action, then credit accounting on
 * success. When a check fails, a message is added and a full view is rendered only for non-AJAX
 * requests. The model is loaded once through DocumentsServiceClient in InitModelInternal and
 * copied into value nodes by FillModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// Controller AddSingleDocumentGenerated which provides all actions for the web screen AddSingleDocument
	/// </summary>
	public abstract partial class AddSingleDocumentControllerGenerated : AlneDexMVCControllerBase<AddSingleDocumentModel>
	{		
		#region Constants
		
		/// <summary>
	    /// The area name.
	    /// </summary>
		private const string AREA_NAME = "Documents";

		/// <summary>
        /// The controller name.
        /// </summary>
    	private const string CONTROLLER_NAME = "AddSingleDocument";

		/// <summary>
        /// The view name.
        /// </summary>
        private const string VIEW_NAME = "AddSingleDocument";

		#endregion
		
		
		
		
		#region Properties

		/// <summary>
		/// Perspective passed to CreateModel and recorded by GridAddDocumentGoToPage from its
		/// posted argument; it stays null unless that action sets it, and Index substitutes the
		/// enum's zero value in that case.
		/// </summary>
		private AddSingleDocumentPerspectiveEnum? _currentPerspective;

		
	    /// <summary>
        /// Gets the release in which the screen is integrated.
        /// </summary>
        /// <value>The name of the release.</value>
        public override string ReleaseName
        {
            get
            {
                // Fixed release label; each action passes the same literal to CreditViewAction
                // directly rather than reading this property.
                return "CommonLibrary";
            }
        }

		/// <summary>
        /// Gets the area name.
        /// </summary>
        /// <value>The name of the area.</value>
        public override string AreaName
        {
            get
            {
                // The search button's postback trigger reads this property, while the other
                // triggers and the paginator use the AREA_NAME constant directly, so a derived
                // override of AreaName only redirects the search postback.
                return AREA_NAME;
            }
        }
		
		/// <summary>
        /// Gets the controller name.
        /// </summary>
        /// <value>The name of the controller.</value>
        public override string ControllerName
        {
            get
            {
                // Read through this property only by the search button trigger; the Cancel
                // trigger, the upload callback URL and the paginator use the constant or a literal
                // instead.
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Gets the view name.
        /// </summary>
        /// <value>The name of the view.</value>
        public override string ViewName
        {
            get
            {
                // Every action that returns a view passes this name to View together with the
                // current model.
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets the screen code to which this controller.
        /// </summary>
        /// <value>The screen code.</value>
        public override string ScreenCode
        {
        	get
        	{
        		// Used as the prefix of the credit key in each action and as the screen argument
        		// of the sentence lookup for the page name; for example, SearchDocuments credits
        		// "CommonLibrary.Documents.AddSingleDocument.AddSingleDocument.SearchDocuments".
        		return "CommonLibrary.Documents.AddSingleDocument";
        	}
        }
		
		protected override string MasterPageName
		{
			get
			{				
				// Fixed master page name handed to the base class for this screen.
				return "Support";
			}
		}

        /// <summary>
        /// Gets the selectDocumentFileId.
        /// </summary>
        /// <value>The selectDocumentFileId.</value>
        public string SelectDocumentFileId
        {
        	// Backed by the field that SelectDocument fills from its fileId argument; it is null
        	// until that action or the setter assigns it.
        	get { return _selectDocumentFileId; }
            set { _selectDocumentFileId = value; }
        }

        /// <summary>
        /// Gets the selectDocumentName.
        /// </summary>
        /// <value>The selectDocumentName.</value>
        public string SelectDocumentName
        {
        	// Backed by the field that SelectDocument fills from its name argument, which the
        	// row's Select link sends from the item's Name node.
        	get { return _selectDocumentName; }
            set { _selectDocumentName = value; }
        }

        /// <summary>
        /// Gets the selectDocumentDocumentId.
        /// </summary>
        /// <value>The selectDocumentDocumentId.</value>
        public System.Int64? SelectDocumentDocumentId
        {
        	// Nullable so that a request without a documentId argument binds to null instead of
        	// failing model binding.
        	get { return _selectDocumentDocumentId; }
            set { _selectDocumentDocumentId = value; }
        }

        /// <summary>
        /// Gets the onDocumentsUploadedPopupModelKey.
        /// </summary>
        /// <value>The onDocumentsUploadedPopupModelKey.</value>
        public string OnDocumentsUploadedPopupModelKey
        {
        	// Holds the popupModelKey argument that OnDocumentsUploaded receives; that action is
        	// the target of the callback URL the upload button gives the popup.
        	get { return _onDocumentsUploadedPopupModelKey; }
            set { _onDocumentsUploadedPopupModelKey = value; }
        }
		
		
	
	#endregion
	

	
    
    
	
	#region Breadcrumb methods
	
	/// <summary>
	/// Created lazily by BreadCrumbAvailabledScreenCodes and then reused for the controller's
	/// lifetime.
	/// </summary>
	private List<string> availableScreenCodes;
	
	/// <summary>
	/// Gets the screen codes available in breadcrumb
	/// </summary>
	public override List<string> BreadCrumbAvailabledScreenCodes()
	{
		// Creating the list on first call means each later call returns the same instance, so
		// entries a caller adds persist; nothing in this class adds any, so the list starts empty.
		if(availableScreenCodes == null)
		{
			availableScreenCodes = new List<string>();	
		}
		
		return availableScreenCodes;		
	}
	
	#endregion
	
	#region Validation Methods

	#region DisableAccessValidation

	/// <summary>
	/// Whether to disable loading of security configuration (true) or not (false)
	/// </summary>
	/// <returns>true</returns>
	protected override bool DisableAccessValidation()
	{
	    // Only the access-validation step is switched off; every action below still runs its
	    // credit check and before/after meta actions.
	    return true;
	}

	#endregion //DisableAccessValidation
	
	#endregion
	
	#region InitializeElements
	#region Form frmMainForm	
	
	/// <summary>
	/// Element designating the form with id frmMainForm.
	/// </summary>
	protected MVCViewForm _frmMainForm;

	/// <summary>
	/// Root of the element tree. It runs only while _frmMainForm is null, so later calls in the
	/// same request reuse the existing tree; CleanElements is what resets the fields so the tree
	/// can be built again.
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
			
			// The collection must exist before the container table is added to it; each
			// initializer below follows the same rule for its own children.
			this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	
	
			// The child initializer runs before Add so the field it assigns is non-null when it is
			// put into the collection; swapping the two lines would add null.
			this.InitializeMainFormContainerElement();			
			this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainer);
			
	
			// Stored only after the whole subtree is attached, so the view finds the complete form
			// under the "frmMainForm" key.
			ViewData["frmMainForm"] = this._frmMainForm;
		}
	}

			
	#region Table frmMainFormTblContainer
	
	/// <summary>
	/// Element designating the table with id frmMainFormTblContainer.
	/// </summary>
	protected MVCViewTable _frmMainFormTblContainer;

	/// <summary>
	/// Initializes the element 'frmMainFormTblContainer'.
	/// </summary>
	public virtual void InitializeMainFormContainerElement()
	{
		// ParentElement is captured once here from _frmMainForm, so this expects
		// InitializeMainFormElement to have assigned that field first, which it does before
		// calling this method.
		if(this._frmMainFormTblContainer == null)
		{			
			// Create the table TR collection object.
			this._frmMainFormTblContainer = new MVCViewTable()
			{
				Controller = this,
				Id = "frmMainForm_tblContainer",
				CssClass = "Form",
				ParentElement = this._frmMainForm
			};
			this._frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
	
			// Add elements to the specific collections.
			this.InitializeMainFormContainerRow1Element();
			// Row 1 carries the search line (label, text box, button) and is added before row 2,
			// which carries the document fieldset.
			this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow1);
			this.InitializeMainFormContainerRow2Element();
			// Row 2 is built through InitializeMainFormContainerRow2Element, which builds the
			// fieldset, the grid and the button line beneath it.
			this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow2);
		}
	}	
		
	#region Table table row frmMainFormTblContainerTrRow1

	/// <summary>
	/// Element designating the table row with id frmMainFormTblContainerTrRow1.
	/// </summary>
	protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
	
	/// <summary>
	/// Initializes the line element 'trRow1'.
	/// </summary>
	public virtual void InitializeMainFormContainerRow1Element()
	{
		// Same lazy pattern as the form: create the row once, give it a cell collection, build
		// each cell, then add it.
		if(this._frmMainFormTblContainerTrRow1 == null)
		{
			this._frmMainFormTblContainerTrRow1 = new MVCViewTableRow()
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow1",
				ParentElement = this._frmMainFormTblContainer
			};	
					
			// Rows hold cells in a dedicated MVCViewTableCellCollection rather than in
			// ChildElements, so cells are added through Cells.
			this._frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();	
			
			
			// Columns
			this.InitializeMainFormContainerRow1Cell1Element();
			// The single cell of row 1 wraps the nested search table built below.
			this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1);
		}
	}
	
		#region Table table row column frmMainFormTblContainerTrRow1TdCell1
		
		/// <summary>
		/// Element designating the table cell with id frmMainFormTblContainerTrRow1TdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;

		/// <summary>
		/// Initializes the columnt element 'tdCell1'.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell1Element()
		{
			// Creates the outer cell once and nests the "FormContainer" table inside it.
			if(this._frmMainFormTblContainerTrRow1TdCell1 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell1",
					ParentElement = this._frmMainFormTblContainerTrRow1
				};				
				// Collection created before the inner table initializer runs, so the Add below has
				// a target.
				this._frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
	
				// Add elements to the specific collections.
				this.InitializeMainFormContainerRow1Cell1FormElement();
				// The inner table field is set by the initializer just called; adding it earlier
				// would add null.
				this._frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblForm);			
			}
		}
	
		#region Table frmMainFormTblContainerTrRow1TdCell1TblForm
		
		/// <summary>
		/// Element designating the table with id frmMainFormTblContainerTrRow1TdCell1TblForm.
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblForm;
	
		/// <summary>
		/// Initializes the inner table element 'tblForm'.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell1FormElement()
		{
			// The inner table holds one row laid out as label, field and button cells, styled by
			// the "Label", "Field" and "Validation" CSS classes.
			if(this._frmMainFormTblContainerTrRow1TdCell1TblForm == null)
			{			
				// Create the table TR collection object.
				this._frmMainFormTblContainerTrRow1TdCell1TblForm = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm",
					CssClass = "FormContainer",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell1
				};
				// Child collection is set before
				// InitializeMainFormContainerRow1Cell1FormRow1Element reads this table as its
				// parent.
				this._frmMainFormTblContainerTrRow1TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
		
				// Add elements to the specific collections.
				this.InitializeMainFormContainerRow1Cell1FormRow1Element();
				// The one inner row holds all three search controls.
				this._frmMainFormTblContainerTrRow1TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1);
			}
		}	
			
		#region Table table row frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1
	
		/// <summary>
		/// Element designating the table row with id frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1;
		
		/// <summary>
		/// Initializes the line element 'trRow1'.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell1FormRow1Element()
		{
			// Builds the inner row once; its three cells must be created in order because each
			// reads this row as ParentElement.
			if(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow1",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblForm
				};	
						
				// Cells for the label, text box and search button are added to this collection in
				// that order.
				this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1.Cells = new MVCViewTableCellCollection();	
				
				
				// Columns
				this.InitializeMainFormContainerRow1Cell1FormRow1Cell1Element();
				// First cell holds the "Search" label.
				this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1);
				this.InitializeMainFormContainerRow1Cell1FormRow1Cell2Element();
				// Second cell holds the text box bound to Model.SearchCriteria.
				this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2);
				this.InitializeMainFormContainerRow1Cell1FormRow1Cell3Element();
				// Third cell holds the search button that posts the form to SearchDocuments.
				this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3);
			}
		}
		
			#region Table table row column frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1
			
			/// <summary>
			/// Element designating the table cell with id frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1.
			/// </summary>
			protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1;
	
			/// <summary>
			/// Initializes the columnt element 'tdCell1'.
			/// </summary>
			public virtual void InitializeMainFormContainerRow1Cell1FormRow1Cell1Element()
			{
				// Label cell, created once with the "Label" CSS class.
				if(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1 == null)
				{
					this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1 = new MVCViewTableCell()
					{
						Controller = this,
						Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow1_tdCell1",
						CssClass = "Label",
						ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1
					};				
					// Child collection must exist before the label is added below.
					this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
		
					// Add elements to the specific collections.
					this.InitializeSearchGenElement();
					// The label field is set by InitializeSearchGenElement just above this line.
					this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1.ChildElements.Add(this._lblSearchGen);			
				}
			}
			
			#region Label lblSearchGen
	        /// <summary>
	        /// Cached "Search" label; reset by CleanElements.
	        /// </summary>
	        protected MVCViewLabel _lblSearchGen;

	        /// <summary>
	        /// Builds the label once with the same literal for help text, title and text, keyed by
	        /// its sentence code.
	        /// </summary>
	        public virtual void InitializeSearchGenElement()
	        {
		        // Skips rebuilding when the label already exists, so a second InitializeElements
		        // call keeps this instance.
		        if(this._lblSearchGen == null)
				{				
					// One wrapper instance is shared by HelpText, Title and Text.
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper searchGenLiteral = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
			
					this._lblSearchGen = new MVCViewLabel("CommonLibrary.Documents.AddSingleDocument.lblSearchGen")
					{
						Controller = this,
						Id = "lblSearchGen",
						ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1,
						
						HelpText = searchGenLiteral,			
						Title = searchGenLiteral,					
						
						Text = searchGenLiteral,
						
					};
					
					// When Text is a StringFormatValueWrapper, each of its Values becomes an
					// object with an empty key and the wrapped value, using an empty string when
					// the wrapper has no value; the list goes into the data-sentencevalues
					// attribute. For Values "a" and one with no value the result is
					// [{key:"",value:"a"},{key:"",value:""}].
					if(this._lblSearchGen.Text is StringFormatValueWrapper)
		            {			           	
		            	// Collects one entry per format value, in the order the wrapper enumerates
		            	// them.
		            	List<object> sentenceValues = new List<object>();
						var stringFormatValueWrapper = this._lblSearchGen.Text as StringFormatValueWrapper;
						
		            	foreach(IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
		            	{
		            		sentenceValues.Add(new 
		            		                   { 
		            		                   		key = string.Empty, 
		            		                   		value = valueWrapper.HasValue? valueWrapper.Value : string.Empty
		            		                   });
		            	}
		            	
		            	
		            	// Serialized with the library's JsonHelper for use as an HTML attribute
		            	// value.
		            	this._lblSearchGen.Attributes["data-sentencevalues"] = 
		            		Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		            }
				}
	        }
			#endregion
			#endregion //Table table row column frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1
		
			/// <summary>
			/// Element designating the table cell with id frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2.
			/// </summary>
			protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2;
	
			/// <summary>
			/// Initializes the columnt element 'tdCell2'.
			/// </summary>
			public virtual void InitializeMainFormContainerRow1Cell1FormRow1Cell2Element()
			{
				// Field cell, created once with the "Field" CSS class.
				if(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2 == null)
				{
					this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2 = new MVCViewTableCell()
					{
						Controller = this,
						Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow1_tdCell2",
						CssClass = "Field",
						ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1
					};				
					// Child collection is ready before the text box is added.
					this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
		
					// Add elements to the specific collections.
					this.InitializeNameGenElement();
					// The text box field is set by InitializeNameGenElement just above.
					this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2.ChildElements.Add(this._txtNameGen);			
				}
			}
			
	        /// <summary>
	        /// Initializes the element 'txtNameGen'.
	        /// </summary>
	        protected MVCViewTextBox _txtNameGen;
	
	        /// <summary>
	        /// Builds the search text box once, bound to Model.SearchCriteria both as its value
	        /// node and its initial value, and wires the Enter key to the search button.
	        /// </summary>
	        public virtual void InitializeNameGenElement()
	        {
		        // Guard keeps the existing text box, its triggers and its value across repeated
		        // InitializeElements calls.
		        if(this._txtNameGen == null)
				{				
					// Empty wrapper shared by help text and title.
					var _nameGenLiteral = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					
					// The ValueNode lambda reads Model.SearchCriteria when evaluated, whereas
					// Value takes the node reference at construction.
					this._txtNameGen = new MVCViewTextBox("CommonLibrary.Documents.AddSingleDocument.txtNameGen")
					{ 
						Controller = this,
						Id = "txtNameGen",
						Name = "Name",
						ValueNode = () => this.Model.SearchCriteria,
						ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2,
						
						HelpText = _nameGenLiteral,						
						Title = _nameGenLiteral,					
							Value = this.Model.SearchCriteria
					};		
					
					// A node id is assigned only when the node exists and is enabled; a disabled
					// or missing SearchCriteria leaves NodeId untouched.
					if((this.Model.SearchCriteria != null) && (this.Model.SearchCriteria.IsEnabled))
			        {			
				        // Names the node "txtNameGen", the same string as the text box Id, linking
				        // the model node and the element.
				        this.Model.SearchCriteria.NodeId = 
				        	new MVCViewElementNodeIdentifier(this.Model.SearchCriteria) { Name = "txtNameGen" };
			        }
			        
			        #region OnKeyPress
			        
			        // The trigger gets btnSearch's id through GetId, so pressing Enter in this box
			        // is tied to the search button that posts to SearchDocuments.
			        this._txtNameGen.OnKeyPress
			        		.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearch")));
			        
			        #endregion OnKeyPress
			        
				}
	        }
			
			/// <summary>
			/// Element designating the table cell with id frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3.
			/// </summary>
			protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3;
	
			/// <summary>
			/// Initializes the columnt element 'tdCell3'.
			/// </summary>
			public virtual void InitializeMainFormContainerRow1Cell1FormRow1Cell3Element()
			{
				// Third cell, created once with the "Validation" CSS class; it holds the search
				// button.
				if(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3 == null)
				{
					this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3 = new MVCViewTableCell()
					{
						Controller = this,
						Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow1_tdCell3",
						CssClass = "Validation",
						ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1
					};				
					// Child collection is created before the button is added.
					this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
		
					// Add elements to the specific collections.
					this.InitializeSearchElement();
					// The button field is set by InitializeSearchElement just above.
					this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3.ChildElements.Add(this._btnSearch);			
				}
			}
			
	        /// <summary>
	        /// Initializes the element 'btnSearch'.
	        /// </summary>
	        protected MVCViewButton _btnSearch;
	
	        /// <summary>
	        /// Builds the "Search" button once, with its postback trigger and service action
	        /// configuration.
	        /// </summary>
	        public virtual void InitializeSearchElement()
	        {
		        // Guard prevents registering a second OnClick trigger if the method runs twice
		        // before CleanElements.
		        if(this._btnSearch == null)
				{				
					// Literal shared by help text, title and text.
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper searchLiteral = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
			
					this._btnSearch = new MVCViewButton("CommonLibrary.Documents.AddSingleDocument.btnSearch")
					{
						Controller = this,
						Id = "btnSearch",
						ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3,
						
						HelpText = searchLiteral,			
						Title = searchLiteral,					
						
						Text = searchLiteral,
						
					};
					
					// Same sentence-values step as the label: format values become
					// data-sentencevalues entries with empty keys.
					if(this._btnSearch.Text is StringFormatValueWrapper)
		            {			           	
		            	List<object> sentenceValues = new List<object>();
						var stringFormatValueWrapper = this._btnSearch.Text as StringFormatValueWrapper;
						
		            	foreach(IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
		            	{
		            		sentenceValues.Add(new 
		            		                   { 
		            		                   		key = string.Empty, 
		            		                   		value = valueWrapper.HasValue? valueWrapper.Value : string.Empty
		            		                   });
		            	}
		            	
		            	
		            	this._btnSearch.Attributes["data-sentencevalues"] = 
		            		Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		            }
		            #region OnClick
		            
		            #region Action SearchDocuments (OnClick)
		       
		        // Posts the form (BypassFormSubmit false) to SearchDocuments via AJAX and blocks
		        // the form during the call, so SearchDocuments receives the text box value in
		        // frmData. Area and controller are read from the properties, not the constants.
		        this._btnSearch.OnClick.Add(
		        	new MVCViewElementPostBackTrigger()
		        	{
		        		AreaName = this.AreaName, 
		        		ControllerName = this.ControllerName, 
		        		BypassFormSubmit = false,
			       		ActionName = "SearchDocuments",
			       		UseAjax = true,
			       		BlockForm = true
		        	});
		        	
		        // Looks up configuration under "AddSingleDocument.SearchDocuments", the same key
		        // SearchDocuments passes to HasCreditsToPerformAction.
		        this.GetServiceActionConfiguration(new string[] { "AddSingleDocument.SearchDocuments" } , this._btnSearch);      
       		#endregion //Action SearchDocuments (OnClick)
		            
		            #endregion OnClick
				}
	        }
			#endregion //Table table row frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1
		#endregion //Table frmMainFormTblContainerTrRow1TdCell1TblForm
		#endregion //Table table row column frmMainFormTblContainerTrRow1TdCell1
	
	#endregion //Table table row frmMainFormTblContainerTrRow1
	#region Table table row frmMainFormTblContainerTrRow2

	/// <summary>
	/// Element designating the table row with id frmMainFormTblContainerTrRow2.
	/// </summary>
	protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
	
	/// <summary>
	/// Initializes the line element 'trRow2'.
	/// </summary>
	public virtual void InitializeMainFormContainerRow2Element()
	{
		// Row 2 is built once and contains a single cell with the document fieldset.
		if(this._frmMainFormTblContainerTrRow2 == null)
		{
			this._frmMainFormTblContainerTrRow2 = new MVCViewTableRow()
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2",
				ParentElement = this._frmMainFormTblContainer
			};	
					
			// Cell collection created before the cell initializer reads this row as parent.
			this._frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();	
			
			
			// Columns
			this.InitializeMainFormContainerRow2Cell1Element();
			// The cell field is set by InitializeMainFormContainerRow2Cell1Element just above.
			this._frmMainFormTblContainerTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1);
		}
	}
	
		#region Table table row column frmMainFormTblContainerTrRow2TdCell1
		
		/// <summary>
		/// Element designating the table cell with id frmMainFormTblContainerTrRow2TdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;

		/// <summary>
		/// Initializes the columnt element 'tdCell1'.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1Element()
		{
			// Creates the row 2 cell once; the fieldset below reads it as ParentElement.
			if(this._frmMainFormTblContainerTrRow2TdCell1 == null)
			{
				this._frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1",
					ParentElement = this._frmMainFormTblContainerTrRow2
				};				
				// Child collection must exist before the fieldset is added.
				this._frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
	
				// Add elements to the specific collections.
				this.InitializeCompanyDocumentsToAddP2GenElement();
				// Fieldset field set by InitializeCompanyDocumentsToAddP2GenElement just above.
				this._frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(this._fdsCompanyDocumentsToAddP2Gen);			
			}
		}
	
			#region FieldSet fdsCompanyDocumentsToAddP2Gen
		    /// <summary>
		    /// Fieldset holding the document grid and the button line; reset by CleanElements.
		    /// </summary>
		    protected MVCViewFieldSet _fdsCompanyDocumentsToAddP2Gen;

		    /// <summary>
		    /// Builds the fieldset once; its grid and button div read it as parent, so it is
		    /// assigned before they are created.
		    /// </summary>
		    public virtual void InitializeCompanyDocumentsToAddP2GenElement()
		    {
    	        // Guard keeps the existing fieldset and its children.
    	        if(this._fdsCompanyDocumentsToAddP2Gen == null)
    	        {
    	        	// One "Select document" wrapper serves as help text, title and legend.
    	        	Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper selectDocumentLiteral = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select document");
    	        	
    	        	// Besides the element sentence code, a separate SentenceCode ending in
    	        	// ".ScreenElementHelpText" is set for its help text.
    	        	this._fdsCompanyDocumentsToAddP2Gen = new MVCViewFieldSet("CommonLibrary.Documents.AddSingleDocument.fdsCompanyDocumentsToAddP2Gen")
		            { 
		            	Controller = this,
		            	Id = "fdsCompanyDocumentsToAddP2Gen",
		            	ParentElement = this._frmMainFormTblContainerTrRow2TdCell1,
		            	SentenceCode = "CommonLibrary.Documents.AddSingleDocument.fdsCompanyDocumentsToAddP2Gen.ScreenElementHelpText",
		            	
		            	HelpText = selectDocumentLiteral,						
						Title = selectDocumentLiteral,						
						Legend = selectDocumentLiteral,
		            };

		            // Collection created before the grid and buttons are added.
		            this._fdsCompanyDocumentsToAddP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
					// Add elements to the specific collections.
					this.InitializeGridAddDocumentElement();
					// The grid goes first and the button line second inside the fieldset.
					this._fdsCompanyDocumentsToAddP2Gen.ChildElements.Add(this._grdGridAddDocument);
					this.InitializeCompanyDocumentsToAddP2GenButtonsElement();
					// Button div field set by InitializeCompanyDocumentsToAddP2GenButtonsElement
					// just above.
					this._fdsCompanyDocumentsToAddP2Gen.ChildElements.Add(this._fdsCompanyDocumentsToAddP2GenDivButtons);			
				}
        	}			
	        #endregion //FieldSet fdsCompanyDocumentsToAddP2Gen

					#region Grid grdGridAddDocument
        
        /// <summary>
	    /// Element designating the grid with id grdGridAddDocument.
	    /// </summary>
	    protected MVCViewGrid _grdGridAddDocument;

        /// <summary>
        /// Initializes the collection element 'grdGridAddDocument'.
        /// </summary>
        public virtual void InitializeGridAddDocumentElement()
        {
	        // Builds the grid once: it creates the paginator when data exists, three header
	        // columns, the per-row creator, and the model node id.
	        if(this._grdGridAddDocument == null)
			{				
				// Empty wrapper used for help text and title.
				var _grdGridAddDocumentLiteral = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				
				// Grid object
                this._grdGridAddDocument = new MVCViewGrid("CommonLibrary.Documents.AddSingleDocument.grdGridAddDocument")
                {
                	Controller = this,
                	Id = "grdGridAddDocument",
                	ValueNode = () => this.Model.DocumentsToAdd,
				    ParentElement = this._fdsCompanyDocumentsToAddP2Gen,
					
					HelpText = _grdGridAddDocumentLiteral,						
					Title = _grdGridAddDocumentLiteral,
					
					
					TableCssClass = "FenlalioGrid",
					IsSelectable = false
                };
			
				
        		// A paginator is attached only when the DocumentsToAdd node already holds a value;
        		// FillModel sets that value only when the service returned a non-empty list,
        		// otherwise the grid has no paginator.
        		if(this.Model.DocumentsToAdd.Value != null)
                {
                	// The paginator is sized from the collection's child count and its more-rows
                	// flag.
                	MVCViewNumberedPaginatorGrid _grdGridAddDocumentPaginator = 
                		new MVCViewNumberedPaginatorGrid(
                				this.Model.DocumentsToAdd.Value.ChildNodesCount, 
                				this.Model.DocumentsToAdd.Value.HasMoreChildNodes,
                				this._grdGridAddDocument);

					// Paging posts to GridAddDocumentGoToPage in this controller; that action is
					// HttpPost and takes startIdx, endIdx and pageNumber.
					_grdGridAddDocumentPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					_grdGridAddDocumentPaginator.PostBackTrigger.AreaName = AREA_NAME;
					_grdGridAddDocumentPaginator.PostBackTrigger.ActionName = "GridAddDocumentGoToPage";
					_grdGridAddDocumentPaginator.PostBackTrigger.ControllerName = "AddSingleDocument";
                	// The same paginator is both registered and made active, so it is the one the
                	// grid uses.
                	this._grdGridAddDocument.Paginators.Add(_grdGridAddDocumentPaginator);
					this._grdGridAddDocument.ActivePaginator = _grdGridAddDocumentPaginator;
                }
                
                #region thColumnDocumentName
			
				// Header ids such as "grdGridAddDocument_thColumnDocumentName" must match the
				// HeaderId set on each row's column in the row creator.
				MVCViewGridHeaderColumn _thColumnDocumentName = new MVCViewGridHeaderColumn();
				_thColumnDocumentName.Id = "grdGridAddDocument_thColumnDocumentName";
				_thColumnDocumentName.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty); 
				// Sorting is not offered on this column; the order-by action's default Internal
				// method returns an EmptyResult.
				_thColumnDocumentName.DisplayOrderBy = false;
                this._grdGridAddDocument.HeaderColumns.Add(_thColumnDocumentName);
                
				#endregion //thColumnDocumentName

				#region thColumnDocumentDescription
			
				// Second header, paired with the description column through its id.
				MVCViewGridHeaderColumn _thColumnDocumentDescription = new MVCViewGridHeaderColumn();
				_thColumnDocumentDescription.Id = "grdGridAddDocument_thColumnDocumentDescription";
				_thColumnDocumentDescription.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty); 
				_thColumnDocumentDescription.DisplayOrderBy = false;
                this._grdGridAddDocument.HeaderColumns.Add(_thColumnDocumentDescription);
                
				#endregion //thColumnDocumentDescription

				#region thSelect
			
				// Third header, for the Select link column, with no text.
				MVCViewGridHeaderColumn _thSelect = new MVCViewGridHeaderColumn();
				_thSelect.Id = "grdGridAddDocument_thSelect";
				_thSelect.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""); 
				_thSelect.DisplayOrderBy = false;
                this._grdGridAddDocument.HeaderColumns.Add(_thSelect);
                
				#endregion //thSelect
				
				// Holds the row factory; it starts as null, so the block below runs and builds the
				// default one.
				MVCViewGridRowCreator<DocumentSearchByExtQueryResultSetModelValueNode> gridAddDocumentRowCreator = null;
				
				// If no specific row creator was created then use standard one
				// The standard one supports the creation of nested lists but the visualization of the 
				// nested grids must be defined manually (see grid-demand)
				if(gridAddDocumentRowCreator == null)
				{
					// Called with a row index and an item; it builds one grid row with name,
					// description and Select columns in header order. The lambda is then wrapped
					// in a MVCViewGridCollectionValueNodeRowsCreator over Model.DocumentsToAdd and
					// set as the grid's RowCreator.
					gridAddDocumentRowCreator = 
						(rowIdxGridAddDocument, item) =>
						{
							// Each row is bound to the grid and its index, which is also the
							// suffix of its element ids.
							var row = new MVCViewGridRow(this._grdGridAddDocument, rowIdxGridAddDocument) {  Controller = this };
							
							// Visibility is copied from the grid when the row is created, so a row
							// built while the grid is hidden stays hidden.
							row.IsVisible = _grdGridAddDocument.IsVisible;
						
						
							#region columnDocumentName
                    
                    		// Create Column
                    		var columnDocumentName = new MVCViewGridColumn(row);
                    		
                    		// The column Id is the same in every row; uniqueness per row comes
                    		// from the element ids, e.g. row 2 gives
                    		// "grdGridAddDocument_tdColumnDocumentName_spnDocumentName_2".
                    		columnDocumentName.Id = "grdGridAddDocumenttd_thColumnDocumentName";									
							// HeaderId ties this column to the header added earlier with the same
							// id.
							columnDocumentName.HeaderId = "grdGridAddDocument_thColumnDocumentName";					
							
							// Add it to colection
							row.Columns.Add(columnDocumentName);
							
							
                    		// Create elements
                   			var spnDocumentName_1_1 = 
              					InitializeGridAddDocumentColumnDocumentNameDocumentNameElement(columnDocumentName, item, rowIdxGridAddDocument);
							// The span built by the initializer is the only element of this
							// column.
							columnDocumentName.Elements.Add(spnDocumentName_1_1);
                    
                			#endregion //columnDocumentName

							#region columnDocumentDescription
                    
                    		// Create Column
                    		var columnDocumentDescription = new MVCViewGridColumn(row);
                    		
                    		// Same fixed id in every row; the description span carries the row
                    		// index instead.
                    		columnDocumentDescription.Id = "grdGridAddDocumenttd_thColumnDocumentDescription";									
							// Links to the description header by id.
							columnDocumentDescription.HeaderId = "grdGridAddDocument_thColumnDocumentDescription";					
							
							// Add it to colection
							row.Columns.Add(columnDocumentDescription);
							
							
                    		// Create elements
                   			var spnDocumentDescription_1_2 = 
              					InitializeGridAddDocumentColumnDocumentDescriptionDocumentDescriptionElement(columnDocumentDescription, item, rowIdxGridAddDocument);
							// Adds the description span for this row.
							columnDocumentDescription.Elements.Add(spnDocumentDescription_1_2);
                    
                			#endregion //columnDocumentDescription

							#region select
                    
                    		// Create Column
                    		var _select = new MVCViewGridColumn(row);
                    		
                    		// Select column uses the same fixed-id pattern; the link id carries
                    		// the row index.
                    		_select.Id = "grdGridAddDocumenttd_thSelect";									
							// Links to the empty Select header.
							_select.HeaderId = "grdGridAddDocument_thSelect";					
							
							// Add it to colection
							row.Columns.Add(_select);
							
							
                    		// Create elements
                   			var lnkSelect1P3Gen = 
              					InitializeSelect1P3GenElement(_select, item, rowIdxGridAddDocument);
							// The Select link carries the row's document id, file id and name to
							// SelectDocument.
							_select.Elements.Add(lnkSelect1P3Gen);
                    
                			#endregion //_select
							
							
							// Returned to the rows creator, which calls this lambda once per item.
							return row;												
						};
				}
				
				
				// Assign the row creator
				this._grdGridAddDocument.RowCreator = 
					new MVCViewGridCollectionValueNodeRowsCreator<DocumentSearchByExtQueryResultSetModelValueNode, DocumentSearchByExtQueryResultSetModel>(this.Model.DocumentsToAdd, gridAddDocumentRowCreator);				
			
			
			
				// A node id is set only when DocumentsToAdd exists and is enabled, named after the
				// grid id "grdGridAddDocument".
				if((this.Model.DocumentsToAdd != null) && (this.Model.DocumentsToAdd.IsEnabled))
		        {			
			        this.Model.DocumentsToAdd.NodeId = 
			        	new MVCViewElementNodeIdentifier(this.Model.DocumentsToAdd) { Name = "grdGridAddDocument" };
		        }
			}			
        }
        
        /// <summary>
        /// Builds the name span for one row; virtual so a derived controller can replace the cell
        /// content. The ValueNode lambda reads item.Value.Name lazily, while Text is computed now.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAddDocumentColumnDocumentNameDocumentNameElement(
        		Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentNameColumn, 
        		DocumentSearchByExtQueryResultSetModelValueNode item, 
        		int rowIdxGridAddDocument)
        {
        
        	//- This element will show the model property item.Value.Name
			var spnDocumentName_1 = new MVCViewSpan()
			{
				Controller = this,
				Id = String.Format("grdGridAddDocument_tdColumnDocumentName_spnDocumentName_{0}", rowIdxGridAddDocument),
				ValueNode = () => item.Value.Name,
				ParentElement = columnDocumentNameColumn
			};
 				

			// Set the text to the element
			spnDocumentName_1.Text = new StringValueWrapper(item.HasValue && item.Value.Name.HasValue ? item.Value.Name.Value : null);
            
            // Same data-sentencevalues conversion as for the buttons, applied when the span text
            // is a format wrapper.
            if(spnDocumentName_1.Text is StringFormatValueWrapper)
            {
            	List<object> sentenceValues1 = new List<object>();
				var stringFormatValueWrapper1 = spnDocumentName_1.Text as StringFormatValueWrapper;
				
            	foreach(IValueWrapper<string> valueWrapper in stringFormatValueWrapper1.Values)
            	{
            		sentenceValues1.Add(new 
            		                   { 
            		                   		key = string.Empty, 
            		                   		value = valueWrapper.HasValue? valueWrapper.Value : string.Empty
            		                   });
            	}
            	
            	
            	spnDocumentName_1.Attributes["data-sentencevalues"] = 
            		Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues1);
            }
            
				

			// If the model has a value and the value node is enabled, assign the value id to the element
			if((item.HasValue && item.Value.Name != null) && (item.Value.Name.IsEnabled))
			{			
				// The node id name matches the span Id, so row 3's Name node is
				// "grdGridAddDocument_tdColumnDocumentName_spnDocumentName_3"; it is assigned only
				// when the item has a value and its Name node is enabled.
				item.Value.Name.NodeId = 
					new MVCViewElementNodeIdentifier(item.Value.Name) { Name = String.Format("grdGridAddDocument_tdColumnDocumentName_spnDocumentName_{0}", rowIdxGridAddDocument) };
			}
		

			// Returned to the row creator, which adds it to the name column.
			return spnDocumentName_1;
           
        }
        
        /// <summary>
        /// Builds the description span for one row in the same way as the name span, with text left
        /// null when the item or its Description has no value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAddDocumentColumnDocumentDescriptionDocumentDescriptionElement(
        		Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentDescriptionColumn, 
        		DocumentSearchByExtQueryResultSetModelValueNode item, 
        		int rowIdxGridAddDocument)
        {
        
        	//- This element will show the model property item.Value.Description
			var spnDocumentDescription_1 = new MVCViewSpan()
			{
				Controller = this,
				Id = String.Format("grdGridAddDocument_tdColumnDocumentDescription_spnDocumentDescription_{0}", rowIdxGridAddDocument),
				ValueNode = () => item.Value.Description,
				ParentElement = columnDocumentDescriptionColumn
			};
 				

			// Set the text to the element
			spnDocumentDescription_1.Text = new StringValueWrapper(item.HasValue && item.Value.Description.HasValue ? item.Value.Description.Value : null);
            
            // Format wrappers are turned into data-sentencevalues entries as elsewhere.
            if(spnDocumentDescription_1.Text is StringFormatValueWrapper)
            {
            	List<object> sentenceValues1 = new List<object>();
				var stringFormatValueWrapper1 = spnDocumentDescription_1.Text as StringFormatValueWrapper;
				
            	foreach(IValueWrapper<string> valueWrapper in stringFormatValueWrapper1.Values)
            	{
            		sentenceValues1.Add(new 
            		                   { 
            		                   		key = string.Empty, 
            		                   		value = valueWrapper.HasValue? valueWrapper.Value : string.Empty
            		                   });
            	}
            	
            	
            	spnDocumentDescription_1.Attributes["data-sentencevalues"] = 
            		Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues1);
            }
            
				

			// If the model has a value and the value node is enabled, assign the value id to the element
			if((item.HasValue && item.Value.Description != null) && (item.Value.Description.IsEnabled))
			{			
				// Node id name equals the span Id for the same row index, and is assigned only for
				// an enabled Description node.
				item.Value.Description.NodeId = 
					new MVCViewElementNodeIdentifier(item.Value.Description) { Name = String.Format("grdGridAddDocument_tdColumnDocumentDescription_spnDocumentDescription_{0}", rowIdxGridAddDocument) };
			}
		

			// Returned to the row creator for the description column.
			return spnDocumentDescription_1;
           
        }
        
        /// <summary>
        /// Builds the per-row "Select" link, which calls SelectDocument with the row's ids and name
        /// and never opens a new window.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeSelect1P3GenElement(
        		Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement selectColumn, 
        		DocumentSearchByExtQueryResultSetModelValueNode item, 
        		int rowIdxGridAddDocument)
        {
        	// A new wrapper is created for each row's link.
        	Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper selectLiteral = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select");
				
			// The sentence code is the same for each row, while the Id carries the row index, e.g.
			// "lnkSelect1P3Gen_0" for the first row.
			var lnkSelect1P3Gen = new MVCViewLink("CommonLibrary.Documents.AddSingleDocument.lnkSelect1P3Gen@")                                                     
            {
            	Controller = this,
            	Id = String.Format("lnkSelect1P3Gen_{0}", rowIdxGridAddDocument),
            	ParentElement = selectColumn,
            	
            	HelpText = selectLiteral,			
				Title = selectLiteral,					
				
				Text = selectLiteral,
				
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

			
			// Applies the data-sentencevalues conversion when the link text is a format wrapper.
			if(lnkSelect1P3Gen.Text is StringFormatValueWrapper)
            {
            	List<object> sentenceValues2 = new List<object>();
				var stringFormatValueWrapper2 = lnkSelect1P3Gen.Text as StringFormatValueWrapper;
				
            	foreach(IValueWrapper<string> valueWrapper in stringFormatValueWrapper2.Values)
            	{
            		sentenceValues2.Add(new 
            		                   { 
            		                   		key = string.Empty, 
            		                   		value = valueWrapper.HasValue? valueWrapper.Value : string.Empty
            		                   });
            	}
            	
            	
            	// Serialized format values are stored as an attribute on this row's link only.
            	lnkSelect1P3Gen.Attributes["data-sentencevalues"] = 
            		Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues2);
            }
			
            
            // Action SelectDocument (OnClick)
			lnkSelect1P3Gen.OnClick.Add(
	        	new MVCViewElementCallActionTrigger
	        	{
	        		AreaName = AREA_NAME, 
	        		ControllerName = "AddSingleDocument", 
	        		ActionName = "SelectDocument",
	        		UseAjax = true,
	        		BlockForm = true,
	        		Method = System.Web.Mvc.HttpVerbs.Get,
			    
			                Arguments = new MVCViewArgumentCollection(new[] 
			                {
			                   new MVCViewArgument { Name = "documentId", Value = item.Value.Id },
			                   
			                   new MVCViewArgument { Name = "fileId", Value = item.Value.FileId },
			                   
			                   new MVCViewArgument { Name = "name", Value = item.Value.Name }
			                   
			                })
    	        	});
    	        
			// The trigger added above issues an AJAX GET to SelectDocument with documentId, fileId
			// and name from the item; these names match SelectDocument's parameters, so binding
			// does not depend on their order. Configuration is looked up under
			// "AddSingleDocument.SelectDocument", the key that action checks for credits.
			this.GetServiceActionConfiguration(new string[] { "AddSingleDocument.SelectDocument" } , lnkSelect1P3Gen);
		
			// Returned to the row creator for the Select column.
			return lnkSelect1P3Gen;
        }
        
					#endregion //Grid grdGridAddDocument

		        	#region ButtonsContainer
		        	#region Div fdsCompanyDocumentsToAddP2Gen_divButtons
		        
		        /// <summary>
		        /// Element designating the table with id fdsCompanyDocumentsToAddP2Gen_divButtons.
		        /// </summary>
		        protected MVCViewDiv _fdsCompanyDocumentsToAddP2GenDivButtons;
	
				/// <summary>
				/// Initializes the element 'divButtons'.
				/// </summary>
				public virtual void InitializeCompanyDocumentsToAddP2GenButtonsElement()
				{
					// Builds the "FenlalioButtonLine" div once; the upload and cancel buttons read
					// it as parent, so it is assigned before they are created.
					if(this._fdsCompanyDocumentsToAddP2GenDivButtons == null)
					{				
						// Create the table TR collection object.
						this._fdsCompanyDocumentsToAddP2GenDivButtons = new MVCViewDiv()
						{
							Controller = this,
							Id = "fdsCompanyDocumentsToAddP2Gen_divButtons",
							CssClass = "FenlalioButtonLine",
							ParentElement = this._fdsCompanyDocumentsToAddP2Gen
						};
						// Collection created before the buttons are added.
						this._fdsCompanyDocumentsToAddP2GenDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
		
						// Add elements to the specific collections.
						this.InitializeUploadDocumentGenElement();
						// The upload button is added first, so it comes before Cancel in the div.
						this._fdsCompanyDocumentsToAddP2GenDivButtons.ChildElements.Add(this._btnUploadDocumentGen);
						this.InitializeCancelGenElement();
						// The cancel button field is set by InitializeCancelGenElement just above.
						this._fdsCompanyDocumentsToAddP2GenDivButtons.ChildElements.Add(this._btnCancelGen);
					}
				}		        
		        #region Button btnUploadDocumentGen
			
		        /// <summary>
		        /// Element designating the button with id btnUploadDocumentGen.
		        /// </summary>
		        protected MVCViewButton _btnUploadDocumentGen;
		
		        /// <summary>
		        /// Initializes the element 'btnUploadDocumentGen'.
		        /// </summary>
		        public virtual void InitializeUploadDocumentGenElement()
		        {
			        // Builds the "Upload Document" button once, with its popup trigger.
			        if(this._btnUploadDocumentGen == null)
					{				
						// One wrapper serves as help text, title and text.
						Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper uploadDocumentLiteral = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Upload Document");
				
						this._btnUploadDocumentGen = new MVCViewButton("CommonLibrary.Documents.AddSingleDocument.btnUploadDocumentGen")
						{
							Controller = this,
							Id = "btnUploadDocumentGen",
							ParentElement = this._fdsCompanyDocumentsToAddP2GenDivButtons,
							
							HelpText = uploadDocumentLiteral,			
							Title = uploadDocumentLiteral,					
							
							Text = uploadDocumentLiteral,
							
						};
						
						// Format-wrapper text is converted to data-sentencevalues as for the other
						// buttons.
						if(this._btnUploadDocumentGen.Text is StringFormatValueWrapper)
			            {			           	
			            	List<object> sentenceValues4 = new List<object>();
							var stringFormatValueWrapper4 = this._btnUploadDocumentGen.Text as StringFormatValueWrapper;
							
			            	foreach(IValueWrapper<string> valueWrapper in stringFormatValueWrapper4.Values)
			            	{
			            		sentenceValues4.Add(new 
			            		                   { 
			            		                   		key = string.Empty, 
			            		                   		value = valueWrapper.HasValue? valueWrapper.Value : string.Empty
			            		                   });
			            	}
			            	
			            	
			            	this._btnUploadDocumentGen.Attributes["data-sentencevalues"] = 
			            		Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues4);
			            }
			            #region OnClick
			            
			            #region Action SingleFileUploader (OnClick)
			
			        // Opens DocumentAlternateUpload/SingleFileUploader in a resizable 750 by 550
			        // popup named "Other" with scroll bars, passing five model nodes as arguments.
			        // CallBackUrl is built from Model.ModelKey.Value and targets this controller's
			        // OnDocumentsUploaded action.
			        this._btnUploadDocumentGen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
			        {
			            AreaName = AREA_NAME, 
			            ControllerName = "DocumentAlternateUpload", 
			            ActionName = "SingleFileUploader",
			            PopupWindowName = "Other",
			            PopupWidth = 750,
			            PopupHeight = 550,
			            ShowScrollBars = true,
			            PopupResizable = true,			            
			            Arguments = new MVCViewArgumentCollection(new[]
			            {
			                new MVCViewArgument { Name = "signatureType", Value = this.Model.SignatureType },
			                new MVCViewArgument { Name = "storageType", Value = this.Model.StorageType },
			                new MVCViewArgument { Name = "saveToCompanyDocs", Value = this.Model.SaveToCompanyDocs },
			                new MVCViewArgument { Name = "customOwnerCodes", Value = this.Model.CustomOwnerCodes },
			                new MVCViewArgument { Name = "customOwnerTypes", Value = this.Model.CustomOwnerTypes }
			            }),
			            CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "OnDocumentsUploaded")
			        });
			        
			        // Configuration is looked up under the popup controller's action key, not one
			        // of this controller's keys.
			        this.GetServiceActionConfiguration
			        	(
			        		new [] {"DocumentAlternateUpload.SingleFileUploader" }, 
			        		this._btnUploadDocumentGen
			        	);
			        
			        #endregion //Action SingleFileUploader (OnClick)
			            		       
			            #endregion OnClick
					}
		        }		        
				#endregion
				
		        #region Button btnCancelGen
			
		        /// <summary>
		        /// Element designating the button with id btnCancelGen.
		        /// </summary>
		        protected MVCViewButton _btnCancelGen;
		
		        /// <summary>
		        /// Initializes the element 'btnCancelGen'.
		        /// </summary>
		        public virtual void InitializeCancelGenElement()
		        {
			        // Builds the "Cancel" button once with its call-action trigger.
			        if(this._btnCancelGen == null)
					{				
						// One wrapper serves as help text, title and text.
						Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper cancelLiteral = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
				
						this._btnCancelGen = new MVCViewButton("CommonLibrary.Documents.AddSingleDocument.btnCancelGen")
						{
							Controller = this,
							Id = "btnCancelGen",
							ParentElement = this._fdsCompanyDocumentsToAddP2GenDivButtons,
							
							HelpText = cancelLiteral,			
							Title = cancelLiteral,					
							
							Text = cancelLiteral,
							
						};
						
						// Format-wrapper text is converted to data-sentencevalues here as well.
						if(this._btnCancelGen.Text is StringFormatValueWrapper)
			            {			           	
			            	List<object> sentenceValues5 = new List<object>();
							var stringFormatValueWrapper5 = this._btnCancelGen.Text as StringFormatValueWrapper;
							
			            	foreach(IValueWrapper<string> valueWrapper in stringFormatValueWrapper5.Values)
			            	{
			            		sentenceValues5.Add(new 
			            		                   { 
			            		                   		key = string.Empty, 
			            		                   		value = valueWrapper.HasValue? valueWrapper.Value : string.Empty
			            		                   });
			            	}
			            	
			            	
			            	this._btnCancelGen.Attributes["data-sentencevalues"] = 
			            		Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues5);
			            }
			            #region OnClick
			            
			            #region Action Cancel (OnClick)
			       
			        // AJAX GET to Cancel without submitting the form; Cancel then returns
			        // CloseModal.
			        this._btnCancelGen.OnClick.Add(
			        	new MVCViewElementCallActionTrigger()
			        	{
			        		AreaName = AREA_NAME, 
			        		ControllerName = CONTROLLER_NAME, 
			            	ActionName = "Cancel",
			            	UseAjax = true,
			            	BlockForm = true,
			            	Method = System.Web.Mvc.HttpVerbs.Get
			        	});
			        	
			        // Uses the "AddSingleDocument.Cancel" key, matching Cancel's credit check.
			        this.GetServiceActionConfiguration(new string[] { "AddSingleDocument.Cancel" } , this._btnCancelGen);      
		       		#endregion //Action Cancel (OnClick)
			            
			            #endregion OnClick
					}
		        }		        
				#endregion

					#endregion //Div fdsCompanyDocumentsToAddP2Gen_divButtons
					#endregion //ButtonsContainer
		#endregion //Table table row column frmMainFormTblContainerTrRow2TdCell1
	
	#endregion //Table table row frmMainFormTblContainerTrRow2
	#endregion //Table frmMainFormTblContainer			
	#endregion //Form frmMainForm

	/// <summary>
	/// Initializes all the view elements of the screen.
	/// </summary>
	public override void InitializeElements()
	{
		// Base elements are initialized first, then this screen's form tree, then the
		// OnAfterInitializeElements hook, so the hook sees the finished tree.
		base.InitializeElements();
		// Does nothing if the form already exists; CleanElements must run first to force a
		// rebuild.
		this.InitializeMainFormElement();
		this.OnAfterInitializeElements();
	}
	#endregion //InitializeElements

	#region Instance Parameters
	#region DocumentSelect
	
		/// <summary>
		/// Written only by SelectDocument, and written before its credit check, so the value is
		/// kept even when the action is refused.
		/// </summary>
		private string _selectDocumentFileId;
	
		/// <summary>
		/// Written from SelectDocument's name argument before any checks.
		/// </summary>
		private string _selectDocumentName;
	
		/// <summary>
		/// Written from SelectDocument's nullable documentId; null when the request omits it.
		/// </summary>
		private System.Int64? _selectDocumentDocumentId;
	#endregion DocumentSelect
	#region PopupRefresh
	
		/// <summary>
		/// Written from OnDocumentsUploaded's popupModelKey before its credit check.
		/// </summary>
		private string _onDocumentsUploadedPopupModelKey;
	#endregion PopupRefresh
	#endregion Instance Parameters
			
	#region Translation Methods
	
	/// <summary>
	/// Per-perspective placeholder hook; as written, every perspective falls to the default branch
	/// and the method returns null.
	/// </summary>
	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
	{
		IValueWrapper<string> valueWrapper = null;
		switch (this.Model.CurrentPerspective)
		{
			default:
				break;
		}

		return valueWrapper;
	}

	/// <summary>
	/// Same shape as the placeholder hook: returns null for every perspective unless overridden.
	/// </summary>
	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
	{
		IValueWrapper<string> valueWrapper = null;
		switch (this.Model.CurrentPerspective)
		{
			default:
				break;
		}

		return valueWrapper;
	}

	/// <summary>
	/// Tooltip counterpart, also returning null for every perspective as written.
	/// </summary>
	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
	{
		IValueWrapper<string> valueWrapper = null;
		switch (this.Model.CurrentPerspective)
		{
			default:
				break;
		}

		return valueWrapper;
	}
	#endregion
	
	
	
		#region Configurable Elements Initialization
	
		/// <summary>
		/// Sets the cached element fields listed below to null; because each Initialize method
		/// builds only while its field is null, the next InitializeElements call creates those
		/// elements again. ViewData["frmMainForm"] is not touched here.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Clearing the root lets InitializeMainFormElement run its body again on the next
			// call.
			_frmMainForm = null;
			_frmMainFormTblContainer = null;
			
			_frmMainFormTblContainerTrRow1 = null;
			
			_frmMainFormTblContainerTrRow1TdCell1 = null;
			
			_frmMainFormTblContainerTrRow1TdCell1TblForm = null;
			
			_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1 = null;
			
			_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell1 = null;
			
			_lblSearchGen = null;
			
			_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell2 = null;
			
			_txtNameGen = null;
			
			_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow1TdCell3 = null;
			
			_btnSearch = null;
			
			_frmMainFormTblContainerTrRow2 = null;
			
			_frmMainFormTblContainerTrRow2TdCell1 = null;
			
			_fdsCompanyDocumentsToAddP2Gen = null;
			
			_fdsCompanyDocumentsToAddP2GenDivButtons = null;
			
			_btnUploadDocumentGen = null;
			
			_btnCancelGen = null;
			
		}
	
		#endregion
	#region SetModelDefaultValues
	/// <summary>
	/// Called by Index after the model is created when model storage is enabled; it adds no
	/// defaults here.
	/// </summary>
	protected override void SetModelDefaultValues()
	{
	}
	#endregion //SetModelDefaultValues
	#region InitializeModelAttributes
	/// <summary>
	/// Called by Index before SetModelDefaultValues; empty in this class.
	/// </summary>
	protected override void InitializeModelAttributes()
	{
	}
	#endregion
	#region SearchDocuments (AJAX)

	/// <summary>
	/// This actionResult SearchDocuments is the entry point of the application (Form POST) for the web screen AddSingleDocument.
	/// <para>
	/// This methods receives the request from the form POST to process all the 
	/// actions and retrieve the View to show to the User.
	/// </para>
	/// <para>
	/// The model passed in the request is automatically transfered to the 
	/// respective ActionResult so it must be taken into consideration.
	/// </para>
	/// </summary>  
	public ActionResult SearchDocuments(FormCollection frmData)
	{
		// A model is created here only when model storage is off and no model is present.
		if(!this.ModelStorageEnabled)
		{
			if(this.Model == null)
	  		{ 
	  			InitializeModel();	  		
	  		}			
		}
	
		// Posted values are applied to value nodes before any check, so a refused request still
		// re-renders with what the user typed.
		this.UpdateValueNodes(frmData);
		
			// Runs between the form update and the credit check; it has an empty body.
			MainFormUpdateReferenceDataVersionNorm();
	
		// Stays EmptyResult for AJAX requests that fail the credit or before-action check, since
		// only non-AJAX paths replace it.
		ActionResult retActResult = new EmptyResult();
		
		// The key matches the service action configuration registered for the search button.
		if(this.HasCreditsToPerformAction("AddSingleDocument.SearchDocuments"))
		{
			if(this.ExecuteBeforeActionMetaAction("SearchDocuments"))
			{
				// The Internal method runs before the after meta action, so that step sees the
				// model and elements the Internal method built.
				retActResult = SearchDocumentsInternal(frmData);				
				this.ExecuteAfterActionMetaAction("SearchDocuments");
				
				if(this.IsActionSuccesful())
				{		
					// Credit is recorded only after a successful action; the key is ScreenCode
					// plus ".AddSingleDocument.SearchDocuments".
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddSingleDocument.SearchDocuments", "AddSingleDocument", "CommonLibrary");
				}	
			}
			else
			{
				// A failed before meta action adds a message and skips SearchDocumentsInternal and
				// credit accounting.
				AddExecuteBeforeActionFailedMessage("SearchDocuments");
				
				// Non-AJAX requests get the full view rebuilt so the message can be shown; AJAX
				// requests receive the EmptyResult.
				if(!Request.IsAjaxRequest())
				{
				    this.InitializeElements();
					retActResult = View(ViewName, this.Model);
				}
			}
		}
		else
		{
			// Insufficient credits skip the meta actions and the Internal method entirely.
			AddCreditsInsufficientMessage();
			
			if(!Request.IsAjaxRequest())
			{
			    this.InitializeElements();
				retActResult = View(ViewName, this.Model);
			}
		}
				
		// One of EmptyResult, the Internal result, or the full view from a failure path.
		return retActResult;
	}	
	 
	/// <summary>
	/// This method in the point where the action Search Documents is preprocessed before being sent to the client.
	/// <para>
	/// Once this controller action is called: SearchDocuments (FormPost), the ActionResult calls
	/// this controller action to perform the necessary preprocessing.
	/// </para>
	/// </summary>
	protected virtual ActionResult SearchDocumentsInternal(FormCollection frmData)
	{
		// Builds the elements from the model as updated by the posted form and returns the view;
		// this method makes no service call of its own.
		this.InitializeElements();
		
		return View(ViewName, this.Model);				
	}
	#endregion
	#region FillModel
	
	/// <summary>
	/// Validates the MainForm form data and updates the relevant model Properties
	/// </summary>
	/// <param name="frmData">MainForm form data</param>
	public virtual void FillModelWithMainFormFormData(FormCollection frmData)
	{
	    // MainForm	    		                  
	}
	
		#region Reference Norms Updates

		/// <summary>
		/// Called by SearchDocuments after the form update; it has an empty body.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		#endregion
		#region Extensible Attributes Updates

		private void MainFormExtensibleAttributesUpdate()
		{
		}

		#endregion
	#endregion		
	#region OnAfterFillModel

	/// <summary>
	/// Creates the specific model for this controller.
	/// </summary>
	/// <returns>the model associated with this controller</returns>
	protected override AddSingleDocumentModel CreateModel()
	{
		// Uses Index as the init action and the recorded perspective, which may be null.
		return new AddSingleDocumentModel(AddSingleDocumentInitActionEnum.Index, _currentPerspective);
	}
	#endregion
	#region Index	

	/// <summary>
	/// This actionResult Index is the entry point of the application for the web screen AddSingleDocument.
	/// <para>
	/// This methods receives the request to process all the internal actions and retrieve the View 
	/// to show to the User. When a request is received and follows the standard Controller/Action patterns,
	/// it's automatically redirected to this action. 
	/// </para>
	/// </summary>  
	[HttpGet]
	public ActionResult Index()
	{
		// With model storage enabled, Index always starts from a fresh model, wrapped by the
		// before and after instantiation hooks.
		if(this.ModelStorageEnabled)
		{
		    BeforeModelInstanciation();
		    // The recorded perspective is used when present, otherwise the enum's zero value.
		    this.Model = new AddSingleDocumentModel(AddSingleDocumentInitActionEnum.Index, this._currentPerspective ?? 0);
			AfterModelInstanciation();
	
			// Attributes are set before default values, so defaults can rely on attributes already
			// in place.
			this.InitializeModelAttributes();
		
			this.SetModelDefaultValues();
		}
		
		ActionResult retActResult = new EmptyResult();
		// Same gate as the other actions, under the "AddSingleDocument.Index" key.
		if(this.HasCreditsToPerformAction("AddSingleDocument.Index"))
		{
			if(this.ExecuteBeforeActionMetaAction("Index"))
			{
				// IndexInternal loads the model and usually builds the elements.
				retActResult = IndexInternal();				
				this.ExecuteAfterActionMetaAction("Index");
				
				if(this.IsActionSuccesful())
				{		
					// Credited as ScreenCode plus ".AddSingleDocument.Index" only on success.
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddSingleDocument.Index", "AddSingleDocument", "CommonLibrary");
				}
			}
			else
			{
				// The failure message is added before the non-AJAX fallback view is built.
				AddExecuteBeforeActionFailedMessage("Index");
				
				if(!Request.IsAjaxRequest())
				{
				    this.InitializeElements();
					retActResult = View(ViewName, this.Model);
				}
			}
		}
		else
		{
			// Same insufficient-credits handling as the other actions.
			AddCreditsInsufficientMessage();
			
			if(!Request.IsAjaxRequest())
			{
				this.InitializeElements();
				retActResult = View(ViewName, this.Model);
			}
		}
		
		// Returned after the credit and meta-action flow.
		return retActResult;
	}	
	/// <summary>
	/// This method in the point where the action Index is preprocessed before being sent to the client.
	/// <para>
	/// Once this controller action is called: Index (Get), the ActionResult calls
	/// this controller action to perform the necessary preprocessing.
	/// </para>
	/// </summary>
	protected virtual ActionResult IndexInternal()
	{		                
		// InitModel comes from the base class; InitModelInternal below is this class's override
		// that loads data from the documents service.
		this.InitModel();
		
		// When a redirect is already in progress, no view is rendered and an EmptyResult is
		// returned.
		if(this.IsRequestBeingRedirected)
        {
            return new EmptyResult();
        }
        
		// With AvoidInitializingElements set, the view is returned without building elements or
		// view actions.
		if(!this.AvoidInitializingElements)
		{
      	    this.InitializeElements();        
  			this.InitializeViewActions();
  		}

      	// Returns the view in both cases where no redirect is in progress.
      	return View(ViewName, this.Model);							       			
	}
	
	#endregion Index	
    #region HyperLink support
    #region Index
    /// <summary>
    /// Builds a relative link with the perspective as a query value; for the Default perspective it
    /// yields "Documents/AddSingleDocument/Index?Perspective=Default", because enum values format
    /// as their names.
    /// </summary>
    protected virtual string GetIndexHyperLink()
    {
        StringBuilder retVal = new StringBuilder();
        retVal.Append("Documents/AddSingleDocument/Index");
        retVal.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
        return retVal.ToString();
    }
    #endregion
    /// <summary>
    /// Returns a link only when a model exists and its InitAction is Index; in other cases the
    /// result is null.
    /// </summary>
    protected override string GetHyperLink()
    {
        string retVal = null;
        
        if(this.Model != null)
        {
            switch(this.Model.InitAction)
            {
                case AddSingleDocumentInitActionEnum.Index:
                    retVal = GetIndexHyperLink();
                    break;
                default: 
                    break;
            }
        }
        
        return retVal;
    }
    /// <summary>
    /// Returns the fixed page id for the Default perspective and also when there is no model; other
    /// perspectives give null.
    /// </summary>
    protected override string GetPageId()
    {
        string retVal = null;
        
        if(this.Model != null)
        {
            switch(this.Model.CurrentPerspective)
            {
                case AddSingleDocumentPerspectiveEnum.Default: 
                    retVal = "77000668";
                    break;
                default:
                    break;
            }
        }
        else
        {
        	retVal = "77000668";
        }
        
        return retVal;
    }
    /// <summary>
    /// Unlike GetPageId, it returns null when there is no model; only the Default perspective
    /// yields the package id.
    /// </summary>
    protected override string GetPackageId()
    {
        string retVal = null;
        
        if(this.Model != null)
        {
            switch(this.Model.CurrentPerspective)
            {
                case AddSingleDocumentPerspectiveEnum.Default: 
                    retVal = "documents.77000668";
                    break;
                default:
                    break;
            }
        }
        
        return retVal;              
    }
    #endregion HyperLink support
	#region Cancel (AJAX)

	/// <summary>
	/// This actionResult Cancel is the entry point of the application (Executable Link) for the web screen AddSingleDocument.
	/// <para>
	/// This methods receives the request from the executable link to process all the 
	/// actions and retrieve the View to show to the User.
	/// </para>
	/// <para>
	/// The model passed in the request is automatically transfered to the 
	/// respective ActionResult so it must be taken into consideration.
	/// </para>
	/// </summary>  
	[HttpGet]
	public ActionResult Cancel()
	{
	
		// Cancel does no model initialization or form update before the credit check.
		ActionResult retActResult = new EmptyResult();
		
		if(this.HasCreditsToPerformAction("AddSingleDocument.Cancel"))
		{
			if(this.ExecuteBeforeActionMetaAction("Cancel"))
			{
				// CancelInternal closes the modal.
				retActResult = CancelInternal();				
				this.ExecuteAfterActionMetaAction("Cancel");
				
				if(this.IsActionSuccesful())
				{		
					// Credited as ScreenCode plus ".AddSingleDocument.Cancel" only on success.
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddSingleDocument.Cancel", "AddSingleDocument", "CommonLibrary");
				}	
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Cancel");
				
				if(!Request.IsAjaxRequest())
				{
				    this.InitializeElements();
					retActResult = View(ViewName, this.Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			
			if(!Request.IsAjaxRequest())
			{
			    this.InitializeElements();
				retActResult = View(ViewName, this.Model);
			}
		}
				
		return retActResult;
	}	
	 
	/// <summary>
	/// This method in the point where the action Cancel is preprocessed before being sent to the client.
	/// <para>
	/// Once this controller action is called: Cancel (Executable Link), the ActionResult calls
	/// this controller action to perform the necessary preprocessing.
	/// </para>
	/// </summary>
	protected virtual ActionResult CancelInternal()
	{
		// CloseModal comes from the base class; no elements are built for this action.
		return CloseModal();				
	}
	#endregion
	#region SelectDocument (AJAX)

	/// <summary>
	/// This actionResult SelectDocument receives a callback from another controller asynchronously to perform some tasks.
	/// <para>
	/// This methods receives the request from some AJAX call to the server to process all the 
	/// actions and retrieve the View to show to the User.
	/// </para>
	/// <para>
	/// The model passed in the request is automatically transfered to the 
	/// respective ActionResult so it's important to take this aspect into consideration. 
	/// </para>
	/// </summary>      
	[HttpGet]
	public ActionResult SelectDocument(String fileId, String name, Int64? documentId)
	{
		// Arguments are stored before the storage hook, the credit check and the Internal method,
		// so all of them can read the selected document.
		_selectDocumentFileId = fileId;
		
		_selectDocumentName = name;
		
		_selectDocumentDocumentId = documentId;
		// With model storage enabled, the bound-argument hook runs first and the context URL is
		// updated afterwards.
		if(this.ModelStorageEnabled)
		{
		    ProcessSelectDocumentBoundArguments();
			this.UpdateCurrentContextUrl();
		}	
		ActionResult retActResult = new EmptyResult();
		
		// Same credit and meta-action gate, under the "AddSingleDocument.SelectDocument" key.
		if(this.HasCreditsToPerformAction("AddSingleDocument.SelectDocument"))
		{
			if(this.ExecuteBeforeActionMetaAction("SelectDocument"))
			{
				// SelectDocumentInternal rebuilds elements and view actions and returns the view.
				retActResult = SelectDocumentInternal();				
				this.ExecuteAfterActionMetaAction("SelectDocument");
				
				if(this.IsActionSuccesful())
				{		
					// Credited as ScreenCode plus ".AddSingleDocument.SelectDocument" only on
					// success.
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddSingleDocument.SelectDocument", "AddSingleDocument", "CommonLibrary");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("SelectDocument");
				
				if(!Request.IsAjaxRequest())
				{
				    this.InitializeElements();
					retActResult = View(ViewName, this.Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			
			if(!Request.IsAjaxRequest())
			{
			    this.InitializeElements();
				retActResult = View(ViewName, this.Model);
			}
		}
		
		return retActResult;
	}	
	 
	/// <summary>
	/// This method in the point where the action SelectDocument is preprocessed before being sent to the client.
	/// <para>
	/// Once this controller action is called: SelectDocument (AJAX), the ActionResult calls
	/// this controller action to perform the necessary preprocessing.
	/// </para>
	/// </summary>
	protected virtual ActionResult SelectDocumentInternal()
	{
	    // Elements are rebuilt before view actions; existing cached elements are reused unless
	    // CleanElements ran first.
	    this.InitializeElements();  
		this.InitializeViewActions();

		return View(ViewName, this.Model);							       					
	}				
       
    /// <summary>
    /// Hook for applying the stored selection to the model; empty here and called only when model
    /// storage is enabled.
    /// </summary>
    protected virtual void ProcessSelectDocumentBoundArguments()
    {        
    }
    #endregion //SelectDocument

	#region OnDocumentsUploaded (AJAX)

	/// <summary>
	/// This actionResult OnDocumentsUploaded receives a callback from another controller asynchronously to perform some tasks.
	/// <para>
	/// This methods receives the request from some AJAX call to the server to process all the 
	/// actions and retrieve the View to show to the User.
	/// </para>
	/// <para>
	/// The model passed in the request is automatically transfered to the 
	/// respective ActionResult so it's important to take this aspect into consideration. 
	/// </para>
	/// </summary>      
	[HttpGet]
	public ActionResult OnDocumentsUploaded(String popupModelKey)
	{
		// Stored before the storage hook and the credit check, as in SelectDocument.
		_onDocumentsUploadedPopupModelKey = popupModelKey;
		if(this.ModelStorageEnabled)
		{
		    ProcessOnDocumentsUploadedBoundArguments();
			this.UpdateCurrentContextUrl();
		}	
		ActionResult retActResult = new EmptyResult();
		
		// Gate key "AddSingleDocument.OnDocumentsUploaded".
		if(this.HasCreditsToPerformAction("AddSingleDocument.OnDocumentsUploaded"))
		{
			if(this.ExecuteBeforeActionMetaAction("OnDocumentsUploaded"))
			{
				retActResult = OnDocumentsUploadedInternal();				
				this.ExecuteAfterActionMetaAction("OnDocumentsUploaded");
				
				if(this.IsActionSuccesful())
				{		
					// Credited as ScreenCode plus ".AddSingleDocument.OnDocumentsUploaded" on
					// success.
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddSingleDocument.OnDocumentsUploaded", "AddSingleDocument", "CommonLibrary");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("OnDocumentsUploaded");
				
				if(!Request.IsAjaxRequest())
				{
				    this.InitializeElements();
					retActResult = View(ViewName, this.Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			
			if(!Request.IsAjaxRequest())
			{
			    this.InitializeElements();
				retActResult = View(ViewName, this.Model);
			}
		}
		
		return retActResult;
	}	
	 
	/// <summary>
	/// This method in the point where the action OnDocumentsUploaded is preprocessed before being sent to the client.
	/// <para>
	/// Once this controller action is called: OnDocumentsUploaded (AJAX), the ActionResult calls
	/// this controller action to perform the necessary preprocessing.
	/// </para>
	/// </summary>
	protected virtual ActionResult OnDocumentsUploadedInternal()
	{
	    // Rebuilds elements and view actions the same way as SelectDocumentInternal.
	    this.InitializeElements();  
		this.InitializeViewActions();

		return View(ViewName, this.Model);							       					
	}				
       
    /// <summary>
    /// Hook for using the stored popup model key; empty here and called only when model storage is
    /// enabled.
    /// </summary>
    protected virtual void ProcessOnDocumentsUploadedBoundArguments()
    {        
    }
    #endregion //OnDocumentsUploaded

    #region GridAddDocumentGoToPage (AJAX)

    /// <summary>
    /// Paging action targeted by the grid paginator; it runs no credit or meta-action checks and
    /// delegates directly to the abstract Internal method.
    /// </summary>
    [HttpPost]
	public ActionResult GridAddDocumentGoToPage(int startIdx, int endIdx, int pageNumber, AddSingleDocumentPerspectiveEnum? currentPerspective, AddSingleDocumentInitActionEnum? currentInitAction)
	{	
		if(!this.ModelStorageEnabled)
		{
			if(this.Model == null)
	  		{
				// Set before InitializeModel so that CreateModel, if reached through it, builds
				// the model with the posted perspective.
				_currentPerspective = currentPerspective;
				// Makes InitModelInternal skip the DocumentsServiceClient call, so paging does not
				// reload the initial data.
				this.AvoidCallingInitTransaction = true;
				this.InitializeModel();
			}
		}

		// The concrete controller decides which rows to show for the given indexes and page
		// number.
		return GridAddDocumentGoToPageInternal(startIdx, endIdx, pageNumber);
	}

	/// <summary>
	/// Implemented by the concrete controller: shows the requested page of the GridAddDocument grid.
	/// </summary>
	protected abstract ActionResult GridAddDocumentGoToPageInternal(int startIdx, int endIdx, int pageNumber);
	#endregion //GridAddDocumentGoToPage

	#region GridAddDocumentOrderBy (AJAX)

	/// <summary>
	/// Entry point for column sorting; it passes straight to the Internal method with no checks.
	/// </summary>
	[HttpGet]
	public ActionResult GridAddDocumentOrderBy(String columnId, String sort)
	{	
		return GridAddDocumentOrderByInternal(columnId, sort);
	}

	protected virtual ActionResult GridAddDocumentOrderByInternal(String columnId, String sort)
	{         
        // Default is an EmptyResult; the header columns of this grid also have ordering turned
        // off.
        return new EmptyResult();
	}
	#endregion //GridAddDocumentOrderBy
	#region InitModelInternal


			   
	/// <summary>
	/// This method initializes the model for the controller.
	/// </summary>
	protected override void InitModelInternal()
	{
		// The service is called only when AvoidCallingInitTransaction is false;
		// GridAddDocumentGoToPage sets it to skip this step.
		if(!this.AvoidCallingInitTransaction)
	    {
	        Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddSingleDocumentModelResponseMessage resp = 
	            null;
	
		    using(Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient cli = 
		    	new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
		    {				
		    
	    		// The request is built from the current user context.
	    		Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddSingleDocumentModelRequestMessage req = 
	    			new Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddSingleDocumentModelRequestMessage(this.CurrentUserContext);
	    		// The hook runs before the call, so fields it adds are sent to the service.
	    		FillInitModelRequestMessage(req);
	            // The client lives only inside the using block and is disposed after this call
	            // returns.
	            resp = cli.InitAddSingleDocumentModel(req);
		    }            

			// FillModel reads the response after the client is disposed.
			FillModel(resp);
			
			// The page name comes from a screen sentence lookup, given "File Upload" as its
			// default text.
			this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "File Upload"));
		}
	}


    /// <summary>
    /// Copies each non-null response field into its model node, setting OriginalValue equal to
    /// Value so the freshly loaded model starts with no change recorded. Null fields leave the node
    /// as it was.
    /// </summary>
    protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddSingleDocumentModelResponseMessage resp)
    {
        #region Simple Values

		if(resp.OwnerCode != null)
		{
		    this.Model.OwnerCode.Value = resp.OwnerCode;
		    // Setting OriginalValue right after Value records the loaded value as the unchanged
		    // baseline.
		    this.Model.OwnerCode.OriginalValue = this.Model.OwnerCode.Value;
		}

		if(resp.SearchCriteria != null)
		{
		    // Initial search text; the text box shows it because it is bound to this node.
		    this.Model.SearchCriteria.Value = resp.SearchCriteria;
		    this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
		}

		if(resp.TinyMCEMode != null)
		{
		    this.Model.TinyMCEMode.Value = resp.TinyMCEMode;
		    this.Model.TinyMCEMode.OriginalValue = this.Model.TinyMCEMode.Value;
		}

		if(resp.OnlyImages != null)
		{
		    this.Model.OnlyImages.Value = resp.OnlyImages;
		    this.Model.OnlyImages.OriginalValue = this.Model.OnlyImages.Value;
		}

		if(resp.SignatureType != null)
		{
		    // SignatureType, like StorageType, SaveToCompanyDocs and the custom owner fields, is
		    // later passed as an argument to the upload popup.
		    this.Model.SignatureType.Value = resp.SignatureType;
		    this.Model.SignatureType.OriginalValue = this.Model.SignatureType.Value;
		}

		if(resp.StorageType != null)
		{
		    this.Model.StorageType.Value = resp.StorageType;
		    this.Model.StorageType.OriginalValue = this.Model.StorageType.Value;
		}

		if(resp.SaveToCompanyDocs != null)
		{
		    this.Model.SaveToCompanyDocs.Value = resp.SaveToCompanyDocs;
		    this.Model.SaveToCompanyDocs.OriginalValue = this.Model.SaveToCompanyDocs.Value;
		}

		if(resp.CustomOwnerCodes != null)
		{
		    this.Model.CustomOwnerCodes.Value = resp.CustomOwnerCodes;
		    this.Model.CustomOwnerCodes.OriginalValue = this.Model.CustomOwnerCodes.Value;
		}

		if(resp.CustomOwnerTypes != null)
		{
		    this.Model.CustomOwnerTypes.Value = resp.CustomOwnerTypes;
		    this.Model.CustomOwnerTypes.OriginalValue = this.Model.CustomOwnerTypes.Value;
		}


        #endregion Simple Values
        #region ValueNodes
		
        // The list is transformed only when it contains at least one entry; an empty or null list
        // leaves DocumentsToAdd unchanged, and if its value is still null the grid gets no
        // paginator.
        if(resp.DocumentsToAdd != null && resp.DocumentsToAdd.Count > 0)
        {
            // The adapter receives the current value together with the response list and its
            // result replaces the node value.
            this.Model.DocumentsToAdd.Value = 
                DocumentsModelsAdapter.Transform(this.Model.DocumentsToAdd.Value, resp.DocumentsToAdd);
            
            // The transformed list becomes the baseline like the simple values.
            this.Model.DocumentsToAdd.OriginalValue = this.Model.DocumentsToAdd.Value;
        }
        
        #endregion ValueNodes
        #region Parameters
        
		// Paging parameters are copied with the same non-null rule as the simple values.
		if(resp.PageNumber != null)
		{
		    this.Model.PageNumber.Value = resp.PageNumber;
		    this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
		}

		if(resp.StartIndex != null)
		{
		    this.Model.StartIndex.Value = resp.StartIndex;
		    this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
		}

		if(resp.EndIndex != null)
		{
		    this.Model.EndIndex.Value = resp.EndIndex;
		    this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
		}

		// The selected document fields are copied only when the response carries them.
		if(resp.DocumentSelectedId != null)
		{
		    this.Model.DocumentSelectedId.Value = resp.DocumentSelectedId;
		    this.Model.DocumentSelectedId.OriginalValue = this.Model.DocumentSelectedId.Value;
		}

		if(resp.DocumentSelectedName != null)
		{
		    this.Model.DocumentSelectedName.Value = resp.DocumentSelectedName;
		    this.Model.DocumentSelectedName.OriginalValue = this.Model.DocumentSelectedName.Value;
		}

		if(resp.DocumentSelectedDescription != null)
		{
		    this.Model.DocumentSelectedDescription.Value = resp.DocumentSelectedDescription;
		    this.Model.DocumentSelectedDescription.OriginalValue = this.Model.DocumentSelectedDescription.Value;
		}

		if(resp.DocumentFileId != null)
		{
		    this.Model.DocumentFileId.Value = resp.DocumentFileId;
		    this.Model.DocumentFileId.OriginalValue = this.Model.DocumentFileId.Value;
		}
        
        #endregion Parameters        
        
        // Called after every field is copied, so the hook sees the fully loaded model.
        OnAfterFillModel();
    }
	#endregion //InitModelInternal
	#region FillInitModelRequestMessage

    /// <summary>    
    /// Hook method for further customization of additional properties of the InitModelRequestMessage.
    /// This method is called before the InitModel service call is called.
    /// </summary>    
    protected virtual void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddSingleDocumentModelRequestMessage req)
    {
    }
	#endregion //FillInitModelRequestMessage

        #region Constructors
        /// <summary>
        /// Protected because the class is abstract; concrete controllers call it through their own
        /// constructors.
        /// </summary>
        protected AddSingleDocumentControllerGenerated()
        	: base()
        { }
        #endregion
	}
}
