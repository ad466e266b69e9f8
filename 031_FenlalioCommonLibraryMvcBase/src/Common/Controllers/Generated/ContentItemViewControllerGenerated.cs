/*
 * Builds the server-side element tree for a read-only content item page and serves its two
 * actions, View and MultiLanguageChange. InitializeElements starts at InitializeMainFormElement,
 * which walks down a chain of lazy Initialize methods. Each method creates its element only while
 * its field is null, links the element to its already-built parent, and stores it in a protected
 * field so later calls and subclass overrides reuse it. View prepares the model when model storage
 * is enabled, then runs credit and before-action checks. ViewInternal loads data through InitModel
 * and builds the elements, while InitModelInternal calls the common service and FillModel.
 * MultiLanguageChange is posted by the language select and re-renders only the HTML code text
 * area.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{

    /// <summary>
    /// Abstract base controller for the content item view, typed on ContentItemViewModel through
    /// its base class. Because it is abstract, a concrete subclass is what actually serves
    /// requests, and that subclass can override any virtual Initialize method to change one part of
    /// the tree. Each element field stays null until its initializer runs. The element initializers
    /// read this.Model, so the model must be filled before InitializeElements is called.
    /// </summary>
    public abstract class ContentItemViewControllerGenerated : AlneDexMVCControllerBase<ContentItemViewModel>
    {
        #region Private Constants

        /// <summary>
        /// Returned by AreaName and also used as the area of every redirect trigger built here,
        /// including the breadcrumb link whose release name differs from this one. Changing this
        /// value therefore moves all of those redirects, not only this controller's own routing.
        /// </summary>
        private const string AREA_NAME = "Common";
        private const string CONTROLLER_NAME = "ContentItemView";
        private const string VIEW_NAME = "ContentItemView";

        #endregion

        #region Protected Enums

        /// <summary>
        /// Type parameter of both toolbar widgets. Update is the top toolbar's DefaultSelected, and
        /// the bottom toolbar copies both DefaultSelected and the Selected delegate from the top
        /// one, so both toolbars always agree on the selection.
        /// </summary>
        protected enum ToolBarEnum
        {
            /// <summary>
            /// Nothing in this class refers to Back or ClosePopUp as a toolbar selection; only
            /// Update is used, as the default.
            /// </summary>
            Back,
            Update,
            ClosePopUp
        } 

        #endregion

        #region Private Fields

        /// <summary>
        /// Passed to the model constructor in CreateModel as a nullable value and in View through
        /// GetValueOrDefault. When it is null, View therefore builds the model with the enum's zero
        /// value, while CreateModel passes null on.
        /// </summary>
        private ContentItemViewPerspectiveEnum? _currentPerspective;

        #endregion

        #region Protected Member Variables

        /// <summary>
        /// One field per element of the page tree. Null means the element has not been built, and
        /// each Initialize method checks its own field first. Setting a single field to null
        /// rebuilds only that element on the next call, and its children are still taken from their
        /// existing fields. CleanElements resets the fields so a whole rebuild is possible.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContentTableContentItemDefinition;
        protected MVCViewTableRow _frmMainFormTblContentTableContentItemDefinitionTrRow1;
        protected MVCViewTableCell _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar;
        protected MVCViewButton _btnUpdate;
        protected MVCViewButton _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewButton _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnBack;
        protected MVCViewTableRow _trHeaderRow;
        protected MVCViewTableCell _trHeaderRowTdCell1;
        protected MVCViewSpan _spnContentItemDefinitionGen;
        protected MVCViewTableRow _trContentItemRow;
        protected MVCViewTableCell _trContentItemRowTdCell1;
        protected MVCViewFieldSet _fdsContentItemInformationP2Gen;
        protected MVCViewTable _fdsContentItemInformationP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector;
        protected MVCViewTableCell _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1;
        protected MVCViewTableCell _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2;
        protected MVCViewDiv _divMultiLanguageElementsContainer;
        protected MVCViewSpan _spnMultiLanguageChangeSpan;
        protected MVCViewSelect _selMultiLanguageSelect;
        protected MVCViewBreakline _brkMultiLanguageSelectorBreakline;
        protected MVCViewTableRow _trNameRow;
        protected MVCViewTableCell _trNameRowTdCell1;
        protected MVCViewLabel _lblContentItemNameGen;
        protected MVCViewTableCell _trNameRowTdCell2;
        protected MVCViewSpan _spnspanName;
        protected MVCViewTableRow _trDescriptionRow;
        protected MVCViewTableCell _trDescriptionRowTdCell1;
        protected MVCViewLabel _lblDescriptionGen;
        protected MVCViewTableCell _trDescriptionRowTdCell2;
        protected MVCViewSpan _spnspanDescription;
        protected MVCViewTableRow _trCodeRow;
        protected MVCViewTableCell _trCodeRowTdCell1;
        protected MVCViewLabel _lblContentItemCodeGen;
        protected MVCViewTableCell _trCodeRowTdCell2;
        protected MVCViewSpan _spnspanCode;
        protected MVCViewFieldSet _fdsContentItemDefinitionP2Gen;
        protected MVCViewTable _tblContentItemHTMLCodeTable;
        protected MVCViewTableRow _tblContentItemHTMLCodeTableTrRow1;
        protected MVCViewTableCell _tblContentItemHTMLCodeTableTrRow1TdCell1;
        protected MVCViewTextArea _txaHTMLCode;
        protected MVCViewTableRow _frmMainFormTblContentTableContentItemDefinitionTrRow3;
        protected MVCViewTableCell _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder;
        protected MVCViewButton _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdate;
        protected MVCViewButton _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp;
        protected MVCViewButton _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnBack;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Called lazily through the top toolbar's Selected lambda each time that delegate runs,
        /// not when the toolbar is built. The base version returns null, so the widget's
        /// DefaultSelected (Update) applies. An override changes the selection for both toolbars,
        /// because the bottom toolbar shares the same delegate.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return default(ToolBarEnum?);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The same literal is set as the ReleaseName of both toolbars and of the breadcrumb link
        /// to the management page, and it is passed to CreditViewAction. It is kept in step with
        /// those places by hand, not through this property.
        /// </summary>
        public override string ReleaseName
        {
            get { return "CommonLibrary"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Used as the prefix of the credit codes in View and MultiLanguageChange, and as the
        /// screen key for GetScreenLabelSentenceValue. For example, View charges
        /// "CommonLibrary.Common.ContentItemView" + ".ContentItemView.View", which gives
        /// "CommonLibrary.Common.ContentItemView.ContentItemView.View".
        /// </summary>
        public override string ScreenCode
        {
            get { return "CommonLibrary.Common.ContentItemView"; }
        }

        /// <summary>
        /// Holds the id argument of the View action, assigned before any model or credit logic
        /// runs. It is null when the request carries no id.
        /// </summary>
        private long? _viewId;
        public long? ViewId
        {
            get
            {
                return _viewId;
            }
            set
            {
                _viewId = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds the breadcrumb once per controller instance; later calls do nothing while
        /// _breadcrumb is set. Items are added in this order: a plain label for the current screen,
        /// a link to content item management, then a link to the admin dashboard. Each link gets a
        /// redirect trigger on click, and its screen code is recorded in ScreenCodes next to it.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (this._breadcrumb == null)
            {
                this._breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
    
                // The current screen appears as a label rather than a link, so it has no click
                // trigger and adds no screen code.
                var __tmp1 = new MVCViewLabel("CommonLibrary.Common.ContentItemView.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                    Text = new StringValueWrapper("Content Item Definition")
                };
                this._breadcrumb._list.Add(__tmp1);
    
                var __tmp2 = new MVCViewLink("CommonLibrary.Common.ContentItemManagement.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Content Item Management"),
                    CssClass = "BreadCrumbLink"
                };
                this._breadcrumb._list.Add(__tmp2);
                // Clicking this link redirects to the Index action of ContentItemManagement in
                // this area and release.
                var __tmp2a = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "ContentItemManagement",
                    ReleaseName = "CommonLibrary"
                };
                __tmp2.OnClick.Add(__tmp2a);
                this._breadcrumb.ScreenCodes.Add("CommonLibrary.Common.ContentItemManagement");
    
                var __tmp3 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink"
                };
                this._breadcrumb._list.Add(__tmp3);
                // This target keeps AREA_NAME as its area but uses a different release name, so
                // its route is made from both values together.
                var __tmp3a = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                };
                __tmp3.OnClick.Add(__tmp3a);
                this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
    
                // The breadcrumb is published in ViewData under "breadcrumbKey" for rendering. The
                // key is a plain string and must match whatever reads it.
                this.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Cached list returned by BreadCrumbAvailabledScreenCodes. It is null until the first
        /// call.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Fills the list on first use with the same two screen codes the breadcrumb records in
        /// ScreenCodes, in the same order. Every later call returns that same list instance, so a
        /// caller that adds to it changes what later callers see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();

                this.availableScreenCodes.Add("CommonLibrary.Common.ContentItemManagement");
                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
            }

            return this.availableScreenCodes;
        }

        /// <summary>
        /// Root of the element tree. The form field is assigned before the content table is built
        /// because that table reads this._frmMainForm as its ParentElement. If the order were
        /// swapped, the table would be parented to null. The form is then placed in ViewData under
        /// "frmMainForm".
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm(null);
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                // The child must be built first because the Add call on the next line stores
                // whatever the field holds at that moment.
                InitializeMainFormContentTableContentItemDefinitionElement();
                this._frmMainForm.ChildElements.Add(_frmMainFormTblContentTableContentItemDefinition);

                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the outer table with CssClass FormContainer and exactly four rows. The Add order
        /// is the row order: top toolbar row, title row, content row, bottom toolbar row. The top
        /// toolbar row must come before the bottom one because the bottom toolbar copies its
        /// selection settings from the top toolbar.
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionElement()
        {
            if (this._frmMainFormTblContentTableContentItemDefinition == null)
            {
                this._frmMainFormTblContentTableContentItemDefinition = new MVCViewTable(null);
                this._frmMainFormTblContentTableContentItemDefinition.Controller = this;
                this._frmMainFormTblContentTableContentItemDefinition.Id = "frmMainForm_tblContentTableContentItemDefinition";
                this._frmMainFormTblContentTableContentItemDefinition.CssClass = "FormContainer";
                this._frmMainFormTblContentTableContentItemDefinition.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._frmMainFormTblContentTableContentItemDefinition.ParentElement = this._frmMainForm;
    
                InitializeMainFormContentTableContentItemDefinitionRow1Element();
                this._frmMainFormTblContentTableContentItemDefinition.ChildElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow1);

                InitializeHeaderRowElement();
                this._frmMainFormTblContentTableContentItemDefinition.ChildElements.Add(_trHeaderRow);

                InitializeContentItemRowElement();
                this._frmMainFormTblContentTableContentItemDefinition.ChildElements.Add(_trContentItemRow);

                InitializeMainFormContentTableContentItemDefinitionRow3Element();
                this._frmMainFormTblContentTableContentItemDefinition.ChildElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow3);
            }
        }

        /// <summary>
        /// First outer row: a single cell that holds the top toolbar.
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow1Element()
        {
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow1 == null)
            {
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1 = new MVCViewTableRow(null);
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1.Controller = this;
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1.Id = "frmMainForm_tblContentTableContentItemDefinition_trRow1";
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1.Cells = new MVCViewTableCellCollection();
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1.ParentElement = this._frmMainFormTblContentTableContentItemDefinition;
    
                InitializeMainFormContentTableContentItemDefinitionRow1Cell1Element();
                _frmMainFormTblContentTableContentItemDefinitionTrRow1.Cells.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1);

            }
        }

        /// <summary>
        /// Creates the cell and its child collection before building the toolbar, because the
        /// toolbar names this cell as its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow1Cell1Element()
        {
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1.Controller = this;
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1.Id = "frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1";
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1.ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow1;
    
                InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarElement();
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar);
            }
        }

        /// <summary>
        /// Top toolbar. Update is the default selection, and Selected defers to
        /// GetToolBarSelectedItem. TranslatedTextFunction returns the folder label unchanged, so no
        /// translation lookup happens there. The left side holds Back plus a script; the right side
        /// holds Edit and then Close. OnPageToolBarInitialize runs last, so any hook sees the fully
        /// populated widget.
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarElement()
        {
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar == null)
            {
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar",
                    ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1,
                    DefaultSelected = ContentItemViewControllerGenerated.ToolBarEnum.Update,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
    
                InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarBackElement();
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnBack);
                // Inline script that hides Back when the browser history has a single entry,
                // meaning there is no earlier page in this tab. It selects the button by literal
                // id, so renaming the Back button's Id silently stops the hiding.
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null)
                {
                    Content = "<script> if(history.length == 1) $('#frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar_btnBack').hide(); </script>"
                });
                // RightElements is created only after the left side is complete. Edit is added
                // before Close, which fixes their display order.
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
    
                InitializeUpdateElement();
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar.RightElements.Add(_btnUpdate);
                InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarClosePopUpElement();
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp);
                this.OnPageToolBarInitialize(this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar);

            }
        }

        /// <summary>
        /// Edit button on the top toolbar. Its click redirects to ContentItemEdit.Update with an
        /// "id" argument. That argument is read from Model.ContentItemtoView.Value.Id when the
        /// button is built, not when it is clicked, so ContentItemtoView must already hold a value.
        /// ViewInternal guarantees this by calling InitModel before InitializeElements. The action
        /// code and the button are then handed to GetServiceActionConfiguration.
        /// </summary>
        public virtual void InitializeUpdateElement()
        {
            if (this._btnUpdate == null)
            {
                // One wrapper instance serves as help text, title and text.
                var __tmp = new StringValueWrapper("Edit");
                this._btnUpdate = new MVCViewButton("CommonLibrary.Common.ContentItemView.btnUpdate")
                {
                    Controller = this,
                    Id = "btnUpdate",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar,
                    HelpText = __tmp,
                    Title = __tmp,
                    Text = __tmp
                };
                #region Management of element sentences.
			
			    // Sentence values block; the same block is repeated for every text element below.
			    // It runs only when Text is a format wrapper. For each format value it adds one
			    // entry with an empty ContextName, and a missing value becomes an empty string.
			    // The list is then serialized into the data-sentencevalues attribute. Example:
			    // values "A" and a missing one produce
			    // [{ContextName:"",ContextValue:"A"},{ContextName:"",ContextValue:""}].
			    if (this._btnUpdate.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var btnUpdate_stringFormatValue = this._btnUpdate.Text as StringFormatValueWrapper;
			        foreach (var obj in btnUpdate_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._btnUpdate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
                _btnUpdate.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ContentItemEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // The route argument is named "id". Its value is captured once, at
                            // build time.
                            Name = "id", 
                            Value = this.Model.ContentItemtoView.Value.Id,
                        }
                    }
                });
                // Ties this button to the "ContentItemEdit.Update" action code through the base
                // configuration call.
                GetServiceActionConfiguration(new string[] { "ContentItemEdit.Update" }, this._btnUpdate);
            }
        }

        /// <summary>
        /// Close button on the top toolbar. Its IsVisible delegate is evaluated when visibility is
        /// asked for, not at build time. It is true when the model's DisplayViewAsPopup flag is
        /// true or the controller is a support controller. The click calls the client-side function
        /// CloseModalSupportView with no server round trip. Unlike Edit and Back, this button gets
        /// no service action configuration.
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarClosePopUpElement()
        {
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                var __tmp = new StringValueWrapper("Close");
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("CommonLibrary.Common.ContentItemView.frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar,
                    HelpText = __tmp,
                    Title = __tmp,
                    Text = __tmp
                };
                #region Management of element sentences.
			
			    if (this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var btnClosePopUp_stringFormatValue = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
			        foreach (var obj in btnClosePopUp_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
                _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Back button on the top toolbar. Its click redirects to ContentItemManagement.Index with
        /// no arguments. Its Id must stay equal to the id used in the history script added to the
        /// toolbar, or that script no longer hides it.
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarBackElement()
        {
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnBack == null)
            {
                var __tmp = new StringValueWrapper("Back");
                this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnBack = new MVCViewButton("CommonLibrary.Common.ContentItemView.frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar_btnBack")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar_btnBack",
                    ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar,
                    HelpText = __tmp,
                    Title = __tmp,
                    Text = __tmp
                };
                #region Management of element sentences.
			
			    if (this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnBack.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var btnBack_stringFormatValue = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnBack.Text as StringFormatValueWrapper;
			        foreach (var obj in btnBack_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
                _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ContentItemManagement",
                    ActionName = "Index"
                });
                // Ties this button to the "ContentItemManagement.Index" action code through the
                // base configuration call.
                GetServiceActionConfiguration(new string[] { "ContentItemManagement.Index" }, this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnBack);
            }
        }

        /// <summary>
        /// Second outer row: the page title. It has a single cell with CssClass PageTitle.
        /// </summary>
        public virtual void InitializeHeaderRowElement()
        {
            if (this._trHeaderRow == null)
            {
                this._trHeaderRow = new MVCViewTableRow(null);
                this._trHeaderRow.Controller = this;
                this._trHeaderRow.Id = "trHeaderRow";
                this._trHeaderRow.Cells = new MVCViewTableCellCollection();
                this._trHeaderRow.ParentElement = this._frmMainFormTblContentTableContentItemDefinition;
    
                InitializeHeaderRowCell1Element();
                _trHeaderRow.Cells.Add(_trHeaderRowTdCell1);

            }
        }

        /// <summary>
        /// Title cell spanning two columns. It holds only the title span.
        /// </summary>
        public virtual void InitializeHeaderRowCell1Element()
        {
            if (this._trHeaderRowTdCell1 == null)
            {
                this._trHeaderRowTdCell1 = new MVCViewTableCell(null);
                this._trHeaderRowTdCell1.Controller = this;
                this._trHeaderRowTdCell1.Id = "trHeaderRow_tdCell1";
                this._trHeaderRowTdCell1.CssClass = "PageTitle";
                this._trHeaderRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._trHeaderRowTdCell1.ParentElement = this._trHeaderRow;
                this._trHeaderRowTdCell1.ColumnSpan = new IntValueWrapper(2);
    
                InitializeContentItemDefinitionGenElement();
                this._trHeaderRowTdCell1.ChildElements.Add(_spnContentItemDefinitionGen);
                this._trHeaderRowTdCell1.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Title text "Content Item Definition". The span has no ValueNode, so its text is fixed,
        /// not taken from model data.
        /// </summary>
        public virtual void InitializeContentItemDefinitionGenElement()
        {
            if (this._spnContentItemDefinitionGen == null)
            {
                var __tmp = new StringValueWrapper("Content Item Definition");
                this._spnContentItemDefinitionGen = new MVCViewSpan("CommonLibrary.Common.ContentItemView.spnContentItemDefinitionGen")
                {
                    Controller = this,
                    Id = "spnContentItemDefinitionGen",
                    ParentElement = this._trHeaderRowTdCell1,
                    HelpText = __tmp,
                    Title = __tmp,
                    Text = __tmp
                };
                #region Management of element sentences.
			
			    if (this._spnContentItemDefinitionGen.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var spnContentItemDefinitionGen_stringFormatValue = this._spnContentItemDefinitionGen.Text as StringFormatValueWrapper;
			        foreach (var obj in spnContentItemDefinitionGen_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._spnContentItemDefinitionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
            }
        }

        /// <summary>
        /// Third outer row: one cell holding both fieldsets.
        /// </summary>
        public virtual void InitializeContentItemRowElement()
        {
            if (this._trContentItemRow == null)
            {
                this._trContentItemRow = new MVCViewTableRow(null);
                this._trContentItemRow.Controller = this;
                this._trContentItemRow.Id = "trContentItemRow";
                this._trContentItemRow.Cells = new MVCViewTableCellCollection();
                this._trContentItemRow.ParentElement = this._frmMainFormTblContentTableContentItemDefinition;
    
                InitializeContentItemRowCell1Element();
                _trContentItemRow.Cells.Add(_trContentItemRowTdCell1);

            }
        }

        /// <summary>
        /// The information fieldset is added before the definition fieldset, so the name,
        /// description and code appear above the HTML code.
        /// </summary>
        public virtual void InitializeContentItemRowCell1Element()
        {
            if (this._trContentItemRowTdCell1 == null)
            {
                this._trContentItemRowTdCell1 = new MVCViewTableCell(null);
                this._trContentItemRowTdCell1.Controller = this;
                this._trContentItemRowTdCell1.Id = "trContentItemRow_tdCell1";
                this._trContentItemRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._trContentItemRowTdCell1.ParentElement = this._trContentItemRow;
                this._trContentItemRowTdCell1.ColumnSpan = new IntValueWrapper(2);
    
                InitializeContentItemInformationP2GenElement();
                this._trContentItemRowTdCell1.ChildElements.Add(_fdsContentItemInformationP2Gen);
                InitializeContentItemDefinitionP2GenElement();
                this._trContentItemRowTdCell1.ChildElements.Add(_fdsContentItemDefinitionP2Gen);
                this._trContentItemRowTdCell1.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Fieldset whose legend, title and help text share one wrapper. SentenceCode names the
        /// help text sentence for this fieldset. Its ChildElements collection is created after
        /// construction and before the header table is added.
        /// </summary>
        public virtual void InitializeContentItemInformationP2GenElement()
        {
            if (this._fdsContentItemInformationP2Gen == null)
            {
                var __tmp = new StringValueWrapper("Content Item Information");
                this._fdsContentItemInformationP2Gen = new MVCViewFieldSet("CommonLibrary.Common.ContentItemView.fdsContentItemInformationP2Gen")
                {
                    Controller = this,
                    Id = "fdsContentItemInformationP2Gen",
                    ParentElement = this._trContentItemRowTdCell1,
                    HelpText = __tmp,
                    Title = __tmp,
                    Legend = __tmp,
                    SentenceCode = "CommonLibrary.Common.ContentItemView.fdsContentItemInformationP2Gen.ScreenElementHelpText"
                };
                this._fdsContentItemInformationP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                InitializeContentItemInformationP2GenHeaderTableElement();
                this._fdsContentItemInformationP2Gen.ChildElements.Add(_fdsContentItemInformationP2GenTblHeaderTable);
            }
        }

        /// <summary>
        /// Inner table with CssClass Form. It has four rows in this order: language selector, name,
        /// description and code.
        /// </summary>
        public virtual void InitializeContentItemInformationP2GenHeaderTableElement()
        {
            if (this._fdsContentItemInformationP2GenTblHeaderTable == null)
            {
                this._fdsContentItemInformationP2GenTblHeaderTable = new MVCViewTable(null);
                this._fdsContentItemInformationP2GenTblHeaderTable.Controller = this;
                this._fdsContentItemInformationP2GenTblHeaderTable.Id = "fdsContentItemInformationP2Gen_tblHeaderTable";
                this._fdsContentItemInformationP2GenTblHeaderTable.CssClass = "Form";
                this._fdsContentItemInformationP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._fdsContentItemInformationP2GenTblHeaderTable.ParentElement = this._fdsContentItemInformationP2Gen;
    
                InitializeContentItemInformationP2GenHeaderTableRow1MultilanguageSelectorElement();
                this._fdsContentItemInformationP2GenTblHeaderTable.ChildElements.Add(_fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector);

                InitializeNameRowElement();
                this._fdsContentItemInformationP2GenTblHeaderTable.ChildElements.Add(_trNameRow);

                InitializeDescriptionRowElement();
                this._fdsContentItemInformationP2GenTblHeaderTable.ChildElements.Add(_trDescriptionRow);

                InitializeCodeRowElement();
                this._fdsContentItemInformationP2GenTblHeaderTable.ChildElements.Add(_trCodeRow);
            }
        }

        /// <summary>
        /// Language selector row with two cells. Cell 1 is an empty spacer; cell 2 holds the
        /// selector container and a line break.
        /// </summary>
        public virtual void InitializeContentItemInformationP2GenHeaderTableRow1MultilanguageSelectorElement()
        {
            if (this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector == null)
            {
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector = new MVCViewTableRow(null);
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector.Controller = this;
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector.Id = "fdsContentItemInformationP2Gen_tblHeaderTable_trRow1MultilanguageSelector";
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector.Cells = new MVCViewTableCellCollection();
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector.ParentElement = this._fdsContentItemInformationP2GenTblHeaderTable;
    
                InitializeContentItemInformationP2GenHeaderTableRow1MultilanguageSelectorCell1Element();
                _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector.Cells.Add(_fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1);

                InitializeContentItemInformationP2GenHeaderTableRow1MultilanguageSelectorCell2Element();
                _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector.Cells.Add(_fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2);

            }
        }

        /// <summary>
        /// Spacer cell spanning two columns. It gets no ChildElements collection because nothing is
        /// added to it.
        /// </summary>
        public virtual void InitializeContentItemInformationP2GenHeaderTableRow1MultilanguageSelectorCell1Element()
        {
            if (this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1 == null)
            {
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1 = new MVCViewTableCell(null);
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1.Controller = this;
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1.Id = "fdsContentItemInformationP2Gen_tblHeaderTable_trRow1MultilanguageSelector_tdCell1";
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1.ParentElement = this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector;
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1.ColumnSpan = new IntValueWrapper(2);
    
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Adds the selector container first and the line break after it, so the break follows the
        /// select.
        /// </summary>
        public virtual void InitializeContentItemInformationP2GenHeaderTableRow1MultilanguageSelectorCell2Element()
        {
            if (this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2 == null)
            {
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2 = new MVCViewTableCell(null);
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2.Controller = this;
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2.Id = "fdsContentItemInformationP2Gen_tblHeaderTable_trRow1MultilanguageSelector_tdCell2";
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2.ParentElement = this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector;
    
                InitializeMultiLanguageElementsContainerElement();
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2.ChildElements.Add(_divMultiLanguageElementsContainer);
                InitializeMultiLanguageSelectorBreaklineElement();
                this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2.ChildElements.Add(_brkMultiLanguageSelectorBreakline);
            }
        }

        /// <summary>
        /// Container with CssClass MultiLanguageSelector holding the prompt span, then the select.
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            if (this._divMultiLanguageElementsContainer == null)
            {
                this._divMultiLanguageElementsContainer = new MVCViewDiv(null);
                this._divMultiLanguageElementsContainer.Controller = this;
                this._divMultiLanguageElementsContainer.Id = "divMultiLanguageElementsContainer";
                this._divMultiLanguageElementsContainer.CssClass = "MultiLanguageSelector";
                this._divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._divMultiLanguageElementsContainer.ParentElement = this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2;
    
                InitializeMultiLanguageChangeSpanElement();
                this._divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
                InitializeMultiLanguageSelectElement();
                this._divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
            }
        }

        /// <summary>
        /// Fixed prompt text shown before the language select. It is separate from the select's
        /// associated label.
        /// </summary>
        public virtual void InitializeMultiLanguageChangeSpanElement()
        {
            if (this._spnMultiLanguageChangeSpan == null)
            {
                var __tmp = new StringValueWrapper("Select editing language: ");
                this._spnMultiLanguageChangeSpan = new MVCViewSpan("CommonLibrary.Common.ContentItemView.spnMultiLanguageChangeSpan")
                {
                    Controller = this,
                    Id = "spnMultiLanguageChangeSpan",
                    ParentElement = this._divMultiLanguageElementsContainer,
                    HelpText = __tmp,
                    Title = __tmp,
                    Text = __tmp
                };
                #region Management of element sentences.
			
			    if (this._spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var spnMultiLanguageChangeSpan_stringFormatValue = this._spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
			        foreach (var obj in spnMultiLanguageChangeSpan_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
            }
        }

        /// <summary>
        /// Language select bound through ValueNode to Model.MultiLanguageSelected. There is one
        /// option per entry in Model.MultiLanguages, with the same string as text and value. An
        /// option is marked selected when it equals the current selection. AddDefaultOption is
        /// false, so there is no blank option, and an empty list gives an empty select. Example:
        /// entries "en", "es" with "es" selected give two options, the second one selected.
        /// InitializeModelAttributes must run first to fill both nodes.
        /// </summary>
        public virtual void InitializeMultiLanguageSelectElement()
        {
            if (this._selMultiLanguageSelect == null)
            {
                var __tmp = new StringValueWrapper("");
                this._selMultiLanguageSelect = new MVCViewSelect("CommonLibrary.Common.ContentItemView.selMultiLanguageSelect")
                {
                    Controller = this,
                    Id = "selMultiLanguageSelect",
                    Name = "selMultiLanguageSelect",
                    ValueNode = () => this.Model.MultiLanguageSelected,
                    Width = new System.Web.UI.WebControls.Unit("100"),
                    ParentElement = this._divMultiLanguageElementsContainer,
                    HelpText = __tmp,
                    Title = __tmp,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(
                        this.Model.MultiLanguages,
                        itemMultiLanguageSelect => new MVCViewOption(null)
                            {
                                Text = itemMultiLanguageSelect,
            					Value = itemMultiLanguageSelect,
            					Selected = this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
                            })
                };
                // On change, an Ajax postback submits the form to MultiLanguageChange on this same
                // controller, because area and controller come from this instance. The form is
                // blocked while the request runs.
                _selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "MultiLanguageChange",
                    UseAjax = true,
                    BlockForm = true
                });
                // Gives the model node an identifier named like the element, with the label "Data
                // Language". The same label wrapper is shown through an associated label element
                // with Id MultiLanguageSelectLabel. That label text differs from the prompt span.
                var selMultiLanguageSelect_customID = new MVCViewElementNodeIdentifier(this.Model.MultiLanguageSelected);
                selMultiLanguageSelect_customID.Name = "selMultiLanguageSelect";
                this.Model.MultiLanguageSelected.NodeId = selMultiLanguageSelect_customID;

                var selMultiLanguageSelect_customLabel = new StringValueWrapper("Data Language");
                selMultiLanguageSelect_customID.Label = selMultiLanguageSelect_customLabel;
                var selMultiLanguageSelect_customLabelWidget = new MVCViewLabel("CommonLibrary.Common.ContentItemView.selMultiLanguageSelect")
                {
                    Id = "MultiLanguageSelectLabel",
                    Controller = this,
                    Text = selMultiLanguageSelect_customLabel
                };
                _selMultiLanguageSelect.AssociatedLabel = selMultiLanguageSelect_customLabelWidget;

                // Ties the select to the "ContentItemView.MultiLanguageChange" action code through
                // the base configuration call.
                GetServiceActionConfiguration(new string[] { "ContentItemView.MultiLanguageChange" }, this._selMultiLanguageSelect);
            }
        }

        /// <summary>
        /// Line break placed after the selector container in cell 2. It has no children.
        /// </summary>
        public virtual void InitializeMultiLanguageSelectorBreaklineElement()
        {
            if (this._brkMultiLanguageSelectorBreakline == null)
            {
                this._brkMultiLanguageSelectorBreakline = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "brkMultiLanguageSelectorBreakline",
                    ParentElement = this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2
                };
            }
        }

        /// <summary>
        /// Name row: a label cell and then a value cell. The description and code rows below follow
        /// the same two-cell layout.
        /// </summary>
        public virtual void InitializeNameRowElement()
        {
            if (this._trNameRow == null)
            {
                this._trNameRow = new MVCViewTableRow(null);
                this._trNameRow.Controller = this;
                this._trNameRow.Id = "trNameRow";
                this._trNameRow.Cells = new MVCViewTableCellCollection();
                this._trNameRow.ParentElement = this._fdsContentItemInformationP2GenTblHeaderTable;
    
                InitializeNameRowCell1Element();
                _trNameRow.Cells.Add(_trNameRowTdCell1);

                InitializeNameRowCell2Element();
                _trNameRow.Cells.Add(_trNameRowTdCell2);

            }
        }

        /// <summary>
        /// Label cell with CssClass Label.
        /// </summary>
        public virtual void InitializeNameRowCell1Element()
        {
            if (this._trNameRowTdCell1 == null)
            {
                this._trNameRowTdCell1 = new MVCViewTableCell(null);
                this._trNameRowTdCell1.Controller = this;
                this._trNameRowTdCell1.Id = "trNameRow_tdCell1";
                this._trNameRowTdCell1.CssClass = "Label";
                this._trNameRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._trNameRowTdCell1.ParentElement = this._trNameRow;
    
                InitializeContentItemNameGenElement();
                this._trNameRowTdCell1.ChildElements.Add(_lblContentItemNameGen);
            }
        }

        /// <summary>
        /// Fixed caption for the name value.
        /// </summary>
        public virtual void InitializeContentItemNameGenElement()
        {
            if (this._lblContentItemNameGen == null)
            {
                var __tmp = new StringValueWrapper("Content Item Name:");
                this._lblContentItemNameGen = new MVCViewLabel("CommonLibrary.Common.ContentItemView.lblContentItemNameGen")
                {
                    Controller = this,
                    Id = "lblContentItemNameGen",
                    ParentElement = this._trNameRowTdCell1,
                    HelpText = __tmp,
                    Title = __tmp,
                    Text = __tmp
                };
                #region Management of element sentences.
			
			    if (this._lblContentItemNameGen.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var lblContentItemNameGen_stringFormatValue = this._lblContentItemNameGen.Text as StringFormatValueWrapper;
			        foreach (var obj in lblContentItemNameGen_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._lblContentItemNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
            }
        }

        /// <summary>
        /// Value cell with CssClass Field.
        /// </summary>
        public virtual void InitializeNameRowCell2Element()
        {
            if (this._trNameRowTdCell2 == null)
            {
                this._trNameRowTdCell2 = new MVCViewTableCell(null);
                this._trNameRowTdCell2.Controller = this;
                this._trNameRowTdCell2.Id = "trNameRow_tdCell2";
                this._trNameRowTdCell2.CssClass = "Field";
                this._trNameRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._trNameRowTdCell2.ParentElement = this._trNameRow;
    
                InitializespanNameElement();
                this._trNameRowTdCell2.ChildElements.Add(_spnspanName);
            }
        }

        /// <summary>
        /// Read-only span showing the item's Name node. ValueNode is a deferred lambda. Text is
        /// assigned the node itself only when both ContentItemtoView and Name have values;
        /// otherwise it is null. The node identifier is attached under a different condition: Name
        /// must be non-null and enabled. Example: an enabled Name with no value gets the identifier
        /// "spnspanName" but leaves Text null.
        /// </summary>
        public virtual void InitializespanNameElement()
        {
            if (this._spnspanName == null)
            {
                this._spnspanName = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnspanName",
                    ValueNode = () => this.Model.ContentItemtoView.Value.Name,
                    ParentElement = this._trNameRowTdCell2
                };
                // Text reuses the model node as the display wrapper instead of copying its string.
                _spnspanName.Text = this.Model.ContentItemtoView.HasValue && this.Model.ContentItemtoView.Value.Name.HasValue ? this.Model.ContentItemtoView.Value.Name : null;
			    #region Management of element sentences.
			
			    if (this._spnspanName.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var spnspanName_stringFormatValue = this._spnspanName.Text as StringFormatValueWrapper;
			        foreach (var obj in spnspanName_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._spnspanName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
                // Only enabled nodes receive an element identifier. A disabled node keeps whatever
                // NodeId it had.
                if (this.Model.ContentItemtoView.HasValue && this.Model.ContentItemtoView.Value.Name != null && this.Model.ContentItemtoView.Value.Name.IsEnabled)
                {
                    var spnspanName_customID = new MVCViewElementNodeIdentifier(this.Model.ContentItemtoView.Value.Name);
                    spnspanName_customID.Name = "spnspanName";
                    this.Model.ContentItemtoView.Value.Name.NodeId = spnspanName_customID;
                }
            }
        }

        /// <summary>
        /// Description row, built the same way as the name row.
        /// </summary>
        public virtual void InitializeDescriptionRowElement()
        {
            if (this._trDescriptionRow == null)
            {
                this._trDescriptionRow = new MVCViewTableRow(null);
                this._trDescriptionRow.Controller = this;
                this._trDescriptionRow.Id = "trDescriptionRow";
                this._trDescriptionRow.Cells = new MVCViewTableCellCollection();
                this._trDescriptionRow.ParentElement = this._fdsContentItemInformationP2GenTblHeaderTable;
    
                InitializeDescriptionRowCell1Element();
                _trDescriptionRow.Cells.Add(_trDescriptionRowTdCell1);

                InitializeDescriptionRowCell2Element();
                _trDescriptionRow.Cells.Add(_trDescriptionRowTdCell2);

            }
        }

        public virtual void InitializeDescriptionRowCell1Element()
        {
            if (this._trDescriptionRowTdCell1 == null)
            {
                this._trDescriptionRowTdCell1 = new MVCViewTableCell(null);
                this._trDescriptionRowTdCell1.Controller = this;
                this._trDescriptionRowTdCell1.Id = "trDescriptionRow_tdCell1";
                this._trDescriptionRowTdCell1.CssClass = "Label";
                this._trDescriptionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._trDescriptionRowTdCell1.ParentElement = this._trDescriptionRow;
    
                InitializeDescriptionGenElement();
                this._trDescriptionRowTdCell1.ChildElements.Add(_lblDescriptionGen);
            }
        }

        public virtual void InitializeDescriptionGenElement()
        {
            if (this._lblDescriptionGen == null)
            {
                var __tmp = new StringValueWrapper("Description:");
                this._lblDescriptionGen = new MVCViewLabel("CommonLibrary.Common.ContentItemView.lblDescriptionGen")
                {
                    Controller = this,
                    Id = "lblDescriptionGen",
                    ParentElement = this._trDescriptionRowTdCell1,
                    HelpText = __tmp,
                    Title = __tmp,
                    Text = __tmp
                };
                #region Management of element sentences.
			
			    if (this._lblDescriptionGen.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var lblDescriptionGen_stringFormatValue = this._lblDescriptionGen.Text as StringFormatValueWrapper;
			        foreach (var obj in lblDescriptionGen_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._lblDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
            }
        }

        public virtual void InitializeDescriptionRowCell2Element()
        {
            if (this._trDescriptionRowTdCell2 == null)
            {
                this._trDescriptionRowTdCell2 = new MVCViewTableCell(null);
                this._trDescriptionRowTdCell2.Controller = this;
                this._trDescriptionRowTdCell2.Id = "trDescriptionRow_tdCell2";
                this._trDescriptionRowTdCell2.CssClass = "Field";
                this._trDescriptionRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._trDescriptionRowTdCell2.ParentElement = this._trDescriptionRow;
    
                InitializespanDescriptionElement();
                this._trDescriptionRowTdCell2.ChildElements.Add(_spnspanDescription);
            }
        }

        /// <summary>
        /// Read-only span for the Description node. It uses the same rules as the name span: Text
        /// needs both values present, and the identifier "spnspanDescription" needs the node
        /// non-null and enabled.
        /// </summary>
        public virtual void InitializespanDescriptionElement()
        {
            if (this._spnspanDescription == null)
            {
                this._spnspanDescription = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnspanDescription",
                    ValueNode = () => this.Model.ContentItemtoView.Value.Description,
                    ParentElement = this._trDescriptionRowTdCell2
                };
                _spnspanDescription.Text = this.Model.ContentItemtoView.HasValue && this.Model.ContentItemtoView.Value.Description.HasValue ? this.Model.ContentItemtoView.Value.Description : null;
			    #region Management of element sentences.
			
			    if (this._spnspanDescription.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var spnspanDescription_stringFormatValue = this._spnspanDescription.Text as StringFormatValueWrapper;
			        foreach (var obj in spnspanDescription_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._spnspanDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
                if (this.Model.ContentItemtoView.HasValue && this.Model.ContentItemtoView.Value.Description != null && this.Model.ContentItemtoView.Value.Description.IsEnabled)
                {
                    var spnspanDescription_customID = new MVCViewElementNodeIdentifier(this.Model.ContentItemtoView.Value.Description);
                    spnspanDescription_customID.Name = "spnspanDescription";
                    this.Model.ContentItemtoView.Value.Description.NodeId = spnspanDescription_customID;
                }
            }
        }

        /// <summary>
        /// Code row, built the same way as the name row.
        /// </summary>
        public virtual void InitializeCodeRowElement()
        {
            if (this._trCodeRow == null)
            {
                this._trCodeRow = new MVCViewTableRow(null);
                this._trCodeRow.Controller = this;
                this._trCodeRow.Id = "trCodeRow";
                this._trCodeRow.Cells = new MVCViewTableCellCollection();
                this._trCodeRow.ParentElement = this._fdsContentItemInformationP2GenTblHeaderTable;
    
                InitializeCodeRowCell1Element();
                _trCodeRow.Cells.Add(_trCodeRowTdCell1);

                InitializeCodeRowCell2Element();
                _trCodeRow.Cells.Add(_trCodeRowTdCell2);

            }
        }

        public virtual void InitializeCodeRowCell1Element()
        {
            if (this._trCodeRowTdCell1 == null)
            {
                this._trCodeRowTdCell1 = new MVCViewTableCell(null);
                this._trCodeRowTdCell1.Controller = this;
                this._trCodeRowTdCell1.Id = "trCodeRow_tdCell1";
                this._trCodeRowTdCell1.CssClass = "Label";
                this._trCodeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._trCodeRowTdCell1.ParentElement = this._trCodeRow;
    
                InitializeContentItemCodeGenElement();
                this._trCodeRowTdCell1.ChildElements.Add(_lblContentItemCodeGen);
            }
        }

        /// <summary>
        /// Fixed caption for the code value.
        /// </summary>
        public virtual void InitializeContentItemCodeGenElement()
        {
            if (this._lblContentItemCodeGen == null)
            {
                var __tmp = new StringValueWrapper("Content Item Code");
                this._lblContentItemCodeGen = new MVCViewLabel("CommonLibrary.Common.ContentItemView.lblContentItemCodeGen")
                {
                    Controller = this,
                    Id = "lblContentItemCodeGen",
                    ParentElement = this._trCodeRowTdCell1,
                    HelpText = __tmp,
                    Title = __tmp,
                    Text = __tmp
                };
                #region Management of element sentences.
			
			    if (this._lblContentItemCodeGen.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var lblContentItemCodeGen_stringFormatValue = this._lblContentItemCodeGen.Text as StringFormatValueWrapper;
			        foreach (var obj in lblContentItemCodeGen_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._lblContentItemCodeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
            }
        }

        public virtual void InitializeCodeRowCell2Element()
        {
            if (this._trCodeRowTdCell2 == null)
            {
                this._trCodeRowTdCell2 = new MVCViewTableCell(null);
                this._trCodeRowTdCell2.Controller = this;
                this._trCodeRowTdCell2.Id = "trCodeRow_tdCell2";
                this._trCodeRowTdCell2.CssClass = "Field";
                this._trCodeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._trCodeRowTdCell2.ParentElement = this._trCodeRow;
    
                InitializespanCodeElement();
                this._trCodeRowTdCell2.ChildElements.Add(_spnspanCode);
            }
        }

        /// <summary>
        /// Read-only span for the Code node. It uses the same rules as the name span: Text needs
        /// both values present, and the identifier "spnspanCode" needs the node non-null and
        /// enabled.
        /// </summary>
        public virtual void InitializespanCodeElement()
        {
            if (this._spnspanCode == null)
            {
                this._spnspanCode = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnspanCode",
                    ValueNode = () => this.Model.ContentItemtoView.Value.Code,
                    ParentElement = this._trCodeRowTdCell2
                };
                _spnspanCode.Text = this.Model.ContentItemtoView.HasValue && this.Model.ContentItemtoView.Value.Code.HasValue ? this.Model.ContentItemtoView.Value.Code : null;
			    #region Management of element sentences.
			
			    if (this._spnspanCode.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var spnspanCode_stringFormatValue = this._spnspanCode.Text as StringFormatValueWrapper;
			        foreach (var obj in spnspanCode_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._spnspanCode.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
                if (this.Model.ContentItemtoView.HasValue && this.Model.ContentItemtoView.Value.Code != null && this.Model.ContentItemtoView.Value.Code.IsEnabled)
                {
                    var spnspanCode_customID = new MVCViewElementNodeIdentifier(this.Model.ContentItemtoView.Value.Code);
                    spnspanCode_customID.Name = "spnspanCode";
                    this.Model.ContentItemtoView.Value.Code.NodeId = spnspanCode_customID;
                }
            }
        }

        /// <summary>
        /// Second fieldset, holding only the HTML code table. It follows the same legend and
        /// sentence code pattern as the information fieldset.
        /// </summary>
        public virtual void InitializeContentItemDefinitionP2GenElement()
        {
            if (this._fdsContentItemDefinitionP2Gen == null)
            {
                var __tmp = new StringValueWrapper("Content Item Definition");
                this._fdsContentItemDefinitionP2Gen = new MVCViewFieldSet("CommonLibrary.Common.ContentItemView.fdsContentItemDefinitionP2Gen")
                {
                    Controller = this,
                    Id = "fdsContentItemDefinitionP2Gen",
                    ParentElement = this._trContentItemRowTdCell1,
                    HelpText = __tmp,
                    Title = __tmp,
                    Legend = __tmp,
                    SentenceCode = "CommonLibrary.Common.ContentItemView.fdsContentItemDefinitionP2Gen.ScreenElementHelpText"
                };
                this._fdsContentItemDefinitionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                InitializeContentItemHTMLCodeTableElement();
                this._fdsContentItemDefinitionP2Gen.ChildElements.Add(_tblContentItemHTMLCodeTable);
            }
        }

        /// <summary>
        /// Table with CssClass FullWidth: one row, one cell, one text area.
        /// </summary>
        public virtual void InitializeContentItemHTMLCodeTableElement()
        {
            if (this._tblContentItemHTMLCodeTable == null)
            {
                this._tblContentItemHTMLCodeTable = new MVCViewTable(null);
                this._tblContentItemHTMLCodeTable.Controller = this;
                this._tblContentItemHTMLCodeTable.Id = "tblContentItemHTMLCodeTable";
                this._tblContentItemHTMLCodeTable.CssClass = "FullWidth";
                this._tblContentItemHTMLCodeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._tblContentItemHTMLCodeTable.ParentElement = this._fdsContentItemDefinitionP2Gen;
    
                InitializeContentItemHTMLCodeTableRow1Element();
                this._tblContentItemHTMLCodeTable.ChildElements.Add(_tblContentItemHTMLCodeTableTrRow1);
            }
        }

        public virtual void InitializeContentItemHTMLCodeTableRow1Element()
        {
            if (this._tblContentItemHTMLCodeTableTrRow1 == null)
            {
                this._tblContentItemHTMLCodeTableTrRow1 = new MVCViewTableRow(null);
                this._tblContentItemHTMLCodeTableTrRow1.Controller = this;
                this._tblContentItemHTMLCodeTableTrRow1.Id = "tblContentItemHTMLCodeTable_trRow1";
                this._tblContentItemHTMLCodeTableTrRow1.Cells = new MVCViewTableCellCollection();
                this._tblContentItemHTMLCodeTableTrRow1.ParentElement = this._tblContentItemHTMLCodeTable;
    
                InitializeContentItemHTMLCodeTableRow1Cell1Element();
                _tblContentItemHTMLCodeTableTrRow1.Cells.Add(_tblContentItemHTMLCodeTableTrRow1TdCell1);

            }
        }

        /// <summary>
        /// Field cell spanning two columns that holds the HTML code text area.
        /// </summary>
        public virtual void InitializeContentItemHTMLCodeTableRow1Cell1Element()
        {
            if (this._tblContentItemHTMLCodeTableTrRow1TdCell1 == null)
            {
                this._tblContentItemHTMLCodeTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._tblContentItemHTMLCodeTableTrRow1TdCell1.Controller = this;
                this._tblContentItemHTMLCodeTableTrRow1TdCell1.Id = "tblContentItemHTMLCodeTable_trRow1_tdCell1";
                this._tblContentItemHTMLCodeTableTrRow1TdCell1.CssClass = "Field";
                this._tblContentItemHTMLCodeTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._tblContentItemHTMLCodeTableTrRow1TdCell1.ParentElement = this._tblContentItemHTMLCodeTableTrRow1;
                this._tblContentItemHTMLCodeTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
    
                InitializeHTMLCodeElement();
                this._tblContentItemHTMLCodeTableTrRow1TdCell1.ChildElements.Add(_txaHTMLCode);
                this._tblContentItemHTMLCodeTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Disabled text area for the item's HTML code. Value is computed once, at build time,
        /// through GetValueFromCulture(true), so it shows the text for whatever culture the model
        /// holds at that moment. This method reads ContentItemtoView.Value without checking
        /// HasValue, so it requires a filled model. ValueMode is None.
        /// </summary>
        public virtual void InitializeHTMLCodeElement()
        {
            if (this._txaHTMLCode == null)
            {
                var __tmp = new StringValueWrapper("");
                this._txaHTMLCode = new MVCViewTextArea("CommonLibrary.Common.ContentItemView.txaHTMLCode")
                {
                    Controller = this,
                    Id = "txaHTMLCode",
                    Name = "txaHTMLCode",
                    ValueNode = () => this.Model.ContentItemtoView.Value.HTMLCode,
                    CssClass = "Visible",
                    IsEnabled = false,
                    ParentElement = this._tblContentItemHTMLCodeTableTrRow1TdCell1,
                    HelpText = __tmp,
                    Title = __tmp,
                    Value = new StringValueWrapper(this.Model.ContentItemtoView.Value.HTMLCode.GetValueFromCulture(true)),
                    ValueMode = RenderValueMode.None
                };
                // The identifier "txaHTMLCode" is attached only when the node is non-null and
                // enabled. IsEnabled = false above applies to the element, not to this node check.
                if (this.Model.ContentItemtoView.HasValue && this.Model.ContentItemtoView.Value.HTMLCode != null && this.Model.ContentItemtoView.Value.HTMLCode.IsEnabled)
                {
                    var txaHTMLCode_customID = new MVCViewElementNodeIdentifier(this.Model.ContentItemtoView.Value.HTMLCode);
                    txaHTMLCode_customID.Name = "txaHTMLCode";
                    this.Model.ContentItemtoView.Value.HTMLCode.NodeId = txaHTMLCode_customID;
                }
            }
        }

        /// <summary>
        /// Fourth outer row: a single cell holding the bottom toolbar.
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Element()
        {
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3 == null)
            {
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3 = new MVCViewTableRow(null);
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3.Controller = this;
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3.Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3";
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3.Cells = new MVCViewTableCellCollection();
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3.ParentElement = this._frmMainFormTblContentTableContentItemDefinition;
    
                InitializeMainFormContentTableContentItemDefinitionRow3Cell1Element();
                _frmMainFormTblContentTableContentItemDefinitionTrRow3.Cells.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1);

            }
        }

        public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Cell1Element()
        {
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1 == null)
            {
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1.Controller = this;
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1.Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1";
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1.ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow3;
    
                InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderElement();
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder);
            }
        }

        /// <summary>
        /// Bottom toolbar with CssClass ToolBarPlaceHolder. It copies DefaultSelected and the
        /// Selected delegate from the top toolbar, so the top toolbar field must already be set;
        /// the outer table builds row 1 before row 3. It holds the same three buttons as the top
        /// toolbar but no history script. OnPageToolBarInitialize runs again for this widget.
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderElement()
        {
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder == null)
            {
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1_tbToolBarPlaceholder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1,
                    DefaultSelected = _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar.DefaultSelected,
                    Selected = _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar.Selected,
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
    
                InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderBackElement();
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder.LeftElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnBack);
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
    
                InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderUpdateElement();
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdate);
                InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderClosePopUpElement();
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp);
                this.OnPageToolBarInitialize(this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder);

            }
        }

        /// <summary>
        /// Edit button on the bottom toolbar. It uses the same sentence code, redirect, build-time
        /// "id" argument and action code as the top Edit button, but has its own element Id and no
        /// Title.
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderUpdateElement()
        {
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdate == null)
            {
                var __tmp = new StringValueWrapper("Edit");
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdate = new MVCViewButton("CommonLibrary.Common.ContentItemView.btnUpdate")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1_tbToolBarPlaceholder_btnUpdate",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder,
                    HelpText = __tmp,
                    Text = __tmp
                };
                #region Management of element sentences.
			
			    if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdate.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var btnUpdate_stringFormatValue = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdate.Text as StringFormatValueWrapper;
			        foreach (var obj in btnUpdate_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
                _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdate.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ContentItemEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            Name = "id", 
                            Value = this.Model.ContentItemtoView.Value.Id,
                        }
                    }
                });
                GetServiceActionConfiguration(new string[] { "ContentItemEdit.Update" }, this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdate);
            }
        }

        /// <summary>
        /// Close button on the bottom toolbar. It uses the same visibility delegate and client call
        /// as the top Close button. Its sentence code is the row 1 code, so both Close buttons
        /// share one translation key.
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderClosePopUpElement()
        {
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp == null)
            {
                var __tmp = new StringValueWrapper("Close");
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("CommonLibrary.Common.ContentItemView.frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1_tbToolBarPlaceholder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder,
                    HelpText = __tmp,
                    Text = __tmp
                };
                #region Management of element sentences.
			
			    if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var btnClosePopUp_stringFormatValue = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
			        foreach (var obj in btnClosePopUp_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
                _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Back button on the bottom toolbar. It redirects to ContentItemManagement.Index and
        /// reuses the row 1 sentence code. The history script does not target this button's Id, so
        /// it stays visible even when the browser history has a single entry.
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderBackElement()
        {
            if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnBack == null)
            {
                var __tmp = new StringValueWrapper("Back");
                this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnBack = new MVCViewButton("CommonLibrary.Common.ContentItemView.frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1_tbToolBar_btnBack")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1_tbToolBarPlaceholder_btnBack",
                    ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder,
                    HelpText = __tmp,
                    Text = __tmp
                };
                #region Management of element sentences.
			
			    if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnBack.Text is StringFormatValueWrapper)
			    {
			        var string_format_contexts = new List<object>();
			        var btnBack_stringFormatValue = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnBack.Text as StringFormatValueWrapper;
			        foreach (var obj in btnBack_stringFormatValue.Values)
			        {
			            string_format_contexts.Add(new {ContextName = string.Empty, ContextValue = obj.HasValue? obj.Value: string.Empty});
			        }
			        this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(string_format_contexts);
			    }
			
			    #endregion
                _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ContentItemManagement",
                    ActionName = "Index"
                });
                GetServiceActionConfiguration(new string[] { "ContentItemManagement.Index" }, this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnBack);
            }
        }

        /// <summary>
        /// Entry point for building the page tree. The order is: base elements, then the main form
        /// and everything under it, then the OnAfterInitializeElements hook. The desired culture is
        /// updated from the selected language last, after the text area's Value was already
        /// computed during the build.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
		

            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
        }

        #region Init Elements Extensions
        
        /// <summary>
        /// Perspective hook for placeholder values. The switch has only a default branch, so it
        /// returns null for every perspective. An override can return a value per key and element.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {   
            IValueWrapper<string> retVal = null;

            switch (this.Model.CurrentPerspective)
            {
            default:
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Perspective hook for help text. It returns null for every perspective unless overridden.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retVal = null;

            switch (this.Model.CurrentPerspective)
            {
            default:
                break;
            }

            return retVal;
        }

        /// <summary>
        /// Perspective hook for tooltips. It returns null for every perspective unless overridden.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retVal = null;

            switch (this.Model.CurrentPerspective)
            {
            default:
                break;
            }

            return retVal;
        }
        
        #endregion Init Elements Extensions

        /// <summary>
        /// Resets each element field to null so the next InitializeElements builds a fresh tree. It
        /// does not clear the breadcrumb, the cached screen code list or the ViewData entries set
        /// earlier.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblContentTableContentItemDefinition = null;
            this._frmMainFormTblContentTableContentItemDefinitionTrRow1 = null;
            this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1 = null;
            this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar = null;
            this._btnUpdate = null;
            this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnBack = null;
            this._trHeaderRow = null;
            this._trHeaderRowTdCell1 = null;
            this._spnContentItemDefinitionGen = null;
            this._trContentItemRow = null;
            this._trContentItemRowTdCell1 = null;
            this._fdsContentItemInformationP2Gen = null;
            this._fdsContentItemInformationP2GenTblHeaderTable = null;
            this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector = null;
            this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1 = null;
            this._fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2 = null;
            this._divMultiLanguageElementsContainer = null;
            this._spnMultiLanguageChangeSpan = null;
            this._selMultiLanguageSelect = null;
            this._brkMultiLanguageSelectorBreakline = null;
            this._trNameRow = null;
            this._trNameRowTdCell1 = null;
            this._lblContentItemNameGen = null;
            this._trNameRowTdCell2 = null;
            this._spnspanName = null;
            this._trDescriptionRow = null;
            this._trDescriptionRowTdCell1 = null;
            this._lblDescriptionGen = null;
            this._trDescriptionRowTdCell2 = null;
            this._spnspanDescription = null;
            this._trCodeRow = null;
            this._trCodeRowTdCell1 = null;
            this._lblContentItemCodeGen = null;
            this._trCodeRowTdCell2 = null;
            this._spnspanCode = null;
            this._fdsContentItemDefinitionP2Gen = null;
            this._tblContentItemHTMLCodeTable = null;
            this._tblContentItemHTMLCodeTableTrRow1 = null;
            this._tblContentItemHTMLCodeTableTrRow1TdCell1 = null;
            this._txaHTMLCode = null;
            this._frmMainFormTblContentTableContentItemDefinitionTrRow3 = null;
            this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1 = null;
            this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder = null;
            this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdate = null;
            this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = null;
            this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnBack = null;
        }

        /// <summary>
        /// Empty hook. View calls it last among the model preparation steps, after bound arguments
        /// are processed.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
		
		/// <summary>
		/// Always overwrites the selected language with the current UI language's Name. The
		/// language list is filled only when it has no value yet, so repeated calls never add
		/// duplicates. The list order follows AllowedLanguageCodes, which is also the option order
		/// in the select.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			this.Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
			
			if (!this.Model.MultiLanguages.HasValue)
			{
				this.Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
				
				foreach (var language in CommonCultureHelper.AllowedLanguageCodes)
				{
					this.Model.MultiLanguages.Value.AddChildNode(new StringValueNode(language));
				}
			}
		}
		
		/// <summary>
		/// Ajax target of the language select. When storage is disabled and no model exists, a
		/// model is initialized first. UpdateValueNodes then copies the posted form values,
		/// including the new language, into the model, and the culture is updated from them. A
		/// credit check and the before-action hook gate the internal action. Credits are charged
		/// only when IsActionSuccesful reports success.
		/// </summary>
		public ActionResult MultiLanguageChange(FormCollection frmData)
		{
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel(false, null);
			}
			this.UpdateValueNodes(frmData);
	
			// Perform the action after the values are set.
			this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
			
			// Empty hook, called after the culture update and before the credit check.
			this.MainFormUpdateReferenceDataVersionNorm();
				
			// Stays EmptyResult when an Ajax request fails the credit or before-action check, so
			// the client receives no markup in those cases.
			ActionResult result = new EmptyResult();
			
			// Check if Credits are NOT enabled OR User HAS credits.
			bool performAction = HasCreditsToPerformAction("ContentItemView.MultiLanguageChange");
			
			if (performAction)
			{
				bool beforeResult = ExecuteBeforeActionMetaAction("MultiLanguageChange");
				if (beforeResult)
				{
					result = this.MultiLanguageChangeInternal(frmData);
					this.ExecuteAfterActionMetaAction("MultiLanguageChange");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContentItemView.MultiLanguageChange", "ContentItemView", "CommonLibrary");
					}					
				}
				else
				{
					// On failure, a full request rebuilds the elements and returns the whole view,
					// while an Ajax request falls through to the empty result.
					AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
					//return again the view
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						return View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				//return again the view
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					return View(ViewName, this.Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Applies the selected culture again, then builds the text area only if its field is still
		/// null. On a controller instance that already holds one, the existing text area with its
		/// earlier Value is rendered. The markup is written through the writer from
		/// CreateHtmlTextWriter, which is disposed right after. The action returns EmptyResult, so
		/// it supplies no view of its own.
		/// </summary>
		protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
		{
			this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
			this.InitializeHTMLCodeElement();
			using (var writer = CreateHtmlTextWriter())
			{
				this._txaHTMLCode.Render(writer);
			}
			return new EmptyResult();
		}

        #region Reference Data Update

        /// <summary>
        /// Empty hook; an override can copy posted main form data into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}		
			
        #endregion
	
        #region Extensible Attribute Update

		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
        #endregion

        /// <summary>
        /// Builds the model with the View init action and the nullable perspective field, passed as
        /// is.
        /// </summary>
        protected override ContentItemViewModel CreateModel()
        {
            return new ContentItemViewModel(ContentItemViewInitActionEnum.View, _currentPerspective);
        }

        /// <summary>
        /// GET entry point. It stores id, then, when model storage is enabled, prepares the model
        /// in a fixed order. InitializeModelAttributes runs before ProcessViewBoundArguments, so
        /// bound arguments can override the default language, and SetModelDefaultValues runs after
        /// both. After that come the same credit and before-action gates as MultiLanguageChange,
        /// with credits charged only on success.
        /// </summary>
        [HttpGet]
        public ActionResult View(long? id)
        {
            _viewId = id;
			
			if (this.ModelStorageEnabled)
			{
				BeforeModelInstanciation();				
				// A new model replaces any existing one whenever storage is enabled, so state from
				// earlier requests is not carried over here.
				Model = new ContentItemViewModel(ContentItemViewInitActionEnum.View, _currentPerspective.GetValueOrDefault());
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessViewBoundArguments();
				this.SetModelDefaultValues();
				
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();
			
			// Check if Credits are NOT enabled OR User HAS credits.
			bool performAction = HasCreditsToPerformAction("ContentItemView.View");
			
			if (performAction)
			{
				bool beforeResult = ExecuteBeforeActionMetaAction("View");
				if (beforeResult)
				{
					result = this.ViewInternal();
					this.ExecuteAfterActionMetaAction("View");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContentItemView.View", "ContentItemView", "CommonLibrary");
					}					
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");
					//return again the view
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						return View(ViewName, this.Model);
					}
				}
			}
			else
			{
				// When credits are insufficient, a full request still gets the rebuilt view with
				// the message added, and an Ajax request gets the empty result.
				AddCreditsInsufficientMessage();
				//return again the view
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					return View(ViewName, this.Model);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Loads the model through InitModel. If that started a redirect, it returns EmptyResult
		/// without building any elements. Elements and view actions are skipped when
		/// AvoidInitializingElements is set. The final View(ViewName, Model) call binds to the base
		/// MVC overload taking a view name and a model, not to this controller's View(long?)
		/// action.
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			
			if (!AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(ViewName, this.Model);
		}
		
        /// <summary>
        /// Empty hook called during model preparation, between InitializeModelAttributes and
        /// SetModelDefaultValues.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
        }
		

        /// <summary>
        /// Builds a relative link with the perspective as the only query value, formatted by enum
        /// name. Example: the Default perspective gives
        /// "Common/ContentItemView/View?Perspective=Default". The item id is not part of the link.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            var retVal = new System.Text.StringBuilder();
			
			retVal.Append("Common/ContentItemView/View");
			
			retVal.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return retVal.ToString();
        }

        /// <summary>
        /// Returns a link only when a model exists and its init action is View; otherwise it
        /// returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string link = null;
			
            if (this.Model != null && this.Model.InitAction == ContentItemViewInitActionEnum.View)
            {
                link = GetViewHyperLink();
            }

            return link;
        }

        /// <summary>
        /// With a model, the fixed page id is returned only for the Default perspective, and any
        /// other perspective gives null. Without a model, the same fixed id is returned.
        /// </summary>
        protected override string GetPageId()
        {
            string retVal = null;

            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case ContentItemViewPerspectiveEnum.Default:
                        retVal = "77000853";
                        break;

                    default:
                        break;
                }
            }
            else
            {
                retVal = "77000853";
            }

            return retVal;
        }

        /// <summary>
        /// Returns the same fixed id prefixed with "common." for the Default perspective. Unlike
        /// GetPageId, it returns null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string retVal = null;

            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case ContentItemViewPerspectiveEnum.Default:
                        retVal = "common.77000853";
                        break;
                    default:
                        break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Unless AvoidCallingInitTransaction is set, this calls the common service once with a
        /// request carrying the current user context and the init action name. The client is
        /// disposed by the using block before the response is applied. FillModel then copies the
        /// result, and CurrentPageName is set from the screen label sentence. When skipped, the
        /// model keeps whatever it already held and CurrentPageName is not set here.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemViewModelResponseMessage backendResponse = null;
                using (var service = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
                {
                    var req = new Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemViewModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    backendResponse = service.InitContentItemViewModel(req);
                }

                FillModel(backendResponse);

                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "ContentItemView"));
            }
        }

        /// <summary>
        /// Applies the service response only when it carries an item. Transform receives the
        /// current value together with the response item, and OriginalValue is then set to the
        /// result, so the baseline for later comparisons is the freshly loaded item.
        /// OnAfterFillModel runs whether or not an item arrived.
        /// </summary>
        protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemViewModelResponseMessage resp)
        {
            if (resp.ContentItemtoView != null)
		    {
                this.Model.ContentItemtoView.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.ContentItemtoView.Value, resp.ContentItemtoView);
                this.Model.ContentItemtoView.OriginalValue = this.Model.ContentItemtoView.Value;
            }
		
            OnAfterFillModel();
        }

        /// <summary>
        /// Sets ControllerInitActionName to "View", the enum name, only when the model's init
        /// action is View. For any other init action the field is left unset.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Common.InitContentItemViewModelRequestMessage req)
        {
            if (this.Model.InitAction == ContentItemViewInitActionEnum.View)
            {
                req.ControllerInitActionName = ContentItemViewInitActionEnum.View.ToString();
            }
        }

        #endregion

    }
}
