/*
 * Builds and serves a modal company-selection screen: a search form with a free-text box and a VAT
 * box, Cancel and Search buttons, and a results grid bound to Model.Companies whose rows each
 * carry a Select link. InitializeElements calls InitializeMainFormElement, which builds the
 * element tree top-down through lazy initializers; each creates its element only while its field
 * is null, points ParentElement at an already-built parent field, and is then added to that
 * parent's collection. Parents must therefore exist before their children are initialized. The
 * finished form is published in ViewData. The Index, Select, Search and Cancel actions share one
 * gate: a null model closes the modal, then come a credit check, a before meta-action, the
 * overridable *Internal method, an after meta-action and a credit charge on success. Search and
 * Select keep their arguments in fields that are exposed through properties for derived classes.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;



namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated
{
    /// <summary>
    /// SelectCompanyAdminModeSupportControllerGenerated
    /// </summary>
    public abstract partial class SelectCompanyAdminModeSupportControllerGenerated : AlneDexMVCSupportControllerBase<InAdminModeSelectorModel>
    {

        #region Constants

        /// <summary>
        /// Area used in every trigger and paginator route in this class, so element clicks call
        /// back into this same controller.
        /// </summary>
        private const string AREA_NAME = "Administration";

        /// <summary>
        /// Controller name paired with AREA_NAME in each MVCViewElementCallActionTrigger and
        /// paginator PostBackTrigger, and also passed to CreditViewAction.
        /// </summary>
        private const string CONTROLLER_NAME = "SelectCompanyAdminModeSupport";

        /// <summary>
        /// Every View(...) call in this class goes through ViewName, which returns this path, so
        /// each action renders the same page.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Administration/Views/InAdminModeSelector/SelectCompanyAdminModeSupportView.aspx";

        #endregion

        #region Fields

        /// <summary>
        /// Root of the element tree; it is non-null once InitializeMainFormElement has run, and its
        /// non-null state stops any further rebuild of the tree.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Field set holding the search table; its ParentElement is _frmMainForm, so it is built
        /// only after the form exists.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;

        protected MVCViewTable _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable;

        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;

        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1;

        /// <summary>
        /// Label for the free-text box; it must exist before _txtSearchInputText is built, because
        /// the text box stores it as AssociatedLabel.
        /// </summary>
        protected MVCViewLabel _lblSearchInputTextLabel;

        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2;

        /// <summary>
        /// Its value becomes the "inputText" argument of the Search trigger, read through a lambda
        /// at the moment the trigger needs it.
        /// </summary>
        protected MVCViewTextBox _txtSearchInputText;

        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3;

        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1;

        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1;

        protected MVCViewLabel _lblSearchVatTextLabel;

        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell2;

        /// <summary>
        /// Its value becomes the "vatText" argument of the Search trigger.
        /// </summary>
        protected MVCViewTextBox _txtSearchVatText;

        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell3;

        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2;

        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2TdCell1;

        protected MVCViewDiv _divMainButtons;

        protected MVCViewButton _btnCancel;

        protected MVCViewButton _btnSearch;

        /// <summary>
        /// Results grid bound to Model.Companies. CleanElements does not null it, so once it has
        /// been created it is reused.
        /// </summary>
        protected MVCViewGrid _grdSelectResults;

        /// <summary>
        /// Created only when Model.Companies holds a collection, and then attached to the grid as
        /// ChangePagingStyleButton.
        /// </summary>
        protected MVCViewLink _grdSelectResultsLnkLinkChangePagingStyle;

        /// <summary>
        /// Set from the elementCode argument of Select; the Select link of each row sends that
        /// row's key here.
        /// </summary>
        private string _selectElementCode;

        /// <summary>
        /// Set from the inputText argument of Search before any model or credit check runs.
        /// </summary>
        private string _searchInputText;

        /// <summary>
        /// Set from the vatText argument of Search, together with _searchInputText.
        /// </summary>
        private string _searchVatText;
        #endregion

        #region Properties
        /// <summary>
        /// Release identifier; the same literal is passed as the last argument of each
        /// CreditViewAction call in this class.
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
        /// Prefix for credit codes. For example, Index charges
        /// "CommonLibrary.Administration.SelectCompanyAdminMode" +
        /// ".SelectCompanyAdminModeSupport.Index". The same text also starts every SentenceCode and
        /// element code in this class.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonLibrary.Administration.SelectCompanyAdminMode";
            }
        }
        #endregion

        #region Action Properties

        /// <summary>
        /// Holds the last elementCode received by Select. It stays null until Select runs in this
        /// controller instance.
        /// </summary>
        public string SelectElementCode
        {
            get
            {
                return _selectElementCode;
            }
            set
            {
                _selectElementCode = value;
            }
        }

        /// <summary>
        /// Holds the last inputText received by Search; it is null when the query string omitted
        /// it.
        /// </summary>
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
        /// Holds the last vatText received by Search; it is null when the query string omitted it.
        /// </summary>
        public string SearchVatText
        {
            get
            {
                return _searchVatText;
            }
            set
            {
                _searchVatText = value;
            }
        }

        #endregion

        #region Members
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; it stays null until the first call.
        /// </summary>
        List<string> availableScreenCodes;
        /// <summary>
        /// The list is built once with a single screen code. Every later call returns that same
        /// instance, so a caller that edits it changes what later callers see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("CommonLibrary.Administration.InAdminModeSelector");
            }
            return availableScreenCodes;
        }
        #endregion

        #region Initialization

        /// <summary>
        /// Entry point for the whole tree. It builds the search field set before the grid, so each
        /// is first and second in the form's child list. Once _frmMainForm is set, the method does
        /// nothing, even if child fields were nulled in the meantime.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
             if(_frmMainForm == null)
             {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this
                    , Id = "frmMainForm"
                    
                };
                // The collection must exist before the Add calls below, or they would fail on
                // null.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Builds the field set and everything beneath it. All of those children have
                // ParentElement set to _frmMainForm, which was assigned just above.
                InitializeMainFormSearchSectionFieldSetElement();
                
                _frmMainForm.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSet);
                
                
                // The grid is built after the search section, and the grid's constructor reads
                // Model.Companies, so Model must be set by this point.
                InitializeSelectResultsElement();
                
                _frmMainForm.ChildElements.Add(_grdSelectResults);
                // Publishes the form under the "frmMainForm" key so the view can reach the tree.
                ViewData["frmMainForm"] = _frmMainForm;
                // A press of the Enter key in the form fires the element whose id GetId returns
                // for "btnSearch", so Enter acts like the Search button.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));
             }
        }
        
        /// <summary>
        /// Builds the "Select Company" field set and its single table; it must run after
        /// _frmMainForm exists, because that field is used as ParentElement.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetElement()
        {
            if(_frmMainFormFdsSearchSectionFieldSet == null)
            {
              _frmMainFormFdsSearchSectionFieldSet = new MVCViewFieldSet()
              {
                  Controller = this
                  , Id = "frmMainForm_fdsSearchSectionFieldSet"
                  ,ParentElement = _frmMainForm
                  , SentenceCode = "CommonLibrary.Administration.SelectCompanyAdminMode.frmMainForm_swSearchSection"
              };
              // Legend text is a fixed literal, while SentenceCode above carries the key used for
              // this section.
              _frmMainFormFdsSearchSectionFieldSet.Legend =  new StringValueWrapper("Select Company");
              _frmMainFormFdsSearchSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               
              
            InitializeMainFormSearchSectionFieldSetSearchSectionTableElement();
            
            _frmMainFormFdsSearchSectionFieldSet.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable);
            }
        }
        
        /// <summary>
        /// Builds the "Form" table with rows 0, 1 and 2 in that order: the free-text row, then the
        /// VAT row, then the button row.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableElement()
        {
            if(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable == null)
            {
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = new MVCViewTable()
              {
                  Controller = this
                  , Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable"
                  , CssClass = "Form"
                  ,ParentElement = _frmMainFormFdsSearchSectionFieldSet
              };
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               
              
            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0);
            
            
            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1);
            
            
            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow2Element();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2);
            }
        }
        
        /// <summary>
        /// Row 0 gets three cells in fixed order: the label cell, the text-box cell and the
        /// validation cell.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element()
        {
            if(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 == null)
            {
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = new MVCViewTableRow()
              {
                  Controller = this
                  , Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0"
                  
                  ,ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable
              };
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
               
              
            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1);
            
            
            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2);
            
            
            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of row 0. It is built before cell 2, so the label exists by the time the text
        /// box binds to it.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element()
        {
            if(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 == null)
            {
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = new MVCViewTableCell()
              {
                  Controller = this
                  , Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1"
                  , CssClass = "Label"
                  ,ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0
              };
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               
              
            InitializeSearchInputTextLabelElement();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements.Add(_lblSearchInputTextLabel);
            }
        }
        
        /// <summary>
        /// One StringValueWrapper instance serves as HelpText, Title and Text. AssociatedElementId
        /// ties the label to the text box with id "txtSearchInputText".
        /// </summary>
        public virtual void InitializeSearchInputTextLabelElement()
        {
            if(_lblSearchInputTextLabel == null)
            {
              var helpText = new StringValueWrapper("Search for");
               _lblSearchInputTextLabel = new MVCViewLabel("CommonLibrary.Administration.SelectCompanyAdminMode.lblSearchInputTextLabel")
               {
                  Controller = this
                  , Id = "lblSearchInputTextLabel"
                  , ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1
                  
                  
                  , HelpText = helpText
                  , Title = helpText
                  , Text = helpText
                  , AssociatedElementId = "txtSearchInputText"};
                  
                  // Only when Text is a StringFormatValueWrapper does the label get a
                  // data-sentencevalues attribute built from its format values.
                  if (_lblSearchInputTextLabel.Text is StringFormatValueWrapper)
                  {
                  var lst = new List<object>();
                  var txt = _lblSearchInputTextLabel.Text as StringFormatValueWrapper;
                
                  foreach (var item in txt.Values)
                  {
                  // Each format value becomes an entry with an empty Source, and a missing value
                  // becomes an empty string. For example, values ("A", none) give
                  // [{Source:"",Value:"A"},{Source:"",Value:""}].
                  lst.Add(new { Source = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                  }

                  _lblSearchInputTextLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
             }
            }
        }
        
        /// <summary>
        /// Field cell of row 0; it holds the free-text box.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element()
        {
            if(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 == null)
            {
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = new MVCViewTableCell()
              {
                  Controller = this
                  , Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2"
                  , CssClass = "Field"
                  ,ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0
              };
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               
              
            InitializeSearchInputTextElement();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements.Add(_txtSearchInputText);
            }
        }
        
        /// <summary>
        /// Name "txtSearchInputText" is the form field name, and Id is what the label's
        /// AssociatedElementId and the Search trigger refer to. If this runs before
        /// InitializeSearchInputTextLabelElement, AssociatedLabel is set to null.
        /// </summary>
        public virtual void InitializeSearchInputTextElement()
        {
            if(_txtSearchInputText == null)
            {
              var helpText = new StringValueWrapper("");

               _txtSearchInputText = new MVCViewTextBox("CommonLibrary.Administration.SelectCompanyAdminMode.txtSearchInputText"){Controller = this, Id = "txtSearchInputText" , Name = "txtSearchInputText"
                  , ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2
                  
                  
                  , HelpText = helpText
                  , Title = helpText};
              //bind label
              _txtSearchInputText.AssociatedLabel = _lblSearchInputTextLabel;
            }
        }
        
        /// <summary>
        /// Validation cell of row 0. Unlike the other cells, it gets no ChildElements collection
        /// and no children.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element()
        {
            if(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 == null)
            {
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = new MVCViewTableCell()
              {
                  Controller = this
                  , Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3"
                  , CssClass = "Validation"
                  ,ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0
              };
            }
        }
        
        /// <summary>
        /// Row 1 mirrors row 0 for the VAT search: label cell, field cell and validation cell, in
        /// that order.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element()
        {
            if(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 == null)
            {
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = new MVCViewTableRow()
              {
                  Controller = this
                  , Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1"
                  
                  ,ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable
              };
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
               
              
            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1);
            
            
            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell2Element();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell2);
            
            
            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell3Element();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of row 1. It is built before cell 2, so _lblSearchVatTextLabel is ready when
        /// the VAT text box binds to it.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element()
        {
            if(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 == null)
            {
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = new MVCViewTableCell()
              {
                  Controller = this
                  , Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1"
                  , CssClass = "Label"
                  ,ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1
              };
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               
              
            InitializeSearchVatTextLabelElement();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements.Add(_lblSearchVatTextLabel);
            }
        }
        
        /// <summary>
        /// VAT label; AssociatedElementId points at "txtSearchVatText", and the same wrapper fills
        /// HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeSearchVatTextLabelElement()
        {
            if(_lblSearchVatTextLabel == null)
            {
              var helpText = new StringValueWrapper("VAT");
               _lblSearchVatTextLabel = new MVCViewLabel("CommonLibrary.Administration.SelectCompanyAdminMode.lblSearchVatTextLabel")
               {
                  Controller = this
                  , Id = "lblSearchVatTextLabel"
                  , ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1
                  
                  
                  , HelpText = helpText
                  , Title = helpText
                  , Text = helpText
                  , AssociatedElementId = "txtSearchVatText"};
                  
                  if (_lblSearchVatTextLabel.Text is StringFormatValueWrapper)
                  {
                  var lst = new List<object>();
                  var txt = _lblSearchVatTextLabel.Text as StringFormatValueWrapper;
                
                  foreach (var item in txt.Values)
                  {
                  // Missing format values are written as empty strings, as in the free-text label.
                  lst.Add(new { Source = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                  }

                  _lblSearchVatTextLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
             }
            }
        }
        
        /// <summary>
        /// Field cell of row 1; it holds the VAT text box.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell2Element()
        {
            if(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell2 == null)
            {
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell2 = new MVCViewTableCell()
              {
                  Controller = this
                  , Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell2"
                  , CssClass = "Field"
                  ,ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1
              };
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               
              
            InitializeSearchVatTextElement();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell2.ChildElements.Add(_txtSearchVatText);
            }
        }
        
        /// <summary>
        /// VAT text box. Its Name and Id are both "txtSearchVatText", and it binds to the VAT label
        /// built earlier in the same row.
        /// </summary>
        public virtual void InitializeSearchVatTextElement()
        {
            if(_txtSearchVatText == null)
            {
              var helpText = new StringValueWrapper("");

               _txtSearchVatText = new MVCViewTextBox("CommonLibrary.Administration.SelectCompanyAdminMode.txtSearchVatText"){Controller = this, Id = "txtSearchVatText" , Name = "txtSearchVatText"
                  , ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell2
                  
                  
                  , HelpText = helpText
                  , Title = helpText};
              //bind label
              _txtSearchVatText.AssociatedLabel = _lblSearchVatTextLabel;
            }
        }
        
        /// <summary>
        /// Validation cell of row 1; like row 0's, it has no children.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell3Element()
        {
            if(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell3 == null)
            {
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell3 = new MVCViewTableCell()
              {
                  Controller = this
                  , Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell3"
                  , CssClass = "Validation"
                  ,ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1
              };
            }
        }
        
        /// <summary>
        /// Row 2 has a single cell, which holds the button bar.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow2Element()
        {
            if(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2 == null)
            {
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2 = new MVCViewTableRow()
              {
                  Controller = this
                  , Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow2"
                  
                  ,ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable
              };
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2.Cells = new MVCViewTableCellCollection();
               
              
            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow2Cell1Element();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// The cell spans 3 columns, the same count as the label, field and validation cells in
        /// rows 0 and 1, so the buttons sit across the full table width.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow2Cell1Element()
        {
            if(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2TdCell1 == null)
            {
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2TdCell1 = new MVCViewTableCell()
              {
                  Controller = this
                  , Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow2_tdCell1"
                  ,ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2
                  
                  ,ColumnSpan = new IntValueWrapper(3)
              };
              _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               
              
            InitializeMainButtonsElement();
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2TdCell1.ChildElements.Add(_divMainButtons);
            // ColumnSpan is assigned 3 again, the same value the initializer already set.
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Button bar; Cancel is added before Search, so that is their order in the child list.
        /// </summary>
        public virtual void InitializeMainButtonsElement()
        {
            if(_divMainButtons == null)
            {
              _divMainButtons = new MVCViewDiv()
              {
                  Controller = this
                  , Id = "divMainButtons"
                  , CssClass = "FenlalioButtonLine"
                  ,ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2TdCell1
              };
              _divMainButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               
              
            InitializeCancelElement();
            
            _divMainButtons.ChildElements.Add(_btnCancel);
            
            
            InitializeSearchElement();
            
            _divMainButtons.ChildElements.Add(_btnSearch);
            }
        }
        
        /// <summary>
        /// Cancel button. Its click calls the Cancel action as an Ajax GET with the form blocked,
        /// and the action closes the modal.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if(_btnCancel == null)
            {
              var helpText = new StringValueWrapper("Cancel and close");
               _btnCancel = new MVCViewButton("CommonLibrary.Administration.SelectCompanyAdminMode.btnCancel")
               {
                  Controller = this
                  , Id = "btnCancel"
                  , ParentElement = _divMainButtons
                  
                  , HelpText = helpText
                  , Title = helpText
                  , Text = helpText
                  };
                  
                  // Same data-sentencevalues handling as the labels, applied to the button text.
                  if (_btnCancel.Text is StringFormatValueWrapper)
                  {
                  var lst = new List<object>();
                  var txt = _btnCancel.Text as StringFormatValueWrapper;
                
                  foreach (var item in txt.Values)
                  {
                  lst.Add(new { Source = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                  }

                  _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
             }
              //bind triggers
              _btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger()
              { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true , Method = HttpVerbs.Get});
              // Passes the button, with the action code "SelectCompanyAdminModeSupport.Cancel", to
              // GetServiceActionConfiguration. That code matches the one the Cancel action checks
              // credits against.
              GetServiceActionConfiguration(new string[]{"SelectCompanyAdminModeSupport.Cancel" }, _btnCancel);
             }
        }
        
        /// <summary>
        /// Search button. Its click calls Search as an Ajax GET with two arguments taken from the
        /// text boxes.
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            if(_btnSearch == null)
            {
              var helpText = new StringValueWrapper("Search");
               _btnSearch = new MVCViewButton("CommonLibrary.Administration.SelectCompanyAdminMode.btnSearch")
               {
                  Controller = this
                  , Id = "btnSearch"
                  , ParentElement = _divMainButtons
                  
                  , HelpText = helpText
                  , Title = helpText
                  , Text = helpText
                  };
                  
                  // Same data-sentencevalues handling as the Cancel button.
                  if (_btnSearch.Text is StringFormatValueWrapper)
                  {
                  var lst = new List<object>();
                  var txt = _btnSearch.Text as StringFormatValueWrapper;
                
                  foreach (var item in txt.Values)
                  {
                  lst.Add(new { Source = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                  }

                  _btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
             }
              //bind triggers
              _btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger{ AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Search", UseAjax = true, BlockForm = true , Method = HttpVerbs.Get
                  , Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                      new MVCViewArgument(){ Name = "inputText" , Value = new MVCViewFormElementArgumentValue() {Element = () => { return _txtSearchInputText; } , AddEncodeUri = true} }
                      , new MVCViewArgument(){ Name = "vatText" , Value = new MVCViewFormElementArgumentValue() {Element = () => { return _txtSearchVatText; } , AddEncodeUri = true} }
                      })
                  });
              // The action code here matches the one Search passes to HasCreditsToPerformAction.
              GetServiceActionConfiguration(new string[]{"SelectCompanyAdminModeSupport.Search" }, _btnSearch);
             }
        }
        
        /// <summary>
        /// Builds the results grid over Model.Companies. Paginators and the paging-style link are
        /// added only when the companies node holds a collection, and the header columns and row
        /// creator are added in every case.
        /// </summary>
        public virtual void InitializeSelectResultsElement()
        {
            if(_grdSelectResults == null)
            {
              MVCViewNumberedPaginatorGrid grdPaginatorSelectResults;
              MVCViewGradualBindPaginatorGrid grdPaginatorSelectResults2;
                
              MVCViewGridHeaderColumn ssrNameColColumn, ssrSelectColColumn;
              var helpText = new StringValueWrapper("");

              // ValueNode is a lambda, so the grid reads Model.Companies each time it asks for
              // data rather than at construction.
              _grdSelectResults = new MVCViewGrid("CommonLibrary.Administration.SelectCompanyAdminMode.grdSelectResults"){Controller = this , Id = "grdSelectResults", ValueNode = () => { return Model.Companies;}
                  , ParentElement = _frmMainForm
                  , HelpText = helpText
                  , Title = helpText};
              _grdSelectResults.TableCssClass = "FenlalioGrid";
              _grdSelectResults.IsSelectable = false;
              // With no loaded collection, the grid gets no paginators and no
              // ChangePagingStyleButton.
              if (Model.Companies.Value != null)
              {//Numbered paginator
              // Each paginator gets the child count and the more-children flag. Both paginators
              // post back to SelectResultsGoToPage, which receives startIdx, endIdx and
              // pageNumber.
              grdPaginatorSelectResults = new MVCViewNumberedPaginatorGrid(Model.Companies.Value.ChildNodesCount, Model.Companies.Value.HasMoreChildNodes, _grdSelectResults);
              grdPaginatorSelectResults.PostBackTrigger = new MVCViewElementPostBackTrigger();
              grdPaginatorSelectResults.PostBackTrigger.AreaName = AREA_NAME;
              grdPaginatorSelectResults.PostBackTrigger.ActionName = "SelectResultsGoToPage";
              grdPaginatorSelectResults.PostBackTrigger.ControllerName = CONTROLLER_NAME;
              _grdSelectResults.Paginators.Add(grdPaginatorSelectResults);
              
              //Gradual bind based paginator
              grdPaginatorSelectResults2 = new MVCViewGradualBindPaginatorGrid(Model.Companies.Value.ChildNodesCount, Model.Companies.Value.HasMoreChildNodes, _grdSelectResults);
              grdPaginatorSelectResults2.PostBackTrigger = new MVCViewElementPostBackTrigger();
              grdPaginatorSelectResults2.PostBackTrigger.AreaName = AREA_NAME;
              grdPaginatorSelectResults2.PostBackTrigger.ActionName = "SelectResultsGoToPage";
              grdPaginatorSelectResults2.PostBackTrigger.ControllerName = CONTROLLER_NAME;
              _grdSelectResults.Paginators.Add(grdPaginatorSelectResults2);
              // Of the two paginators, the gradual-bind one is active by default; the paging-style
              // link is the control for moving to the other style.
              _grdSelectResults.ActivePaginator = grdPaginatorSelectResults2;
              InitializeSelectResultsLinkChangePagingStyleElement();
              _grdSelectResults.ChangePagingStyleButton = _grdSelectResultsLnkLinkChangePagingStyle;
              }
              
              //Grid Header columns
              ssrNameColColumn = new MVCViewGridHeaderColumn("CommonLibrary.Administration.SelectCompanyAdminMode.tdSSRNameColP2Gen@"){Id = "grdSelectResults_thSSRNameCol"
                 , Text = new StringValueWrapper("Name")
                  , DisplayOrderBy = false
                                    };
              _grdSelectResults.HeaderColumns.Add(ssrNameColColumn);
              
              // Select column header; it has empty text and 10% width, and the row's select column
              // repeats the same width.
              ssrSelectColColumn = new MVCViewGridHeaderColumn(){Id = "grdSelectResults_thSSRSelectCol"
                 , Text = new StringValueWrapper("")
                  , DisplayOrderBy = false
                  , Width = new Unit("10%")
                                    };
              _grdSelectResults.HeaderColumns.Add(ssrSelectColColumn);
              
              //Grid Row creator
              MVCViewGridRowCreator<StringValuePairModelValueNode> rowCreator = (rowIdxSelectResults, item) =>
              {
                MVCViewGridRow row = new MVCViewGridRow(_grdSelectResults, rowIdxSelectResults)
                {Controller = this};
                // Each row copies the grid's visibility, so hiding the grid hides its rows.
                row.IsVisible = _grdSelectResults.IsVisible;
                //Columns
                MVCViewGridColumn sSRNameColColumn = new MVCViewGridColumn(row){Id="grdSelectResultstd_thSSRNameCol"
                    , HeaderId = "grdSelectResults_thSSRNameCol"
                                    };
                row.Columns.Add(sSRNameColColumn);
                
                MVCViewSpan tdSSRNameColP2GenSSRNameElement = InitializeSSRNameColP2GenSSRNameElement(sSRNameColColumn, item, rowIdxSelectResults);
                
                sSRNameColColumn.Elements.Add(tdSSRNameColP2GenSSRNameElement);
                MVCViewGridColumn sSRSelectColColumn = new MVCViewGridColumn(row){Id="grdSelectResultstd_thSSRSelectCol"
                    , HeaderId = "grdSelectResults_thSSRSelectCol"
                    , Width = new Unit("10%")
                                    };
                row.Columns.Add(sSRSelectColColumn);
                
                MVCViewLink lnkSelectItemP3GenElement = InitializeSelectItemP3GenElement(sSRSelectColColumn, item, rowIdxSelectResults);
                
                sSRSelectColColumn.Elements.Add(lnkSelectItemP3GenElement);
                return row;
              };
              // Wraps Model.Companies and rowCreator; rowCreator is invoked once for each
              // StringValuePairModelValueNode in that node.
              _grdSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<StringValuePairModelValueNode, StringValuePairModel>(Model.Companies, rowCreator);
              // Only a non-null, enabled companies node gets a NodeId named "grdSelectResults".
              if (!object.ReferenceEquals( Model.Companies, null) && Model.Companies.IsEnabled)
              {
                  var identifier = new MVCViewElementNodeIdentifier( Model.Companies);
                  identifier.Name = "grdSelectResults";
                   Model.Companies.NodeId = identifier;
              }
            }
        }

        /// <summary>
        /// Builds the name cell for one row. For row 2 the id is "tdSSRNameColP2Gen_spnSSRName_2".
        /// Text is the pair's Value when both the item and that Value are present, and null
        /// otherwise.
        /// </summary>
        public virtual MVCViewSpan InitializeSSRNameColP2GenSSRNameElement(MVCViewElement sSRNameColColumn, StringValuePairModelValueNode item, int rowIdxSelectResults)
        {
            MVCViewSpan tdSSRNameColP2GenSSRNameElement = new MVCViewSpan()
            {
               Controller = this
                 , Id = string.Format("tdSSRNameColP2Gen_spnSSRName_{0}", rowIdxSelectResults)
                , ParentElement = sSRNameColColumn
                                                  , Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null};
                if (tdSSRNameColP2GenSSRNameElement.Text is StringFormatValueWrapper)
                {
                  var lst = new List<object>();
                  var txt = tdSSRNameColP2GenSSRNameElement.Text as StringFormatValueWrapper;
                
                  foreach (var itm in txt.Values)
                  {
                    lst.Add(new { Source = string.Empty, Value = itm.HasValue ? itm.Value : string.Empty });
                  }

                  tdSSRNameColP2GenSSRNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
              }
            return tdSSRNameColP2GenSSRNameElement;
        }

        /// <summary>
        /// Builds the Select link for one row; for row 2 the id is "lnkSelectItemP3Gen_2". It never
        /// opens a new window.
        /// </summary>
        public virtual MVCViewLink InitializeSelectItemP3GenElement(MVCViewElement sSRSelectColColumn, StringValuePairModelValueNode item, int rowIdxSelectResults)
        {
            var helpText = new StringValueWrapper("Select");
            MVCViewLink lnkSelectItemP3GenElement = new MVCViewLink("CommonLibrary.Administration.SelectCompanyAdminMode.lnkSelectItemP3Gen@"){Controller = this
                        , Id = string.Format("lnkSelectItemP3Gen_{0}", rowIdxSelectResults)
                        , ParentElement = sSRSelectColColumn
                        , HelpText = helpText
                        , Title = helpText
                        , Text = helpText
                        , OpenInNewWindow = new DelegateValueWrapper<bool>(() =>{return false;})};
                if (lnkSelectItemP3GenElement.Text is StringFormatValueWrapper)
                {
                  var lst = new List<object>();
                  var txt = lnkSelectItemP3GenElement.Text as StringFormatValueWrapper;
                
                  foreach (var itm in txt.Values)
                  {
                    lst.Add(new { Source = string.Empty, Value = itm.HasValue ? itm.Value : string.Empty });
                  }

                  lnkSelectItemP3GenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
              }
              //bind triggers
              lnkSelectItemP3GenElement.OnClick.Add(new MVCViewElementCallActionTrigger{ AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Select", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get,  Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){ Name = "elementCode", Value = item.Value.Key }})}
                 );
              // The action code matches the one Select checks credits against.
              GetServiceActionConfiguration(new string[]{"SelectCompanyAdminModeSupport.Select" }, lnkSelectItemP3GenElement);
            return lnkSelectItemP3GenElement;
        }
        
        /// <summary>
        /// Link that switches between the two paginators. Its visibility delegate always returns
        /// true, and it is built at most once, because CleanElements never nulls its field.
        /// </summary>
        public virtual void InitializeSelectResultsLinkChangePagingStyleElement()
        {
            if(_grdSelectResultsLnkLinkChangePagingStyle == null)
            {
              var helpText = new StringValueWrapper("Change paging style");
               _grdSelectResultsLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Administration.SelectCompanyAdminMode.grdSelectResults_lnkLinkChangePagingStyle")
               {
                  Controller = this
                  , Id = "grdSelectResults_lnkLinkChangePagingStyle"
                  , IsVisible = new DelegateValueWrapper<bool?>(() =>{return true;})
                  ,ParentElement = _grdSelectResults
                  , HelpText = helpText
                  , Title = helpText
                  , Text = helpText
                  , OpenInNewWindow = new DelegateValueWrapper<bool>(() =>{return false;})};
                  
                  if (_grdSelectResultsLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                  {
                  var lst = new List<object>();
                  var txt = _grdSelectResultsLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                
                  foreach (var item in txt.Values)
                  {
                  lst.Add(new { Source = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                  }

                  _grdSelectResultsLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
             }
              //bind triggers
              _grdSelectResultsLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger{ AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true  , Method = HttpVerbs.Post});
              // This link posts, while the other triggers in this class use GET.
              GetServiceActionConfiguration(new string[]{"SelectCompanyAdminModeSupport.ChangePagingStyle" }, _grdSelectResultsLnkLinkChangePagingStyle);
             }
        }
        /// <summary>
        /// Runs the base initialization first, then builds the form tree, then calls
        /// OnAfterInitializeElements, so that hook can rely on every element field set here.
        /// </summary>
        public override void InitializeElements()
        {
          base.InitializeElements();
          InitializeMainFormElement();
          
          OnAfterInitializeElements();
        }
        #endregion
        /// <summary>
        /// Nulls the search form elements so the next InitializeMainFormElement builds them again.
        /// _grdSelectResults and _grdSelectResultsLnkLinkChangePagingStyle are left in place and
        /// would be reused.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            
            _frmMainFormFdsSearchSectionFieldSet = null;
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = null;
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;
            
            _lblSearchInputTextLabel = null;
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;
            
            _txtSearchInputText = null;
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = null;
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = null;
            
            _lblSearchVatTextLabel = null;
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell2 = null;
            
            _txtSearchVatText = null;
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell3 = null;
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2 = null;
            
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow2TdCell1 = null;
            
            _divMainButtons = null;
            
            _btnCancel = null;
            
            _btnSearch = null;
        }

        /// <summary>
        /// Fills only the unset values: three flags become false and CurrentPagingStyle becomes 0.
        /// Values that already exist are kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.IsProcedureDocumentsConfidentialityManagement.HasValue) Model.IsProcedureDocumentsConfidentialityManagement.Value = false;
            if (!Model.CurrentPagingStyle.HasValue) Model.CurrentPagingStyle.Value = 0;
            if (!Model.ParametersFilled.HasValue) Model.ParametersFilled.Value = false;
            if (!Model.IsContractDocumentsConfidentiality.HasValue) Model.IsContractDocumentsConfidentiality.Value = false;
        }

        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Leaves the model unchanged and ignores frmData; a derived class can override it to copy
        /// form values into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #region Update Listboxes
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        #endregion

        #region Update Related Extensible Attributes
        private void MainFormExtensibleAttributesUpdate()
        {

        }
        #endregion

            #region Action Methods

        #region Index
        /// <summary>
        /// GET entry of the screen. It runs the shared gate and, when every check passes, renders
        /// the view through IndexInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With no model there is nothing to render, so the modal is closed before any credit
            // or meta-action check.
            if (Model == null)
            {
                return CloseModal();
            }

            // An Ajax request that fails a check keeps this EmptyResult, because only non-Ajax
            // requests re-render below.
            ActionResult result = new EmptyResult();

            // The credit check comes before the meta-actions, so an action without credits runs
            // neither of them.
            if (HasCreditsToPerformAction("SelectCompanyAdminModeSupport.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // The after meta-action runs only when the before meta-action succeeded, and
                    // it runs even if IndexInternal left the action unsuccessful.
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // Credits are charged only when IsActionSuccesful reports success after
                        // both meta-actions.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompanyAdminModeSupport.Index", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // A plain request still gets a full page carrying the failure message, so
                    // InitializeElements must run before View.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Adds the insufficient-credits message, and then renders the page only for
                // non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Elements are built before InitializeViewActions, so view actions can rely on the element
        /// fields.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {   
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }
        #endregion

        #region Select
        /// <summary>
        /// Handles a row's Select link; elementCode is that row's key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Select(string elementCode)
        {
            // Stored before the model check, so the value is kept even when the modal closes.
            _selectElementCode = elementCode;
            

            // With model storage on, the bound arguments are processed and the context URL updated
            // before Model is inspected.
            if (ModelStorageEnabled)
            {
                ProcessSelectBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            
            if (HasCreditsToPerformAction("SelectCompanyAdminModeSupport.Select"))
            {
                if (ExecuteBeforeActionMetaAction("Select"))
                {
                    result = SelectInternal();
                    ExecuteAfterActionMetaAction("Select");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompanyAdminModeSupport.Select", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Select");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Re-renders the screen and does not read _selectElementCode itself; overrides can reach
        /// the value through SelectElementCode.
        /// </summary>
        protected virtual ActionResult SelectInternal()
        {   
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Empty hook that Select calls only when ModelStorageEnabled is true.
        /// </summary>
        protected virtual void ProcessSelectBoundArguments()
        {
        }
        #endregion

        #region Search
        /// <summary>
        /// Receives the two text-box values sent by the Search button, with names matching that
        /// trigger's arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText, string vatText)
        {
            // Both values are stored before the model and credit checks, so they stay set even
            // when the modal closes or a check fails.
            _searchInputText = inputText;
            _searchVatText = vatText;
            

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
            
            if (HasCreditsToPerformAction("SelectCompanyAdminModeSupport.Search"))
            {
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    result = SearchInternal();
                    ExecuteAfterActionMetaAction("Search");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompanyAdminModeSupport.Search", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Search");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default only re-renders; a query against the stored search texts belongs in an
        /// override.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {   
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Empty hook that Search calls only when ModelStorageEnabled is true.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }
        #endregion

        #region Cancel
        /// <summary>
        /// Unlike Select and Search, Cancel has no model-storage step and takes no arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {            
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            
            if (HasCreditsToPerformAction("SelectCompanyAdminModeSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCompanyAdminModeSupport.Cancel", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Closes the modal without building elements or rendering the view.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }
        #endregion

        #region SelectResultsGoToPage
        /// <summary>
        /// Paging postback target of both paginators. It skips the credit and meta-action checks
        /// used by the other actions, and currentInitAction is accepted but not passed on.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, InAdminModeSelectorInitActionEnum? currentInitAction)
        {
            // Without model storage, a missing model is rebuilt here. AvoidCallingInitTransaction
            // is set before InitializeModel so the value is in place for that call.
            if (!ModelStorageEnabled && (Model == null))
            {
              AvoidCallingInitTransaction = true;
              InitializeModel(false, null, null, null);
            }

            return SelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Implemented by the concrete controller: shows the requested page of the SelectResults grid.
        /// </summary>
        protected abstract ActionResult SelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);
        #endregion

        #region SelectResultsOrderBy
        /// <summary>
        /// Ordering entry; both header columns set DisplayOrderBy to false.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectResultsOrderBy(string columnId, string sort)
        {
            return SelectResultsOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Default ordering returns an empty result and leaves the grid unchanged.
        /// </summary>
        protected virtual ActionResult SelectResultsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        #endregion

        #endregion

        #region Controller Access Methods
        /// <summary>
        /// Marks this controller as a support controller; here that is always true.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }

        #endregion
    }
}
