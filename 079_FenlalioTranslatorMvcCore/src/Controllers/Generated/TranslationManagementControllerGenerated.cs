/*
 * Builds the server-side element tree for a page of five navigation links and serves it through a
 * GET Index action. Index checks credits and the before and after meta-actions. IndexInternal then
 * initialises the model through a service call, and InitializeElements assembles the tree: form,
 * tables, rows, cells, icons, links and descriptions. Each element comes from a lazy Initialize
 * method that creates it, stores it in its field, points it at its parent's field and adds it to
 * the parent's children. The fields hold the tree for the controller instance, and CleanElements
 * resets them together so the chain can rebuild it. Links read Model while they are built, so the
 * model must exist first.
 */
using System.Web.Mvc;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    
    
    /// <summary>
    /// Class that represents the MVC Controller for the View  TranslationManagement
    /// </summary>
    public abstract class TranslationManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorControllerBase<Fenlalio.Translator.Mvc.Core.Models.TranslationManagementModel>
    {
        
        /// <summary>
        /// Area name
        /// </summary>
        private const string AREA_NAME = "Core";

        /// <summary>
        /// Controller name
        /// </summary>
        private const string CONTROLLER_NAME = "TranslationManagement";

        /// <summary>
        /// View name
        /// </summary>
        private const string VIEW_NAME = "TranslationManagement";
        
        /// <summary>
        /// Current value of the Perspective query string parameter
        /// </summary>
        private System.Nullable<Fenlalio.Translator.Mvc.Core.Models.TranslationManagementPerspectiveEnum> _currentPerspective;

        /// <summary>
        /// Element that represents the form frmMainForm.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Element that represents the table frmMainForm_tblMainTable.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        
        /// <summary>
        /// Element that represents the table row frmMainForm_tblMainTable_trRow2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        
        /// <summary>
        /// Element that represents the table cell frmMainForm_tblMainTable_trRow2_tdCell1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        
        /// <summary>
        /// Element that represents the fieldset fdsLinksAreaP2Gen.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsLinksAreaP2Gen;
        
        /// <summary>
        /// Element that represents the table fdsLinksAreaP2Gen_tblLinksTable.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsLinksAreaP2GenTblLinksTable;
        
        /// <summary>
        /// Element that represents the table row fdsLinksAreaP2Gen_tblLinksTable_trRow1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsLinksAreaP2GenTblLinksTableTrRow1;
        
        /// <summary>
        /// Element that represents the table cell fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1;
        
        /// <summary>
        /// Element that represents the table fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinks;
        
        /// <summary>
        /// Element that represents the table row
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1;
        
        /// <summary>
        /// Element that represents the table cell
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow1_tdCell1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell1;
        
        /// <summary>
        /// Icon image in the first cell of the first left-hand link row.
        /// InitializeLanguageManagementIconElement builds it, and it is that cell's only child.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgLanguageManagementIcon;
        
        /// <summary>
        /// Element that represents the table cell
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow1_tdCell2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2;
        
        /// <summary>
        /// Link in the second cell of the first left-hand row. Its click trigger redirects to the
        /// LanguageManagement controller's Index action in this controller's area.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLanguageManagementLink1;

        /// <summary>
        /// Element that represents the neutral tag fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow1_tdCell2_brkLineBreak
        /// that represents a tag br in the final html.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2BrkLineBreak;

        /// <summary>
        /// Description span in the first left-hand row's second cell. It comes after the link and
        /// the line break, so it renders under the link text.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnLanguageManagementDescription;


        /// <summary>
        /// Element that represents the table row
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2;
        
        /// <summary>
        /// Element that represents the table cell
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow2_tdCell1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell1;
        
        /// <summary>
        /// Icon image in the first cell of the second left-hand row. Its source is the
        /// SentenceManagement image under the content path.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgSentenceManagementIcon;
        
        /// <summary>
        /// Element that represents the table cell
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow2_tdCell2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2;
        
        /// <summary>
        /// Link in the second left-hand row. Its click trigger redirects to the SentenceManagement
        /// controller's Index action in this area.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkSentenceManagementLink1;

        /// <summary>
        /// Element that represents the neutral tag fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow2_tdCell2_brkLineBreak
        /// that represents a tag br in the final html.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2BrkLineBreak;
        
        /// <summary>
        /// Description span placed after the link and line break in the second left-hand row's
        /// second cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSentenceManagementDescription;


        /// <summary>
        /// Element that represents the table row
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow3.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3;
        
        /// <summary>
        /// Element that represents the table cell
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow3_tdCell1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell1;
        
        /// <summary>
        /// Icon image in the first cell of the third left-hand row. Its source path is the same
        /// LanguageManagement image that the first row's icon uses.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgGarbageManagementIcon;
        
        /// <summary>
        /// Element that represents the table cell
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow3_tdCell2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2;
        
        /// <summary>
        /// Link in the third left-hand row. Its click trigger redirects to the GarbageManager
        /// controller's Index action in this area.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkGarbageManagementLink1;

        /// <summary>
        /// Element that represents the neutral tag fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow3_tdCell2_brkLineBreak
        /// that represents a tag br in the final html.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2BrkLineBreak;
        
        /// <summary>
        /// Description span placed after the link and line break in the third left-hand row's
        /// second cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnGarbageManagementDescription;


        /// <summary>
        /// Element that represents the table cell fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2;
        
        /// <summary>
        /// Element that represents the table fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinks;
        
        /// <summary>
        /// Element that represents the table row
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1;
        
        /// <summary>
        /// Element that represents the table cell
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow1_tdCell1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell1;
        
        /// <summary>
        /// Icon image in the first cell of the first right-hand row. Its source is the
        /// PageManagement image under the content path.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgSentenceGroupManagementIcon;
        
        /// <summary>
        /// Element that represents the table cell
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow1_tdCell2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2;
        
        /// <summary>
        /// Link in the first right-hand row. Its click trigger redirects to the LanguageSelect
        /// controller's Index action in this area.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkSentenceGroupManagementLink1;

        /// <summary>
        /// Element that represents the neutral tag fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow1_tdCell2_brkLineBreak
        /// that represents a tag br in the final html.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2BrkLineBreak;

        /// <summary>
        /// Description span placed after the link and line break in the first right-hand row's
        /// second cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSentenceGroupManagementDescription;


        /// <summary>
        /// Element that represents the table row
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2;
        
        /// <summary>
        /// Element that represents the table cell
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow2_tdCell1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell1;
        
        /// <summary>
        /// Icon image in the first cell of the second right-hand row. Its source is the Plus image
        /// under the content path.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgHorizontalLanguageManagementIcon;
        
        /// <summary>
        /// Element that represents the table cell
        /// fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow2_tdCell2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2;
        
        /// <summary>
        /// Link in the second right-hand row. Its click trigger redirects to the
        /// HorizontalLanguageManagement controller's Index action in this area.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHorizontalLanguageManagementLink1;

        /// <summary>
        /// Element that represents the neutral tag fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow2_tdCell2_brkLineBreak
        /// that represents a tag br in the final html.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2BrkLineBreak;
        
        /// <summary>
        /// Description span placed after the link and line break in the second right-hand row's
        /// second cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnHorizontalLanguageManagementDescription;
        
        /// <summary>
        /// The available screen codes for this controller
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Gets the ReleaseName.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // Returns a constant, so every instance reports the same release name. Index
                // passes the same literal text straight to CreditViewAction rather than reading
                // this property, so changing one leaves the other as it was.
                return "Translator";
            }
        }
        
        /// <summary>
        /// Gets the AreaName.
        /// </summary>
        public override string AreaName
        {
            get
            {
                // AREA_NAME also fills the AreaName of the redirect trigger on each of the five
                // links, so all of them stay in this area.
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets the ControllerName.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // GetIndexHyperLink writes the controller segment as a literal instead of reading
                // this property, so renaming the controller means editing both places.
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Gets the ViewName.
        /// </summary>
        public override string ViewName
        {
            get
            {
                // Used by View(ViewName, Model) in IndexInternal and in both failure branches of
                // Index, so every rendered result names this view.
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// The screen code related with this view
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Index appends ".TranslationManagement.Index" to this value to form the credit
                // key, and InitModelInternal uses it to look up the page label. The element keys
                // and the breadcrumb key repeat the same prefix as literals, so they do not follow
                // a change here.
                return "Translator.Core.TranslationManagement";
            }
        }
        
        /// <summary>
        /// Gets the Breadcrumb HTML Element.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Builds the breadcrumb only once per controller instance. A later call leaves the
            // existing widget and its ViewData entry as they are.
            if (_breadcrumb == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb gen_var_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb();
                gen_var_1.Id = "breadcrumb";
                gen_var_1.Controller = this;
                // The list is created before the widget is stored in _breadcrumb. The label below
                // is then added through _breadcrumb._list, which is the same list on the same
                // object.
                gen_var_1._list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                _breadcrumb = gen_var_1;

                // The single breadcrumb entry is a label whose key is the screen code followed by
                // ".BreadCrumb". It uses the BreadCrumbLabel CSS class and shows fixed text.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel helpText1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.TranslationManagement.BreadCrumb");
                helpText1.Controller = this;
                helpText1.CssClass = "BreadCrumbLabel";
                helpText1.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Translation Management");
                _breadcrumb._list.Add(helpText1);

                // Publishes the breadcrumb under the breadcrumbKey entry for the view. This write
                // sits inside the null check, so only the call that creates the breadcrumb
                // performs it.
                ViewData["breadcrumbKey"] = this._breadcrumb;
            }
        }

        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Creates the list on first use and returns the same instance on every later call for
            // this controller. Entries a caller adds therefore remain for later calls; nothing in
            // this class adds any, so it stays empty.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            
            return availableScreenCodes;
        }

        /// <summary>
        /// Gets the MainForm HTML Element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Root of the element chain. Every Initialize method below has the same shape: build
            // only when its field is null, assign the field before building children (children
            // read it as ParentElement), then call each child's Initialize and add the child's
            // field. A repeated call does nothing, so no child is added twice.
            if (_frmMainForm == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm gen_var_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
                gen_var_1.Controller = this;
                gen_var_1.Id = "frmMainForm";
                _frmMainForm = gen_var_1;

                // The collection is created before the child is built, because the Add just below
                // needs a non-null collection.
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Builds the entire subtree under the form. When this returns, every descendant
                // field has been set.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // Stored in ViewData only after the whole tree hangs under the form, so the view
                // receives a complete form object.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// Gets the MainFormMainTable HTML Element.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            // Precondition: _frmMainForm must already be set, because it becomes this table's
            // ParentElement. InitializeMainFormElement assigns the field before calling in here.
            if (_frmMainFormTblMainTable == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable gen_var_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                gen_var_2.Controller = this;
                // Each Id is the parent's Id joined to a local name with an underscore. The field
                // names follow the same path in camel case, which gives every element in the page
                // a distinct id.
                gen_var_2.Id = "frmMainForm_tblMainTable";
                // The outer layout table carries the FormContainer CSS class; the inner link table
                // below uses Form instead.
                gen_var_2.CssClass = "FormContainer";
                gen_var_2.ParentElement = _frmMainForm;
                _frmMainFormTblMainTable = gen_var_2;

                _frmMainFormTblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // This table holds a single row, the one built by
                // InitializeMainFormMainTableRow2Element, and adds it straight after.
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
            }
        }

        /// <summary>
        /// Gets the MainFormMainTableRow2 HTML Element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow gen_var_3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                gen_var_3.Controller = this;
                gen_var_3.Id = "frmMainForm_tblMainTable_trRow2";
                gen_var_3.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrRow2 = gen_var_3;

                // Rows keep their cells in a Cells collection of cell type. Forms, tables, cells
                // and fieldsets use ChildElements instead, so rows are filled through Cells.Add.
                _frmMainFormTblMainTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                InitializeMainFormMainTableRow2Cell1Element();
                // The Add reads the field after the call, so it relies on the child method having
                // assigned it, whether now or on an earlier call.
                _frmMainFormTblMainTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Gets the MainFormMainTableRow2Cell1 HTML Element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
            // Precondition: the row field must be set, because this cell takes it as
            // ParentElement.
            if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell gen_var_4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                gen_var_4.Controller = this;
                gen_var_4.Id = "frmMainForm_tblMainTable_trRow2_tdCell1";
                gen_var_4.ParentElement = _frmMainFormTblMainTableTrRow2;
                _frmMainFormTblMainTableTrRow2TdCell1 = gen_var_4;

                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The cell's only child is the links fieldset, which contains the rest of the
                // page.
                InitializeLinksAreaP2GenElement();
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(this._fdsLinksAreaP2Gen);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2Gen HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenElement()
        {
            if (_fdsLinksAreaP2Gen == null) {
                // Help Text
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Translation Management");

                // The constructor receives the element key, which is the screen code followed by
                // the element id. Every link and span in this class follows the same key scheme.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet gen_var_5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Translator.Core.TranslationManagement.fdsLinksAreaP2Gen");
                gen_var_5.Controller = this;
                gen_var_5.Id = "fdsLinksAreaP2Gen";
                gen_var_5.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1;
                // One wrapper instance serves as help text, title and legend, so all three show
                // the same text.
                gen_var_5.HelpText = helpText1;
                gen_var_5.Title = helpText1;
                gen_var_5.Legend = helpText1;
                // SentenceCode is a separate string: the element key followed by
                // ".ScreenElementHelpText".
                gen_var_5.SentenceCode = "Translator.Core.TranslationManagement.fdsLinksAreaP2Gen.ScreenElementHelpText";
                _fdsLinksAreaP2Gen = gen_var_5;

                _fdsLinksAreaP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The fieldset holds one child, the two-column links table.
                InitializeLinksAreaP2GenLinksTableElement();
                _fdsLinksAreaP2Gen.ChildElements.Add(_fdsLinksAreaP2GenTblLinksTable);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTable HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableElement()
        {
            if (_fdsLinksAreaP2GenTblLinksTable == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable gen_var_6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                gen_var_6.Controller = this;
                gen_var_6.Id = "fdsLinksAreaP2Gen_tblLinksTable";
                // The Form CSS class styles the table that lays out the two link columns.
                gen_var_6.CssClass = "Form";
                gen_var_6.ParentElement = _fdsLinksAreaP2Gen;
                _fdsLinksAreaP2GenTblLinksTable = gen_var_6;

                _fdsLinksAreaP2GenTblLinksTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                InitializeLinksAreaP2GenLinksTableRow1Element();
                _fdsLinksAreaP2GenTblLinksTable.ChildElements.Add(_fdsLinksAreaP2GenTblLinksTableTrRow1);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Element()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow gen_var_7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                gen_var_7.Controller = this;
                gen_var_7.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1";
                gen_var_7.ParentElement = _fdsLinksAreaP2GenTblLinksTable;
                _fdsLinksAreaP2GenTblLinksTableTrRow1 = gen_var_7;

                // The single row gets two cells, and the order of the Adds sets the column order:
                // Cell1 holds the left links table and Cell2 the right links table.
                _fdsLinksAreaP2GenTblLinksTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                InitializeLinksAreaP2GenLinksTableRow1Cell1Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1.Cells.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1);

                // The right column is built only after the left column's whole subtree is
                // finished, because each Initialize call runs to completion before the next Add.
                InitializeLinksAreaP2GenLinksTableRow1Cell2Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1.Cells.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1Element()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell gen_var_8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                gen_var_8.Controller = this;
                gen_var_8.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1";
                // SectionPageColumn styles this column cell; the right column cell uses the same
                // class.
                gen_var_8.CssClass = "SectionPageColumn";
                gen_var_8.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1 = gen_var_8;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The column cell's only child is a nested table that holds the left column's link
                // rows.
                InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1.ChildElements.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinks);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1LeftLinks HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksElement()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinks == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable gen_var_9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                gen_var_9.Controller = this;
                gen_var_9.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks";
                // The nested table sets no CSS class, unlike the outer tables above it.
                gen_var_9.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinks = gen_var_9;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinks.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Three rows are added in this order: LanguageManagement, SentenceManagement,
                // GarbageManager. Reordering these call and Add pairs reorders the links on the
                // page.
                InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow1Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinks.ChildElements.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1);

                InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow2Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinks.ChildElements.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2);

                InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow3Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinks.ChildElements.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1LeftLinksRow1 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow1Element()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow gen_var_10 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                gen_var_10.Controller = this;
                gen_var_10.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow1";
                gen_var_10.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinks;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1 = gen_var_10;

                // Each link row has two cells: the first holds the icon, the second holds the
                // link, a line break and a description.
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow1Cell1Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1.Cells.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell1);

                InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow1Cell2Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1.Cells.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1LeftLinksRow1Cell1 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow1Cell1Element()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell gen_var_11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                gen_var_11.Controller = this;
                gen_var_11.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow1_tdCell1";
                // SectionGroup is the CSS class on both cells of every link row, left and right.
                gen_var_11.CssClass = "SectionGroup";
                gen_var_11.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell1 = gen_var_11;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The icon is this cell's only child.
                InitializeLanguageManagementIconElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell1.ChildElements.Add(this._imgLanguageManagementIcon);
            }
        }

        /// <summary>
        /// Gets the LanguageManagementIcon HTML Element.
        /// </summary>
        public virtual void InitializeLanguageManagementIconElement()
        {
            if (_imgLanguageManagementIcon == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage gen_var_12 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
                gen_var_12.Controller = this;
                gen_var_12.Id = "imgLanguageManagementIcon";
                gen_var_12.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell1;
                // GenerateContentUrl receives a relative path with a backslash separator. Its
                // string result is wrapped once, when the element is built.
                gen_var_12.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\LanguageManagement.gif"));
                _imgLanguageManagementIcon = gen_var_12;
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1LeftLinksRow1Cell2 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow1Cell2Element()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell gen_var_13 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                gen_var_13.Controller = this;
                gen_var_13.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow1_tdCell2";
                // Second cell of the row. Its three children are added in a fixed order below.
                gen_var_13.CssClass = "SectionGroup";
                gen_var_13.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2 = gen_var_13;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The children go in as link, line break, description, so the description renders
                // on the line after the link text.
                InitializeLanguageManagementLink1Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2.ChildElements.Add(this._lnkLanguageManagementLink1);

                InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow1Cell2LineBreakElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2.ChildElements.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2BrkLineBreak);

                InitializeLanguageManagementDescriptionElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2.ChildElements.Add(this._spnLanguageManagementDescription);
            }
        }

        /// <summary>
        /// Gets the LanguageManagementLink1 HTML Element.
        /// </summary>
        public virtual void InitializeLanguageManagementLink1Element()
        {
            // Built once. The click trigger and the service action configuration below are
            // attached only inside this check, so they are never attached twice.
            if (_lnkLanguageManagementLink1 == null)
            {
                // Help Text
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Language Management");
                
                // The element key is the screen code followed by the element id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink gen_var_14 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.TranslationManagement.lnkLanguageManagementLink1");
                gen_var_14.Controller = this;
                gen_var_14.Id = "lnkLanguageManagementLink1";
                gen_var_14.CssClass = "SectionTitle";
                gen_var_14.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2;
                // The same wrapper object is set as HelpText, Title and Text, so the tooltip and
                // the visible text match.
                gen_var_14.HelpText = helpText1;
                gen_var_14.Title = helpText1;
                gen_var_14.Text = helpText1;
                // A delegate wrapper that always yields false, so the redirect opens in the same
                // window.
                gen_var_14.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                _lnkLanguageManagementLink1 = gen_var_14;

                // Runs only when Text is a StringFormatValueWrapper. Each of its values becomes an
                // object with an empty Language and either its Value or, if it has none, an empty
                // string. Example: values "3" and an unset one give two entries, Value "3" and
                // Value "".
                if (_lnkLanguageManagementLink1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValue = _lnkLanguageManagementLink1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentenceValue.Values)
                    {
                        sentenceValues.Add(new { Language = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialised by JsonHelper.SerializeToHtmlAttribute into the
                    // link's data-sentencevalues attribute, so the page carries the format values
                    // alongside the text.
                    this._lnkLanguageManagementLink1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click trigger redirects to LanguageManagement/Index in this area. It carries
                // the model's CurrentUrl and CurrentPageName, read while the element is built, so
                // Model must be set before InitializeElements runs. IndexInternal calls InitModel
                // first, which provides that order.
                _lnkLanguageManagementLink1.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "LanguageManagement",
                        ActionName = "Index",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] { 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // The argument names prevCtxUrl and prevCtxLbl are the same in all
                            // five link triggers: the current page's URL and its label.
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        }})
                    }
                );

                // The key passed here is the target controller and action joined by a dot,
                // matching the trigger above. It is passed with the link to the base controller's
                // GetServiceActionConfiguration, after OnClick has been populated.
                this.GetServiceActionConfiguration(new string[] { "LanguageManagement.Index" }, _lnkLanguageManagementLink1);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1LeftLinksRow1Cell2LineBreak HTML Element.
        /// Method that creates a neutral tag that represents a tag br in the final html.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow1Cell2LineBreakElement()
        {
            // A leaf element: the line break has no children, so no collection is created.
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2BrkLineBreak == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline gen_var_15 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
                gen_var_15.Controller = this;
                gen_var_15.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow1_tdCell2_brkLineBreak";
                gen_var_15.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2BrkLineBreak = gen_var_15;
            }
        }

        /// <summary>
        /// Gets the LanguageManagementDescription HTML Element.
        /// </summary>
        public virtual void InitializeLanguageManagementDescriptionElement()
        {
            // Built once per controller instance. The span has no click trigger; it only carries
            // text.
            if (_spnLanguageManagementDescription == null)
            {
                // Help Text
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Here you will be able to configure all languages available in the platform.");
                
                // The key follows the usual scheme, screen code plus element id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan gen_var_16 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.TranslationManagement.spnLanguageManagementDescription");
                gen_var_16.Controller = this;
                gen_var_16.Id = "spnLanguageManagementDescription";
                gen_var_16.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2;
                // HelpText, Title and Text share one wrapper, so the hover text repeats the
                // description.
                gen_var_16.HelpText = helpText1;
                gen_var_16.Title = helpText1;
                gen_var_16.Text = helpText1;
                _spnLanguageManagementDescription = gen_var_16;

                // Same conversion as for the links: when Text is a format wrapper, each value, or
                // an empty string for an unset value, becomes an entry with an empty Language and
                // is serialised into data-sentencevalues.
                if (_spnLanguageManagementDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValue = _spnLanguageManagementDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentenceValue.Values)
                    {
                        sentenceValues.Add(new { Language = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._spnLanguageManagementDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }


        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1LeftLinksRow2 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow2Element()
        {
            // Second left-hand row. It takes the left links table as parent, so that table's field
            // must already be set.
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow gen_var_17 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                gen_var_17.Controller = this;
                gen_var_17.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow2";
                gen_var_17.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinks;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2 = gen_var_17;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Icon cell first, link cell second, the same layout as the first row.
                InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow2Cell1Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2.Cells.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell1);

                InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow2Cell2Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2.Cells.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1LeftLinksRow2Cell1 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow2Cell1Element()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell gen_var_18 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                gen_var_18.Controller = this;
                gen_var_18.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow2_tdCell1";
                // The icon cell uses the SectionGroup class like every other link cell.
                gen_var_18.CssClass = "SectionGroup";
                gen_var_18.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell1 = gen_var_18;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The icon built here becomes the cell's only child.
                InitializeSentenceManagementIconElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell1.ChildElements.Add(this._imgSentenceManagementIcon);
            }
        }

        /// <summary>
        /// Gets the SentenceManagementIcon HTML Element.
        /// </summary>
        public virtual void InitializeSentenceManagementIconElement()
        {
            if (_imgSentenceManagementIcon == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage gen_var_19 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
                gen_var_19.Controller = this;
                gen_var_19.Id = "imgSentenceManagementIcon";
                gen_var_19.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell1;
                // The relative path uses a backslash separator, like the other icon paths passed
                // to GenerateContentUrl.
                gen_var_19.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\SentenceManagement.gif"));
                _imgSentenceManagementIcon = gen_var_19;
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1LeftLinksRow2Cell2 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow2Cell2Element()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell gen_var_20 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                gen_var_20.Controller = this;
                gen_var_20.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow2_tdCell2";
                // Both cells of this row share the SectionGroup class.
                gen_var_20.CssClass = "SectionGroup";
                gen_var_20.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2 = gen_var_20;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Children are added in order: link, then line break, then description.
                InitializeSentenceManagementLink1Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2.ChildElements.Add(this._lnkSentenceManagementLink1);

                InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow2Cell2LineBreakElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2.ChildElements.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2BrkLineBreak);

                InitializeSentenceManagementDescriptionElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2.ChildElements.Add(this._spnSentenceManagementDescription);
            }
        }

        /// <summary>
        /// Gets the SentenceManagementLink1 HTML Element.
        /// </summary>
        public virtual void InitializeSentenceManagementLink1Element()
        {
            // Runs once; the trigger and the service action configuration are attached only when
            // the link is first created.
            if (_lnkSentenceManagementLink1 == null)
            {
                // Help Text
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sentence Translation Management");
                
                // The element key is the screen code followed by lnkSentenceManagementLink1.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink gen_var_21 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.TranslationManagement.lnkSentenceManagementLink1");
                gen_var_21.Controller = this;
                gen_var_21.Id = "lnkSentenceManagementLink1";
                gen_var_21.CssClass = "SectionTitle";
                gen_var_21.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2;
                gen_var_21.HelpText = helpText1;
                gen_var_21.Title = helpText1;
                gen_var_21.Text = helpText1;
                // The delegate always returns false, so this link never opens a new window.
                gen_var_21.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                _lnkSentenceManagementLink1 = gen_var_21;

                // When the text is a format wrapper, its values are turned into entries with an
                // empty Language, with unset values becoming empty strings, and serialised into
                // data-sentencevalues.
                if (_lnkSentenceManagementLink1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValue = _lnkSentenceManagementLink1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentenceValue.Values)
                    {
                        sentenceValues.Add(new { Language = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._lnkSentenceManagementLink1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The redirect goes to SentenceManagement/Index in this area and passes the
                // current URL and page name from Model.
                _lnkSentenceManagementLink1.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "SentenceManagement",
                        ActionName = "Index",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] { 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // Model.CurrentUrl and Model.CurrentPageName are read now, so the
                            // model must have been initialised before elements are built.
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        }})
                    }
                );

                // The key SentenceManagement.Index matches the trigger's controller and action.
                this.GetServiceActionConfiguration(new string[] { "SentenceManagement.Index" }, _lnkSentenceManagementLink1);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1LeftLinksRow2Cell2LineBreak HTML Element.
        /// Method that creates a neutral tag that represents a tag br in the final html.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow2Cell2LineBreakElement()
        {
            // A leaf line break with no children, placed between the link and its description.
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2BrkLineBreak == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline gen_var_22 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
                gen_var_22.Controller = this;
                gen_var_22.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow2_tdCell2_brkLineBreak";
                gen_var_22.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2BrkLineBreak = gen_var_22;
            }
        }

        /// <summary>
        /// Gets the SentenceManagementDescription HTML Element.
        /// </summary>
        public virtual void InitializeSentenceManagementDescriptionElement()
        {
            // Built once; it carries text only.
            if (_spnSentenceManagementDescription == null)
            {
                // Help Text
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Here you will be able to configure all texts and labels from any existing language.");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan gen_var_23 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.TranslationManagement.spnSentenceManagementDescription");
                gen_var_23.Controller = this;
                gen_var_23.Id = "spnSentenceManagementDescription";
                gen_var_23.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2;
                gen_var_23.HelpText = helpText1;
                gen_var_23.Title = helpText1;
                // Title and Text share the same wrapper as HelpText.
                gen_var_23.Text = helpText1;
                _spnSentenceManagementDescription = gen_var_23;

                // Format values, if any, become entries with an empty Language and are serialised
                // into data-sentencevalues.
                if (_spnSentenceManagementDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValue = _spnSentenceManagementDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentenceValue.Values)
                    {
                        sentenceValues.Add(new { Language = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._spnSentenceManagementDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }


        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1LeftLinksRow3 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow3Element()
        {
            // Third and last left-hand row, added after the SentenceManagement row.
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow gen_var_24 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                gen_var_24.Controller = this;
                gen_var_24.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow3";
                gen_var_24.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinks;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3 = gen_var_24;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Icon cell first, then the link cell, as in the other rows.
                InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow3Cell1Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3.Cells.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell1);

                InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow3Cell2Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3.Cells.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1LeftLinksRow3Cell1 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow3Cell1Element()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell gen_var_25 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                gen_var_25.Controller = this;
                gen_var_25.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow3_tdCell1";
                // SectionGroup class, as on every link cell.
                gen_var_25.CssClass = "SectionGroup";
                gen_var_25.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell1 = gen_var_25;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The icon is the cell's only child.
                InitializeGarbageManagementIconElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell1.ChildElements.Add(this._imgGarbageManagementIcon);
            }
        }

        /// <summary>
        /// Gets the GarbageManagementIcon HTML Element.
        /// </summary>
        public virtual void InitializeGarbageManagementIconElement()
        {
            if (_imgGarbageManagementIcon == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage gen_var_26 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
                gen_var_26.Controller = this;
                gen_var_26.Id = "imgGarbageManagementIcon";
                gen_var_26.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell1;
                // The source is the same LanguageManagement image that the first left-hand row
                // uses.
                gen_var_26.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\LanguageManagement.gif"));
                _imgGarbageManagementIcon = gen_var_26;
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1LeftLinksRow3Cell2 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow3Cell2Element()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell gen_var_27 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                gen_var_27.Controller = this;
                gen_var_27.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow3_tdCell2";
                // The link cell uses the same SectionGroup class as the icon cell.
                gen_var_27.CssClass = "SectionGroup";
                gen_var_27.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2 = gen_var_27;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The order of the Adds puts the link, the line break and then the description.
                InitializeGarbageManagementLink1Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2.ChildElements.Add(this._lnkGarbageManagementLink1);

                InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow3Cell2LineBreakElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2.ChildElements.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2BrkLineBreak);

                InitializeGarbageManagementDescriptionElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2.ChildElements.Add(this._spnGarbageManagementDescription);
            }
        }

        /// <summary>
        /// Gets the GarbageManagementLink1 HTML Element.
        /// </summary>
        public virtual void InitializeGarbageManagementLink1Element()
        {
            // Runs once, so the redirect trigger is added a single time.
            if (_lnkGarbageManagementLink1 == null)
            {
                // Help Text
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Garbage Management");
                
                // The element key is the screen code followed by lnkGarbageManagementLink1.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink gen_var_28 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.TranslationManagement.lnkGarbageManagementLink1");
                gen_var_28.Controller = this;
                gen_var_28.Id = "lnkGarbageManagementLink1";
                gen_var_28.CssClass = "SectionTitle";
                gen_var_28.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2;
                gen_var_28.HelpText = helpText1;
                gen_var_28.Title = helpText1;
                gen_var_28.Text = helpText1;
                // The delegate returns false, so the page is replaced rather than opened in a new
                // window.
                gen_var_28.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                _lnkGarbageManagementLink1 = gen_var_28;

                // Format values, if present, are serialised into data-sentencevalues; unset values
                // become empty strings.
                if (_lnkGarbageManagementLink1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValue = _lnkGarbageManagementLink1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentenceValue.Values)
                    {
                        sentenceValues.Add(new { Language = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._lnkGarbageManagementLink1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // ControllerName is GarbageManager, and the key passed to
                // GetServiceActionConfiguration below uses the same name.
                _lnkGarbageManagementLink1.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "GarbageManager",
                        ActionName = "Index",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] { 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // The current page's URL and label are read from Model at build time
                            // and passed to the target action.
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        }})
                    }
                );

                // The key GarbageManager.Index matches the trigger above.
                this.GetServiceActionConfiguration(new string[] { "GarbageManager.Index" }, _lnkGarbageManagementLink1);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell1LeftLinksRow3Cell2LineBreak HTML Element.
        /// Method that creates a neutral tag that represents a tag br in the final html.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell1LeftLinksRow3Cell2LineBreakElement()
        {
            // A leaf line break with no children.
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2BrkLineBreak == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline gen_var_29 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
                gen_var_29.Controller = this;
                gen_var_29.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell1_tblLeftLinks_trRow3_tdCell2_brkLineBreak";
                gen_var_29.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2BrkLineBreak = gen_var_29;
            }
        }

        /// <summary>
        /// Gets the GarbageManagementDescription HTML Element.
        /// </summary>
        public virtual void InitializeGarbageManagementDescriptionElement()
        {
            // Built once; it carries text only.
            if (_spnGarbageManagementDescription == null)
            {
                // Help Text
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Here you will be able to manage the Garbage.");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan gen_var_30 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.TranslationManagement.spnGarbageManagementDescription");
                gen_var_30.Controller = this;
                gen_var_30.Id = "spnGarbageManagementDescription";
                gen_var_30.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2;
                // The one wrapper serves as help text, title and text.
                gen_var_30.HelpText = helpText1;
                gen_var_30.Title = helpText1;
                gen_var_30.Text = helpText1;
                _spnGarbageManagementDescription = gen_var_30;

                // Same format-value serialisation into data-sentencevalues as the other spans.
                if (_spnGarbageManagementDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValue = _spnGarbageManagementDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentenceValue.Values)
                    {
                        sentenceValues.Add(new { Language = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._spnGarbageManagementDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }


        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell2 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell2Element()
        {
            // Right-hand column cell. Its parent is the same row as the left cell, and it is added
            // second, so it renders to the right.
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell gen_var_31 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                gen_var_31.Controller = this;
                gen_var_31.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2";
                // SectionPageColumn, the same class as the left column cell.
                gen_var_31.CssClass = "SectionPageColumn";
                gen_var_31.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2 = gen_var_31;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The cell's only child is the nested right links table.
                InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2.ChildElements.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinks);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell2RightLinks HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksElement()
        {
            // The nested table sets no CSS class, matching the left links table.
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinks == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable gen_var_32 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                gen_var_32.Controller = this;
                gen_var_32.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks";
                gen_var_32.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinks = gen_var_32;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinks.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Two rows in this order: LanguageSelect first, HorizontalLanguageManagement
                // second.
                InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow1Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinks.ChildElements.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1);

                InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow2Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinks.ChildElements.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell2RightLinksRow1 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow1Element()
        {
            // First right-hand row, parented to the right links table.
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow gen_var_33 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                gen_var_33.Controller = this;
                gen_var_33.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow1";
                gen_var_33.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinks;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1 = gen_var_33;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Icon cell first, then the link cell.
                InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow1Cell1Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1.Cells.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell1);

                InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow1Cell2Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1.Cells.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell2RightLinksRow1Cell1 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow1Cell1Element()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell gen_var_34 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                gen_var_34.Controller = this;
                gen_var_34.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow1_tdCell1";
                // SectionGroup class, shared by every link cell.
                gen_var_34.CssClass = "SectionGroup";
                gen_var_34.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell1 = gen_var_34;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The icon is the cell's only child.
                InitializeSentenceGroupManagementIconElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell1.ChildElements.Add(this._imgSentenceGroupManagementIcon);
            }
        }

        /// <summary>
        /// Gets the SentenceGroupManagementIcon HTML Element.
        /// </summary>
        public virtual void InitializeSentenceGroupManagementIconElement()
        {
            if (_imgSentenceGroupManagementIcon == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage gen_var_35 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
                gen_var_35.Controller = this;
                gen_var_35.Id = "imgSentenceGroupManagementIcon";
                gen_var_35.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell1;
                // The source is the PageManagement image, passed with a backslash separator.
                gen_var_35.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\PageManagement.gif"));
                _imgSentenceGroupManagementIcon = gen_var_35;
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell2RightLinksRow1Cell2 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow1Cell2Element()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell gen_var_36 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                gen_var_36.Controller = this;
                gen_var_36.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow1_tdCell2";
                // The link cell uses the same SectionGroup class.
                gen_var_36.CssClass = "SectionGroup";
                gen_var_36.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2 = gen_var_36;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Link, then line break, then description.
                InitializeSentenceGroupManagementLink1Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2.ChildElements.Add(this._lnkSentenceGroupManagementLink1);

                InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow1Cell2LineBreakElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2.ChildElements.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2BrkLineBreak);

                InitializeSentenceGroupManagementDescriptionElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2.ChildElements.Add(this._spnSentenceGroupManagementDescription);
            }
        }

        /// <summary>
        /// Gets the SentenceGroupManagementLink1 HTML Element.
        /// </summary>
        public virtual void InitializeSentenceGroupManagementLink1Element()
        {
            // Runs once, so the trigger and the configuration are attached only when the link is
            // created.
            if (_lnkSentenceGroupManagementLink1 == null)
            {
                // Help Text
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sentence Groups Translation Management");
                
                // The element key is the screen code followed by lnkSentenceGroupManagementLink1.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink gen_var_37 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.TranslationManagement.lnkSentenceGroupManagementLink1");
                gen_var_37.Controller = this;
                gen_var_37.Id = "lnkSentenceGroupManagementLink1";
                gen_var_37.CssClass = "SectionTitle";
                gen_var_37.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2;
                gen_var_37.HelpText = helpText1;
                gen_var_37.Title = helpText1;
                gen_var_37.Text = helpText1;
                // The delegate always returns false.
                gen_var_37.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                _lnkSentenceGroupManagementLink1 = gen_var_37;

                // Format values, when present, are serialised into data-sentencevalues with empty
                // Language fields.
                if (_lnkSentenceGroupManagementLink1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValue = _lnkSentenceGroupManagementLink1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentenceValue.Values)
                    {
                        sentenceValues.Add(new { Language = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._lnkSentenceGroupManagementLink1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The redirect goes to the LanguageSelect controller's Index action in this area,
                // and the key passed below names the same controller.
                _lnkSentenceGroupManagementLink1.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "LanguageSelect",
                        ActionName = "Index",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] { 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // The current URL and page name come from Model at build time.
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        }})
                    }
                );

                // The key LanguageSelect.Index matches the trigger's target.
                this.GetServiceActionConfiguration(new string[] { "LanguageSelect.Index" }, _lnkSentenceGroupManagementLink1);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell2RightLinksRow1Cell2LineBreak HTML Element.
        /// Method that creates a neutral tag that represents a tag br in the final html.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow1Cell2LineBreakElement()
        {
            // A leaf line break with no children.
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2BrkLineBreak == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline gen_var_38 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
                gen_var_38.Controller = this;
                gen_var_38.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow1_tdCell2_brkLineBreak";
                gen_var_38.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2BrkLineBreak = gen_var_38;
            }
        }

        /// <summary>
        /// Gets the SentenceGroupManagementDescription HTML Element.
        /// </summary>
        public virtual void InitializeSentenceGroupManagementDescriptionElement()
        {
            // Built once; it carries text only.
            if (_spnSentenceGroupManagementDescription == null)
            {
                // Help Text
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Here you will be able to configure all texts and labels from any existing language.");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan gen_var_39 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.TranslationManagement.spnSentenceGroupManagementDescription");
                gen_var_39.Controller = this;
                gen_var_39.Id = "spnSentenceGroupManagementDescription";
                gen_var_39.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2;
                // One wrapper for help text, title and text.
                gen_var_39.HelpText = helpText1;
                gen_var_39.Title = helpText1;
                gen_var_39.Text = helpText1;
                _spnSentenceGroupManagementDescription = gen_var_39;

                // Same format-value serialisation as the other descriptions.
                if (_spnSentenceGroupManagementDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValue = _spnSentenceGroupManagementDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentenceValue.Values)
                    {
                        sentenceValues.Add(new { Language = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._spnSentenceGroupManagementDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }


        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell2RightLinksRow2 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow2Element()
        {
            // Second and last right-hand row, added after the LanguageSelect row.
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow gen_var_40 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                gen_var_40.Controller = this;
                gen_var_40.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow2";
                gen_var_40.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinks;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2 = gen_var_40;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Icon cell first, then the link cell.
                InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow2Cell1Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2.Cells.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell1);

                InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow2Cell2Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2.Cells.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell2RightLinksRow2Cell1 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow2Cell1Element()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell gen_var_41 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                gen_var_41.Controller = this;
                gen_var_41.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow2_tdCell1";
                // SectionGroup class, as on every link cell.
                gen_var_41.CssClass = "SectionGroup";
                gen_var_41.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell1 = gen_var_41;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The icon is the cell's only child.
                InitializeHorizontalLanguageManagementIconElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell1.ChildElements.Add(this._imgHorizontalLanguageManagementIcon);
            }
        }

        /// <summary>
        /// Gets the HorizontalLanguageManagementIcon HTML Element.
        /// </summary>
        public virtual void InitializeHorizontalLanguageManagementIconElement()
        {
            if (_imgHorizontalLanguageManagementIcon == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage gen_var_42 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
                gen_var_42.Controller = this;
                gen_var_42.Id = "imgHorizontalLanguageManagementIcon";
                gen_var_42.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell1;
                // The source is the Plus image, passed through GenerateContentUrl.
                gen_var_42.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\Plus.gif"));
                _imgHorizontalLanguageManagementIcon = gen_var_42;
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell2RightLinksRow2Cell2 HTML Element.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow2Cell2Element()
        {
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell gen_var_43 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                gen_var_43.Controller = this;
                gen_var_43.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow2_tdCell2";
                // The link cell uses the same SectionGroup class.
                gen_var_43.CssClass = "SectionGroup";
                gen_var_43.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2 = gen_var_43;

                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Link, then line break, then description, as in every link cell.
                InitializeHorizontalLanguageManagementLink1Element();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2.ChildElements.Add(this._lnkHorizontalLanguageManagementLink1);

                InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow2Cell2LineBreakElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2.ChildElements.Add(this._fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2BrkLineBreak);

                InitializeHorizontalLanguageManagementDescriptionElement();
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2.ChildElements.Add(this._spnHorizontalLanguageManagementDescription);
            }
        }

        /// <summary>
        /// Gets the HorizontalLanguageManagementLink1 HTML Element.
        /// </summary>
        public virtual void InitializeHorizontalLanguageManagementLink1Element()
        {
            // Runs once, so the redirect trigger is added a single time.
            if (_lnkHorizontalLanguageManagementLink1 == null)
            {
                // Help Text
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Scope Management");
                
                // The element key is the screen code followed by
                // lnkHorizontalLanguageManagementLink1.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink gen_var_44 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.TranslationManagement.lnkHorizontalLanguageManagementLink1");
                gen_var_44.Controller = this;
                gen_var_44.Id = "lnkHorizontalLanguageManagementLink1";
                gen_var_44.CssClass = "SectionTitle";
                gen_var_44.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2;
                gen_var_44.HelpText = helpText1;
                gen_var_44.Title = helpText1;
                gen_var_44.Text = helpText1;
                // The delegate returns false, so the link opens in the same window.
                gen_var_44.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                _lnkHorizontalLanguageManagementLink1 = gen_var_44;

                // Format values, when present, become entries with an empty Language and are
                // serialised into data-sentencevalues.
                if (_lnkHorizontalLanguageManagementLink1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValue = _lnkHorizontalLanguageManagementLink1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentenceValue.Values)
                    {
                        sentenceValues.Add(new { Language = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._lnkHorizontalLanguageManagementLink1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The redirect goes to HorizontalLanguageManagement/Index in this area, with the
                // current URL and page label as arguments.
                _lnkHorizontalLanguageManagementLink1.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "HorizontalLanguageManagement",
                        ActionName = "Index",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] { 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // These arguments read Model while the element is built, as in the
                            // other four links.
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        }})
                    }
                );

                // The key HorizontalLanguageManagement.Index matches the trigger's controller and
                // action.
                this.GetServiceActionConfiguration(new string[] { "HorizontalLanguageManagement.Index" }, _lnkHorizontalLanguageManagementLink1);
            }
        }

        /// <summary>
        /// Gets the LinksAreaP2GenLinksTableRow1Cell2RightLinksRow2Cell2LineBreak HTML Element.
        /// Method that creates a neutral tag that represents a tag br in the final html.
        /// </summary>
        public virtual void InitializeLinksAreaP2GenLinksTableRow1Cell2RightLinksRow2Cell2LineBreakElement()
        {
            // A leaf line break with no children.
            if (_fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2BrkLineBreak == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline gen_var_45 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
                gen_var_45.Controller = this;
                gen_var_45.Id = "fdsLinksAreaP2Gen_tblLinksTable_trRow1_tdCell2_tblRightLinks_trRow2_tdCell2_brkLineBreak";
                gen_var_45.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2;
                _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2BrkLineBreak = gen_var_45;
            }
        }

        /// <summary>
        /// Gets the HorizontalLanguageManagementDescription HTML Element.
        /// </summary>
        public virtual void InitializeHorizontalLanguageManagementDescriptionElement()
        {
            // Built once; it carries text only.
            if (_spnHorizontalLanguageManagementDescription == null)
            {
                // Help Text
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Here you will be able to configure all available translation scopes.");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan gen_var_46 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.TranslationManagement.spnHorizontalLanguageManagementDescription");
                gen_var_46.Controller = this;
                gen_var_46.Id = "spnHorizontalLanguageManagementDescription";
                gen_var_46.ParentElement = _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2;
                // One wrapper for help text, title and text.
                gen_var_46.HelpText = helpText1;
                gen_var_46.Title = helpText1;
                gen_var_46.Text = helpText1;
                _spnHorizontalLanguageManagementDescription = gen_var_46;

                // Same format-value serialisation into data-sentencevalues as the other spans.
                if (_spnHorizontalLanguageManagementDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValue = _spnHorizontalLanguageManagementDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentenceValue.Values)
                    {
                        sentenceValues.Add(new { Language = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._spnHorizontalLanguageManagementDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }
        
        /// <summary>
        /// Method that initializes the view elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements come first, then the whole form tree, then the
            // OnAfterInitializeElements hook, which therefore sees every field of this class set.
            // Calling this a second time builds nothing new, because each Initialize method
            // returns early on a set field.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Initilize the Perspective Placeholder static value
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // The switch on Model.CurrentPerspective has only a default label, so for every
            // perspective valueWrapper stays null and null is returned. The key and element
            // parameters are not read; an override can supply values.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return valueWrapper;            
        }
            
        /// <summary>
        /// Initilize the Perspective Placeholder HelpText
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // As with the placeholder value, the switch has only a default label, so this returns
            // null for every perspective and ignores key.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return valueWrapper;            
        }
            
        /// <summary>
        /// Initilize the Perspective Placeholder ToolTip
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // The switch has only a default label, so the tooltip wrapper returned is null for
            // every perspective.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return valueWrapper;            
        }

        /// <summary>
        /// Clean all view elements
        /// </summary>
        protected virtual void CleanElements()
        {
            // Sets every element field to null, parents and children alike. The clear must cover
            // the whole tree: the Initialize chain skips any element whose field is still set and
            // re-adds that old instance, whose ParentElement would still point at the discarded
            // parent. _breadcrumb and availableScreenCodes are not touched.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1 = null;
            _fdsLinksAreaP2Gen = null;
            _fdsLinksAreaP2GenTblLinksTable = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1 = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1 = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinks = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1 = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell1 = null;
            _imgLanguageManagementIcon = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2 = null;
            _lnkLanguageManagementLink1 = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow1TdCell2BrkLineBreak = null;
            _spnLanguageManagementDescription = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2 = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell1 = null;
            _imgSentenceManagementIcon = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2 = null;
            _lnkSentenceManagementLink1 = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow2TdCell2BrkLineBreak = null;
            _spnSentenceManagementDescription = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3 = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell1 = null;
            _imgGarbageManagementIcon = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2 = null;
            _lnkGarbageManagementLink1 = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell1TblLeftLinksTrRow3TdCell2BrkLineBreak = null;
            _spnGarbageManagementDescription = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2 = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinks = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1 = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell1 = null;
            _imgSentenceGroupManagementIcon = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2 = null;
            _lnkSentenceGroupManagementLink1 = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow1TdCell2BrkLineBreak = null;
            _spnSentenceGroupManagementDescription = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2 = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell1 = null;
            _imgHorizontalLanguageManagementIcon = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2 = null;
            _lnkHorizontalLanguageManagementLink1 = null;
            _fdsLinksAreaP2GenTblLinksTableTrRow1TdCell2TblRightLinksTrRow2TdCell2BrkLineBreak = null;
            _spnHorizontalLanguageManagementDescription = null;
        }

        /// <summary>
        /// Sets default values of model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        
        /// <summary>
        /// Gets the parameters from the Web Form received.
        /// </summary>
        /// <param name="frmData">The request form.</param>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        /// <summary>
        /// Updates a particular reference data version norm.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        /// <summary>
        /// Saves the extensible attributes.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Create the model instance.
        /// </summary>
        /// <returns>Return the model instance created.</returns>
        protected override Fenlalio.Translator.Mvc.Core.Models.TranslationManagementModel CreateModel()
        {
            // Passes _currentPerspective as it stands, possibly without a value. Index instead
            // substitutes the enum default when no value is present before constructing the model.
            return new Fenlalio.Translator.Mvc.Core.Models.TranslationManagementModel(Fenlalio.Translator.Mvc.Core.Models.TranslationManagementInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// Index-Action -> TranslationManagement
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index()
        {
            // Only with model storage enabled does Index create the model itself, in this order:
            // the BeforeModelInstanciation hook, construction, the AfterModelInstanciation hook,
            // InitializeModelAttributes, then SetModelDefaultValues. The last two are empty in
            // this class.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective becomes default(TranslationManagementPerspectiveEnum), the
                // enum's zero value.
                this.Model = new Fenlalio.Translator.Mvc.Core.Models.TranslationManagementModel(Fenlalio.Translator.Mvc.Core.Models.TranslationManagementInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : default(Fenlalio.Translator.Mvc.Core.Models.TranslationManagementPerspectiveEnum));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }

            // EmptyResult is the fallback. An Ajax request that fails the credit check or the
            // before-action check receives it unchanged.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check uses the controller name and action joined by a dot, the same form
            // as the service action keys on the links.
            if (base.HasCreditsToPerformAction("TranslationManagement.Index"))
            {
                // If the before meta-action returns false, IndexInternal is skipped and the after
                // meta-action does not run.
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // A view credit is recorded only when the action reports success. Its key is
                    // ScreenCode followed by ".TranslationManagement.Index", so the screen code
                    // appears with the controller and action appended.
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TranslationManagement.Index", "TranslationManagement", "Translator");
                    }
                }
                else
                {
                    // The failure message is added first. A non-Ajax request then still gets the
                    // page: elements are built and the view is rendered with whatever Model holds,
                    // without IndexInternal's model initialisation.
                    base.AddExecuteBeforeActionFailedMessage("Index");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same handling as the before-action failure, but with the insufficient-credits
                // message.
                base.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Index-Action -> TranslationManagement
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            // InitModel comes before InitializeElements, so the links built afterwards can read
            // CurrentUrl and CurrentPageName from an initialised model.
            this.InitModel();

            // If model initialisation started a redirect, an empty result is returned and no
            // elements or view are built.
            if (this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }

            // AvoidInitializingElements skips both element building and view action setup, but the
            // view is still returned with the model.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Method that creates an HyperLink for the current URL state.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            // Example: with CurrentPerspective Default the result is
            // Core/TranslationManagement/Index?Perspective=Default. The area and controller are
            // literals rather than AreaName and ControllerName, and there is no leading slash.
            strBuilder.Append("Core/TranslationManagement/Index");
            strBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return strBuilder.ToString();
        }

        /// <summary>
        /// Gets the HyperLink.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (Model != null)
            {
                // Index is the only init action handled. Any other InitAction, or a null Model,
                // leaves the result null.
                switch (Model.InitAction)
                {
                    case Fenlalio.Translator.Mvc.Core.Models.TranslationManagementInitActionEnum.Index:
                        result = this.GetIndexHyperLink();
                        break;
                }
            }

             return result;
        }

        /// <summary>
        /// Gets the Page ID.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                // Only the Default perspective maps to the page id; any other perspective returns
                // null. A null Model returns the same id as Default.
                switch (Model.CurrentPerspective)
                {
                    case Fenlalio.Translator.Mvc.Core.Models.TranslationManagementPerspectiveEnum.Default:
                        result = "18000014";
                        break;
                }
            }
            else
            {
                result = "18000014";
            }

            return result;
        }

        /// <summary>
        /// Gets the Package ID.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null)
            {
                // The same mapping as GetPageId, with a "core." prefix. Unlike GetPageId, a null
                // Model gives null here.
                switch (Model.CurrentPerspective)
                {
                    case Fenlalio.Translator.Mvc.Core.Models.TranslationManagementPerspectiveEnum.Default:
                        result = "core.18000014";
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Initializes the model, calling the Transaction Services.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, both the service call and the page name
            // assignment below are skipped, leaving CurrentPageName as it was.
            if (!AvoidCallingInitTransaction)
            {
                Fenlalio.Translator.Services.Contracts.Core.InitTranslationManagementModelResponseMessage resp;
                // The client exists only for the call. The using block disposes it on exit, even
                // if the call throws, before the response is used.
                using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient svc = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
                {
                    // The request is built from CurrentUserContext. FillInitModelRequestMessage,
                    // empty here, lets a derived class add fields before the request is sent.
                    Fenlalio.Translator.Services.Contracts.Core.InitTranslationManagementModelRequestMessage req = new Fenlalio.Translator.Services.Contracts.Core.InitTranslationManagementModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    
                    // The operation is invoked on the client cast to CoreServiceClientGenerated.
                    // If the cast fails, an InvalidCastException is thrown inside the using block.
                    resp = ((Fenlalio.Translator.Services.Contracts.Core.CoreServiceClientGenerated)(svc)).InitTranslationManagementModel(req);
                }

                // FillModel runs before the page name is set, so any CurrentPageName that an
                // override of FillModel assigns is overwritten on the next step.
                this.FillModel(resp);
                // The page name comes from the screen label lookup by ScreenCode and the
                // "TranslationManagement" label key, wrapped in a StringValueWrapper. The link
                // triggers later pass it as prevCtxLbl.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "TranslationManagement"));
            }
        }

        /// <summary>
        /// Fills the model.
        /// </summary>
        /// <param name='resp'>The response.</param>
        protected virtual void FillModel(Fenlalio.Translator.Services.Contracts.Core.InitTranslationManagementModelResponseMessage resp)
        {
            // The response is not read here; this only calls the OnAfterFillModel hook, so copying
            // response fields into the model needs an override.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Fills the model init request message.
        /// </summary>
        /// <param name="req">The request.</param>
        protected virtual void FillInitModelRequestMessage(Fenlalio.Translator.Services.Contracts.Core.InitTranslationManagementModelRequestMessage req)
        {
        }

    }
}
