/*
 * Builds, on demand, the view-element tree for the admin-mode selector screen. The tree is a form
 * holding a fieldset, whose table has six rows: a message area, company and user lookups, contract
 * and procedure reference text boxes, and an apply button. Each Initialize…Element method creates
 * its element only while its field is still null. It sets the element's Controller, Id and
 * ParentElement, then calls its children's initializers and appends them in order, so one call to
 * InitializeMainFormElement cascades through the whole tree. The lookup-related string properties
 * only store values that other code assigns and reads.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    /// <summary>
    /// This class incorporates all basic methods to the Controller action of the InAdminModeSelectorController (Generated).
    /// </summary> 
    public abstract partial class InAdminModeSelectorControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Administration.Models.InAdminModeSelectorModel>
    {
        
        /// <summary>
        /// Returned by AreaName; with CONTROLLER_NAME and VIEW_NAME these supply the routing and
        /// view names the base controller asks for through its overridden properties.
        /// </summary>
        private const string AREA_NAME = "Administration";
        
        private const string CONTROLLER_NAME = "InAdminModeSelector";
        
        private const string VIEW_NAME = "InAdminModeSelector";
        
        /// <summary>
        /// Nullable, so it stays null until some code assigns a perspective value.
        /// </summary>
        private InAdminModeSelectorPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// Root of the element tree; stays null until InitializeMainFormElement runs, and every
        /// other element hangs below it through ParentElement links.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewFieldSet _frmMainFormFdsActionModeManagementFieldSet;
        
        protected MVCViewTable _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable;
        
        protected MVCViewTableRow _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0;
        
        /// <summary>
        /// The single cell of row 0; it spans three columns so the message area lines up with the
        /// three cells used in rows 1 and 2.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0TdCell1;
        
        protected MVCViewDiv _divMessageDiv;
        
        protected MVCViewSpan _spnYouAreAccessingThisPageInAdminGen;
        
        protected MVCViewBreakline _divMessageDivBrkBreakline;
        
        protected MVCViewSpan _spnToManageThisScreenFromOtherComGen;
        
        protected MVCViewBreakline _divMessageDivBrkBreakline2;
        
        protected MVCViewBreakline _divMessageDivBrkBreakline3;
        
        protected MVCViewTableRow _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow1;
        
        protected MVCViewTableCell _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow1TdCell1;
        
        protected MVCViewLabel _lblCompanySelectLabel;
        
        protected MVCViewTableCell _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow1TdCell2;
        
        /// <summary>
        /// The company lookup is kept as separate pieces: a hidden field, a visible text box, a
        /// button and an item-template span, each in its own field.
        /// </summary>
        protected MVCViewLookup _lkpCompanySelect;
        
        protected MVCViewHidden _hdnCompanySelectHidden;
        
        protected MVCViewTextBox _txtCompanySelectText;
        
        protected MVCViewButton _btnCompanySelectButton;
        
        protected MVCViewSpan _lkpCompanySelectAcplItemTemplateSpnItemName;
        
        protected MVCViewTableCell _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow1TdCell3;
        
        protected MVCViewTableRow _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2;
        
        protected MVCViewTableCell _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell1;
        
        protected MVCViewLabel _lblUserSelectLabel;
        
        protected MVCViewTableCell _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell2;
        
        /// <summary>
        /// The user lookup mirrors the company lookup's structure with its own hidden field, text
        /// box, button and item-template span.
        /// </summary>
        protected MVCViewLookup _lkpUserSelect;
        
        protected MVCViewHidden _hdnUserSelectHidden;
        
        protected MVCViewTextBox _txtUserSelectText;
        
        protected MVCViewButton _btnUserSelectButton;
        
        protected MVCViewSpan _lkpUserSelectAcplItemTemplateSpnItemName;
        
        protected MVCViewTableCell _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2TdCell3;
        
        protected MVCViewTableRow _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3;
        
        protected MVCViewTableCell _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3TdCell1;
        
        protected MVCViewDiv _divContractReference;
        
        protected MVCViewTable _divContractReferenceTblMainContent;
        
        protected MVCViewTableRow _divContractReferenceTblMainContentTrContractReferenceRow;
        
        protected MVCViewTableCell _divContractReferenceTblMainContentTrContractReferenceRowTdCell1;
        
        protected MVCViewLabel _lblContractReferenceLabelGen;
        
        protected MVCViewTableCell _divContractReferenceTblMainContentTrContractReferenceRowTdCell2;
        
        protected MVCViewTextBox _txtContractReferenceFieldGen;
        
        protected MVCViewTableCell _divContractReferenceTblMainContentTrContractReferenceRowTdCell3;
        
        protected MVCViewTableRow _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4;
        
        protected MVCViewTableCell _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4TdCell1;
        
        protected MVCViewDiv _divProceduresReferenceDiv;
        
        protected MVCViewTable _divProceduresReferenceDivTblTableProcedureReference;
        
        protected MVCViewTableRow _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRow;
        
        protected MVCViewTableCell _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell1;
        
        protected MVCViewLabel _lblProcedureReferenceLabelGen;
        
        protected MVCViewTableCell _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell2;
        
        protected MVCViewTextBox _txtProcedureReferenceFieldGen;
        
        protected MVCViewTableCell _divProceduresReferenceDivTblTableProcedureReferenceTrProcedureReferenceRowTdCell3;
        
        protected MVCViewTableRow _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5;
        
        protected MVCViewTableCell _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5TdCell1;
        
        protected MVCViewDiv _divButtonDiv;
        
        protected MVCViewButton _btnApplySelection;
        
        #region Variable declarations for AutoComplete runtime change
        /// <summary>
        /// Hold the autocomplete names of the two lookups; they start null and change only through
        /// the matching public properties.
        /// </summary>
        private string _companySelectLookUpAutoCompleteName;
        private string _userSelectLookUpAutoCompleteName;
        #endregion
        
        #region Control variables which will be overriden from backend, according to configurations
        /// <summary>
        /// Key and value settings for the company and user lookups, read and written only through
        /// the public properties below.
        /// </summary>
        private string _companySelectLookUpSelectKey;
        private string _companySelectLookUpSelectValue;
        private string _userSelectLookUpSelectKey;
        private string _userSelectLookUpSelectValue;
        #endregion
        
        #region AvailableScreenCodes

            /// <summary>
            /// Created lazily by BreadCrumbAvailabledScreenCodes rather than in a constructor, so
            /// it is null until that method is first called.
            /// </summary>
            private List<string> availableScreenCodes;

        #endregion

        /// <summary>
        /// A fixed literal, unlike the area, controller and view names, which come from the private
        /// constants.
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
                return InAdminModeSelectorControllerGenerated.AREA_NAME;
            }
        }
        
        public override string ControllerName
        {
            get
            {
                return InAdminModeSelectorControllerGenerated.CONTROLLER_NAME;
            }
        }
        
        public override string ViewName
        {
            get
            {
                return InAdminModeSelectorControllerGenerated.VIEW_NAME;
            }
        }

        /// <summary>
        /// Its value is also the prefix of the sentence codes given to elements on this screen,
        /// such as the fieldset legend and the admin-mode span.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonLibrary.Administration.InAdminModeSelector";
            }
        }
        
        /// <summary>
        /// Plain pass-through to the backing field, with no validation, so null or empty values are
        /// stored as given.
        /// </summary>
        public string CompanySelectLookUpAutoCompleteName
        {
            get
            {
                return this._companySelectLookUpAutoCompleteName;
            }
            set
            {
                this._companySelectLookUpAutoCompleteName = value;
            }
        }
        
        public string UserSelectLookUpAutoCompleteName
        {
            get
            {
                return this._userSelectLookUpAutoCompleteName;
            }
            set
            {
                this._userSelectLookUpAutoCompleteName = value;
            }
        }
        
        /// <summary>
        /// Like the other select key/value properties, this only stores what it is given; nothing
        /// in this code reads the value back.
        /// </summary>
        public string CompanySelectLookUpSelectKey
        {
            get
            {
                return this._companySelectLookUpSelectKey;
            }
            set
            {
                this._companySelectLookUpSelectKey = value;
            }
        }
        
        public string CompanySelectLookUpSelectValue
        {
            get
            {
                return this._companySelectLookUpSelectValue;
            }
            set
            {
                this._companySelectLookUpSelectValue = value;
            }
        }
        
        public string UserSelectLookUpSelectKey
        {
            get
            {
                return this._userSelectLookUpSelectKey;
            }
            set
            {
                this._userSelectLookUpSelectKey = value;
            }
        }
        
        public string UserSelectLookUpSelectValue
        {
            get
            {
                return this._userSelectLookUpSelectValue;
            }
            set
            {
                this._userSelectLookUpSelectValue = value;
            }
        }

        /// <summary>
        /// Creates the list on first call and returns that same instance afterwards, so entries a
        /// caller adds persist for later calls on this controller; a fresh controller starts with
        /// an empty list.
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
        /// Entry point of the cascade: it builds the form and, through
        /// InitializeMainFormActionModeManagementFieldSetElement, every element below it. A second
        /// call does nothing once the form field is set.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((this._frmMainForm == null))
            {
                this._frmMainForm = new MVCViewForm(null);
                // The field is assigned before the children are initialized, because each child
                // reads this field to set its ParentElement; a child initialized first would get a
                // null parent and keep it, since its null guard stops any later rebuild.
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                // The collection must exist before the fieldset is added to it on the following
                // lines.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormActionModeManagementFieldSetElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormFdsActionModeManagementFieldSet);
                // Published under its element Id "frmMainForm" so the view can find the root, and
                // also registered with the base controller under the shorter name "MainForm".
                this.ViewData["frmMainForm"] = _frmMainForm;
                base.AddViewElementInstance("MainForm", _frmMainForm);
            }
        }
        
        /// <summary>
        /// Builds the fieldset directly under the form and then its single child, the management
        /// table, before registering the fieldset with the base controller.
        /// </summary>
        public virtual void InitializeMainFormActionModeManagementFieldSetElement()
        {
            if ((this._frmMainFormFdsActionModeManagementFieldSet == null))
            {
                this._frmMainFormFdsActionModeManagementFieldSet = new MVCViewFieldSet(null);
                this._frmMainFormFdsActionModeManagementFieldSet.Controller = this;
                this._frmMainFormFdsActionModeManagementFieldSet.Id = "frmMainForm_fdsActionModeManagementFieldSet";
                this._frmMainFormFdsActionModeManagementFieldSet.ParentElement = this._frmMainForm;
                // The legend is a fixed English string; the sentence code set on the next line is
                // stored with it on the element.
                this._frmMainFormFdsActionModeManagementFieldSet.Legend = new StringValueWrapper("Action Mode Management");
                this._frmMainFormFdsActionModeManagementFieldSet.SentenceCode = "CommonLibrary.Administration.InAdminModeSelector.frmMainForm_swActionModeManagement";
                this._frmMainFormFdsActionModeManagementFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer runs after ChildElements is created and after this
                // fieldset field is assigned, so the table gets a valid parent and has a
                // collection to be added to.
                this.InitializeMainFormActionModeManagementFieldSetActionModeManagementTableElement();
                this._frmMainFormFdsActionModeManagementFieldSet.ChildElements.Add(this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable);
                base.AddViewElementInstance("MainFormActionModeManagementFieldSet", _frmMainFormFdsActionModeManagementFieldSet);
            }
        }
        
        /// <summary>
        /// Builds the table and its six rows in a fixed order. Unlike the form and fieldset, the
        /// table is not registered through AddViewElementInstance here.
        /// </summary>
        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableElement()
        {
            if ((this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable == null))
            {
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable = new MVCViewTable(null);
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable.Controller = this;
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable.Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable";
                // The "Form" CSS class is the only styling set on the table itself.
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable.CssClass = "Form";
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable.ParentElement = this._frmMainFormFdsActionModeManagementFieldSet;
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row is initialized and then appended immediately, so the rows sit in the
                // collection in the order 0 through 5.
                this.InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow0Element();
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable.ChildElements.Add(this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0);
                this.InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow1Element();
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable.ChildElements.Add(this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow1);
                this.InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow2Element();
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable.ChildElements.Add(this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2);
                this.InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow3Element();
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable.ChildElements.Add(this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow3);
                this.InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow4Element();
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable.ChildElements.Add(this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow4);
                this.InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow5Element();
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable.ChildElements.Add(this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow5);
            }
        }
        
        /// <summary>
        /// Rows keep their cells in a Cells collection rather than ChildElements, so cells are
        /// appended there.
        /// </summary>
        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow0Element()
        {
            if ((this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0 == null))
            {
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0 = new MVCViewTableRow(null);
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0.Controller = this;
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0.Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable_trRow0";
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0.ParentElement = this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTable;
                // Created before the cell initializer runs so the cell can be added right after it
                // is built.
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow0Cell1Element();
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0.Cells.Add(this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the one cell of row 0 and the message div inside it.
        /// </summary>
        public virtual void InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow0Cell1Element()
        {
            if ((this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0TdCell1 == null))
            {
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0TdCell1.Controller = this;
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0TdCell1.Id = "frmMainForm_fdsActionModeManagementFieldSet_tblActionModeManagementTable_trRow0_tdCell1";
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0TdCell1.ParentElement = this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0;
                // A column span of 3 makes this single cell as wide as the three-cell rows below
                // it.
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The message div takes this cell as its ParentElement, so the cell field must
                // already be assigned, as it is above.
                this.InitializeMessageDivElement();
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0TdCell1.ChildElements.Add(this._divMessageDiv);
                this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Assembles the message div from five children in this order: first span, line break,
        /// second span, two more line breaks.
        /// </summary>
        public virtual void InitializeMessageDivElement()
        {
            if ((this._divMessageDiv == null))
            {
                this._divMessageDiv = new MVCViewDiv(null);
                this._divMessageDiv.Controller = this;
                this._divMessageDiv.Id = "divMessageDiv";
                this._divMessageDiv.ParentElement = this._frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow0TdCell1;
                // "AdminModeText" is the CSS class that styles the whole message block.
                this._divMessageDiv.CssClass = "AdminModeText";
                this._divMessageDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized just before it is appended, and the div's own field is
                // already set, so every child's ParentElement points to this div.
                this.InitializeYouAreAccessingThisPageInAdminGenElement();
                this._divMessageDiv.ChildElements.Add(this._spnYouAreAccessingThisPageInAdminGen);
                this.InitializeMessageDivBreaklineElement();
                this._divMessageDiv.ChildElements.Add(this._divMessageDivBrkBreakline);
                this.InitializeToManageThisScreenFromOtherComGenElement();
                this._divMessageDiv.ChildElements.Add(this._spnToManageThisScreenFromOtherComGen);
                this.InitializeMessageDivBreakline2Element();
                this._divMessageDiv.ChildElements.Add(this._divMessageDivBrkBreakline2);
                this.InitializeMessageDivBreakline3Element();
                this._divMessageDiv.ChildElements.Add(this._divMessageDivBrkBreakline3);
            }
        }
        
        /// <summary>
        /// Creates the span that states the page is open in admin mode, and adds a
        /// data-sentencevalues attribute only when its text is a format wrapper.
        /// </summary>
        public virtual void InitializeYouAreAccessingThisPageInAdminGenElement()
        {
            if ((this._spnYouAreAccessingThisPageInAdminGen == null))
            {
                // One wrapper instance is assigned to HelpText, Title and Text below, so all three
                // show the same sentence.
                StringValueWrapper commonProperty = new StringValueWrapper("You are accessing this page in Admin Mode, regarding your user permissions.");
                
                // Unlike the container elements, which pass null, this span receives its sentence
                // code through the constructor.
                this._spnYouAreAccessingThisPageInAdminGen = new MVCViewSpan("CommonLibrary.Administration.InAdminModeSelector.spnYouAreAccessingThisPageInAdminGen");
                this._spnYouAreAccessingThisPageInAdminGen.Controller = this;
                this._spnYouAreAccessingThisPageInAdminGen.Id = "spnYouAreAccessingThisPageInAdminGen";
                this._spnYouAreAccessingThisPageInAdminGen.ParentElement = this._divMessageDiv;
                this._spnYouAreAccessingThisPageInAdminGen.HelpText = commonProperty;
                this._spnYouAreAccessingThisPageInAdminGen.Title = commonProperty;
                this._spnYouAreAccessingThisPageInAdminGen.Text = commonProperty;
                // The attribute is written only when Text is a StringFormatValueWrapper; with the
                // plain StringValueWrapper assigned just above, the span gets no
                // data-sentencevalues attribute.
                if ((this._spnYouAreAccessingThisPageInAdminGen.Text is StringFormatValueWrapper))
                {
                    List<object> attributeListValue = new List<object>();
                    StringFormatValueWrapper elementWrapper = (this._spnYouAreAccessingThisPageInAdminGen.Text as StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty SentenceCode and its text,
                    // or an empty string when it has none. For example, values "A" and an unset
                    // one give two entries whose Value fields are "A" and "".
                    foreach (IValueWrapper<string> value in elementWrapper.Values)
                    {
                        attributeListValue.Add(new
                        {
                          SentenceCode = String.Empty,
                          Value = (value.HasValue ? value.Value : String.Empty)
                        });
                    }
                    // JsonHelper serializes the list into a form that can be placed in an HTML
                    // attribute value, keeping the entries in their original order.
                    this._spnYouAreAccessingThisPageInAdminGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeListValue);
                }
            }
        }
        
        /// <summary>
        /// Creates the first line break between the two message spans; as a leaf element it has no
        /// child collection and is not registered with the base controller.
        /// </summary>
        public virtual void InitializeMessageDivBreaklineElement()
        {
            if ((this._divMessageDivBrkBreakline == null))
            {
                // Passes null to the constructor, like the other container and layout elements,
                // and relies on the Id assigned next.
                this._divMessageDivBrkBreakline = new MVCViewBreakline(null);
                this._divMessageDivBrkBreakline.Controller = this;
                this._divMessageDivBrkBreakline.Id = "divMessageDiv_brkBreakline";
                // The parent is the message div, so that div's field must be set before this
                // method runs, which InitializeMessageDivElement ensures.
                this._divMessageDivBrkBreakline.ParentElement = this._divMessageDiv;
            }
        }
    }
}
