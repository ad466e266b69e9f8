using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class SelectDocClassificationControllerGenerated : AlneDexMVCControllerBase<SelectDocClassificationModel>
    { 
	  
        #region Constants	

        /// <summary>
        /// The area and controller names are reused by every action trigger, the paginator postback
        /// and the credit calls below, so they must name the routes that serve Search,
        /// SelectDocClassification, Cancel and the grid paging action; VIEW_NAME is the view each
        /// action renders.
        /// </summary>
        private const string AREA_NAME = "Documents";
        private const string CONTROLLER_NAME = "SelectDocClassification";
        private const string VIEW_NAME = "SelectDocClassification";
		
		#endregion
	  
	  
		#region Fields

        /// <summary>
        /// Perspective used when this controller creates the model. Index substitutes Default when
        /// it is null, CreateModel passes it on as is, and DocClassificationEntriesGoToPage sets it
        /// from the posted value before rebuilding a missing model.
        /// </summary>
        private SelectDocClassificationPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// Carries the onlyActive argument of Index to ProcessIndexBoundArguments, which copies it
		/// into Model.ShowOnlyActive, null included.
		/// </summary>
		private bool? _indexOnlyActive;
		/// <summary>
		/// The three selection fields hold the id, description and unique id sent by a row's Select
		/// link; the SelectDocClassification action stores them and the public properties below
		/// expose them, while ProcessSelectDocClassificationBoundArguments does nothing with them
		/// in this class.
		/// </summary>
		private long? _selectDocClassificationId;
		private string _selectDocClassificationDesc;
		private string _selectDocClassificationUniqueId;
		/// <summary>
		/// Text received by the Search action from the search box, already decoded by model
		/// binding.
		/// </summary>
		private string _searchInputText;

        /// <summary>
        /// Cached view elements, one field per node of the page tree. Each is null until its
        /// initializer runs and is reset by CleanElements. A field's name spells out its path from
        /// the render table; for example, the Row1 Cell2 field of the search table is the cell that
        /// holds the text box.
        /// </summary>
        protected MVCViewForm _frmMainForm = null;
        protected MVCViewTable _tblRenderElement = null;
        protected MVCViewTableRow _tblRenderElementTrRow1 = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1 = null;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable = null;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
        protected MVCViewFieldSet _fdsSearchRegion = null;
        protected MVCViewTable _fdsSearchRegionTblSearchTable = null;
        protected MVCViewTableRow _fdsSearchRegionTblSearchTableTrRow1 = null;
        protected MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow1TdCell1 = null;
        protected MVCViewLabel _lblInputString = null;
        protected MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow1TdCell2 = null;
        protected MVCViewTextBox _txtInputSearchText = null;
        protected MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow1TdCell3 = null;
        protected MVCViewTableRow _fdsSearchRegionTblSearchTableTrRow2 = null;
        protected MVCViewTableCell _fdsSearchRegionTblSearchTableTrRow2TdCell2 = null;
        protected MVCViewDiv _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons = null;
        protected MVCViewButton _btnSearch = null;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1 = null;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults = null;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRow = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
        protected MVCViewSpan _spnGridTitle = null;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
        protected MVCViewGrid _grdDocClassificationEntries = null;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
        protected MVCViewDiv _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons = null;
        protected MVCViewLink _lnkCancel = null;
        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes and shared after that, so
        /// entries a caller adds stay for later calls on the same controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
		
		#endregion		




		#region Public Properties

        /// <summary>
        /// The base controller reads these names to locate the screen; area, controller and view
        /// return the constants above, and the release name is fixed.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "CommonLibrary";
            }
        }
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// ScreenCode also prefixes the credit-view keys. For the Search action that gives
        /// CommonLibrary.Documents.SelectDocClassification.SelectDocClassification.Search.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonLibrary.Documents.SelectDocClassification";
            }
        }
        
        /// <summary>
        /// Plain accessors over the fields set by the SelectDocClassification and Search actions,
        /// so an override or caller can read the chosen classification or the search text after the
        /// action has run.
        /// </summary>
        public long? SelectDocClassificationId { get { return _selectDocClassificationId; } set { _selectDocClassificationId = value; } }
        public string SelectDocClassificationDesc { get { return _selectDocClassificationDesc; } set { _selectDocClassificationDesc = value; } }
        public string SelectDocClassificationUniqueId { get { return _selectDocClassificationUniqueId; } set { _selectDocClassificationUniqueId = value; } }
        public string SearchInputText { get { return _searchInputText; } set { _searchInputText = value; } }

        /// <summary>
        /// Returns an empty list that is created once and reused, so no breadcrumb screen codes are
        /// offered unless a caller adds some.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Returning true tells the base controller to skip its access validation for every action
        /// of this screen.
        /// </summary>
        protected override bool DisableAccessValidation()
		{
			return true;
		}

		#endregion


		#region Element Initialization
	  
        /// <summary>
        /// Root of the element tree and the entry point called by InitializeElements. The render
        /// table is built first and then added as the form's only child. The form is stored in
        /// ViewData under frmMainForm so the view can render it. The Enter-key trigger targets the
        /// id GetId returns for btnSearch, so pressing Enter in the form acts like clicking Search.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(){ Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                ViewData["frmMainForm"] = _frmMainForm;
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));
            }
        }

        /// <summary>
        /// Like every fixed-element initializer here, this one returns at once when its field is
        /// already set. It assigns the field before calling the child initializer because the child
        /// reads this field as its ParentElement; building the child first would leave that child
        /// with a null parent.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
             if (_tblRenderElement == null)
             {
                 _tblRenderElement = new MVCViewTable() { Controller = this, Id = "tblRenderElement", CssClass = "FormContainer", ParentElement = _frmMainForm };
                 _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeRenderElementRow1Element();
                 _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
             } 
        }
        
        public virtual void InitializeRenderElementRow1Element()
        {
             if (_tblRenderElementTrRow1 == null)
             {
                 _tblRenderElementTrRow1 = new MVCViewTableRow() { Controller = this, Id = "tblRenderElement_trRow1", ParentElement = _tblRenderElement };
                 _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                 InitializeRenderElementRow1Cell1Element();
                 _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1); 
             }
        }
        
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
             if (_tblRenderElementTrRow1TdCell1 == null)
             {
                 _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1", ParentElement = _tblRenderElementTrRow1 };
                 _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeRenderElementRow1Cell1MainTableElement();
                 _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable); 
             }
        }
        
        /// <summary>
        /// Builds the inner form table. The order of the three Add calls fixes the row order: the
        /// search region on top, the results grid in the middle and the Cancel link at the bottom.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
             if (_tblRenderElementTrRow1TdCell1TblMainTable == null)
             {
                 _tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable", CssClass = "Form", ParentElement = _tblRenderElementTrRow1TdCell1 };
                 _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeRenderElementRow1Cell1MainTableTopRowElement();
                 _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
                 InitializeRenderElementRow1Cell1MainTableMiddleRowElement();
                 _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow);
                 InitializeRenderElementRow1Cell1MainTableBottomRowElement();
                 _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow); 
             }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
             if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null)
             {
                 _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable };
                 _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                 InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                 _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1); 
             }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
             if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
             {
                 _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow };
                 _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeSearchRegionElement();
                 _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegion); 
             }
        }
        
        /// <summary>
        /// The constructor key and SentenceCode follow the ScreenCode prefix with the element id
        /// appended, which is the pattern all keyed elements on this screen use.
        /// </summary>
        public virtual void InitializeSearchRegionElement()
        {
             if (_fdsSearchRegion == null)
             {
                 // A single wrapper instance is reused as the fieldset's help text, title and
                 // legend.
                 IValueWrapper<string> tmpSearchRegionTitleAndLegend = new StringValueWrapper("Search for Doc Classifications");
                 _fdsSearchRegion = new MVCViewFieldSet("CommonLibrary.Documents.SelectDocClassification.fdsSearchRegion") { Controller = this, Id = "fdsSearchRegion", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1, HelpText = tmpSearchRegionTitleAndLegend, Title = tmpSearchRegionTitleAndLegend, Legend = tmpSearchRegionTitleAndLegend, SentenceCode = "CommonLibrary.Documents.SelectDocClassification.fdsSearchRegion.ScreenElementHelpText" };
                 _fdsSearchRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeSearchRegionSearchTableElement();
                 _fdsSearchRegion.ChildElements.Add(_fdsSearchRegionTblSearchTable);
             } 
        }
        
        public virtual void InitializeSearchRegionSearchTableElement()
        {
             if (_fdsSearchRegionTblSearchTable == null)
             {
                 _fdsSearchRegionTblSearchTable = new MVCViewTable() { Controller = this, Id = "fdsSearchRegion_tblSearchTable", CssClass = "Form", ParentElement = _fdsSearchRegion };
                 _fdsSearchRegionTblSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeSearchRegionSearchTableRow1Element();
                 _fdsSearchRegionTblSearchTable.ChildElements.Add(_fdsSearchRegionTblSearchTableTrRow1);
                 InitializeSearchRegionSearchTableRow2Element();
                 _fdsSearchRegionTblSearchTable.ChildElements.Add(_fdsSearchRegionTblSearchTableTrRow2); 
             }
        }
        
        /// <summary>
        /// The first search row holds three cells in this order: the label, the text box and an
        /// empty Validation cell. The label cell is built before the text box cell, which the text
        /// box needs when it links its AssociatedLabel.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow1Element()
        {
             if (_fdsSearchRegionTblSearchTableTrRow1 == null)
             {
                 _fdsSearchRegionTblSearchTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "fdsSearchRegion_tblSearchTable_trRow1", ParentElement = _fdsSearchRegionTblSearchTable };
                 _fdsSearchRegionTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                 InitializeSearchRegionSearchTableRow1Cell1Element();
                 _fdsSearchRegionTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionTblSearchTableTrRow1TdCell1);
                 InitializeSearchRegionSearchTableRow1Cell2Element();
                 _fdsSearchRegionTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionTblSearchTableTrRow1TdCell2);
                 InitializeSearchRegionSearchTableRow1Cell3Element();
                 _fdsSearchRegionTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionTblSearchTableTrRow1TdCell3); 
             }
        }
        
        public virtual void InitializeSearchRegionSearchTableRow1Cell1Element()
        {
             if (_fdsSearchRegionTblSearchTableTrRow1TdCell1 == null)
             {
                 _fdsSearchRegionTblSearchTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsSearchRegion_tblSearchTable_trRow1_tdCell1", CssClass = "Label", ParentElement = _fdsSearchRegionTblSearchTableTrRow1 };
                 _fdsSearchRegionTblSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeInputStringElement();
                 _fdsSearchRegionTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblInputString); 
             }
        }
        
        /// <summary>
        /// The label points at the text box through AssociatedElementId txtInputSearchText, which
        /// must equal the text box Id set in InitializeInputSearchTextElement.
        /// </summary>
        public virtual void InitializeInputStringElement()
        {
             if (_lblInputString == null)
             {
                 IValueWrapper<string> tmpInputStringSentence1Parameter1 = new StringValueWrapper("Search for");
                 _lblInputString = new MVCViewLabel("CommonLibrary.Documents.SelectDocClassification.lblInputString") { Controller = this, Id = "lblInputString", ParentElement = _fdsSearchRegionTblSearchTableTrRow1TdCell1, HelpText = tmpInputStringSentence1Parameter1, Title = tmpInputStringSentence1Parameter1, Text = tmpInputStringSentence1Parameter1, AssociatedElementId = "txtInputSearchText" };
                
                // This runs only when the label text is a format wrapper. Each format value
                // becomes an object with an empty id and its value, and a missing value is written
                // as an empty string. The list goes into the data-sentencevalues attribute as
                // JSON. For example, values A and one unset value give two entries, with values A
                // and an empty string.
                if (_lblInputString.Text is StringFormatValueWrapper)
                {
                    var attValues = new List<object>(); 
                    var formater = _lblInputString.Text as StringFormatValueWrapper;
                    foreach(var i in formater.Values)
                    {
                        attValues.Add(new { id = string.Empty, value = (i.HasValue ? i.Value : string.Empty) }); 
                    }
                    
                    // SerializeToHtmlAttribute produces JSON that can be placed inside an HTML
                    // attribute value.
                    _lblInputString.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attValues);
                }
             } 
        }
        
        public virtual void InitializeSearchRegionSearchTableRow1Cell2Element()
        {
             if (_fdsSearchRegionTblSearchTableTrRow1TdCell2 == null)
             {
                 _fdsSearchRegionTblSearchTableTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsSearchRegion_tblSearchTable_trRow1_tdCell2", CssClass = "Field", ParentElement = _fdsSearchRegionTblSearchTableTrRow1 };
                 _fdsSearchRegionTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeInputSearchTextElement();
                 _fdsSearchRegionTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtInputSearchText); 
             }
        }
        
        /// <summary>
        /// The text box gets no Text here, and its help text and title are an empty wrapped string.
        /// It is added to the tree by InitializeSearchRegionSearchTableRow1Cell2Element, not here.
        /// AssociatedLabel reads _lblInputString, which is already set when the tree is built from
        /// the top because the label cell comes first.
        /// </summary>
        public virtual void InitializeInputSearchTextElement()
        {
             if (_txtInputSearchText == null)
             {
                 IValueWrapper<string> tmpSearchInputText = new StringValueWrapper("");
                 _txtInputSearchText = new MVCViewTextBox("CommonLibrary.Documents.SelectDocClassification.txtInputSearchText") { Controller = this, Id = "txtInputSearchText", Name = "txtInputSearchText", ParentElement = _fdsSearchRegionTblSearchTableTrRow1TdCell2, HelpText = tmpSearchInputText, Title = tmpSearchInputText };
                 _txtInputSearchText.AssociatedLabel = _lblInputString;
             } 
        }
        
        public virtual void InitializeSearchRegionSearchTableRow1Cell3Element()
        {
             if (_fdsSearchRegionTblSearchTableTrRow1TdCell3 == null)
             {
                 // This cell gets no children; only its Validation CSS class is set.
                 _fdsSearchRegionTblSearchTableTrRow1TdCell3 = new MVCViewTableCell() { Controller = this, Id = "fdsSearchRegion_tblSearchTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _fdsSearchRegionTblSearchTableTrRow1 }; 
             }
        }
        
        /// <summary>
        /// The second search row has one cell holding the line of buttons.
        /// </summary>
        public virtual void InitializeSearchRegionSearchTableRow2Element()
        {
             if (_fdsSearchRegionTblSearchTableTrRow2 == null)
             {
                 _fdsSearchRegionTblSearchTableTrRow2 = new MVCViewTableRow() { Controller = this, Id = "fdsSearchRegion_tblSearchTable_trRow2", ParentElement = _fdsSearchRegionTblSearchTable };
                 _fdsSearchRegionTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
                 InitializeSearchRegionSearchTableRow2Cell2Element();
                 _fdsSearchRegionTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionTblSearchTableTrRow2TdCell2); 
             }
        }
        
        public virtual void InitializeSearchRegionSearchTableRow2Cell2Element()
        {
             if (_fdsSearchRegionTblSearchTableTrRow2TdCell2 == null)
             {
                 // A column span of 3 places this cell under the label, text box and validation
                 // cells of the first row.
                 _fdsSearchRegionTblSearchTableTrRow2TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsSearchRegion_tblSearchTable_trRow2_tdCell2", ParentElement = _fdsSearchRegionTblSearchTableTrRow2, ColumnSpan = new IntValueWrapper(3) };
                 _fdsSearchRegionTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeSearchRegionSearchTableRow2Cell2ButtonsElement();
                 _fdsSearchRegionTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons);
                 _fdsSearchRegionTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
             } 
        }
        
        public virtual void InitializeSearchRegionSearchTableRow2Cell2ButtonsElement()
        {
             if (_fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons == null)
             {
                 _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv() { Controller = this, Id = "fdsSearchRegion_tblSearchTable_trRow2_tdCell2_divButtons", CssClass = "FenlalioButtonLine", ParentElement = _fdsSearchRegionTblSearchTableTrRow2TdCell2 };
                 _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeSearchElement();
                 _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearch); 
             }
        }
        
        /// <summary>
        /// Builds the Search button inside the button line. Its caption also serves as its help
        /// text and title, and it gets the same format-value export as the label.
        /// </summary>
        public virtual void InitializeSearchElement()
        {
             if (_btnSearch == null)
             {
                 IValueWrapper<string> tmpSearch = new StringValueWrapper("Search");
                 _btnSearch = new MVCViewButton("CommonLibrary.Documents.SelectDocClassification.btnSearch") { Controller = this, Id = "btnSearch", ParentElement = _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons, HelpText = tmpSearch, Title = tmpSearch, Text = tmpSearch };
                
                if (_btnSearch.Text is StringFormatValueWrapper)
                {
                    var attValues = new List<object>(); 
                    var formater = _btnSearch.Text as StringFormatValueWrapper;
                    foreach(var i in formater.Values)
                    {
                        attValues.Add(new { id = string.Empty, value = (i.HasValue ? i.Value : string.Empty) }); 
                    }
                    
                    _btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attValues);
                }
                // A click sends an Ajax GET to the Search action with BlockForm set. It carries
                // one argument, inputText, which must match the parameter name of Search. The
                // value is read from the text box through a lambda, so the current contents are
                // used when the trigger runs, and it is URI-encoded.
                _btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Search", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "inputText", Value = new MVCViewFormElementArgumentValue { Element = () => _txtInputSearchText, AddEncodeUri = true } } }) } );
                // Attaches the service-action settings registered under
                // SelectDocClassification.Search to the button. The Select and Cancel links do the
                // same with their own keys.
                GetServiceActionConfiguration(new[] { "SelectDocClassification.Search" }, _btnSearch);
             } 
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowElement()
        {
             if (_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow == null)
             {
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow = new MVCViewTableRow() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable };
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow.Cells = new MVCViewTableCellCollection();
                 InitializeRenderElementRow1Cell1MainTableMiddleRowCell1Element();
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1); 
             }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1Element()
        {
             if (_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1 == null)
             {
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow };
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsElement();
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults); 
             }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsElement()
        {
             if (_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults == null)
             {
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults = new MVCViewTable() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults", CssClass = "FullWidth", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1 };
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridTitleRowElement();
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRow);
                 InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowElement();
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow); 
             }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridTitleRowElement()
        {
             if (_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRow == null)
             {
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRow = new MVCViewTableRow() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults_trGridTitleRow", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults };
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRow.Cells = new MVCViewTableCellCollection();
                 InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridTitleRowCell1Element();
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRowTdCell1); 
             }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridTitleRowCell1Element()
        {
             if (_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRowTdCell1 == null)
             {
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRow };
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeGridTitleElement();
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(_spnGridTitle); 
             }
        }
        
        /// <summary>
        /// Fixed Results caption shown above the grid, with the same format-value export as the
        /// other captions.
        /// </summary>
        public virtual void InitializeGridTitleElement()
        {
             if (_spnGridTitle == null)
             {
                 IValueWrapper<string> tmpGridTitle = new StringValueWrapper("Results");
                 _spnGridTitle = new MVCViewSpan("CommonLibrary.Documents.SelectDocClassification.spnGridTitle") { Controller = this, Id = "spnGridTitle", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRowTdCell1, HelpText = tmpGridTitle, Title = tmpGridTitle, Text = tmpGridTitle };
                
                if (_spnGridTitle.Text is StringFormatValueWrapper)
                {
                    var attValues = new List<object>(); 
                    var formater = _spnGridTitle.Text as StringFormatValueWrapper;
                    foreach(var i in formater.Values)
                    {
                        attValues.Add(new { id = string.Empty, value = (i.HasValue ? i.Value : string.Empty) }); 
                    }
                    
                    _spnGridTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attValues);
                } 
             } 
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowElement()
        {
             if (_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow == null)
             {
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults_trGridRow", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults };
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();
                 InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowCell1Element();
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1); 
             }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableMiddleRowCell1TableResultsGridRowCell1Element()
        {
             if (_tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1 == null)
             {
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trMiddleRow_tdCell1_tblTableResults_trGridRow_tdCell1", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow };
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeDocClassificationEntriesElement();
                 _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(_grdDocClassificationEntries); 
             }
        }
        
        /// <summary>
        /// Builds the results grid bound to Model.DocClassificationEntries. The ValueNode lambda
        /// reads Model each time it is evaluated, so it sees the model current at that point. Rows
        /// are not created here; the row creator set below pairs the node with a per-row delegate.
        /// </summary>
        public virtual void InitializeDocClassificationEntriesElement()
        {
             MVCViewGridRowCreator<DocClassificationEntryModelValueNode> DocClassificationEntriesRowCreator = null;
             if (_grdDocClassificationEntries == null)
             {
                 IValueWrapper<string> tmpDocClassificationEntriesSentence1Parameter1 =  new StringValueWrapper("");
                 _grdDocClassificationEntries = new MVCViewGrid("CommonLibrary.Documents.SelectDocClassification.grdDocClassificationEntries") { Controller = this, Id = "grdDocClassificationEntries", ValueNode = () => Model.DocClassificationEntries, ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1, HelpText = tmpDocClassificationEntriesSentence1Parameter1, Title = tmpDocClassificationEntriesSentence1Parameter1, TableCssClass = "FenlalioGrid" };
                 _grdDocClassificationEntries.IsSelectable = false;
                 // A paginator is attached only when the node already has a value. Index gives it
                 // an empty root through InitializeModelAttributes when model storage is on. The
                 // paginator is sized from ChildNodesCount and HasMoreChildNodes, and its page
                 // links post back to DocClassificationEntriesGoToPage on this controller.
                 if(Model.DocClassificationEntries.Value != null)
                 {
                     var DocClassificationEntriesPagination = new MVCViewNumberedPaginatorGrid(Model.DocClassificationEntries.Value.ChildNodesCount, Model.DocClassificationEntries.Value.HasMoreChildNodes, _grdDocClassificationEntries);
                     DocClassificationEntriesPagination.PostBackTrigger = new MVCViewElementPostBackTrigger();
                     DocClassificationEntriesPagination.PostBackTrigger.AreaName = AREA_NAME;
                     DocClassificationEntriesPagination.PostBackTrigger.ActionName = "DocClassificationEntriesGoToPage";
                     DocClassificationEntriesPagination.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                     _grdDocClassificationEntries.Paginators.Add(DocClassificationEntriesPagination);
                     _grdDocClassificationEntries.ActivePaginator = DocClassificationEntriesPagination;
                 }
                 // The grid has two header columns: the description column and an untitled Select
                 // column fixed at 10% width. Neither column offers ordering.
                 var DocClassificationEntriesDocClassificationHeader = new MVCViewGridHeaderColumn("CommonLibrary.Documents.SelectDocClassification.tdDocClassificationCol@") { Id = "grdDocClassificationEntries_thDocClassificationCol", Text = new StringValueWrapper("Doc Classification"), DisplayOrderBy = false };
                 _grdDocClassificationEntries.HeaderColumns.Add(DocClassificationEntriesDocClassificationHeader);
                 var DocClassificationEntriesSelectHeader = new MVCViewGridHeaderColumn() { Id = "grdDocClassificationEntries_thSelect", Text = new StringValueWrapper(""), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("10%") };
                 _grdDocClassificationEntries.HeaderColumns.Add(DocClassificationEntriesSelectHeader);
                 if (DocClassificationEntriesRowCreator == null)
                 {
                     // Builds one row for a given row index and item. The row takes the grid's
                     // IsVisible value, then gets the description column and the Select column,
                     // each tied to its header through HeaderId. Per-row element ids come from the
                     // two initializers called here, which append the row index.
                     DocClassificationEntriesRowCreator = (rowIdxDocClassificationEntries, item) => 
                     {
                         var DocClassificationEntriesRow = new MVCViewGridRow(_grdDocClassificationEntries, rowIdxDocClassificationEntries) { Controller = this };
                         DocClassificationEntriesRow.IsVisible = _grdDocClassificationEntries.IsVisible;
                         var DocClassificationEntriesDocClassificationColumn = new MVCViewGridColumn(DocClassificationEntriesRow) { Id = "grdDocClassificationEntriestd_thDocClassificationCol", HeaderId = "grdDocClassificationEntries_thDocClassificationCol" };
                         DocClassificationEntriesRow.Columns.Add(DocClassificationEntriesDocClassificationColumn);
                         var DocClassificationEntriesDescriptionSpan = InitializeDocClassificationColDescriptionElement(DocClassificationEntriesDocClassificationColumn, item, rowIdxDocClassificationEntries);
                         DocClassificationEntriesDocClassificationColumn.Elements.Add(DocClassificationEntriesDescriptionSpan);
                         var DocClassificationEntriesSelectColumn = new MVCViewGridColumn(DocClassificationEntriesRow) { Id = "grdDocClassificationEntriestd_thSelect", HeaderId = "grdDocClassificationEntries_thSelect", Width = new System.Web.UI.WebControls.Unit("10%") };
                         DocClassificationEntriesRow.Columns.Add(DocClassificationEntriesSelectColumn);
                         var DocClassificationEntriesSelectLink = InitializeSelectElement(DocClassificationEntriesSelectColumn, item, rowIdxDocClassificationEntries);
                         DocClassificationEntriesSelectColumn.Elements.Add(DocClassificationEntriesSelectLink);
                         return DocClassificationEntriesRow;
                     };
                 }
                 // Combines the node and the row delegate so the grid can create one row per child
                 // entry of the node.
                 _grdDocClassificationEntries.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocClassificationEntryModelValueNode, DocClassificationEntryModel>(Model.DocClassificationEntries, DocClassificationEntriesRowCreator);
                 // When the node is enabled, it gets an identifier named
                 // grdDocClassificationEntries, which ties the model node to the grid's element
                 // id.
                 if (Model.DocClassificationEntries != null && Model.DocClassificationEntries.IsEnabled)
                 {
                     var DocClassificationEntriesIdentifier = new MVCViewElementNodeIdentifier(Model.DocClassificationEntries);
                DocClassificationEntriesIdentifier.Name = "grdDocClassificationEntries";
                Model.DocClassificationEntries.NodeId = DocClassificationEntriesIdentifier;
                 }
             } 
        }
        
        /// <summary>
        /// Builds the description span for one row. The row delegate calls it once per row, so it
        /// makes a new span each time instead of caching one. For row index 3 the span id is
        /// tdDocClassificationCol_spnDescription_3, and the item's Desc node identifier below gets
        /// the same name.
        /// </summary>
        public virtual MVCViewSpan InitializeDocClassificationColDescriptionElement(MVCViewElement docClassificationColColumn, DocClassificationEntryModelValueNode item, int rowIdxDocClassificationEntries)
        {
             MVCViewSpan docClassificationColDescriptionSpan = new MVCViewSpan(); 
                 docClassificationColDescriptionSpan.Controller = this;
                 docClassificationColDescriptionSpan.Id = string.Format("tdDocClassificationCol_spnDescription_{0}", rowIdxDocClassificationEntries);
                 // The lambda captures this row's item, so each span is bound to its own row's
                 // Desc node.
                 docClassificationColDescriptionSpan.ValueNode = () => item.Value.Desc;
                 docClassificationColDescriptionSpan.ParentElement = docClassificationColColumn;
                 // Text is the item's Desc only when the item has a value and Desc has a value
                 // too; otherwise Text is null.
                 docClassificationColDescriptionSpan.Text = item.HasValue && item.Value.Desc.HasValue ? item.Value.Desc : null;
                
                if (docClassificationColDescriptionSpan.Text is StringFormatValueWrapper)
                {
                    var attValues = new List<object>(); 
                    var formater = docClassificationColDescriptionSpan.Text as StringFormatValueWrapper;
                    foreach(var i in formater.Values)
                    {
                        attValues.Add(new { id = string.Empty, value = (i.HasValue ? i.Value : string.Empty) }); 
                    }
                    
                    docClassificationColDescriptionSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attValues);
                }
                 // The identifier is attached only to an enabled Desc node that exists. A null or
                 // disabled Desc is left as it was.
                 if (item.HasValue && item.Value.Desc != null && item.Value.Desc.IsEnabled)
                 {
                     var docClassificationColDescriptionSpanIdentifier = new MVCViewElementNodeIdentifier(item.Value.Desc);
                docClassificationColDescriptionSpanIdentifier.Name = string.Format("tdDocClassificationCol_spnDescription_{0}", rowIdxDocClassificationEntries);
                item.Value.Desc.NodeId = docClassificationColDescriptionSpanIdentifier;
                 }
                return docClassificationColDescriptionSpan;
        }
        
        /// <summary>
        /// Builds the Select link for one row. Its id is lnkSelect_ followed by the row index, so
        /// row index 5 gives lnkSelect_5. OpenInNewWindow is a delegate that returns false for
        /// every row.
        /// </summary>
        public virtual MVCViewLink InitializeSelectElement(MVCViewElement selectColumn, DocClassificationEntryModelValueNode item, int rowIdxDocClassificationEntries)
        {
             IValueWrapper<string> tmpSelectLinkText = new StringValueWrapper("Select");
             MVCViewLink selectLinkSelectLink = new MVCViewLink("CommonLibrary.Documents.SelectDocClassification.lnkSelect@") { Controller = this, Id = string.Format("lnkSelect_{0}", rowIdxDocClassificationEntries), ParentElement = selectColumn, HelpText = tmpSelectLinkText, Title = tmpSelectLinkText, Text = tmpSelectLinkText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                
                if (selectLinkSelectLink.Text is StringFormatValueWrapper)
                {
                    var attValues = new List<object>(); 
                    var formater = selectLinkSelectLink.Text as StringFormatValueWrapper;
                    foreach(var i in formater.Values)
                    {
                        attValues.Add(new { id = string.Empty, value = (i.HasValue ? i.Value : string.Empty) }); 
                    }
                    
                    selectLinkSelectLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attValues);
                }
                // A click sends an Ajax GET to the SelectDocClassification action with id, desc
                // and uniqueId taken from the item's Ident, Desc and UIdent; these names match the
                // action's parameters. item.Value must be set here, because these properties are
                // read without a HasValue check.
                selectLinkSelectLink.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "SelectDocClassification", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument {
                    Name = "id",
                    Value = item.Value.Ident
                },
                new MVCViewArgument {
                    Name = "desc",
                    Value = item.Value.Desc
                },
                new MVCViewArgument {
                    Name = "uniqueId",
                    Value = item.Value.UIdent
                } } ) } );
                // Attaches the service-action settings for
                // SelectDocClassification.SelectDocClassification to this row's link.
                GetServiceActionConfiguration(new[] { "SelectDocClassification.SelectDocClassification" }, selectLinkSelectLink);
                
                return selectLinkSelectLink;
        }
        
        /// <summary>
        /// The bottom row of the main table holds one cell with a button line that contains only
        /// the Cancel link.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement()
        {
             if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow == null)
             {
                 _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable };
                 _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
                 InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();
                 _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1); 
             }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element()
        {
             if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null)
             {
                 _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow };
                 _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeRenderElementRow1Cell1MainTableBottomRowCell1ButtonsElement();
                 _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons); 
             }
        }
        
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1ButtonsElement()
        {
             if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons == null)
             {
                 _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons = new MVCViewDiv() { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_divButtons", CssClass = "FenlalioButtonLine", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 };
                 _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeCancelElement();
                 _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.ChildElements.Add(_lnkCancel); 
             }
        }
        
        /// <summary>
        /// The Cancel link is styled as an underlined link button. A click sends an Ajax GET with
        /// no arguments to the Cancel action, with BlockForm set, and OpenInNewWindow always
        /// returns false.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
             if (_lnkCancel == null)
             {
                 IValueWrapper<string> tmpCancel = new StringValueWrapper("Cancel");
                 _lnkCancel = new MVCViewLink("CommonLibrary.Documents.SelectDocClassification.lnkCancel") { Controller = this, Id = "lnkCancel", CssClass = "btn-link Underline PaddingRight10", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons, HelpText = tmpCancel, Title = tmpCancel, Text = tmpCancel, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                
                if (_lnkCancel.Text is StringFormatValueWrapper)
                {
                    var attValues = new List<object>(); 
                    var formater = _lnkCancel.Text as StringFormatValueWrapper;
                    foreach(var i in formater.Values)
                    {
                        attValues.Add(new { id = string.Empty, value = (i.HasValue ? i.Value : string.Empty) }); 
                    }
                    
                    _lnkCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attValues);
                }
                _lnkCancel.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get } );
                GetServiceActionConfiguration(new[] { "SelectDocClassification.Cancel" }, _lnkCancel);
             } 
        } 
        /// <summary>
        /// Builds the whole tree in this order: base elements, then the form and everything under
        /// it, then the OnAfterInitializeElements hook. The hook therefore runs after every fixed
        /// element field here has been built; per-row grid elements are still created later by the
        /// row delegate.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Every perspective falls into the empty default branch, so these three hooks return null
        /// for any key. An override can supply placeholder values, help texts or tooltips for a
        /// given perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            { 
                default:
                    break;
            }
            return ret;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            { 
                default:
                    break;
            }
            return ret;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            { 
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Nulls the cached element fields so the null checks in the initializers build new
        /// elements on the next InitializeElements call instead of reusing the old instances.
        /// </summary>
        protected virtual void CleanElements()
        {
 		    _frmMainForm = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTable = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsSearchRegion = null;
            _fdsSearchRegionTblSearchTable = null;
            _fdsSearchRegionTblSearchTableTrRow1 = null;
            _fdsSearchRegionTblSearchTableTrRow1TdCell1 = null;
            _lblInputString = null;
            _fdsSearchRegionTblSearchTableTrRow1TdCell2 = null;
            _txtInputSearchText = null;
            _fdsSearchRegionTblSearchTableTrRow1TdCell3 = null;
            _fdsSearchRegionTblSearchTableTrRow2 = null;
            _fdsSearchRegionTblSearchTableTrRow2TdCell2 = null;
            _fdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons = null;
            _btnSearch = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResults = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
            _spnGridTitle = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrMiddleRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons = null;
            _lnkCancel = null;
        }
		
		#endregion

		#region Model Initialization
		
		/// <summary>
        /// Set all default values for the model.
        /// </summary>
        /// <remarks>
        /// This method is called after the model has read values from related bound argument collections.
        /// </remarks>
		protected override void SetModelDefaultValues()
		{
            // Each paging value is set only while it is still missing, so values already bound are
            // kept. With DefaultGridPageSize set to 20, a fresh model ends up with StartIndex 1,
            // EndIndex 20 and PageNumber 0.
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue)
            {
                // Int32.Parse throws if the DefaultGridPageSize app setting is missing or not an
                // integer, so the setting must exist whenever EndIndex has no value.
                this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.PageNumber.HasValue)
            {                    
                this.Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// Gives the grid node an empty root with initialized children, so the grid and its
        /// paginator see a non-null value before the service adds entries. FillModel replaces this
        /// root only when the service returns at least one entry.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.DocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
            this.Model.DocClassificationEntries.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Reads nothing from the posted form data in this class.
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
		#endregion
		

		/// <summary>
		/// Factory method that create a new model instance for the controller in stateless contexts
		/// </summary>
		/// <returns>New model for the current controller type.</returns>
		protected override SelectDocClassificationModel CreateModel()
		{
			 // Passes _currentPerspective as is, null included, whereas Index substitutes Default.
			 return new SelectDocClassificationModel(SelectDocClassificationInitActionEnum.Index, _currentPerspective);  
		}
		
        /// <summary>
        /// GET entry action of the screen. Under model storage, a fresh Index model replaces any
        /// existing one, wrapped by the Before and After instantiation hooks. It then gets its grid
        /// root, the bound onlyActive value, the missing paging defaults and finally an updated
        /// context URL.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(bool? onlyActive)
		{
			_indexOnlyActive = onlyActive;
			
			
			
			if (ModelStorageEnabled)
			{
			    BeforeModelInstanciation();
			    Model = new SelectDocClassificationModel(SelectDocClassificationInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : SelectDocClassificationPerspectiveEnum.Default);
			    AfterModelInstanciation();
				InitializeModelAttributes();
				// Arguments are bound after InitializeModelAttributes, so the grid root already
				// exists when ProcessIndexBoundArguments runs.
				ProcessIndexBoundArguments();
			    SetModelDefaultValues();
                UpdateCurrentContextUrl();
			}
			// Default result. An Ajax request that fails the credit check or the before-action
			// gate gets this empty result. A normal request gets the full view with the failure
			// message added.
			ActionResult ret = new EmptyResult();
			
			// The credit check uses the key SelectDocClassification.Index. On success the credit
			// view is recorded under ScreenCode plus .SelectDocClassification.Index, but only when
			// IsActionSuccesful reports success after the after-action hook has run.
			if (!HasCreditsToPerformAction("SelectDocClassification.Index"))
			    {
			        AddCreditsInsufficientMessage();
			        if(!Request.IsAjaxRequest())
			        {
			            InitializeElements();
                        ret = View(ViewName, Model);
			        }
			    }
			    else
			    {
                    // ExecuteBeforeActionMetaAction can veto the action. When it returns false,
                    // the Internal method and the after-action hook are skipped and a failure
                    // message is added instead.
                    if(ExecuteBeforeActionMetaAction("Index"))
				    {
                        ret = IndexInternal();
                        ExecuteAfterActionMetaAction("Index");
                        if(IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectDocClassification.Index", CONTROLLER_NAME, "CommonLibrary");
                        }
				    }
				    else
				    {
				        AddExecuteBeforeActionFailedMessage("Index");
				        if(!Request.IsAjaxRequest())
				        {
				            InitializeElements();
                            ret = View(ViewName, Model);
				        }
				    }
				}
			
			return ret;
		}
        
        /// <summary>
        /// Loads the model, then returns an empty result if a redirect has already been requested,
        /// so no elements are built for a page that will not be shown. AvoidInitializingElements
        /// skips building the tree and the view actions but still returns the view.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
			if (IsRequestBeingRedirected)
			{
			    return new EmptyResult();
			}
            if (!AvoidInitializingElements)
			{
			    InitializeElements();
                InitializeViewActions();
			}
            return View(ViewName, Model);
        }
		
		/// <summary>
		/// Copies onlyActive into the model even when it is null, so an Index call without the
		/// argument sets ShowOnlyActive to null.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
            Model.ShowOnlyActive.Value = _indexOnlyActive;
		}
		
		/// <summary>
		/// Builds the relative link that reopens this screen. The Perspective pair opens the query
		/// string with ?, so the optional OnlyActive pair is joined with &amp;. For the Default
		/// perspective and no OnlyActive value, the result is
		/// Documents/SelectDocClassification/Index?Perspective=Default.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
             var ret = new System.Text.StringBuilder();
            ret.Append("Documents/SelectDocClassification/Index");
            ret.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool addJunction = false;
            if (Model.ShowOnlyActive.HasValue)
            {
                ret.Append(addJunction ? '?' : '&');
                ret.AppendFormat("OnlyActive={0}", Model.ShowOnlyActive);
                addJunction = false;
            }
            return ret.ToString();
		}
		#region Hyperlink and page idenfication
		
		/// <summary>
		/// Only a model started by Index yields a link. Any other init action, or a missing model,
		/// gives null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperlink = null;
			if (Model != null)
			{
			    switch (Model.InitAction)
			    { 
			        case SelectDocClassificationInitActionEnum.Index:
			            hyperlink = GetIndexHyperLink();
			            break;
			        default:
			            break;
			    }
            }
			return hyperlink;
		}
		
		/// <summary>
		/// Only the Default perspective is mapped, so any other perspective yields null. Without a
		/// model, the page id falls back to the same fixed value, but the package id below stays
		/// null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if(Model != null)
			{
			switch (Model.CurrentPerspective)
				{
					case SelectDocClassificationPerspectiveEnum.Default:
						pageId = "77001278";
						break;
				}
			}
			else
			{
				pageId = "77001278";
			}
			return pageId;
		}

		protected override string GetPackageId()
		{
			string packageId = null;
			if(Model != null)
			{
			switch (Model.CurrentPerspective)
				{
					case SelectDocClassificationPerspectiveEnum.Default:
						packageId = "documents.77001278";
						break;
				}
			}
			return packageId;
		}
		#endregion


        /// <summary>
        /// GET action behind each row's Select link. It stores the chosen id, description and
        /// unique id, keeps the existing model, and runs the same credit and before-action pipeline
        /// as Index, recording the credit view under the SelectDocClassification key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectDocClassification(long? id, string desc, string uniqueId)
		{
			_selectDocClassificationId = id;
			_selectDocClassificationDesc = desc;
			_selectDocClassificationUniqueId = uniqueId;
			
					
			if (ModelStorageEnabled)
			{
				ProcessSelectDocClassificationBoundArguments();
                UpdateCurrentContextUrl();
			}
			ActionResult ret = new EmptyResult();
			
			if (!HasCreditsToPerformAction("SelectDocClassification.SelectDocClassification"))
			    {
			        AddCreditsInsufficientMessage();
			        if(!Request.IsAjaxRequest())
			        {
			            InitializeElements();
                        ret = View(ViewName, Model);
			        }
			    }
			    else
			    {
                    if(ExecuteBeforeActionMetaAction("SelectDocClassification"))
				    {
                        ret = SelectDocClassificationInternal();
                        ExecuteAfterActionMetaAction("SelectDocClassification");
                        if(IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectDocClassification.SelectDocClassification", CONTROLLER_NAME, "CommonLibrary");
                        }
				    }
				    else
				    {
				        AddExecuteBeforeActionFailedMessage("SelectDocClassification");
				        if(!Request.IsAjaxRequest())
				        {
				            InitializeElements();
                            ret = View(ViewName, Model);
				        }
				    }
				}
			
			return ret;
		}
        
        /// <summary>
        /// Builds the element tree and view actions on the current model and renders the view.
        /// Unlike IndexInternal, it does not call InitModel.
        /// </summary>
        protected virtual ActionResult SelectDocClassificationInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
		
		protected virtual void ProcessSelectDocClassificationBoundArguments()
		{
		
		}

        /// <summary>
        /// GET action behind the Search button and the Enter key. It stores inputText in
        /// _searchInputText. ProcessSearchBoundArguments and SearchInternal do not use that value
        /// in this class; SearchInternal only builds the elements and renders the view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText)
		{
			_searchInputText = inputText;
			
					
			if (ModelStorageEnabled)
			{
				ProcessSearchBoundArguments();
                UpdateCurrentContextUrl();
			}
			ActionResult ret = new EmptyResult();
			
			if (!HasCreditsToPerformAction("SelectDocClassification.Search"))
			    {
			        AddCreditsInsufficientMessage();
			        if(!Request.IsAjaxRequest())
			        {
			            InitializeElements();
                        ret = View(ViewName, Model);
			        }
			    }
			    else
			    {
                    if(ExecuteBeforeActionMetaAction("Search"))
				    {
                        ret = SearchInternal();
                        ExecuteAfterActionMetaAction("Search");
                        if(IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectDocClassification.Search", CONTROLLER_NAME, "CommonLibrary");
                        }
				    }
				    else
				    {
				        AddExecuteBeforeActionFailedMessage("Search");
				        if(!Request.IsAjaxRequest())
				        {
				            InitializeElements();
                            ret = View(ViewName, Model);
				        }
				    }
				}
			
			return ret;
		}
        
        protected virtual ActionResult SearchInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
		
		protected virtual void ProcessSearchBoundArguments()
		{
		
		}

        /// <summary>
        /// GET action behind the Cancel link. There are no arguments to bind and no model-storage
        /// step. After the credit and before-action checks, CancelInternal closes the modal through
        /// the base's CloseModal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
		{
			ActionResult ret = new EmptyResult();
			
			if (!HasCreditsToPerformAction("SelectDocClassification.Cancel"))
			    {
			        AddCreditsInsufficientMessage();
			        if(!Request.IsAjaxRequest())
			        {
			            InitializeElements();
                        ret = View(ViewName, Model);
			        }
			    }
			    else
			    {
                    if(ExecuteBeforeActionMetaAction("Cancel"))
				    {
                        ret = CancelInternal();
                        ExecuteAfterActionMetaAction("Cancel");
                        if(IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectDocClassification.Cancel", CONTROLLER_NAME, "CommonLibrary");
                        }
				    }
				    else
				    {
				        AddExecuteBeforeActionFailedMessage("Cancel");
				        if(!Request.IsAjaxRequest())
				        {
				            InitializeElements();
                            ret = View(ViewName, Model);
				        }
				    }
				}
			
			return ret;
		}
        
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }
        
        #region Events Handling

		/// <summary>
		/// POST target of the grid paginator. It rebuilds a model only when model storage is off
		/// and no model exists. In that case it uses the posted perspective and first sets
		/// AvoidCallingInitTransaction, which makes InitModelInternal skip the documents service
		/// call if it is reached. The requested page window is passed to the abstract Internal
		/// method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult DocClassificationEntriesGoToPage(int startIdx, int endIdx, int pageNumber, SelectDocClassificationPerspectiveEnum? currentPerspective, SelectDocClassificationInitActionEnum? currentInitAction)
		{
		    if  (!ModelStorageEnabled && Model == null)
		    {
			    _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
			    InitializeModel();
		    }
		    return DocClassificationEntriesGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		/// <summary>
		/// Implemented by the concrete controller: shows the requested page of the DocClassificationEntries grid.
		/// </summary>
		protected abstract ActionResult DocClassificationEntriesGoToPageInternal(int startIdx, int endIdx, int pageNumber);

		/// <summary>
		/// Ordering request for the grid. columnId and sort are passed on unchanged, and without an
		/// override the result is empty.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DocClassificationEntriesOrderBy(string columnId, string sort)
		{
			return DocClassificationEntriesOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// This method needs to be implemented by the developer in order to implement the action DocClassificationEntriesOrderBy.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult DocClassificationEntriesOrderByInternal(string columnId, string sort)
		{
		    return new System.Web.Mvc.EmptyResult();
		}
		#endregion


		#region Initialization Methods
		
		/// <summary>
		/// Asks the documents service for the screen's initial data unless
		/// AvoidCallingInitTransaction is set. The using block disposes the client right after the
		/// single call, and the response is applied after that. The page name is then read from the
		/// screen label for ScreenCode and CONTROLLER_NAME.
		/// </summary>
		protected override void InitModelInternal()
		{
		    if (!AvoidCallingInitTransaction)
		    {
                InitSelectDocClassificationModelResponseMessage resp = null;
    			using (DocumentsServiceClient serviceClient = new DocumentsServiceClient())
    			{
    				// The request carries the current user context and, through
    				// FillInitModelRequestMessage, the name of the init action.
    				InitSelectDocClassificationModelRequestMessage req = new InitSelectDocClassificationModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = serviceClient.InitSelectDocClassificationModel(req);
    			}
                FillModel(resp);
                // CurrentPageName is set only on this service path; when the call is skipped, it
                // keeps whatever value it had.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, CONTROLLER_NAME));
		    }
		}
		
		/// <summary>
		/// Fill the model with data returned from service's response message
		/// </summary>
		/// <param name="resp">Service Response Message</param>
		protected virtual void FillModel(InitSelectDocClassificationModelResponseMessage resp)
		{
			// resp must not be null, since this first access would throw. Each response field is
			// applied only when present, and each applied value is also stored as the original
			// value. A null or empty entry list keeps the empty root from
			// InitializeModelAttributes.
			if (resp.DocClassificationEntries!= null && resp.DocClassificationEntries.Count > 0)
			{
			    // Transform maps the service entries onto the existing root node, and
			    // OriginalValue then holds that same node.
			    Model.DocClassificationEntries.Value = DocumentsModelsAdapter.Transform(Model.DocClassificationEntries.Value, resp.DocClassificationEntries);
                Model.DocClassificationEntries.OriginalValue = Model.DocClassificationEntries.Value;
			}
			if (resp.SelectedDocClassificationId.HasValue)
			{
			    Model.SelectedDocClassificationId.Value = resp.SelectedDocClassificationId;
			    Model.SelectedDocClassificationId.OriginalValue = Model.SelectedDocClassificationId.Value;
			}
			if (resp.SelectedDocClassificationDesc != null)
			{
			    Model.SelectedDocClassificationDesc.Value = resp.SelectedDocClassificationDesc;
			    Model.SelectedDocClassificationDesc.OriginalValue = Model.SelectedDocClassificationDesc.Value;
			}
			if (resp.SelectedDocClassificationUniqueIdentifier != null)
			{
			    Model.SelectedDocClassificationUniqueIdentifier.Value = resp.SelectedDocClassificationUniqueIdentifier;
			    Model.SelectedDocClassificationUniqueIdentifier.OriginalValue = Model.SelectedDocClassificationUniqueIdentifier.Value;
			}
			// A paging value returned by the service replaces whatever the model held, including
			// the defaults from SetModelDefaultValues.
			if (resp.StartIndex.HasValue)
			{
			    Model.StartIndex.Value = resp.StartIndex;
			    Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			   if (resp.EndIndex.HasValue)
			    {
			        Model.EndIndex.Value = resp.EndIndex;
			        Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			    }
			   if (resp.PageNumber.HasValue)
			    {
			        Model.PageNumber.Value = resp.PageNumber;
			        Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			    }
			if (resp.ShowOnlyActive.HasValue)
			{
			    Model.ShowOnlyActive.Value = resp.ShowOnlyActive;
			    Model.ShowOnlyActive.OriginalValue = Model.ShowOnlyActive.Value;
			}
			if (resp.SearchText != null)
			{
			    Model.SearchText.Value = resp.SearchText;
			    Model.SearchText.OriginalValue = Model.SearchText.Value;
			}
			// OnAfterFillModel runs last, so the hook sees the model with every present response
			// value applied.
			OnAfterFillModel();			
		}
		
		/// <summary>
		/// Only the Index init action is mapped, and it sends the name Index; any other init action
		/// leaves ControllerInitActionName unset.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitSelectDocClassificationModelRequestMessage req)
		{
			switch (Model.InitAction)
			{
				case SelectDocClassificationInitActionEnum.Index: req.ControllerInitActionName = (SelectDocClassificationInitActionEnum.Index).ToString(); break;
			}
		}
		#endregion
	}
}
