/*
 * Builds the display screen for one language record: the Index GET action asks the core service
 * for the language, its fallback language and a flag-image URL, fills LanguageDisplayModel and
 * then assembles the view-element tree that the view renders. The tree is made by a chain of
 * virtual Initialize methods. Each one creates a single node once, links it to its parent field
 * and then calls the builders for its children. The model must be filled before the tree is built,
 * because several elements copy model values when they are built. Two toolbars, one at the top and
 * one at the bottom, carry matching Back, Edit and Close controls.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Controllers;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the language display controller. It fixes the release, area, controller,
    /// view and screen names, holds one field per element of the page tree, and runs the Index
    /// request pipeline. Behaviour is customised by overriding its virtual builders and hooks in a
    /// derived class.
    /// </summary>
    public abstract class LanguageDisplayControllerGenerated : TranslatorControllerBase<LanguageDisplayModel>
    {
        #region Constants and Static
    
        #region Constants

        #region Area
    
        /// <summary>
        /// Area name used by AreaName and by the Edit buttons' redirect triggers. Changing it moves
        /// both this screen's reported area and the area the Edit buttons redirect into.
        /// </summary>
        private const string AREA_NAME = "Core"; 
    
        #endregion

        #region Controller

        private const string CONTROLLER_NAME = "LanguageDisplay";

        private const string VIEW_NAME = "LanguageDisplay";

        /// <summary>
        /// Release segment of this screen's identity. Together with AreaName ("Core") and the
        /// controller name ("LanguageDisplay"), it lines up with the ScreenCode value
        /// "Translator.Core.LanguageDisplay". The same literal is also passed to both toolbars and
        /// to the credit recording in Index.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Translator";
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
                return "LanguageDisplay";
            }
        }

        public override string ViewName
        {
            get
            {
                return "LanguageDisplay";
            }
        }
        
        /// <summary>
        /// Dotted screen code used for breadcrumbs, sentence lookups and credit keys. For example,
        /// Index records credits under ScreenCode + ".LanguageDisplay.Index", which gives
        /// "Translator.Core.LanguageDisplay.LanguageDisplay.Index". Renaming it changes those keys
        /// too.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Translator.Core.LanguageDisplay";
            }
        }

        /// <summary>
        /// Exposes the id passed to Index, which Index stores as its very first step. Any code that
        /// runs later in the same request sees the requested id. It is null when the request
        /// carried no id.
        /// </summary>
        public System.Nullable<long> IndexId
        {
            get
            {
                return _indexId;
            }
            set
            {
                _indexId = value;
            }
        }
        
        #endregion

        #endregion

        #endregion
        
        #region ToolBar
        
        /// <summary>
        /// Toolbar ToolBarEnum type.
        /// </summary>
        protected enum ToolBarEnum
        {
            /// <summary>
            /// Values a toolbar can report as its selected item. The top toolbar sets EditButton as
            /// its default, and the bottom toolbar copies that default.
            /// </summary>
            Back,
            EditButton,
            ClosePopUp
        }
        
        /// <summary>
        /// Returns the toolbar selected item value. To be overriden in controller child class.
        /// </summary>   
        /// <returns>System.Nullable&lt;ToolBarEnum&gt;</returns>	
        protected virtual System.Nullable<ToolBarEnum> GetToolBarSelectedItem()
        {
            // Returns null, meaning no explicit toolbar selection. Both toolbars read this through
            // a delegate rather than a stored value, so an override in a derived class is
            // consulted whenever the widget evaluates Selected, not just once at construction.
            return null;
        }
        
        #endregion 
    
        #region Fields

        /// <summary>
        /// Perspective handed to the model constructors. Index substitutes
        /// LanguageDisplayPerspectiveEnum.Default when this is null, while CreateModel passes it on
        /// unchanged as a nullable value.
        /// </summary>
        private System.Nullable<LanguageDisplayPerspectiveEnum> _currentPerspective;

        #region ViewElements

        #region Bread Crumb Local Variables
        
        /// <summary>
        /// Cached list built on the first call to BreadCrumbAvailabledScreenCodes. Later calls on
        /// the same controller instance return this same list object, so any change a caller makes
        /// to it shows up in later calls.
        /// </summary>
        private List<string> availableScreenCodes; 
        
        #endregion

        #region _frmMainForm
        
        /// <summary>
        /// Root of the page tree. This and the fields below each hold one node of the tree, named
        /// after their path from the form down. A builder fills a field only while it is null, and
        /// CleanElements resets the fields to null so the next build starts over.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
                #region _frmMainFormTblMainTable

        protected MVCViewTable _frmMainFormTblMainTable;
        
                        #region _frmMainFormTblMainTableTrTopButtonRow

        protected MVCViewTableRow _frmMainFormTblMainTableTrTopButtonRow;
        
                                #region _frmMainFormTblMainTableTrTopButtonRowTdCell1

        /// <summary>
        /// Cell holding the top toolbar. The same line also declares _indexId, the backing field
        /// for IndexId, which Index assigns before doing anything else.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrTopButtonRowTdCell1;private System.Nullable<long> _indexId;
        
                                        #region _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar

        /// <summary>
        /// Top toolbar of the page. Its DefaultSelected and Selected values are copied by the
        /// bottom placeholder toolbar, so the top one must be built first.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar;
        
                                                #region _btnEditButton
        
        protected MVCViewButton _btnEditButton;

                                                        #endregion

                        #region _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp
        
        protected MVCViewButton _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp;

                                                        #endregion

                        #region _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack
        
        protected MVCViewLink _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack;

                                                        #endregion
    
                    #endregion

                #endregion

                #region _frmMainFormTblMainTableTrContentRow

        protected MVCViewTableRow _frmMainFormTblMainTableTrContentRow;
        
                                #region _frmMainFormTblMainTableTrContentRowTdCell1

        protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1;
        
                                        #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet

        protected MVCViewFieldSet _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet;
        
                                                #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable

        protected MVCViewTable _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable;
        
                                                        #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0

        protected MVCViewTableRow _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0;
        
                                                                #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1

        protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1;
        
                                                                        #region _lblNameLabel
        
        protected MVCViewLabel _lblNameLabel;

                        #endregion

                                                                        #endregion

                                                                #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2

        protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2;
        
                                                                        #region _txtName
        
        protected MVCViewTextBox _txtName;

                        #endregion

                                                                        #endregion

                                                                #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3

        protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3;
        #endregion

                        #endregion

                        #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1

        protected MVCViewTableRow _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1;
        
                                                                #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1

        protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1;
        
                                                                        #region _lblCodeLabel
        
        protected MVCViewLabel _lblCodeLabel;

                        #endregion

                                                                        #endregion

                                                                #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2

        protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2;
        
                                                                        #region _txtCode
        
        protected MVCViewTextBox _txtCode;

                        #endregion

                                                                        #endregion

                                                                #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3

        protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3;
        #endregion

                        #endregion

                        #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2

        protected MVCViewTableRow _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2;
        
                                                                #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1

        protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1;
        
                                                                        #region _lblFallBackLanguageLabel
        
        protected MVCViewLabel _lblFallBackLanguageLabel;

                        #endregion

                                                                        #endregion

                                                                #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2

        protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2;
        
                                                                        #region _txtFallBackLanguage
        
        protected MVCViewTextBox _txtFallBackLanguage;

                        #endregion

                                                                        #endregion

                                                                #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3

        protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3;
        #endregion

                        #endregion

                        #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3

        protected MVCViewTableRow _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3;
        
                                                                #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1

        protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1;
        
                                                                        #region _lblFlagIconLabel
        
        protected MVCViewLabel _lblFlagIconLabel;

                        #endregion

                                                                        #endregion

                                                                #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2

        protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2;
        
                                                                        #region _imgFlagIcon
        
        protected MVCViewImage _imgFlagIcon;

                        #endregion

                                                                        #endregion

                                                                #region _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3

        protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3;
        #endregion

                        #endregion
    
                    #endregion

                #endregion

                #region _frmMainFormTblMainTableTrToolbarPlaceholderRow

        protected MVCViewTableRow _frmMainFormTblMainTableTrToolbarPlaceholderRow;
        
                                #region _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1

        protected MVCViewTableCell _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1;
        
                                        #region _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder

        /// <summary>
        /// Bottom toolbar, which mirrors the top one's Back, Edit and Close controls. It reuses the
        /// top toolbar's selection settings instead of defining its own.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder;
        
                                                #region _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton
        
        protected MVCViewButton _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton;

                        #endregion

                                                #region _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp
        
        protected MVCViewButton _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp;

                        #endregion

                                                #region _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack
        
        protected MVCViewLink _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack;

                        #endregion
    
                    #endregion

                #endregion

                #endregion
    
        #endregion
    
        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #region BreadCrumbs

        #region Local Properties
        
        /// <summary>
        /// Returns the screen codes this page's breadcrumb can link to, in the order Language
        /// Management and then Admin Dashboard. These match the two links that
        /// InitializeBreadCrumbElement adds, in the same order.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Builds the list once per controller instance. Every later call skips this block and
            // returns the cached list, including any changes a caller has made to it.
            if (availableScreenCodes == null)
            {
                #region Available ScreenCode List
        
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Translator.Core.LanguageManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                #endregion
            }

            return availableScreenCodes;
        }
        
        #endregion
        
        #region BreadCrumb Element Initialization
            
        /// <summary>
        /// Builds the breadcrumb once, while _breadcrumb is null, and publishes it through
        /// ViewData. The list holds a label for this screen, then a link to Language Management,
        /// then a link to Admin Dashboard. CleanElements does not reset _breadcrumb, so after a
        /// CleanElements call the existing breadcrumb is kept.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb();
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                _breadcrumb._list = new List<MVCViewElement>();
            
                // Label for the current page. It is not a link, so it gets no click trigger and
                // adds no screen code; only the two links below add entries to ScreenCodes.
                MVCViewLabel label0 = new MVCViewLabel("Translator.Core.LanguageDisplay.BreadCrumb");
                label0.Controller = this;
                label0.CssClass = "BreadCrumbLabel";
                label0.Text = new StringValueWrapper("Language Information");
                _breadcrumb._list.Add(label0);
        
                MVCViewLink link0 = new MVCViewLink("Translator.Core.LanguageManagement.BreadCrumb");
                link0.Controller = this;
                link0.Text = new StringValueWrapper("Language Management");
                link0.CssClass = "BreadCrumbLink";
                _breadcrumb._list.Add(link0);
                #region BreadCrumbLinkIndex OnClick Trigger
        
                // Clicking the first link redirects to the Index action of LanguageManagement in
                // this same area and release, with no arguments.
                MVCViewElementRedirectToActionTrigger _redirectToAction0 = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "LanguageManagement", ReleaseName = "Translator"
                };
                link0.OnClick.Add(_redirectToAction0);
                
                #endregion
                
                // Records the linked screen's code next to the link. ScreenCodes ends up as the
                // two link targets in list order, matching BreadCrumbAvailabledScreenCodes.
                _breadcrumb.ScreenCodes.Add("Translator.Core.LanguageManagement");
                MVCViewLink link1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb");
                link1.Controller = this;
                link1.Text = new StringValueWrapper("Admin Dashboard");
                link1.CssClass = "BreadCrumbLink";
                _breadcrumb._list.Add(link1);
                #region BreadCrumbLinkIndex OnClick Trigger
        
                // Unlike the first link, this trigger leaves the Translator release. It targets
                // the Index action of AdminDashboard in the "Common" area of the "Community"
                // release.
                MVCViewElementRedirectToActionTrigger _redirectToAction1 = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community"
                };
                link1.OnClick.Add(_redirectToAction1);
                
                #endregion
                
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                // The view finds the breadcrumb under the key "breadcrumbKey". This assignment
                // sits inside the null check, so it runs only when the breadcrumb is first built
                // in this controller instance.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        
        #endregion
        
        #endregion

        /// <summary>
        /// Entry point for building the page tree, called from InitializeElements. It creates the
        /// form, builds the whole table beneath it, attaches the table and exposes the form to the
        /// view.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is assigned before this call, so the table builder can point its
                // ParentElement at a form that already exists. If this order were reversed, the
                // table's parent link would be null.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                
                // The view reads the form from ViewData["frmMainForm"]. Like the form itself, this
                // is set only on the first build.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }     
        
        /// <summary>
        /// Builds the outer table with its three rows, added in order: top toolbar row, content
        /// row, bottom toolbar row. The children are added in that order, so it is presumably also
        /// their display order.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable();
                _frmMainFormTblMainTable.Controller = this;
                _frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
                _frmMainFormTblMainTable.CssClass = "FormContainer";
                _frmMainFormTblMainTable.ParentElement = _frmMainForm;
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The top button row must be built before the placeholder row. The bottom toolbar
                // reads the top toolbar's DefaultSelected and Selected, and would throw a
                // NullReferenceException if the top toolbar field were still null.
                InitializeMainFormMainTableTopButtonRowElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrTopButtonRow);
                InitializeMainFormMainTableContentRowElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContentRow);
                InitializeMainFormMainTableToolbarPlaceholderRowElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrToolbarPlaceholderRow);
                
            }
        }    
        
        #region _frmMainFormTblMainTableTrTopButtonRow        
    
        /// <summary>
        /// Builds the row holding the top toolbar. Its single cell is created by the next builder
        /// and added to Cells.
        /// </summary>
        public virtual void InitializeMainFormMainTableTopButtonRowElement()
        {
            if (_frmMainFormTblMainTableTrTopButtonRow == null)
            {
                _frmMainFormTblMainTableTrTopButtonRow = new MVCViewTableRow();
                _frmMainFormTblMainTableTrTopButtonRow.Controller = this;
                _frmMainFormTblMainTableTrTopButtonRow.Id = "frmMainForm_tblMainTable_trTopButtonRow";
                _frmMainFormTblMainTableTrTopButtonRow.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrTopButtonRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableTopButtonRowCell1Element();
                _frmMainFormTblMainTableTrTopButtonRow.Cells.Add(_frmMainFormTblMainTableTrTopButtonRowTdCell1);

            }
        }
        
                
        /// <summary>
        /// Builds the single cell of the top row and puts the top toolbar widget in it as the
        /// cell's only child.
        /// </summary>
        public virtual void InitializeMainFormMainTableTopButtonRowCell1Element()
        {
            if (_frmMainFormTblMainTableTrTopButtonRowTdCell1 == null)
            {
                _frmMainFormTblMainTableTrTopButtonRowTdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrTopButtonRowTdCell1.Controller = this;
                _frmMainFormTblMainTableTrTopButtonRowTdCell1.Id = "frmMainForm_tblMainTable_trTopButtonRow_tdCell1";
                _frmMainFormTblMainTableTrTopButtonRowTdCell1.ParentElement = _frmMainFormTblMainTableTrTopButtonRow;
                _frmMainFormTblMainTableTrTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableTopButtonRowCell1ToolBarElement();
                _frmMainFormTblMainTableTrTopButtonRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar);
            }
        }
        
                
        /// <summary>
        /// Builds the top toolbar. The Back link goes on the left. Edit and Close go on the right,
        /// in that order, along with a script that hides Back when the browser has no history to
        /// return to. OnPageToolBarInitialize is called last, so the hook sees a complete toolbar.
        /// </summary>
        public virtual void InitializeMainFormMainTableTopButtonRowCell1ToolBarElement()
        {
            if (_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar == null)
            {
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>();
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.Controller = this;
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.Id = "frmMainForm_tblMainTable_trTopButtonRow_tdCell1_tbToolBar";
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.ParentElement = _frmMainFormTblMainTableTrTopButtonRowTdCell1;
                // EditButton is the default selection. The bottom toolbar copies this value.
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.DefaultSelected = ToolBarEnum.EditButton;
                // Wrapped in a lambda so the virtual GetToolBarSelectedItem is called each time
                // the widget evaluates it, not once now.
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.Selected = () => GetToolBarSelectedItem();
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.ReleaseName = "Translator";
                // Returns the folder label unchanged inside a wrapper and ignores folderName. No
                // translation lookup happens here.
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.TranslatedTextFunction = (string folderName, string folderLabel) =>
                {   
                    return new StringValueWrapper(folderLabel);
                };
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeMainFormMainTableTopButtonRowCell1ToolBarBackElement();
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack);
                // Inline script that hides this toolbar's Back link when the browser history holds
                // just one entry, for example on a page opened fresh in a new tab. It finds the
                // link by its element id, so renaming that id breaks the script. The bottom
                // toolbar does not get this script.
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement()
                {
                    Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>"
                });
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                // The Edit button is added before Close, so Edit comes first on the right side of
                // the toolbar.
                InitializeEditButtonElement();
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnEditButton);
                InitializeMainFormMainTableTopButtonRowCell1ToolBarClosePopUpElement();
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp);
                // Extension hook, called after the toolbar is complete, so an override can inspect
                // or change any of its elements.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar);
            }
        }
        
                
        /// <summary>
        /// Builds the top Edit button, which redirects to LanguageEdit.Update for the displayed
        /// language. The tooltip wrapper serves as text, title and help text alike.
        /// </summary>
        public virtual void InitializeEditButtonElement()
        {
            if (_btnEditButton == null)
            {
                StringValueWrapper tooltip = new StringValueWrapper("Edit");
                _btnEditButton = new MVCViewButton("Translator.Core.LanguageDisplay.btnEditButton");
                _btnEditButton.Controller = this;
                _btnEditButton.Id = "btnEditButton";
                _btnEditButton.CssClass = "btn btn-secondary btn-sm";
                _btnEditButton.ParentElement = _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar;
                _btnEditButton.HelpText = tooltip;
                _btnEditButton.Title = tooltip;
                _btnEditButton.Text = tooltip;
                // Runs only when the text is a format wrapper. Each format argument becomes an
                // object with an empty SentenceCode and a DefaultText (an empty string if the
                // argument has no value). The list is serialised into the data-sentencevalues
                // attribute.
                if (_btnEditButton.Text is StringFormatValueWrapper)
                {
                    List<Object> list = new List<object>();
                    StringFormatValueWrapper wrapper = _btnEditButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> string0 in wrapper.Values)
                    {
                        list.Add(new
                        {
                            SentenceCode = string.Empty,
                            DefaultText = string0.HasValue ? string0.Value : string.Empty
                        });
                    }
                    _btnEditButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // The id argument reads Model.LanguageToDisplay.Value.Id now, while the button is
                // being built, not when it is clicked. The model must therefore be filled before
                // this runs, which IndexInternal ensures by calling InitModel first.
                _btnEditButton.OnClick.AddRange(new MVCViewElementTrigger[]{
                        new MVCViewElementRedirectToActionTrigger(){
                            Controller = this, 
                            AreaName =  AREA_NAME, 
                            ControllerName = "LanguageEdit" , 
                            ActionName = "Update" ,
                            Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument()
                {
                    Name = "id",
                    Value = Model.LanguageToDisplay.Value.Id
                }) 
                        }
                        
                    });
                            // Hands the LanguageEdit.Update action key to the base class, which
                            // can then apply its configuration for that action to this button.
                            GetServiceActionConfiguration(new List<string> { "LanguageEdit.Update" }, _btnEditButton);
                    
            }
            
        }
        
        /// <summary>
        /// Builds the top Close button. Clicking it calls a client-side JavaScript method instead
        /// of redirecting, and it is shown only in popup or support contexts.
        /// </summary>
        public virtual void InitializeMainFormMainTableTopButtonRowCell1ToolBarClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)
            {
                StringValueWrapper tooltip = new StringValueWrapper("Close");
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Translator.Core.LanguageDisplay.frmMainForm_tblMainTable_trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp");
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Controller = this;
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Id = "frmMainForm_tblMainTable_trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp";
                // Visibility is evaluated through a delegate, so it reflects the model and
                // IsSupportController when the wrapper is read. The button shows when the view is
                // displayed as a popup, or when this is a support controller.
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                });
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.ParentElement = _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar;
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.HelpText = tooltip;
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Title = tooltip;
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text = tooltip;
                if (_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<Object> list = new List<object>();
                    StringFormatValueWrapper wrapper = _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> string0 in wrapper.Values)
                    {
                        list.Add(new
                        {
                            SentenceCode = string.Empty,
                            DefaultText = string0.HasValue ? string0.Value : string.Empty
                        });
                    }
                    _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // Clicking it calls the page's CloseModalSupportView JavaScript function. No
                // server round trip is configured here.
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(
                        new MVCViewElementJavascriptMethodCallTrigger(){             
                            MethodName = "CloseModalSupportView" 
                        });
            }
        }
        
                
        /// <summary>
        /// Builds the top Back link, captioned "Cancel", which returns to the page recorded in the
        /// model's previous context URL.
        /// </summary>
        public virtual void InitializeMainFormMainTableTopButtonRowCell1ToolBarBackElement()
        {
            if (_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack == null)
            {
                StringValueWrapper tooltip = new StringValueWrapper("Cancel");
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("Translator.Core.LanguageDisplay.nullCancel");
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.Controller = this;
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.Id = "frmMainForm_tblMainTable_trTopButtonRow_tdCell1_tbToolBar_lnkBack";
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.CssClass = "LinkBack";
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.ParentElement = _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar;
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.HelpText = tooltip;
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.Title = tooltip;
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.Text = tooltip;
                // Opens in the current window: the delegate returns false whenever it is read.
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                if (_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    List<Object> list = new List<object>();
                    StringFormatValueWrapper wrapper = _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> string0 in wrapper.Values)
                    {
                        list.Add(new
                        {
                            SentenceCode = string.Empty,
                            DefaultText = string0.HasValue ? string0.Value : string.Empty
                        });
                    }
                    _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // The referer comes from a lambda, so Model.PreviousContextUrl is read when the
                // trigger resolves it, not at build time.
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl
                }
                                );
            }
        }
        
                #endregion        
                #region _frmMainFormTblMainTableTrContentRow        
    
        /// <summary>
        /// Builds the middle row, whose single cell holds the fieldset with the language details.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowElement()
        {
            if (_frmMainFormTblMainTableTrContentRow == null)
            {
                _frmMainFormTblMainTableTrContentRow = new MVCViewTableRow();
                _frmMainFormTblMainTableTrContentRow.Controller = this;
                _frmMainFormTblMainTableTrContentRow.Id = "frmMainForm_tblMainTable_trContentRow";
                _frmMainFormTblMainTableTrContentRow.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrContentRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableContentRowCell1Element();
                _frmMainFormTblMainTableTrContentRow.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1);

            }
        }
        
                
        public virtual void InitializeMainFormMainTableContentRowCell1Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrContentRowTdCell1.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1";
                _frmMainFormTblMainTableTrContentRowTdCell1.ParentElement = _frmMainFormTblMainTableTrContentRow;
                _frmMainFormTblMainTableTrContentRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableContentRowCell1MainFieldSetElement();
                _frmMainFormTblMainTableTrContentRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet);
            }
        }
        
                
        /// <summary>
        /// Wraps the detail table in a fieldset whose legend is "Language Information". The
        /// legend's translation is looked up through the SentenceCode set below.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetElement()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet = new MVCViewFieldSet();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1;
                // Sentence code for the legend. Its last segment (swMain) differs from this
                // element's id, so searches for this legend should use this exact string.
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet.SentenceCode = "Translator.Core.LanguageDisplay.frmMainForm_tblMainTable_trContentRow_tdCell1_swMain";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet.Legend = new StringValueWrapper("Language Information");
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable);
            }
        }    
        
                
        /// <summary>
        /// Builds the inner detail table: name, code, fallback language and flag icon, added as
        /// rows 0 to 3 in that order.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableElement()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable = new MVCViewTable();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.CssClass = "Form";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3);
                
            }
        }    
        
                
        /// <summary>
        /// Row 0 shows the language name and follows the layout shared by all four detail rows: a
        /// "Label" cell, a "Field" cell and an empty "Validation" cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow0";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Cell1Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Cell2Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Cell3Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3);

            }
        }
        
                
        /// <summary>
        /// Label cell of row 0. The label builder runs after this cell's field is assigned, so the
        /// label's ParentElement points at this cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Cell1Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow0_tdCell1";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1.CssClass = "Label";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNameLabelElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1.ChildElements.Add(_lblNameLabel); 
            }
        }
        
                
        /// <summary>
        /// Builds the "Language Name:" label and ties it to the txtName textbox through
        /// AssociatedElementId.
        /// </summary>
        public virtual void InitializeNameLabelElement()
        {
            if (_lblNameLabel == null)
            {
                // Registers this screen code with the controller. AddIfNew means repeated calls,
                // one from each detail label, leave a single entry.
                IncludedScreenCodes.AddIfNew("Translator.Core.LanguageDisplay");
                _lblNameLabel = new MVCViewLabel("Translator.Core.LanguageDisplay.txtName");
                _lblNameLabel.Controller = this;
                _lblNameLabel.Id = "lblNameLabel";
                _lblNameLabel.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1;
                // Must match the textbox's Id, "txtName". Renaming one without the other breaks
                // the link between label and field.
                _lblNameLabel.AssociatedElementId = "txtName" ;
                _lblNameLabel.Text = new StringValueWrapper("Language Name:");
                if (_lblNameLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> list = new List<object>();
                    StringFormatValueWrapper wrapper = _lblNameLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> string0 in wrapper.Values)
                    {
                        list.Add(new
                        {
                            SentenceCode = string.Empty,
                            DefaultText = string0.HasValue ? string0.Value : string.Empty
                        });
                    }
                    _lblNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
        
                
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Cell2Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow0_tdCell2";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2.CssClass = "Field";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNameElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2.ChildElements.Add(_txtName); 
            }
        }
        
                
        /// <summary>
        /// Builds the name textbox. It must run after InitializeNameLabelElement, because
        /// AssociatedLabel copies _lblNameLabel, which would otherwise still be null. The row-0
        /// builder calls the label cell before the field cell.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                StringValueWrapper tooltip = new StringValueWrapper("");
                _txtName = new MVCViewTextBox("Translator.Core.LanguageDisplay.txtName");
                _txtName.Controller = this;
                _txtName.Id = "txtName";
                _txtName.Name = "txtName";
                // ValueNode is a lambda read later, while Value is copied from the model now. Both
                // point at the same Name member of the displayed language.
                _txtName.ValueNode = () => Model.LanguageToDisplay.Value.Name;
                _txtName.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2;
                _txtName.HelpText = tooltip;
                _txtName.Title = tooltip;
                _txtName.Value = Model.LanguageToDisplay.Value.Name;
                _txtName.AssociatedLabel = _lblNameLabel;
                // A node identifier is attached only when the name exists and is enabled.
                // It links the field value to this textbox's name, label and sentence code.
                if(Model.LanguageToDisplay.HasValue && Model.LanguageToDisplay.Value.Name != null && Model.LanguageToDisplay.Value.Name.IsEnabled){
                    MVCViewElementNodeIdentifier nameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.LanguageToDisplay.Value.Name);
                    nameNodeIdentifier.Name = "txtName";
                    nameNodeIdentifier.Label =  new StringValueWrapper("Language Name:");
                    nameNodeIdentifier.SentenceCode =  new StringValueWrapper("Translator.Core.LanguageDisplay.txtName");
                    Model.LanguageToDisplay.Value.Name.NodeId = nameNodeIdentifier;
                }
            }
        }
        
                
        /// <summary>
        /// Third cell of row 0, marked with the "Validation" class. Unlike the label and field
        /// cells it has no child elements.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow0Cell3Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow0_tdCell3";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3.CssClass = "Validation";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0;
                
            }
        }
        
                
        /// <summary>
        /// Row 1 shows the language's ISO code, using the same label, field and validation layout
        /// as row 0.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow1";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Cell2Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Cell3Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3);

            }
        }
        
                
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow1_tdCell1";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1.CssClass = "Label";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCodeLabelElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1.ChildElements.Add(_lblCodeLabel); 
            }
        }
        
                
        /// <summary>
        /// Builds the "ISO Name:" label for txtCode and registers the screen code the same way the
        /// name label does.
        /// </summary>
        public virtual void InitializeCodeLabelElement()
        {
            if (_lblCodeLabel == null)
            {
                IncludedScreenCodes.AddIfNew("Translator.Core.LanguageDisplay");
                _lblCodeLabel = new MVCViewLabel("Translator.Core.LanguageDisplay.txtCode");
                _lblCodeLabel.Controller = this;
                _lblCodeLabel.Id = "lblCodeLabel";
                _lblCodeLabel.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1;
                _lblCodeLabel.AssociatedElementId = "txtCode" ;
                _lblCodeLabel.Text = new StringValueWrapper("ISO Name:");
                if (_lblCodeLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> list = new List<object>();
                    StringFormatValueWrapper wrapper = _lblCodeLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> string0 in wrapper.Values)
                    {
                        list.Add(new
                        {
                            SentenceCode = string.Empty,
                            DefaultText = string0.HasValue ? string0.Value : string.Empty
                        });
                    }
                    _lblCodeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
        
                
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Cell2Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow1_tdCell2";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2.CssClass = "Field";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCodeElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2.ChildElements.Add(_txtCode); 
            }
        }
        
                
        /// <summary>
        /// Builds the code textbox, bound to Model.LanguageToDisplay.Value.Code. Its
        /// AssociatedLabel is set from _lblCodeLabel, so the label must be built first, which the
        /// row-1 builder ensures.
        /// </summary>
        public virtual void InitializeCodeElement()
        {
            if (_txtCode == null)
            {
                StringValueWrapper tooltip = new StringValueWrapper("");
                _txtCode = new MVCViewTextBox("Translator.Core.LanguageDisplay.txtCode");
                _txtCode.Controller = this;
                _txtCode.Id = "txtCode";
                _txtCode.Name = "txtCode";
                _txtCode.ValueNode = () => Model.LanguageToDisplay.Value.Code;
                _txtCode.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2;
                _txtCode.HelpText = tooltip;
                _txtCode.Title = tooltip;
                _txtCode.Value = Model.LanguageToDisplay.Value.Code;
                // Limits the code field to 200 characters. The fallback textbox is limited to 100,
                // and the name textbox gets no limit here.
                _txtCode.MaxLength = 200;
                _txtCode.AssociatedLabel = _lblCodeLabel;
                // As with the name, a node identifier naming this textbox, its label text and its
                // sentence code is attached to the model's Code only when the language is present
                // and Code is non-null and enabled.
                if(Model.LanguageToDisplay.HasValue && Model.LanguageToDisplay.Value.Code != null && Model.LanguageToDisplay.Value.Code.IsEnabled){
                    MVCViewElementNodeIdentifier codeNodeIdentifier = new MVCViewElementNodeIdentifier(Model.LanguageToDisplay.Value.Code);
                    codeNodeIdentifier.Name = "txtCode";
                    codeNodeIdentifier.Label =  new StringValueWrapper("ISO Name:");
                    codeNodeIdentifier.SentenceCode =  new StringValueWrapper("Translator.Core.LanguageDisplay.txtCode");
                    Model.LanguageToDisplay.Value.Code.NodeId = codeNodeIdentifier;
                }
            }
        }
        
                
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow1Cell3Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow1_tdCell3";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3.CssClass = "Validation";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1;
                
            }
        }
        
                
        /// <summary>
        /// Row 2 shows the fallback language's name in the same three-cell layout.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow2";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Cell1Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Cell2Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Cell3Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3);

            }
        }
        
                
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Cell1Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow2_tdCell1";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1.CssClass = "Label";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFallBackLanguageLabelElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1.ChildElements.Add(_lblFallBackLanguageLabel); 
            }
        }
        
                
        public virtual void InitializeFallBackLanguageLabelElement()
        {
            if (_lblFallBackLanguageLabel == null)
            {
                IncludedScreenCodes.AddIfNew("Translator.Core.LanguageDisplay");
                _lblFallBackLanguageLabel = new MVCViewLabel("Translator.Core.LanguageDisplay.txtFallBackLanguage");
                _lblFallBackLanguageLabel.Controller = this;
                _lblFallBackLanguageLabel.Id = "lblFallBackLanguageLabel";
                _lblFallBackLanguageLabel.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1;
                _lblFallBackLanguageLabel.AssociatedElementId = "txtFallBackLanguage" ;
                _lblFallBackLanguageLabel.Text = new StringValueWrapper("Fallback Language:");
                if (_lblFallBackLanguageLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> list = new List<object>();
                    StringFormatValueWrapper wrapper = _lblFallBackLanguageLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> string0 in wrapper.Values)
                    {
                        list.Add(new
                        {
                            SentenceCode = string.Empty,
                            DefaultText = string0.HasValue ? string0.Value : string.Empty
                        });
                    }
                    _lblFallBackLanguageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
        
                
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Cell2Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow2_tdCell2";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2.CssClass = "Field";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFallBackLanguageElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2.ChildElements.Add(_txtFallBackLanguage); 
            }
        }
        
                
        /// <summary>
        /// Builds the fallback-language textbox. It shows the Name of Model.FallBackLanguage, a
        /// separate record filled from the service response, not a member of the displayed
        /// language.
        /// </summary>
        public virtual void InitializeFallBackLanguageElement()
        {
            if (_txtFallBackLanguage == null)
            {
                StringValueWrapper tooltip = new StringValueWrapper("");
                _txtFallBackLanguage = new MVCViewTextBox("Translator.Core.LanguageDisplay.txtFallBackLanguage");
                _txtFallBackLanguage.Controller = this;
                _txtFallBackLanguage.Id = "txtFallBackLanguage";
                _txtFallBackLanguage.Name = "txtFallBackLanguage";
                // Reads the fallback record's Name. If FillModel got no fallback language from the
                // service, this is whatever the model constructor put in FallBackLanguage.
                _txtFallBackLanguage.ValueNode = () => Model.FallBackLanguage.Value.Name;
                _txtFallBackLanguage.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2;
                _txtFallBackLanguage.HelpText = tooltip;
                _txtFallBackLanguage.Title = tooltip;
                _txtFallBackLanguage.Value = Model.FallBackLanguage.Value.Name;
                // Allows at most 100 characters, half the 200 allowed for the code field.
                _txtFallBackLanguage.MaxLength = 100;
                _txtFallBackLanguage.AssociatedLabel = _lblFallBackLanguageLabel;
                if(Model.FallBackLanguage.HasValue && Model.FallBackLanguage.Value.Name != null && Model.FallBackLanguage.Value.Name.IsEnabled){
                    MVCViewElementNodeIdentifier nameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.FallBackLanguage.Value.Name);
                    nameNodeIdentifier.Name = "txtFallBackLanguage";
                    nameNodeIdentifier.Label =  new StringValueWrapper("Fallback Language:");
                    nameNodeIdentifier.SentenceCode =  new StringValueWrapper("Translator.Core.LanguageDisplay.txtFallBackLanguage");
                    Model.FallBackLanguage.Value.Name.NodeId = nameNodeIdentifier;
                }
            }
        }
        
                
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow2Cell3Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow2_tdCell3";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3.CssClass = "Validation";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2;
                
            }
        }
        
                
        /// <summary>
        /// Row 3 shows the flag icon: an image rather than a textbox sits in the field cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow3";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Cell1Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Cell2Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2);
                InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Cell3Element();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3);

            }
        }
        
                
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Cell1Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow3_tdCell1";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1.CssClass = "Label";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFlagIconLabelElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1.ChildElements.Add(_lblFlagIconLabel); 
            }
        }
        
                
        /// <summary>
        /// Builds the "Flag Icon:" label, using the text as tooltip, title and caption. It points
        /// at imgFlagIcon, and unlike the other three labels it does not register an included
        /// screen code.
        /// </summary>
        public virtual void InitializeFlagIconLabelElement()
        {
            if (_lblFlagIconLabel == null)
            {
                StringValueWrapper tooltip = new StringValueWrapper("Flag Icon:");
                _lblFlagIconLabel = new MVCViewLabel("Translator.Core.LanguageDisplay.lblFlagIconLabel");
                _lblFlagIconLabel.Controller = this;
                _lblFlagIconLabel.Id = "lblFlagIconLabel";
                _lblFlagIconLabel.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1;
                _lblFlagIconLabel.HelpText = tooltip;
                _lblFlagIconLabel.Title = tooltip;
                _lblFlagIconLabel.Text = tooltip;
                _lblFlagIconLabel.AssociatedElementId = "imgFlagIcon" ;
                if (_lblFlagIconLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> list = new List<object>();
                    StringFormatValueWrapper wrapper = _lblFlagIconLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> string0 in wrapper.Values)
                    {
                        list.Add(new
                        {
                            SentenceCode = string.Empty,
                            DefaultText = string0.HasValue ? string0.Value : string.Empty
                        });
                    }
                    _lblFlagIconLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
        
                
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Cell2Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow3_tdCell2";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2.CssClass = "Field";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFlagIconElement();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2.ChildElements.Add(_imgFlagIcon); 
            }
        }
        
                
        /// <summary>
        /// Builds the flag image, fixed at 16 by 16 units, with its source taken from the model.
        /// </summary>
        public virtual void InitializeFlagIconElement()
        {
            if (_imgFlagIcon == null)
            {
                _imgFlagIcon = new MVCViewImage();
                _imgFlagIcon.Controller = this;
                _imgFlagIcon.Id = "imgFlagIcon";
                _imgFlagIcon.Width= new System.Web.UI.WebControls.Unit("16");
                _imgFlagIcon.Height= new System.Web.UI.WebControls.Unit("16");
                _imgFlagIcon.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2;
                // Assigns the model's ImageServletURL member. FillModel sets its Value from the
                // service response only when the response carries a URL.
                _imgFlagIcon.Source = Model.ImageServletURL;
                _imgFlagIcon.AssociatedLabel = _lblFlagIconLabel;
            }
        }
        
                
        public virtual void InitializeMainFormMainTableContentRowCell1MainFieldSetMainTableRow3Cell3Element()
        {
            if (_frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3 == null)
            {
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3.Controller = this;
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3.Id = "frmMainForm_tblMainTable_trContentRow_tdCell1_fdsMainFieldSet_tblMainTable_trRow3_tdCell3";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3.CssClass = "Validation";
                _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3.ParentElement = _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3;
                
            }
        }
        
                #endregion        
                #region _frmMainFormTblMainTableTrToolbarPlaceholderRow        
    
        /// <summary>
        /// Builds the bottom row holding the placeholder toolbar. It is added to the main table
        /// last, after the top and content rows.
        /// </summary>
        public virtual void InitializeMainFormMainTableToolbarPlaceholderRowElement()
        {
            if (_frmMainFormTblMainTableTrToolbarPlaceholderRow == null)
            {
                _frmMainFormTblMainTableTrToolbarPlaceholderRow = new MVCViewTableRow();
                _frmMainFormTblMainTableTrToolbarPlaceholderRow.Controller = this;
                _frmMainFormTblMainTableTrToolbarPlaceholderRow.Id = "frmMainForm_tblMainTable_trToolbarPlaceholderRow";
                _frmMainFormTblMainTableTrToolbarPlaceholderRow.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrToolbarPlaceholderRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableToolbarPlaceholderRowCell1Element();
                _frmMainFormTblMainTableTrToolbarPlaceholderRow.Cells.Add(_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1);

            }
        }
        
                
        public virtual void InitializeMainFormMainTableToolbarPlaceholderRowCell1Element()
        {
            if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1 == null)
            {
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1.Controller = this;
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1.Id = "frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1";
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1.ParentElement = _frmMainFormTblMainTableTrToolbarPlaceholderRow;
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderElement();
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder);
            }
        }
        
                
        /// <summary>
        /// Builds the bottom toolbar with the same layout as the top one: Back on the left, then
        /// Edit and Close on the right. It reuses the top toolbar's selection settings, so the top
        /// toolbar must exist first.
        /// </summary>
        public virtual void InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderElement()
        {
            if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder == null)
            {
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>();
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.Controller = this;
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.Id = "frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1_tbToolBarPlaceholder";
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.CssClass = "ToolBarPlaceHolder";
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.ParentElement = _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1;
                // Copies the top toolbar's default, which is EditButton, so both toolbars start
                // with the same default.
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.DefaultSelected = _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.DefaultSelected;
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.Selected = _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.Selected;
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.ReleaseName = "Translator";
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.TranslatedTextFunction = (string folderName, string folderLabel) =>
                {   
                    return new StringValueWrapper(folderLabel);
                };
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
                InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderBackElement();
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.LeftElements.Add(_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack);
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderEditButtonElement();
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton);
                InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderClosePopUpElement();
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp);
                // The same hook the top toolbar calls. An override runs once for each toolbar, so
                // it can tell them apart by Id.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder);
            }
        }
        
                
        /// <summary>
        /// Builds the bottom Edit button. It shares the top button's sentence code and target
        /// action but has its own element id.
        /// </summary>
        public virtual void InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderEditButtonElement()
        {
            if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton == null)
            {
                StringValueWrapper tooltip = new StringValueWrapper("Edit");
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton = new MVCViewButton("Translator.Core.LanguageDisplay.btnEditButton");
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton.Controller = this;
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton.Id = "frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1_tbToolBarPlaceholder_btnEditButton";
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton.CssClass = "btn btn-secondary btn-sm";
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton.ParentElement = _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder;
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton.HelpText = tooltip;
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton.Text = tooltip;
                if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton.Text is StringFormatValueWrapper)
                {
                    List<Object> list = new List<object>();
                    StringFormatValueWrapper wrapper = _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> string0 in wrapper.Values)
                    {
                        list.Add(new
                        {
                            SentenceCode = string.Empty,
                            DefaultText = string0.HasValue ? string0.Value : string.Empty
                        });
                    }
                    _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // Like the top button, this reads the displayed language's Id at build time, so
                // the model must already be filled.
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton.OnClick.AddRange(new MVCViewElementTrigger[]{
                        new MVCViewElementRedirectToActionTrigger(){
                            Controller = this, 
                            AreaName =  AREA_NAME, 
                            ControllerName = "LanguageEdit" , 
                            ActionName = "Update" ,
                            Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument()
                {
                    Name = "id",
                    Value = Model.LanguageToDisplay.Value.Id
                }) 
                        }
                        
                    });
                            GetServiceActionConfiguration(new List<string> { "LanguageEdit.Update" }, _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton);
                    
            }
            
        }
        
                
        /// <summary>
        /// Builds the bottom Close button with the same visibility rule and JavaScript call as the
        /// top one.
        /// </summary>
        public virtual void InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp == null)
            {
                StringValueWrapper tooltip = new StringValueWrapper("Close");
                // Uses the top Close button's sentence code, so both Close buttons share one
                // translation entry.
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Translator.Core.LanguageDisplay.frmMainForm_tblMainTable_trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp");
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.Controller = this;
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.Id = "frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1_tbToolBarPlaceholder_btnClosePopUp";
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                });
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.ParentElement = _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder;
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.HelpText = tooltip;
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.Text = tooltip;
                if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<Object> list = new List<object>();
                    StringFormatValueWrapper wrapper = _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> string0 in wrapper.Values)
                    {
                        list.Add(new
                        {
                            SentenceCode = string.Empty,
                            DefaultText = string0.HasValue ? string0.Value : string.Empty
                        });
                    }
                    _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(
                        new MVCViewElementJavascriptMethodCallTrigger(){             
                            MethodName = "CloseModalSupportView" 
                        });
            }
        }
        
                
        /// <summary>
        /// Builds the bottom "Cancel" link, which returns to the previous context URL just like the
        /// top one.
        /// </summary>
        public virtual void InitializeMainFormMainTableToolbarPlaceholderRowCell1ToolBarPlaceholderBackElement()
        {
            if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack == null)
            {
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack = new MVCViewLink("Translator.Core.LanguageDisplay.nullCancel");
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.Controller = this;
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.Id = "frmMainForm_tblMainTable_trToolbarPlaceholderRow_tdCell1_tbToolBarPlaceholder_lnkBack";
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.CssClass = "LinkBack";
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.ParentElement = _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder;
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.Text = new StringValueWrapper("Cancel");
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                if (_frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
                {
                    List<Object> list = new List<object>();
                    StringFormatValueWrapper wrapper = _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> string0 in wrapper.Values)
                    {
                        list.Add(new
                        {
                            SentenceCode = string.Empty,
                            DefaultText = string0.HasValue ? string0.Value : string.Empty
                        });
                    }
                    _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl
                }
                                );
            }
        }
        
                #endregion        
        
        /// <summary>
        /// Initialize the elements bound to controller actions
        /// </summary>
        public override void InitializeElements()
        {
            // The base class initialises first. The page tree is built next, and the
            // OnAfterInitializeElements hook runs last so it can reach every element.
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        #region Perspective Specific
            
        /// <summary>
        /// Reads the model's current perspective and returns null. Callers get no placeholder value
        /// unless a derived class overrides this.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            LanguageDisplayPerspectiveEnum perspective = Model.CurrentPerspective;
            return result;
        }
        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            LanguageDisplayPerspectiveEnum perspective = Model.CurrentPerspective;
            return result;
        }
        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            LanguageDisplayPerspectiveEnum perspective = Model.CurrentPerspective;
            return result;
        }

        #endregion

        /// <summary>
        /// Resets every page element field to null, so the next InitializeElements call rebuilds
        /// the whole tree against the current model. It leaves the breadcrumb and the cached
        /// screen-code list as they are.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrTopButtonRow = null;
            _frmMainFormTblMainTableTrTopButtonRowTdCell1 = null;
            _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar = null;
            _btnEditButton = null;
            _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrContentRow = null;
            _frmMainFormTblMainTableTrContentRowTdCell1 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1 = null;
            _lblNameLabel = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2 = null;
            _txtName = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1 = null;
            _lblCodeLabel = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2 = null;
            _txtCode = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1 = null;
            _lblFallBackLanguageLabel = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2 = null;
            _txtFallBackLanguage = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1 = null;
            _lblFlagIconLabel = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2 = null;
            _imgFlagIcon = null;
            _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3 = null;
            _frmMainFormTblMainTableTrToolbarPlaceholderRow = null;
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1 = null;
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder = null;
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnEditButton = null;
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp = null;
            _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack = null;
        }

        /// <summary>
        /// Overrides the base step with no defaults to set. Index still calls it after
        /// ProcessIndexBoundArguments and before UpdateCurrentContextUrl.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        #region _frmMainForm Methods    
        
        protected override void InitializeModelAttributes()
        {

        }

		/// <summary>
		/// Accepts posted form data for the main form but reads nothing from it, so calling it
		/// leaves the model unchanged.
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
        /// Creates a model for the Index init action. It passes _currentPerspective as a nullable
        /// value, whereas Index replaces null with Default before constructing its model.
        /// </summary>
        protected override LanguageDisplayModel CreateModel()
        {
            return new LanguageDisplayModel(LanguageDisplayInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Handles GET requests for one language by id. It stores the id, optionally rebuilds the
        /// model, then checks credits and the before-action meta action before running
        /// IndexInternal. If either check fails, a non-AJAX request still gets the view, rebuilt
        /// with its elements and a message added. An AJAX request gets an empty result.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(System.Nullable<long> id)
        {
            _indexId = id;
            // The model is rebuilt here only when model storage is enabled. The steps run in a
            // fixed order: the before hook, construction, the after hook, attributes, bound
            // arguments, defaults, then the context URL.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null perspective falls back to Default. For example, with _currentPerspective
                // unset the model is built for Index under the Default perspective.
                Model = new Fenlalio.Translator.Mvc.Core.Models.LanguageDisplayModel(Fenlalio.Translator.Mvc.Core.Models.LanguageDisplayInitActionEnum.Index,
                    _currentPerspective == null ? Fenlalio.Translator.Mvc.Core.Models.LanguageDisplayPerspectiveEnum.Default : (Fenlalio.Translator.Mvc.Core.Models.LanguageDisplayPerspectiveEnum)_currentPerspective);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Credits are checked against the key "LanguageDisplay.Index". This key differs from
            // the longer ScreenCode-based key recorded once the action succeeds.
            if (this.HasCreditsToPerformAction("LanguageDisplay.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // Credits are recorded only when the action reports success, and only after
                    // the after-action meta action has run.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageDisplay.Index", this.ControllerName, this.ReleaseName);
                    }
                }
                else
                {
                    // Adds the failure message before the view is built, so the re-rendered page
                    // can show it. A failed AJAX request still returns the EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }        

        /// <summary>
        /// Fills the model, then builds the elements and view actions, and returns the view. This
        /// order matters because several elements copy model values while they are built.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            // If model initialisation started a redirect, an empty result is returned and no
            // elements are built.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Lets a derived class skip building elements and view actions. The view is still
            // returned with the model.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }
        
        /// <summary>
        /// Builds the relative link to this screen's Index action with the perspective as its only
        /// query parameter. For example, with the Default perspective the result is
        /// "Core/LanguageDisplay/Index?Perspective=Default".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder result = new StringBuilder();
    
            result.Append("Core/LanguageDisplay/Index");
            result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return result.ToString();
        }
        
        /// <summary>
        /// Returns the Index link only when a model exists and was created for the Index init
        /// action; otherwise it returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
           if (Model != null && Model.InitAction == LanguageDisplayInitActionEnum.Index)
            {
                result = GetIndexHyperLink();
            }
            return result;
        }
        
        /// <summary>
        /// Returns the page id string when there is no model, or when the model's perspective is
        /// Default. Any other perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
              if (Model.CurrentPerspective == LanguageDisplayPerspectiveEnum.Default)
              {
                result = "18000102";
              }
            } else {
                result = "18000102";    
            }
            return result;
        }
        
        /// <summary>
        /// Returns the package id only for a model in the Default perspective. Unlike GetPageId, a
        /// missing model yields null here.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null)
            {
              if (Model.CurrentPerspective == LanguageDisplayPerspectiveEnum.Default)
              {
                result = "core.18000102";
              }
            }
            return result;
        }

        /// <summary>
        /// Called by Index between SetModelDefaultValues' predecessors and the defaults step. It
        /// binds no arguments here, so derived classes can override it to copy request values into
        /// the model.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        
        /// <summary>
        /// Unless AvoidCallingInitTransaction is set, fetches the display data from the core
        /// service using the current user context and fills the model from the response. It then
        /// sets the page name from the screen's sentence, with "Language Information" as the
        /// default text.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                Fenlalio.Translator.Services.Contracts.Core.InitLanguageDisplayModelResponseMessage resp;
				// The service client is disposed when the using block ends, before FillModel runs,
				// so FillModel works only with the response it received.
				using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient svc = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
				{
				    Fenlalio.Translator.Services.Contracts.Core.InitLanguageDisplayModelRequestMessage req = new Fenlalio.Translator.Services.Contracts.Core.InitLanguageDisplayModelRequestMessage(this.CurrentUserContext);
					this.FillInitModelRequestMessage(req);
					resp = svc.InitLanguageDisplayModel(req);
				}
				this.FillModel(resp);
                // Looks up the screen label sentence for ScreenCode, falling back to "Language
                // Information", and stores it as the model's current page name.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Language Information"));
            }
        }
        
        /// <summary>
        /// Copies each part of the response into the model only when it is present. After each copy
        /// OriginalValue is set to the new Value, so the loaded data becomes the baseline. Parts
        /// missing from the response keep whatever the model already held.
        /// </summary>
        protected virtual void FillModel(Fenlalio.Translator.Services.Contracts.Core.InitLanguageDisplayModelResponseMessage resp)
        {
            if (resp.LanguageToDisplay != null) 
            {
                Model.LanguageToDisplay.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.LanguageToDisplay.Value, resp.LanguageToDisplay);
                // Makes the freshly loaded language the original value, so it becomes the starting
                // point for any later comparison against the model.
                Model.LanguageToDisplay.OriginalValue = Model.LanguageToDisplay.Value;
            }
            if (resp.FallBackLanguage != null) 
            {
                Model.FallBackLanguage.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.FallBackLanguage.Value, resp.FallBackLanguage);
                Model.FallBackLanguage.OriginalValue = Model.FallBackLanguage.Value;
            }
            if (resp.ImageServletURL != null)
            {
                Model.ImageServletURL.Value = resp.ImageServletURL;
                Model.ImageServletURL.OriginalValue = Model.ImageServletURL.Value;
            }
            // Runs after all three response parts are handled, so an override sees the completed
            // model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Sets ControllerInitActionName to "Index" when the model was created for the Index
        /// action. For any other init action the request's field is left as it was.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(Fenlalio.Translator.Services.Contracts.Core.InitLanguageDisplayModelRequestMessage req)
        {
            if (Model.InitAction == LanguageDisplayInitActionEnum.Index) {
                req.ControllerInitActionName = LanguageDisplayInitActionEnum.Index.ToString();
            }
        }

        /// <summary>
        /// Protected because the class is abstract: only derived controllers can construct it. The
        /// constructor does no work of its own.
        /// </summary>
        protected LanguageDisplayControllerGenerated()
        {
        }
    }
}
