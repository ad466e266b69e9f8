/*
 * Builds and serves a modal screen for picking company documents to attach to a message edited
 * through MessageEditModel. The screen has a search region (free text plus a
 * document-classification lookup with autocomplete and a picker dialog), a paged multi-select
 * results grid bound to Model.CompanyDocuments, and Add selected / Close buttons. The view is a
 * tree of element objects held in fields: InitializeElements starts at InitializeMainFormElement,
 * and each Initialize...Element method creates its element only while its field is null, calls its
 * children's builders, then adds the children to its own collection. Grid and autocomplete rows
 * are not cached; row-creator delegates build them per item from the model's collections. Index,
 * Search and ConfirmAddDocuments share one flow: a null Model closes the modal, then come the
 * credit check, the before-action hook, the overridable ...Internal method, the after-action hook
 * and credit recording on success.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;       
    using Fenlalio.CommonLibrary.Helpers;  

    public abstract partial class AddCompanyDocumentSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageEditModel>
    {
        #region Constants

        /// <summary>
        /// These three constants name this controller's own route and view. Every trigger that
        /// calls back into this controller (autocomplete, lookup refresh, search, paging, confirm,
        /// modal callbacks) takes its area and controller from AREA_NAME and CONTROLLER_NAME, so
        /// changing either retargets all of those calls at once. VIEW_NAME is the page passed to
        /// View() by every action result in this class.
        /// </summary>
        private const string AREA_NAME = "Messages";
        private const string CONTROLLER_NAME = "AddCompanyDocumentSupport";
        private const string VIEW_NAME = "~/Areas/Messages/Views/MessageEdit/AddCompanyDocumentSupportView.aspx";        

        #endregion

        #region Elements

        /// <summary>
        /// Each element field caches one node of the view tree. A null field means that node has
        /// not been built yet, and that null is what the matching Initialize...Element method tests
        /// before creating it. CleanElements sets these fields back to null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        /// <summary>
        /// Outer layout: a container table with one row and one cell, which holds the main table.
        /// The main table's top row carries the search fieldset and its bottom row carries the
        /// results table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        
        /// <summary>
        /// Fieldset framing the search controls. Its only child is the search table, which has
        /// three rows: the free-text row, the classification row and the button row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSearchRegionP2Gen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSearchRegionP2GenTblSearchTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSearchForGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
        /// <summary>
        /// Free-text search box. It has no ValueNode, so it is not bound to the model; its current
        /// text reaches the server only as the inputText argument of the Search trigger.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtInputText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRowDC;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblLabelDC;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2;
        /// <summary>
        /// The lookup is a composite control. The hidden field carries the selected
        /// classification's UI value, the text box carries its description, and the button opens
        /// the selection dialog. All three are built separately and then attached to the lookup.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpDocClassifLookup;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnDocClassifLookupHidden;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDocClassifLookupText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnDocClassifLookupButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDocClassifSpan;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnResultsGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;
        /// <summary>
        /// Results grid. Its header columns are fixed when it is built, while its rows come from
        /// the RowCreator delegate set in InitializeGridAddCompanyDocumentsElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdGridAddCompanyDocuments;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormDivButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddSelectedGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnClose1Gen;


        #endregion

        #region Properties

        /// <summary>
        /// These overrides hand the base controller this screen's identity: release, area,
        /// controller, view path and screen code. The base class reads them; nothing in this class
        /// reads them back except ScreenCode and ViewName.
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
        /// ScreenCode prefixes every credit key recorded after a successful action. For Search, for
        /// example, the key is this value plus ".AddCompanyDocumentSupport.Search".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonLibrary.Messages.AddCompanyDocument";
            }
        }

        /// <summary>
        /// Holds the raw inputText argument of the last Search call on this controller instance.
        /// Search assigns it before running ProcessSearchBoundArguments or SearchInternal, so
        /// overrides of those methods can read it through SearchInputText.
        /// </summary>
        private string _searchInputText;



        public string SearchInputText
        { 
            get 
            { 
                return _searchInputText; 
            }
            set 
            { 
                _searchInputText = value; 
            } 
        }
        
        /// <summary>
        /// Holds the raw docClassifDesc argument of the last Search call. It is the lookup's
        /// description text, not the hidden UI value, and it is assigned before any other step of
        /// Search.
        /// </summary>
        private string _searchDocClassifDesc;



        public string SearchDocClassifDesc
        { 
            get 
            { 
                return _searchDocClassifDesc; 
            }
            set 
            { 
                _searchDocClassifDesc = value; 
            } 
        }
        

        /// <summary>
        /// Lazily filled by BreadCrumbAvailabledScreenCodes. It is null until the first call.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion
        #region Constructors

        protected AddCompanyDocumentSupportControllerGenerated() : base()
        {
        }

        #endregion

        #region Breadcrumb elements

        /// <summary>
        /// Builds the list on the first call and returns the same list instance on every later call
        /// for this controller instance. A caller that adds to or removes from the returned list
        /// changes what later calls return. The list holds a single screen code.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("CommonLibrary.Messages.MessageEdit");
            }

            return availableScreenCodes;
        }


        #endregion

        #region Controller Validations

        /// <summary>
        /// Answers true to the base class's access-validation hook. What the base class does with
        /// that answer is decided there.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }


        #endregion


        #region View Elements Initialization

        /// <summary>
        /// Root builder of the view tree. It fills the form's children in a fixed order: first the
        /// render table, then the main buttons div. That order is the order of the children in the
        /// form. Because the whole body sits behind the null test, a second call on the same
        /// instance changes nothing, including the Enter-key trigger, which is therefore registered
        /// once.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                // The render table's builder uses _frmMainForm as its ParentElement. For that
                // reason it runs only after the form object has been assigned above.
                InitializeRenderElementElement();

                _frmMainForm.ChildElements.Add(_tblRenderElement);

                InitializeMainFormButtonsElement();

                _frmMainForm.ChildElements.Add(_frmMainFormDivButtons);

                // Places the finished form in ViewData under the same key as its Id. This lets it
                // travel with the View result that the actions return.
                ViewData["frmMainForm"] = _frmMainForm;
                
                // Pressing Enter inside the form fires the trigger aimed at the search button. The
                // id is passed through GetId("btnSearch") rather than as the bare literal, so it
                // is whatever GetId maps that logical name to.
                _frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));

            }
        }

        /// <summary>
        /// Every builder below follows the same contract. It sets ParentElement from its parent's
        /// field, so it must be invoked from inside the parent's builder after that field is
        /// assigned. A direct call while the parent field is still null leaves ParentElement null.
        /// After creating its element, it builds the child and adds it.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if (_tblRenderElement == null)
            {
                _tblRenderElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblRenderElement",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                }; 
                                                                                                                                 
                // The child builder runs before Add because Add receives the child's field. If the
                // child builder were skipped, a null entry would be added.
                InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);                
            }            
        }

        public virtual void InitializeRenderElementRow1Element()
        {
            if (_tblRenderElementTrRow1 == null)
            {
                _tblRenderElementTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1",                    
                    ParentElement = _tblRenderElement
                };

                // Rows keep their cells in a Cells collection rather than ChildElements. That
                // collection must be created here before the cell is added to it.
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1Element();

                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);                
            }            
        }

        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1",                    
                    ParentElement = _tblRenderElementTrRow1,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                }; 

                InitializeRenderElementRow1Cell1MainTableElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);                
            }            
        }

        /// <summary>
        /// The main table gets exactly two rows, added in this order: the top row (search) and then
        /// the bottom row (results). The ChildElements order fixes their order in the table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTable == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable",
                    CssClass = "Form",
                    ParentElement = _tblRenderElementTrRow1TdCell1,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                }; 
                                
                InitializeRenderElementRow1Cell1MainTableTopRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);

                InitializeRenderElementRow1Cell1MainTableBottomRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow);                
            }            
        }
        
        /// <summary>
        /// Top row of the main table. Its single cell hosts the search fieldset.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow",                    
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable
                };

                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();

                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);                
            }            
        }

        /// <summary>
        /// Builds the single cell of the top row and nests the search fieldset inside it. The
        /// fieldset builder reads this cell's field as its ParentElement, so the cell must exist
        /// first.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1",                    
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                }; 

                InitializeSearchRegionP2GenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegionP2Gen);                
            }            
        }
        /// <summary>
        /// One StringValueWrapper instance serves as HelpText, Title and Legend, so all three show
        /// the same default text. The constructor argument is the fieldset's sentence code.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenElement()
        {
            if (_fdsSearchRegionP2Gen == null)
            {
                StringValueWrapper searchRegionP2GenTitle = new StringValueWrapper("Search for Company Documents");
                _fdsSearchRegionP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("CommonLibrary.Messages.AddCompanyDocument.fdsSearchRegionP2Gen")
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1,
                    HelpText = searchRegionP2GenTitle,
                    Title = searchRegionP2GenTitle,
                    Legend = searchRegionP2GenTitle,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                }; 

                InitializeSearchRegionP2GenSearchTableElement();
                _fdsSearchRegionP2Gen.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTable);
                // SentenceCode is set only after the child table has been attached. It uses the
                // fieldset code with a help-text suffix.
                _fdsSearchRegionP2Gen.SentenceCode = "CommonLibrary.Messages.AddCompanyDocument.fdsSearchRegionP2Gen.ScreenElementHelpText";
            }
        }
        /// <summary>
        /// Builds the three rows of the search table in a fixed order (text row, classification
        /// row, button row) and adds each one right after building it.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableElement()
        {
            if (_fdsSearchRegionP2GenTblSearchTable == null)
            {
                _fdsSearchRegionP2GenTblSearchTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable",
                    CssClass = "Form",
                    ParentElement = _fdsSearchRegionP2Gen,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                }; 
                InitializeSearchRegionP2GenSearchTableRow1Element();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1);
                InitializeSearchRegionP2GenSearchTableRowDCElement();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRowDC);
                InitializeSearchRegionP2GenSearchTableRow2Element();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2);                
            }            
        }
        /// <summary>
        /// The text row has three cells in this order: a "Label"-styled cell, a "Field"-styled cell
        /// and a "Validation"-styled cell. The button row's cell spans these three columns.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1",                    
                    ParentElement = _fdsSearchRegionP2GenTblSearchTable
                };

                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeSearchRegionP2GenSearchTableRow1Cell1Element();

                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1);   
                InitializeSearchRegionP2GenSearchTableRow1Cell2Element();

                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2);   
                InitializeSearchRegionP2GenSearchTableRow1Cell3Element();

                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3);                
            }            
        }

        #region Search for

        /// <summary>
        /// The label cell uses CssClass "Label". Its only child is the "Search for" label.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                }; 

                InitializeSearchForGenElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblSearchForGen);                
            }            
        }

        /// <summary>
        /// The default text is wrapped once and reused for HelpText, Title and Text. After that,
        /// the label is passed to the base class's InitializeElementSentenceValues, along with its
        /// sentence code from the constructor.
        /// </summary>
        public virtual void InitializeSearchForGenElement()
        {
            if (_lblSearchForGen == null)
            {
                StringValueWrapper searchForGenText = new StringValueWrapper("Search for");
                _lblSearchForGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Messages.AddCompanyDocument.lblSearchForGen")
                {
                    Controller = this,
                    Id = "lblSearchForGen",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1,
                    HelpText = searchForGenText,
                    Title = searchForGenText,
                    Text = searchForGenText
                }; 

                InitializeElementSentenceValues(_lblSearchForGen);
            }                            
        }

        #endregion

        #region inputText

        /// <summary>
        /// The field cell uses CssClass "Field". Its only child is the free-text box.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                }; 

                InitializeInputTextElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtInputText);                
            }            
        }

        /// <summary>
        /// An empty wrapper is used for both HelpText and Title. Id and Name are both
        /// "txtInputText". The Search trigger refers to the box through a lambda returning this
        /// field, so it sees whichever text box instance the field holds.
        /// </summary>
        public virtual void InitializeInputTextElement()
        {
            if (_txtInputText == null)
            {
                var placeHolderLooupText = new StringValueWrapper("");

                _txtInputText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Messages.AddCompanyDocument.txtInputText")
                {
                    Controller = this,
                   Id = "txtInputText",
                   Name = "txtInputText",
                   ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2,
                   HelpText = placeHolderLooupText,
                   Title = placeHolderLooupText
                }; 
            }                            
        }

        #endregion

        /// <summary>
        /// The validation cell is created without a ChildElements collection. Nothing in this class
        /// adds children to it.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell3Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1,                                       
                    
                }; 
            }            
        }
        /// <summary>
        /// The classification row repeats the three-cell layout of the text row: label, field,
        /// validation.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRowDCElement()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRowDC == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRowDC = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRowDC",                    
                    ParentElement = _fdsSearchRegionP2GenTblSearchTable
                };

                _fdsSearchRegionP2GenTblSearchTableTrRowDC.Cells = new MVCViewTableCellCollection();
                InitializeSearchRegionP2GenSearchTableRowDCCell1Element();

                _fdsSearchRegionP2GenTblSearchTableTrRowDC.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1);
                InitializeSearchRegionP2GenSearchTableRowDCCell2Element();

                _fdsSearchRegionP2GenTblSearchTableTrRowDC.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2);
                InitializeSearchRegionP2GenSearchTableRowDCCell3Element();

                _fdsSearchRegionP2GenTblSearchTableTrRowDC.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell3);                
            }            
        }

        /// <summary>
        /// The label cell of the classification row. It holds _lblLabelDC.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRowDCCell1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRowDC_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRowDC,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                }; 

                InitializeLabelDCElement();
                _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1.ChildElements.Add(_lblLabelDC);                
            }            
        }

        /// <summary>
        /// Builds the "Doc Classification" label the same way as the "Search for" label. A single
        /// wrapper is reused for HelpText, Title and Text, and the label is then passed to
        /// InitializeElementSentenceValues.
        /// </summary>
        public virtual void InitializeLabelDCElement()
        {
            if (_lblLabelDC == null)
            {
                StringValueWrapper labelDCText = new StringValueWrapper("Doc Classification");
                _lblLabelDC = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Messages.AddCompanyDocument.lblLabelDC")
                {
                    Controller = this,
                    Id = "lblLabelDC",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1,
                    HelpText = labelDCText,
                    Title = labelDCText,
                    Text = labelDCText
                }; 

                InitializeElementSentenceValues(_lblLabelDC);
            }                            
        }

        /// <summary>
        /// The field cell of the classification row. Its only child is the lookup composite. The
        /// lookup's own hidden, text and button parts hang off the lookup itself, not off this
        /// cell.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRowDCCell2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRowDC_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRowDC,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                }; 

                InitializeDocClassifLookupElement();
                _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2.ChildElements.Add(_lkpDocClassifLookup);                
            }            
        }

        #region classification

        /// <summary>
        /// The lookup's Value and ValueNode both point at Model.SelectedDocClassificationDesc, and
        /// HiddenValue points at Model.SelectedDocClassificationUI. This makes the description and
        /// UI nodes of the model the two halves of the lookup's state. The model is read here, so
        /// Model must already be set when the elements are built.
        /// </summary>
        public virtual void InitializeDocClassifLookupElement()
        {
            if (_lkpDocClassifLookup == null)
            {
                _lkpDocClassifLookup = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpDocClassifLookup",
                    ValueNode = () => Model.SelectedDocClassificationDesc,
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2,
                    Value = Model.SelectedDocClassificationDesc,
                    HiddenValue = Model.SelectedDocClassificationUI,
                    RemoveInputText = true
                }; 

                // The sub-elements are built after the lookup is assigned, because each of them
                // names _lkpDocClassifLookup as its ParentElement. Each is then attached to the
                // lookup, and its Controller is set again through the lookup's property.
                InitializeDocClassifLookupHiddenElement();
                _lkpDocClassifLookup.HiddenField = _hdnDocClassifLookupHidden;
                _lkpDocClassifLookup.HiddenField.Controller = this;

                InitializeDocClassifLookupTextElement();
                _lkpDocClassifLookup.TextField = _txtDocClassifLookupText;
                _lkpDocClassifLookup.TextField.Controller = this;

                InitializeDocClassifLookupButtonElement();
                _lkpDocClassifLookup.OpenViewButton = _btnDocClassifLookupButton;
                _lkpDocClassifLookup.OpenViewButton.Controller = this;

                // The AutoComplete object is taken from the lookup, not created here. It only gets
                // its Controller set before the triggers and row creator are wired.
                _lkpDocClassifLookup.AutoComplete.Controller = this;

                // The BindTrigger makes an Ajax GET to DocClassificationAutoCompleteAction on this
                // controller's route and blocks the form while it runs. It sends inputString,
                // taken from the lookup's text box and URI-encoded. So the value sent is whatever
                // the user has typed so far.
                _lkpDocClassifLookup.BindTrigger = new MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "DocClassificationAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{
                        Name = "inputString",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtDocClassifLookupText, AddEncodeUri = true }}
                    })
                };

                // On selecting an entry, RefreshDocClassifLookup is called by Ajax GET with two
                // values, both URI-encoded: docClassifDesc, from the text box, and docClassifUI,
                // from the hidden field.
                _lkpDocClassifLookup.OnSelectTriggers.Add(new MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "RefreshDocClassifLookup",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{
                        Name = "docClassifDesc",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtDocClassifLookupText, AddEncodeUri = true }}
                    , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{
                        Name = "docClassifUI",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _hdnDocClassifLookupHidden, AddEncodeUri = true }}
                    })
                });

                _lkpDocClassifLookup.DisplayButton = true;

                // Row creator for autocomplete suggestions. For each entry at index i, it builds
                // one row with one column. The column's data keys are HiddenValue, set to the
                // entry's UIdent, and TextValue, set to its Desc, which pairs the UI value with
                // its text for that row. The visible content is a span from
                // InitializeDocClassifSpanElement; for the entry at index 2, its Id is
                // "spnDocClassifSpan_2".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode> datDocClassifLookupAC = (rowIdxDocClassifLookupAC, item) =>
                    {
                        var dAtt = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(_lkpDocClassifLookup.AutoComplete, rowIdxDocClassifLookupAC, null);
                        var colDesc = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(dAtt, null);

                        colDesc.DataKeyValues.Add("HiddenValue", item.Value.UIdent);
                        colDesc.DataKeyValues.Add("TextValue", item.Value.Desc);

                        dAtt.Columns.Add(colDesc);

                        var spnDocClassifSpan = InitializeDocClassifSpanElement(dAtt, item, rowIdxDocClassifLookupAC);
                        colDesc.Elements.Add(spnDocClassifSpan);
                        return dAtt;
                    };

                // Suggestions come from Model.FilteredDocClassificationEntries.
                // InitializeModelAttributes sets that collection to an empty, initialized node, so
                // until something fills it, the autocomplete has no rows.
                _lkpDocClassifLookup.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModel>(Model.FilteredDocClassificationEntries, datDocClassifLookupAC);

                // The description node is tagged with an identifier named
                // "txtDocClassifLookupText", but only when the node exists and IsEnabled is true.
                // A null or disabled node keeps its previous NodeId.
                if (Model.SelectedDocClassificationDesc != null && Model.SelectedDocClassificationDesc.IsEnabled)
                {
                    var _nodeId = new MVCViewElementNodeIdentifier(Model.SelectedDocClassificationDesc);
                    _nodeId.Name = "txtDocClassifLookupText";
                    Model.SelectedDocClassificationDesc.NodeId = _nodeId;
                }
            }
        }

        /// <summary>
        /// The hidden field is named "hdnDocClassifLookupHidden". Its Value and ValueNode both come
        /// from Model.SelectedDocClassificationUI. The RefreshDocClassifLookup trigger reads it as
        /// docClassifUI.
        /// </summary>
        public virtual void InitializeDocClassifLookupHiddenElement()
        {
            if (_hdnDocClassifLookupHidden == null)
            {
                _hdnDocClassifLookupHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnDocClassifLookupHidden",
                    Name = "hdnDocClassifLookupHidden",
                    ValueNode = () => Model.SelectedDocClassificationUI,
                    ParentElement = _lkpDocClassifLookup,
                    Value = Model.SelectedDocClassificationUI
                }; 


                // The UI node is given an identifier whose Name is "txtDocClassifLookupText", the
                // text box's name, not the hidden field's own name. As with the description node,
                // this happens only when the node is non-null and enabled.
                if (Model.SelectedDocClassificationUI != null && Model.SelectedDocClassificationUI.IsEnabled)
                {
                    var _nodeId = new MVCViewElementNodeIdentifier(Model.SelectedDocClassificationUI);
                    _nodeId.Name = "txtDocClassifLookupText";
                    Model.SelectedDocClassificationUI.NodeId = _nodeId;
                }
            }
        }

        /// <summary>
        /// The text box holds the classification description, bound both ways to
        /// Model.SelectedDocClassificationDesc. The autocomplete, the select trigger and the Search
        /// button all read their classification argument from this element.
        /// </summary>
        public virtual void InitializeDocClassifLookupTextElement()
        {
            if (_txtDocClassifLookupText == null)
            {
                var placeHolderLooupText = new StringValueWrapper("");

                _txtDocClassifLookupText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Messages.AddCompanyDocument.txtDocClassifLookupText")
                {
                    Controller = this,
                    Id = "txtDocClassifLookupText",
                    Name = "txtDocClassifLookupText",
                    ValueNode = () => Model.SelectedDocClassificationDesc,
                    ParentElement = _lkpDocClassifLookup,
                    HelpText = placeHolderLooupText,
                    Title = placeHolderLooupText,
                    Value = Model.SelectedDocClassificationDesc
                }; 


                if (Model.SelectedDocClassificationDesc != null && Model.SelectedDocClassificationDesc.IsEnabled)
                {
                    var _nodeId = new MVCViewElementNodeIdentifier(Model.SelectedDocClassificationDesc);
                    _nodeId.Name = "txtDocClassifLookupText";
                    Model.SelectedDocClassificationDesc.NodeId = _nodeId;
                }
            }                            
        }

        /// <summary>
        /// The lookup button opens the classification picker in a modal dialog. It is the only
        /// sub-element whose configuration also passes through GetServiceActionConfiguration, under
        /// the key "SelectDocClassification.Index".
        /// </summary>
        public virtual void InitializeDocClassifLookupButtonElement()
        {
            if (_btnDocClassifLookupButton == null)
            {
                _btnDocClassifLookupButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnDocClassifLookupButton",
                    ParentElement = _lkpDocClassifLookup
                }; 

                // The button's sentence values are set before its click trigger is attached. The
                // button has no default text of its own, unlike the Search button.
                InitializeElementSentenceValues(_btnDocClassifLookupButton);

                // Opens Documents/SelectDocClassification/Index in the "DocClassifModal" dialog,
                // 450 high, with onlyActive=false. Escape and clicks outside do not close it
                // (EscClose and ModalClose are false). The callback URL is built from
                // Model.ModelKey.Value and points at RefreshDocClassifLookupModal on this
                // controller, so Model.ModelKey must carry a value when this runs.
                _btnDocClassifLookupButton.OnClick.Add(new MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "DocClassifModal",
                    AreaName = "Documents",
                    ControllerName = "SelectDocClassification",
                    ActionName = "Index",
                    DialogHeight = 450,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = false,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    Arguments = new MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                    new MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                            new MvcLib.ViewElements.Triggers.MVCViewArgument(){
                                Name = "onlyActive",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false)
                            }
                        }),
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "RefreshDocClassifLookupModal", false)
                });
                // Passes the button with the "SelectDocClassification.Index" key to the base
                // class's GetServiceActionConfiguration. The key names the picker screen's action,
                // not an action of this controller.
                GetServiceActionConfiguration(new List<String>() { "SelectDocClassification.Index" }, _btnDocClassifLookupButton);
            }
        }

        /// <summary>
        /// Builds a new span on every call. Nothing is cached, so each autocomplete row gets its
        /// own span. The Id and the node name share the suffix rowIdx, so row 0 becomes
        /// "spnDocClassifSpan_0". The ValueNode lambda captures item, so it reads item.Value.Desc
        /// whenever it is evaluated, not once.
        /// </summary>
        public virtual MvcLib.ViewElements.Elements.MVCViewSpan InitializeDocClassifSpanElement(MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode item, int rowIdxDocClassifLookupAC)
        {
            var spnDocClassifSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = "spnDocClassifSpan_" + rowIdxDocClassifLookupAC,
                ValueNode = () => item.Value.Desc,
                ParentElement = parent
            };
            // The && short-circuits, so item.Value.Desc is touched only when item.HasValue is
            // true. The span's Text stays null for an empty item or a description without a value.
            spnDocClassifSpan.Text = item.HasValue && item.Value.Desc.HasValue ? (IValueWrapper<string>)item.Value.Desc : null;
            InitializeElementSentenceValues(spnDocClassifSpan);

            // The description node is tagged only when the item has a value, the description is
            // non-null and it is enabled. The identifier name matches the span's Id for that row.
            if (item.HasValue && item.Value.Desc != null && item.Value.Desc.IsEnabled)
            {
                var _nodeId = new MVCViewElementNodeIdentifier(item.Value.Desc);
                _nodeId.Name = "spnDocClassifSpan_" + rowIdxDocClassifLookupAC;
                item.Value.Desc.NodeId = _nodeId;
            }
            return spnDocClassifSpan;
        }


        #endregion

        /// <summary>
        /// Validation cell of the classification row, styled "Validation". Like the one in the text
        /// row, it has no children.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRowDCCell3Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell3 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRowDC_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRowDC,                                       
                    
                }; 
            }            
        }
        /// <summary>
        /// Button row of the search table. It has a single cell, which spans the three columns of
        /// the rows above.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2",
                    
                    ParentElement = _fdsSearchRegionP2GenTblSearchTable
                };

                _fdsSearchRegionP2GenTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeSearchRegionP2GenSearchTableRow2Cell2Element();
                
                _fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2);
                                               
            }            
        }
        
        /// <summary>
        /// The button cell spans three columns, matching the label, field and validation cells of
        /// the two rows above it. Its only child is the div holding the Search button.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2",
                    
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),                 
                }; 
                                                                
                InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons);    
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);            
            }            
        }

        #region Buttons

        /// <summary>
        /// Wraps the Search button in a div with the button-line CSS class. The main form's buttons
        /// div uses the same class.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                }; 
                                                                
                InitializeSearchElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearch);                
            }            
        }

        #region Search

        /// <summary>
        /// The Search button makes an Ajax GET to Search with two arguments: inputText from the
        /// free-text box and docClassifDesc from the lookup's text box, both URI-encoded. The
        /// argument names must stay equal to the parameter names of Search(string inputText, string
        /// docClassifDesc), or the values will not bind. Only the description text is sent; the
        /// hidden UI value is not.
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            if (_btnSearch == null)
            {
                StringValueWrapper searchButton = new StringValueWrapper("Search");
                _btnSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Messages.AddCompanyDocument.btnSearch")
                {
                    Controller = this,
                    Id = "btnSearch",
                    ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
                    HelpText = searchButton,
                    Title = searchButton,
                    Text = searchButton
                }; 

                // Sentence values are applied before the click trigger is added, in the same order
                // used for the Add selected and Close buttons.
                InitializeElementSentenceValues(_btnSearch);

                _btnSearch.OnClick.Add(new MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Search",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                    new MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                            new MvcLib.ViewElements.Triggers.MVCViewArgument(){
                                Name = "inputText",
                                Value= new MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtInputText, AddEncodeUri = true }
                            }
                            , new MvcLib.ViewElements.Triggers.MVCViewArgument(){
                                Name = "docClassifDesc",
                                Value= new MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtDocClassifLookupText, AddEncodeUri = true }
                            }
                        })
                });
                // The key "AddCompanyDocumentSupport.Search" is the same string that the Search
                // action checks with HasCreditsToPerformAction.
                GetServiceActionConfiguration(new List<String>() { "AddCompanyDocumentSupport.Search" }, _btnSearch);
            }                            
        }

        #endregion // Search

        #endregion // Buttons

        /// <summary>
        /// Bottom row of the main table. Its single cell holds the results table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow",                    
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable
                };

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1);                
            }            
        }

        /// <summary>
        /// Builds the bottom row's only cell and nests the results table inside it.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1",                    
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                }; 

                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults);                
            }            
        }

        #region FdsResults

        /// <summary>
        /// The results table has two rows, built and added in order: a title row holding the
        /// "Results" span, then the row holding the grid. The table uses CssClass "FullWidth".
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults",
                    CssClass = "FullWidth",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                }; 
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow);
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow);                
            }            
        }

        /// <summary>
        /// Title row over the grid. Its single cell contains only the "Results" span.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow",
                    
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults
                };

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element();
                
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1);                
            }            
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1",
                    
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                }; 

                InitializeResultsGenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(_spnResultsGen);                
            }     
        }

        /// <summary>
        /// The "Results" caption is a span, not a label. Like the other captions, it reuses one
        /// wrapper for HelpText, Title and Text before its sentence values are applied.
        /// </summary>
        public virtual void InitializeResultsGenElement()
        {
            if (_spnResultsGen == null)
            {
                StringValueWrapper ResultsText = new StringValueWrapper("Results");
                _spnResultsGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Messages.AddCompanyDocument.spnResultsGen")
                {
                    Controller = this,
                    Id = "spnResultsGen",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1,
                    HelpText = ResultsText,
                    Title = ResultsText,
                    Text = ResultsText
                }; 

                InitializeElementSentenceValues(_spnResultsGen);
            }                            
        }

        /// <summary>
        /// Grid row of the results table. Its only cell hosts _grdGridAddCompanyDocuments.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow",
                    
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults
                };

                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element();
                
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1);                
            }            
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1",
                    
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                }; 

                InitializeGridAddCompanyDocumentsElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(_grdGridAddCompanyDocuments);                
            }     
        }

        #region grdGridAddCompanyDocuments

        /// <summary>
        /// The grid's ValueNode is Model.CompanyDocuments. IsSelectable and IsMultiSelection allow
        /// several rows to be chosen, and the Add selected button later reads those choices through
        /// an MVCViewSelectionArgumentValue with MultiSelection = true.
        /// </summary>
        public virtual void InitializeGridAddCompanyDocumentsElement()
        {
            if (_grdGridAddCompanyDocuments == null)
            {
                var placeHolderText1 = new StringValueWrapper("");

                _grdGridAddCompanyDocuments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid("CommonLibrary.Messages.AddCompanyDocument.grdGridAddCompanyDocuments")
                {
                    Controller = this,
                    Id = "grdGridAddCompanyDocuments",
                    ValueNode = () => Model.CompanyDocuments,
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1,
                    HelpText = placeHolderText1,
                    Title = placeHolderText1,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true,
                }; 

#region grdGridAddCompanyDocumentsPaginators

// A paginator is attached only when the document collection has a value. It is built from that
// value's ChildNodesCount and HasMoreChildNodes. Its postback targets
// GridAddCompanyDocumentsGoToPage on this controller, and it becomes the grid's ActivePaginator.
// With no value, the grid has no paginator.
if (Model.CompanyDocuments.Value != null)
    {
        MVCViewNumberedPaginatorGrid gridPaginator = new MVCViewNumberedPaginatorGrid(Model.CompanyDocuments.Value.ChildNodesCount, Model.CompanyDocuments.Value.HasMoreChildNodes, this._grdGridAddCompanyDocuments);
        gridPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
        gridPaginator.PostBackTrigger.AreaName = AREA_NAME;
        gridPaginator.PostBackTrigger.ActionName = "GridAddCompanyDocumentsGoToPage";
        gridPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
        this._grdGridAddCompanyDocuments.Paginators.Add(gridPaginator);
        this._grdGridAddCompanyDocuments.ActivePaginator = gridPaginator;
    }

#endregion

#region grdGridAddCompanyDocumentsHeaders

    {

        // Five header columns are added in a fixed order: check, file name, classification,
        // description, detail. The row creator below adds its columns in the same order, and each
        // row column names its header through HeaderId. Reordering one side without the other puts
        // cells under the wrong headers. Only the check column has a fixed width (5%).
        MVCViewGridHeaderColumn checkHeaderColumnGrid = new MVCViewGridHeaderColumn("checkHeaderColumn")
        {
            Id = "grdGridAddCompanyDocuments_thCheck",
            Text = new StringValueWrapper(string.Empty),
            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit("5%"),
        };

        _grdGridAddCompanyDocuments.HeaderColumns.Add(checkHeaderColumnGrid);
    }
    {

        // None of the header columns allows ordering (DisplayOrderBy is false). This one shows
        // "File Name", and its constructor argument is a sentence code.
        MVCViewGridHeaderColumn tdColumnDocumentNameGrid = new MVCViewGridHeaderColumn("CommonLibrary.Messages.AddCompanyDocument.tdColumnDocumentName@")
        {
            Id = "grdGridAddCompanyDocuments_thColumnDocumentName",
            Text = new StringValueWrapper("File Name"),
            DisplayOrderBy = false,
        };

        _grdGridAddCompanyDocuments.HeaderColumns.Add(tdColumnDocumentNameGrid);
    }
    {

        // The classification column header shows "Doc Classification". Row cells refer to it as
        // "grdGridAddCompanyDocuments_thDCDescCol".
        MVCViewGridHeaderColumn tdDCDescColGrid = new MVCViewGridHeaderColumn("CommonLibrary.Messages.AddCompanyDocument.tdDCDescCol@")
        {
            Id = "grdGridAddCompanyDocuments_thDCDescCol",
            Text = new StringValueWrapper("Doc Classification"),
            DisplayOrderBy = false,
        };

        _grdGridAddCompanyDocuments.HeaderColumns.Add(tdDCDescColGrid);
    }
    {

        // The description column header shows "Description".
        MVCViewGridHeaderColumn tdColumnDocumentDescriptionGrid = new MVCViewGridHeaderColumn("CommonLibrary.Messages.AddCompanyDocument.tdColumnDocumentDescription@")
        {
            Id = "grdGridAddCompanyDocuments_thColumnDocumentDescription",
            Text = new StringValueWrapper("Description"),
            DisplayOrderBy = false,
        };

        _grdGridAddCompanyDocuments.HeaderColumns.Add(tdColumnDocumentDescriptionGrid);
    }
    {

        // The detail column header has no sentence code and empty text. Its cells carry the
        // per-row "Detail" link.
        MVCViewGridHeaderColumn tdColumnDocumentDetailGrid = new MVCViewGridHeaderColumn(null)
        {
            Id = "grdGridAddCompanyDocuments_thColumnDocumentDetail",
            Text = new StringValueWrapper(string.Empty),
            DisplayOrderBy = false,
        };

        _grdGridAddCompanyDocuments.HeaderColumns.Add(tdColumnDocumentDetailGrid);
    }

#endregion

#region grdGridAddCompanyDocumentsRows

    // Row creator for the grid. For the document at index i, it builds a row with five columns,
    // each with its own Id and the HeaderId of its header. The check column is filled inline; the
    // other four cells come from the Initialize... helpers below, each receiving the column as
    // parent together with the item and the index.
    Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode> datRowsGridAddCompanyDocuments = (rowIdxGridAddCompanyDocuments, item) =>
        {
            var dtrr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdGridAddCompanyDocuments, rowIdxGridAddCompanyDocuments, null)
            {
                Controller = this
            };

            // Each row takes the grid's IsVisible at the moment the row is created.
            dtrr.IsVisible = _grdGridAddCompanyDocuments.IsVisible;

#region Column checkGrid

            {
                // The selection cell uses CssClass "GridSelectionCell". Its Id has no row suffix;
                // only the elements inside it are numbered per row.
                var dsdtrrc = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(dtrr, null)
                {
                    Id = "grdGridAddCompanyDocuments_tdCheck",
                    HeaderId = "grdGridAddCompanyDocuments_thCheck",
                    CssClass = "GridSelectionCell"
                };
                dtrr.Columns.Add(dsdtrrc);

                #region Check CheckBox

                // Every row's checkbox shares the Name "grdGridAddCompanyDocuments_chkCheck", and
                // only the Id carries the row index. A box starts checked when
                // Model.AddDocumentsFileSelection has a value and any entry in it equals this
                // document's Id value. For example, with the selection holding "7" and "12", the
                // row whose Id is "12" renders checked, which keeps choices across the paging
                // calls that store the selection first.
                var chkCheck = new MVCViewCheckBox(null)
                {
                    Id = "grdGridAddCompanyDocuments_chkCheck_" + rowIdxGridAddCompanyDocuments,
                    IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    Name = "grdGridAddCompanyDocuments_chkCheck",
                    IsChecked = Model.AddDocumentsFileSelection.HasValue && Model.AddDocumentsFileSelection.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)),
                    Controller = this
                };
                dsdtrrc.Elements.Add(chkCheck);

                // A hidden field carries the document's Id next to the checkbox. All rows share
                // the Name "grdGridAddCompanyDocuments_hdfRowValue", and row 3 gets the Id
                // "grdGridAddCompanyDocuments_tdCheck_3_chkCheck_hdfRowValue".
                var hdnValueCheck = new MVCViewHidden(null)
                {
                    Id = "grdGridAddCompanyDocuments_tdCheck_" + rowIdxGridAddCompanyDocuments + "_chkCheck_hdfRowValue",
                    Name = "grdGridAddCompanyDocuments_hdfRowValue",
                    Value = (IValueWrapper<string>)item.Value.Id,
                    Controller = this
                };
                dsdtrrc.Elements.Add(hdnValueCheck);

                #endregion

            }

#endregion

#region Column documentNameGrid

            {
                // The row column Ids use the prefix "grdGridAddCompanyDocumentstd_"; the header
                // column Ids use "grdGridAddCompanyDocuments_". The two are linked through
                // HeaderId.
                var dsdtrrc = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(dtrr, null)
                {
                    Id = "grdGridAddCompanyDocumentstd_thColumnDocumentName",
                    HeaderId = "grdGridAddCompanyDocuments_thColumnDocumentName",
                    
                };
                dtrr.Columns.Add(dsdtrrc);

                // The name span is built per row and attached to this column. The helper gives it
                // the column as parent.
                dsdtrrc.Elements.Add(InitializeColumnDocumentNameDocumentNameElement(dsdtrrc, item, rowIdxGridAddCompanyDocuments));

            }

#endregion

#region Column DCDescColGrid

            {
                var dsdtrrc = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(dtrr, null)
                {
                    Id = "grdGridAddCompanyDocumentstd_thDCDescCol",
                    HeaderId = "grdGridAddCompanyDocuments_thDCDescCol",
                    
                };
                dtrr.Columns.Add(dsdtrrc);

                // The classification span shows the document's DocClassificationDesc for this row.
                dsdtrrc.Elements.Add(InitializeDCDescColDCDescSpanElement(dsdtrrc, item, rowIdxGridAddCompanyDocuments));

            }

#endregion

#region Column documentDescriptionGrid

            {
                var dsdtrrc = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(dtrr, null)
                {
                    Id = "grdGridAddCompanyDocumentstd_thColumnDocumentDescription",
                    HeaderId = "grdGridAddCompanyDocuments_thColumnDocumentDescription",
                    
                };
                dtrr.Columns.Add(dsdtrrc);

                // The description span shows the document's Description for this row.
                dsdtrrc.Elements.Add(InitializeColumnDocumentDescriptionDocumentDescriptionElement(dsdtrrc, item, rowIdxGridAddCompanyDocuments));

            }

#endregion

#region Column documentDetailGrid

            {
                var dsdtrrc = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(dtrr, null)
                {
                    Id = "grdGridAddCompanyDocumentstd_thColumnDocumentDetail",
                    HeaderId = "grdGridAddCompanyDocuments_thColumnDocumentDetail",
                    
                };
                dtrr.Columns.Add(dsdtrrc);

                // The detail cell holds a link, not a span. It opens the document display dialog
                // for this row's document.
                dsdtrrc.Elements.Add(InitializeDocumentDetailP3GenElement(dsdtrrc, item, rowIdxGridAddCompanyDocuments));

            }

#endregion

            return dtrr;
        };

    // The rows are bound to Model.CompanyDocuments, and the delegate above turns each
    // DocumentModelValueNode into a grid row.
    _grdGridAddCompanyDocuments.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel>(
      Model.CompanyDocuments, datRowsGridAddCompanyDocuments);

#endregion

                // The document collection node is tagged with an identifier named after the grid's
                // Id. This happens only when the node is non-null and enabled.
                if (Model.CompanyDocuments != null && Model.CompanyDocuments.IsEnabled)
                {
                    var _nodeId = new MVCViewElementNodeIdentifier(Model.CompanyDocuments);
                    _nodeId.Name = "grdGridAddCompanyDocuments";
                    Model.CompanyDocuments.NodeId = _nodeId;
                }

            }                            
        }
        
        /// <summary>
        /// Builds a new span per call. Its Id and node name share the suffix rowIdx, for example
        /// "tdColumnDocumentName_spnDocumentName_0" for the first row. ValueNode is a lambda over
        /// the captured item, so it reads item.Value.Name each time it is evaluated.
        /// </summary>
        public virtual MvcLib.ViewElements.Elements.MVCViewSpan InitializeColumnDocumentNameDocumentNameElement(MvcLib.ViewElements.MVCViewElement columnDocumentNameColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxGridAddCompanyDocuments)
        {
            var spnColumnDocumentNameDocumentName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = "tdColumnDocumentName_spnDocumentName_" + rowIdxGridAddCompanyDocuments,
                ValueNode = () => item.Value.Name,
                ParentElement = columnDocumentNameColumn
            };
            // Text stays null when the item is empty or the name has no value. The && prevents
            // item.Value from being read for an empty item.
            spnColumnDocumentNameDocumentName.Text = item.HasValue && item.Value.Name.HasValue ? (IValueWrapper<string>)item.Value.Name : null;
            InitializeElementSentenceValues(spnColumnDocumentNameDocumentName);

            // The name node is tagged with the span's per-row name. This happens only when the
            // item has a value and the name node is non-null and enabled.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var _nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                _nodeId.Name = "tdColumnDocumentName_spnDocumentName_" + rowIdxGridAddCompanyDocuments;
                item.Value.Name.NodeId = _nodeId;
            }
            return spnColumnDocumentNameDocumentName;
        }

        
        /// <summary>
        /// Same pattern as the name span, applied to DocClassificationDesc. Ids have the form
        /// "tdDCDescCol_spnDCDescSpan_" followed by the row index.
        /// </summary>
        public virtual MvcLib.ViewElements.Elements.MVCViewSpan InitializeDCDescColDCDescSpanElement(MvcLib.ViewElements.MVCViewElement dCDescColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxGridAddCompanyDocuments)
        {
            var spnDCDescColDCDescSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = "tdDCDescCol_spnDCDescSpan_" + rowIdxGridAddCompanyDocuments,
                ValueNode = () => item.Value.DocClassificationDesc,
                ParentElement = dCDescColColumn
            };
            // The classification span gets no Text when the item is empty or the description has
            // no value.
            spnDCDescColDCDescSpan.Text = item.HasValue && item.Value.DocClassificationDesc.HasValue ? (IValueWrapper<string>)item.Value.DocClassificationDesc : null;
            InitializeElementSentenceValues(spnDCDescColDCDescSpan);

            if (item.HasValue && item.Value.DocClassificationDesc != null && item.Value.DocClassificationDesc.IsEnabled)
            {
                var _nodeId = new MVCViewElementNodeIdentifier(item.Value.DocClassificationDesc);
                _nodeId.Name = "tdDCDescCol_spnDCDescSpan_" + rowIdxGridAddCompanyDocuments;
                item.Value.DocClassificationDesc.NodeId = _nodeId;
            }
            return spnDCDescColDCDescSpan;
        }

        
        /// <summary>
        /// Same pattern applied to the document's Description. Ids have the form
        /// "tdColumnDocumentDescription_spnDocumentDescription_" followed by the row index.
        /// </summary>
        public virtual MvcLib.ViewElements.Elements.MVCViewSpan InitializeColumnDocumentDescriptionDocumentDescriptionElement(MvcLib.ViewElements.MVCViewElement columnDocumentDescriptionColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxGridAddCompanyDocuments)
        {
            var spnColumnDocumentDescriptionDocumentDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = "tdColumnDocumentDescription_spnDocumentDescription_" + rowIdxGridAddCompanyDocuments,
                ValueNode = () => item.Value.Description,
                ParentElement = columnDocumentDescriptionColumn
            };
            // The description span gets no Text when the item is empty or the description has no
            // value.
            spnColumnDocumentDescriptionDocumentDescription.Text = item.HasValue && item.Value.Description.HasValue ? (IValueWrapper<string>)item.Value.Description : null;
            InitializeElementSentenceValues(spnColumnDocumentDescriptionDocumentDescription);

            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var _nodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
                _nodeId.Name = "tdColumnDocumentDescription_spnDocumentDescription_" + rowIdxGridAddCompanyDocuments;
                item.Value.Description.NodeId = _nodeId;
            }
            return spnColumnDocumentDescriptionDocumentDescription;
        }
        
        /// <summary>
        /// Builds a new "Detail" link per row, with Id suffix rowIdx. OpenInNewWindow is a delegate
        /// that returns false, so the link opens a modal instead of a window. The trigger reads
        /// item.Value.Id and Model.Message.Value directly, so both must have values when a row is
        /// built.
        /// </summary>
        public virtual MvcLib.ViewElements.Elements.MVCViewLink InitializeDocumentDetailP3GenElement(MvcLib.ViewElements.MVCViewElement columnDocumentDetailColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxGridAddCompanyDocuments)
        {
            StringValueWrapper DetailText = new StringValueWrapper("Detail");
            var lnkDocumentDetailP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Messages.AddCompanyDocument.lnkDocumentDetailP3Gen@")
            {
                Controller = this,
                Id = "lnkDocumentDetailP3Gen_" + rowIdxGridAddCompanyDocuments,
                
                ParentElement = columnDocumentDetailColumn,
                HelpText = DetailText,
                Title = DetailText,
                Text = DetailText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            }; 
            InitializeElementSentenceValues(lnkDocumentDetailP3Gen);

            // Opens Documents/DocumentDisplay/Index in the "CompanyDocuments" dialog, 550 by 750.
            // It passes the document id and the message's BuyerPPI and SupplierPPI as
            // processCodeBuyer and processCodeSupplier. Unlike the classification picker, this
            // dialog can be closed by clicking outside it (ModalClose is true). The callback goes
            // to RefreshAttachments on this controller, keyed by Model.ModelKey.Value.
            lnkDocumentDetailP3Gen.OnClick.Add(new MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                ModalDialogId = "CompanyDocuments",
                AreaName = "Documents",
                ControllerName = "DocumentDisplay",
                ActionName = "Index",
                DialogHeight = 550,
                DialogWidth = 750,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                Arguments = new MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                    new MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                        new MvcLib.ViewElements.Triggers.MVCViewArgument(){
                            Name = "id",
                            Value = item.Value.Id},
                        new MvcLib.ViewElements.Triggers.MVCViewArgument(){
                            Name = "processCodeBuyer",
                            Value = Model.Message.Value.BuyerPPI},
                        new MvcLib.ViewElements.Triggers.MVCViewArgument(){
                            Name = "processCodeSupplier",
                            Value = Model.Message.Value.SupplierPPI}
                    }),
                CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "RefreshAttachments", false)
            });
            // The link is passed to GetServiceActionConfiguration under "DocumentDisplay.Index".
            // This happens once per row, since a new link is built for each row.
            GetServiceActionConfiguration(new List<String>() { "DocumentDisplay.Index" }, lnkDocumentDetailP3Gen);
            return lnkDocumentDetailP3Gen;
        }

#endregion

#endregion

        #region Main Buttons

        /// <summary>
        /// The main button line sits at the bottom of the form and holds two buttons in this order:
        /// Add selected, then Close.
        /// </summary>
        public virtual void InitializeMainFormButtonsElement()
        {
            if (_frmMainFormDivButtons == null)
            {
                _frmMainFormDivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "frmMainForm_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainForm,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                }; 
                                
                InitializeAddSelectedGenElement();
                _frmMainFormDivButtons.ChildElements.Add(_btnAddSelectedGen);
                InitializeClose1GenElement();
                _frmMainFormDivButtons.ChildElements.Add(_btnClose1Gen);                
            }            
        }
        

        #endregion
        /// <summary>
        /// Add selected makes an Ajax POST to ConfirmAddDocuments. Its one argument, named exactly
        /// like that action's parameter, is the grid's multi-selection, read from the grid found
        /// through GetId("grdGridAddCompanyDocuments").
        /// </summary>
        public virtual void InitializeAddSelectedGenElement()
        {
            if (_btnAddSelectedGen == null)
            {
                StringValueWrapper addSelectedText = new StringValueWrapper("Add selected");
                _btnAddSelectedGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Messages.AddCompanyDocument.btnAddSelectedGen")
                {
                    Controller = this,
                    Id = "btnAddSelectedGen",
                    ParentElement = _frmMainFormDivButtons,
                    HelpText = addSelectedText,
                    Title = addSelectedText,
                    Text = addSelectedText
                }; 

                InitializeElementSentenceValues(_btnAddSelectedGen);

                _btnAddSelectedGen.OnClick.Add(new MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "ConfirmAddDocuments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                    new MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "grdGridAddCompanyDocumentsSelection",
                            Value = new MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue
                                        {
                                            GridId = GetId("grdGridAddCompanyDocuments"),
                                            MultiSelection = true
                                        },
                        }
                    })
                });
                // The key "AddCompanyDocumentSupport.ConfirmAddDocuments" is the same one
                // ConfirmAddDocuments checks for credits.
                GetServiceActionConfiguration(new List<String>() { "AddCompanyDocumentSupport.ConfirmAddDocuments" }, _btnAddSelectedGen);
            }                
        }
        /// <summary>
        /// Close only calls the page's CloseModalSupportView JavaScript method. It adds no server
        /// action and no service-action configuration.
        /// </summary>
        public virtual void InitializeClose1GenElement()
        {
            if (_btnClose1Gen == null)
            {
                StringValueWrapper close1Text = new StringValueWrapper("Close");
                _btnClose1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Messages.AddCompanyDocument.btnClose1Gen")
                {
                    Controller = this,
                    Id = "btnClose1Gen",
                    ParentElement = _frmMainFormDivButtons,
                    HelpText = close1Text,
                    Title = close1Text,
                    Text = close1Text
                }; 

                InitializeElementSentenceValues(_btnClose1Gen);

                // The trigger names a client-side method only, so closing makes no request to this
                // controller.
                _btnClose1Gen.OnClick.Add(new MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });

            }                
        }
        /// <summary>
        /// The base elements are initialized first, then the form tree, then the
        /// OnAfterInitializeElements hook, so that hook sees a complete tree. Because each builder
        /// checks its field for null, a second call on the same instance builds only what is
        /// missing; CleanElements is what makes nulled fields rebuild.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Nulls the listed element fields so the builders' null tests pass again on the next
        /// InitializeElements. Only the fields set to null here are recreated by that call; any
        /// other element field keeps its existing object.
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
            _fdsSearchRegionP2Gen = null;
            _fdsSearchRegionP2GenTblSearchTable = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = null;
            _lblSearchForGen = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = null;
            _txtInputText = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRowDC = null;
            _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell1 = null;
            _lblLabelDC = null;
            _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell2 = null;
            _lkpDocClassifLookup = null;
            _hdnDocClassifLookupHidden = null;
            _txtDocClassifLookupText = null;
            _btnDocClassifLookupButton = null;
            spnDocClassifSpan = null;
            _fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell3 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow2 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = null;
            _btnSearch = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
            _spnResultsGen = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
            _frmMainFormDivButtons = null;
            _btnAddSelectedGen = null;
            _btnClose1Gen = null;
        }

        #endregion

        #region Model initialization

        /// <summary>
        /// No model defaults are set by this override.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        /// <summary>
        /// Gives Receivers, DocClassificationEntries and FilteredDocClassificationEntries each a
        /// fresh empty NodeBase and calls InitializeChildNodes on it. Each property is cast to
        /// ValueNodeBase so that its Value can be assigned. This leaves the three collections
        /// non-null but empty, which is the state the autocomplete row creator reads from
        /// FilteredDocClassificationEntries.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode>>)Model.Receivers).Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode>();
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode>>)Model.Receivers).Value.InitializeChildNodes();
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>>)Model.DocClassificationEntries).Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>();
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>>)Model.DocClassificationEntries).Value.InitializeChildNodes();
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>>)Model.FilteredDocClassificationEntries).Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>();
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>>)Model.FilteredDocClassificationEntries).Value.InitializeChildNodes();
        }
        #endregion
        /// <summary>
        /// Empty virtual hook that receives the posted form collection. Nothing in this class calls
        /// it.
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
        
        #region Index Action

        /// <summary>
        /// Entry action for the screen. A null Model closes the modal before any credit check.
        /// Otherwise the result starts as an EmptyResult, and only the non-Ajax failure branches
        /// replace it with a full view, so a failed Ajax call returns an empty response next to the
        /// added message.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            // The credit key "AddCompanyDocumentSupport.Index" is checked before the before-action
            // hook runs. When credits are lacking, neither the hook nor IndexInternal runs.
            if (HasCreditsToPerformAction("AddCompanyDocumentSupport.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();

                    // The after-action hook runs only when the before-action hook succeeded, and
                    // always after IndexInternal has produced the result.
                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        // Credit is recorded only when IsActionSuccesful reports success after
                        // both hooks. Its key is ScreenCode plus
                        // ".AddCompanyDocumentSupport.Index", which gives
                        // "CommonLibrary.Messages.AddCompanyDocument.AddCompanyDocumentSupport.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCompanyDocumentSupport.Index", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    // For a plain request, the elements are built and the normal view is returned,
                    // so the page shows the message. For an Ajax request, the EmptyResult stands.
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
        /// Builds the element tree, then calls InitializeViewActions, then renders VIEW_NAME with
        /// the model. Overriding this changes what Index produces without touching the credit and
        /// hook flow around it.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        #endregion

        #region ConfirmAddDocuments Action

        /// <summary>
        /// When model storage is on and a model exists, the posted selection is parsed into the
        /// model and the context URL is updated first. This happens before the null-model and
        /// credit checks, so the selection is stored even if the credit check later fails.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ConfirmAddDocuments(string grdGridAddCompanyDocumentsSelection)
        {
            
            if (ModelStorageEnabled && Model != null)
            {
                ProcessConfirmAddDocumentsSelectionArguments(grdGridAddCompanyDocumentsSelection);
                
                UpdateCurrentContextUrl();
            }

            // The null-model check comes after selection handling. When the model is null, the
            // selection step above was skipped and the modal is closed.
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            // Same credit, hook and success-credit flow as Index, keyed on
            // "AddCompanyDocumentSupport.ConfirmAddDocuments".
            if (HasCreditsToPerformAction("AddCompanyDocumentSupport.ConfirmAddDocuments"))
            {
                if (ExecuteBeforeActionMetaAction("ConfirmAddDocuments"))
                {
                    result = ConfirmAddDocumentsInternal();

                    ExecuteAfterActionMetaAction("ConfirmAddDocuments");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCompanyDocumentSupport.ConfirmAddDocuments", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConfirmAddDocuments");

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
        /// As written, confirming only rebuilds the elements and re-renders the view. It is
        /// virtual, so a subclass can replace this step while keeping the surrounding flow.
        /// </summary>
        protected virtual ActionResult ConfirmAddDocumentsInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Turns the raw selection string into a list with the base class's ParseGridSelection and
        /// hands it to SetValueFromSelectionList on Model.AddDocumentsFileSelection. The grid's row
        /// creator then reads this selection to decide which checkboxes render checked.
        /// </summary>
        protected virtual void ProcessConfirmAddDocumentsSelectionArguments(string grdGridAddCompanyDocumentsSelection)
        {

        Model.AddDocumentsFileSelection.SetValueFromSelectionList(base.ParseGridSelection(grdGridAddCompanyDocumentsSelection));

        }

#endregion

        #region Search Action

        /// <summary>
        /// Both arguments are stored in fields before anything else, so ProcessSearchBoundArguments
        /// and SearchInternal can read them through SearchInputText and SearchDocClassifDesc.
        /// Unlike ConfirmAddDocuments, the storage branch here does not test for a null Model, so
        /// ProcessSearchBoundArguments can run with Model still null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText, string docClassifDesc)
        {
            this._searchInputText = inputText;
            this._searchDocClassifDesc = docClassifDesc;
            if (ModelStorageEnabled)
            {
                ProcessSearchBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            // Same credit, hook and success-credit flow as Index, keyed on
            // "AddCompanyDocumentSupport.Search".
            if (HasCreditsToPerformAction("AddCompanyDocumentSupport.Search"))
            {

                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    result = SearchInternal();

                    ExecuteAfterActionMetaAction("Search");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCompanyDocumentSupport.Search", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Search");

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
        /// Rebuilds the elements and re-renders the view. Any filtering of Model.CompanyDocuments
        /// by the stored search values has to happen in an override of this method or of the hooks,
        /// since this body does none.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty hook, called only when model storage is enabled. It runs after the search fields
        /// have been set and before the context URL is updated.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }

        #endregion
        #region GridAddCompanyDocuments Commands

        /// <summary>
        /// Paging postback. When model storage is off and there is no model, it sets
        /// AvoidCallingInitTransaction and rebuilds the model through InitializeModel(false, null).
        /// It then stores the posted selection so checked rows survive the page change. The start
        /// index, end index and page number are passed unchanged to the abstract
        /// GridAddCompanyDocumentsGoToPageInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GridAddCompanyDocumentsGoToPage(int startIdx, int endIdx, int pageNumber, Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageEditInitActionEnum? currentInitAction, string grdGridAddCompanyDocumentsSelection)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                AvoidCallingInitTransaction = true;
                InitializeModel(false, null);
            }

            Model.AddDocumentsFileSelection.SetValueFromSelectionList(base.ParseGridSelection(grdGridAddCompanyDocumentsSelection));

            return GridAddCompanyDocumentsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Implemented by the concrete controller: shows the requested page of the GridAddCompanyDocuments grid.
        /// </summary>
        protected abstract ActionResult GridAddCompanyDocumentsGoToPageInternal(int startIdx, int endIdx, int pageNumber);

    /// <summary>
    /// Ordering request for the grid. It forwards all three arguments unchanged to the overridable
    /// internal method.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult GridAddCompanyDocumentsOrderBy(string columnId, string sort, string grdGridAddCompanyDocumentsSelection)
    {
        return GridAddCompanyDocumentsOrderByInternal(columnId, sort, grdGridAddCompanyDocumentsSelection);
    }

    /// <summary>
    /// The default returns an EmptyResult and ignores its arguments. None of the grid's header
    /// columns offers ordering, since DisplayOrderBy is false on each.
    /// </summary>
    protected virtual ActionResult GridAddCompanyDocumentsOrderByInternal(string columnId, string sort, string grdGridAddCompanyDocumentsSelection)
    {
        return new EmptyResult();
    }
#endregion
        /// <summary>
        /// Marks this controller as a support controller for the base class. It is opened as a
        /// modal from the message edit screen and closed through CloseModal or
        /// CloseModalSupportView.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
    }
}
