/*
 * Builds, on demand, the tree of view elements for a content item edit screen and its breadcrumb
 * trail, keeping each element in a protected field and putting the roots into ViewData. Each
 * Initialize method creates its element only while its field is still null, then initializes its
 * children and adds them in display order. A parent is assigned before its children are built,
 * because each child reads the parent field for its ParentElement. InitializeMainFormElement heads
 * the form chain: form, then hidden skin CSS field, then content table, whose rows build their
 * cells. The breadcrumb and its screen code list are built once and cached in fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Compilation;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Services.Marketplace.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    /// <summary>
    /// This partial class for ContentItemEdit controller, containing properties and definitions for controls defined on ContentItemEdit's View(N/S/Th Units).
    /// <br/>
    /// It's part is generated but it's container - actual ContentItemEditController class is left here to empower developers to personalize/customize this controller.
    /// </summary>
    public abstract partial class ContentItemEditControllerGenerated : AlneDexMVCControllerBase<ContentItemEditModel>
    {
        /// <summary>
        /// Standard area name for all controllers.
        /// </summary>
        public override String AreaName => AREA_NAME;

        /// <summary>
        /// Used both by the AreaName property and by every breadcrumb redirect trigger below, so
        /// each breadcrumb link targets the "Common" area.
        /// </summary>
        private const String AREA_NAME = "Common";

        private const String CONTROLLER_NAME = "ContentItemEdit";
        /// <summary>
        /// Constant holding default controller's view name.
        /// </summary>
        public override String ViewName => VIEW_NAME;

        /// <summary>
        /// Returned through the ViewName override. It has the same text as CONTROLLER_NAME, so view
        /// and controller share the name "ContentItemEdit".
        /// </summary>
        private const String VIEW_NAME = "ContentItemEdit";
        /// <summary>
        /// Constant holding default controller's screen code.
        /// </summary>
        public override String ScreenCode => "CommonLibrary.Common.ContentItemEdit";
        #region Perspective

        /// <summary>
        /// Nullable, so a value is only present once something assigns one. It starts as null.
        /// </summary>
        private ContentItemEditPerspectiveEnum? _currentPerspective = null;

        #endregion
        #region InitAction

        /// <summary>
        /// Nullable like the perspective field above, and likewise starts as null.
        /// </summary>
        private ContentItemEditInitActionEnum? _currentInitAction = null;

        #endregion
        #region ExpressionsMetaData

        #region ControllerActionFlags

        /// <summary>
        /// Backing store for CreateId. It stays null unless the query parameter mapping or a caller
        /// sets it.
        /// </summary>
        private Int64? _createId = null;
        /// <summary>
        /// Use this property to access/set Create Id. This property is mapped with query parameter: create.
        /// </summary>
        [MVCControllerQueryParameter("create")]
        public Int64? CreateId
        {
            // Plain pass-through: the getter returns the backing field with no defaulting, so a
            // missing value reads as null.
            get
                    {
                        return _createId;
                    }
        // The setter stores whatever it is given, including null, without validation.
        set
        {
            _createId = value;
        }
        }

        #endregion
        #region ExpressionVariables


        #endregion
        #endregion
        #region ElementExpressionFieldDefinitions

        /// <summary>
        /// Each of these fields is filled lazily by its matching Initialize method, which only
        /// builds the element while the field is null. A derived controller that assigns a field
        /// first therefore keeps its own element, and the generated one is never created.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewHidden _hdnCustomSkinCss;
        protected MVCViewTable _frmMainFormTblContentTableContentItemDefinition;
        protected MVCViewTableRow _frmMainFormTblContentTableContentItemDefinitionTrRow1;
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
        protected MVCViewTextBox _txtNameGen;
        protected MVCViewTableCell _trNameRowTdCell3;
        protected MVCViewTableRow _trDescriptionRow;
        protected MVCViewTableCell _trDescriptionRowTdCell1;
        protected MVCViewLabel _lblDescriptionGen;
        protected MVCViewTableCell _trDescriptionRowTdCell2;
        protected MVCViewTextArea _txaDescription1Gen;
        protected MVCViewTableCell _trDescriptionRowTdCell3;
        protected MVCViewTableRow _trCodeRow;
        protected MVCViewTableCell _trCodeRowTdCell1;
        protected MVCViewLabel _lblContentItemCodeGen;
        protected MVCViewTableCell _trCodeRowTdCell2;
        protected MVCViewTextBox _txtCode;
        protected MVCViewTableCell _trCodeRowTdCell3;
        protected MVCViewTableRow _trCodeExplanationRow;
        protected MVCViewTableCell _trCodeExplanationRowTdCodeExplanationCell1;
        protected MVCViewTableCell _trCodeExplanationRowTdCodeExplanationCell2;
        protected MVCViewDiv _divInformationDiv;
        protected MVCViewTable _divInformationDivTblTableInformation;
        protected MVCViewTableRow _divInformationDivTblTableInformationTrInformationRow1;
        protected MVCViewTableCell _divInformationDivTblTableInformationTrInformationRow1TdInformationCell1;
        protected MVCViewImage _imgMessageImageP2Gen;
        protected MVCViewTableCell _divInformationDivTblTableInformationTrInformationRow1TdInformationCell2;
        protected MVCViewSpan _spnContentItemCodesGen;
        protected MVCViewTableRow _divInformationDivTblTableInformationTrInformationRow2;
        protected MVCViewTableCell _divInformationDivTblTableInformationTrInformationRow2TdDummyCell1;
        protected MVCViewTableCell _divInformationDivTblTableInformationTrInformationRow2TdInformationCell1;
        protected MVCViewLabel _lblLoginltcompanyportalgtGen;
        protected MVCViewTableRow _divInformationDivTblTableInformationTrInformationRow3;
        protected MVCViewTableCell _divInformationDivTblTableInformationTrInformationRow3TdDummyCell2;
        protected MVCViewTableCell _divInformationDivTblTableInformationTrInformationRow3TdInformationCell1;
        protected MVCViewLabel _lblWidgetltwidgetnamegtGen;
        protected MVCViewTableRow _divInformationDivTblTableInformationTrInformationRow4;
        protected MVCViewTableCell _divInformationDivTblTableInformationTrInformationRow4TdDummyCell3;
        protected MVCViewTableCell _divInformationDivTblTableInformationTrInformationRow4TdInformationCell1;
        protected MVCViewLabel _lblWidgetltwidgetnamegtltcompanygGen;
        protected MVCViewTableCell _trCodeExplanationRowTdCell1;
        protected MVCViewFieldSet _fdsContentItemDefinitionP2Gen;
        protected MVCViewTable _tblContentItemHTMLCodeTable;
        protected MVCViewTableRow _tblContentItemHTMLCodeTableTrRow1;
        protected MVCViewTableCell _tblContentItemHTMLCodeTableTrRow1TdCell1;
        protected MVCViewRichTextArea _rtxaHTMLCode;
        protected MVCViewTableRow _frmMainFormTblContentTableContentItemDefinitionTrRow3;
        protected MVCViewTableCell _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1;
        /// <summary>
        /// The toolbar widget is typed by ToolBarEnum, the same enum that GetToolBarSelectedItem
        /// returns.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder;
        protected MVCViewButton _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSave;
        protected MVCViewButton _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndBack;
        protected MVCViewButton _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew;
        protected MVCViewButton _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderLnkBack;

        /// <summary>
        /// Returns null here. Being virtual, a derived controller can override it to report a
        /// ToolBarEnum value instead.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        #endregion
        #region WidgetEnumDefinitions


        #endregion
        #region BreadCrumbGeneratedCode
        /// <summary>
        /// Builds the breadcrumb once. Its list holds, in order, the label for this screen, a link
        /// to Content Item Management and a link to Admin Dashboard. Each link gets a redirect
        /// trigger, and the target screen code is recorded in ScreenCodes. If _breadcrumb is
        /// already set, nothing runs, and ViewData is not written again.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                 // The list is created here because the label and links below are appended to
                 // _list directly.
                 _breadcrumb = new MVCViewBreadCrumb(null)
                 {
                    Id = "breadcrumb",
                    Controller= this,
                    _list = new List<MVCViewElement>(),
                };
                // First entry, so the current screen's label comes before the links in _list.
                MVCViewLabel lbl_0 = new MVCViewLabel("CommonLibrary.Common.ContentItemEdit.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                lbl_0.Text = new StringValueWrapper("Content Item Edit");
                _breadcrumb._list.Add(lbl_0);
                {
                    MVCViewLink lnk_1 = new MVCViewLink("CommonLibrary.Common.ContentItemManagement.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Content Item Management"),
                        CssClass = "BreadCrumbLink"
                    };
                    _breadcrumb._list.Add(lnk_1);
                    {
                            // Clicking this link redirects to the Index action of
                            // ContentItemManagement in the "Common" area, with release name
                            // "CommonLibrary".
                            MVCViewElementRedirectToActionTrigger mvct_2 = new MVCViewElementRedirectToActionTrigger()
                            {
                                Controller = this,
                                ActionName = "Index",
                                AreaName = AREA_NAME,
                                ControllerName = "ContentItemManagement",
                                ReleaseName = "CommonLibrary"
                            };
// The trigger only takes effect once it is added to the link's OnClick collection.
lnk_1.OnClick.Add(mvct_2);
                            _breadcrumb.ScreenCodes.Add("CommonLibrary.Common.ContentItemManagement");
                    {
                        // Third entry of _list, after the Content Item Management link.
                        MVCViewLink lnk_3 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Admin Dashboard"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(lnk_3);
                        {
            // Same pattern as the first link: Index of AdminDashboard, area taken from AREA_NAME
            // ("Common"), release name "Community".
            MVCViewElementRedirectToActionTrigger mvct_4 = new MVCViewElementRedirectToActionTrigger()
            {
                 Controller = this,
                 ActionName = "Index",
                 AreaName = AREA_NAME,
                 ControllerName = "AdminDashboard",
                 ReleaseName = "Community"
            };
lnk_3.OnClick.Add(mvct_4);
            _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
             // Runs only on the pass that builds the breadcrumb, after all three entries are
             // added, so ViewData["breadcrumbKey"] always receives a complete breadcrumb.
             ViewData["breadcrumbKey"] = this._breadcrumb;
                    }
                    }
                    }
                    }

            }
        }

        /// <summary>
        /// Creates the list once and caches it in availableScreenCodes. Later calls return the same
        /// instance, so a caller that changes it changes what every later call sees. The two codes
        /// match the ones added to the breadcrumb's ScreenCodes.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
                availableScreenCodes.Add("CommonLibrary.Common.ContentItemManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Null until the first call to BreadCrumbAvailabledScreenCodes.
        /// </summary>
        List<String> availableScreenCodes;


        #endregion
        #region MainFormGeneratedCode
        /// <summary>
        /// Root of the form tree. It creates the form before calling the child initializers,
        /// because the hidden field and the content table both read _frmMainForm for their
        /// ParentElement. If the form already exists, nothing is rebuilt and ViewData is not
        /// written again.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                 _frmMainForm = new MVCViewForm(null)
                 {
                    Controller= this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(), 
                };
                // Called after _frmMainForm is assigned. If the hidden field was created earlier
                // by a direct call while the form was null, it keeps a null ParentElement, because
                // the initializer skips existing fields.
                InitializeCustomSkinCssElement();
                _frmMainForm.ChildElements.Add(_hdnCustomSkinCss);
                // Adding children in this order puts the hidden skin CSS field before the content
                // table in ChildElements.
                InitializeMainFormContentTableContentItemDefinitionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContentTableContentItemDefinition);
                 // The finished form is put into ViewData under "frmMainForm" only after all
                 // children are attached.
                 ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        #endregion
        #region CustomSkinCssGeneratedCode
        /// <summary>
        /// Builds the hidden field bound to Model.CustomSkinCss. ValueNode is a delegate that reads
        /// Model.CustomSkinCss at the moment it is invoked, while Value holds the node present now.
        /// If the model's node is later replaced, ValueNode sees the new one and Value does not.
        /// </summary>
        public virtual void InitializeCustomSkinCssElement()
        {
            if (_hdnCustomSkinCss == null)
            {
                 _hdnCustomSkinCss = new MVCViewHidden(null)
                 {
                    Controller= this,
                    Id = "hdnCustomSkinCss",
                    Name = "CustomSkinCss",
                    ValueNode = ((Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(() => this.Model.CustomSkinCss)),
                    ParentElement = _frmMainForm,
                    Value = Model.CustomSkinCss,
                }
;
                // ReferenceEquals checks for a real null reference, ignoring any overloaded
                // equality on the node type. Without this guard, IsEnabled would be read on a null
                // node.
                if(!ReferenceEquals(Model.CustomSkinCss,null))
                {
                    // Only an enabled node gets a NodeId. A disabled node keeps whatever NodeId it
                    // already had.
                    if((Model.CustomSkinCss.IsEnabled))
{
                   // The identifier is built from the model node and named after the element's Id,
                   // "hdnCustomSkinCss", linking the node to this hidden field.
                   var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CustomSkinCss);
                   nodeId.Name = "hdnCustomSkinCss";
                   Model.CustomSkinCss.NodeId = nodeId;
                }
            }
            }
        }
        #endregion
        #region MainFormContentTableContentItemDefinitionGeneratedCode
        /// <summary>
        /// Builds the main content table with CSS class FormContainer. It needs _frmMainForm to be
        /// set first, since the table's ParentElement reads it. Rows are appended in display order:
        /// the back-button row, the header row, the content item row, and the toolbar row (Row3).
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionElement()
        {
            if (_frmMainFormTblContentTableContentItemDefinition == null)
            {
                 _frmMainFormTblContentTableContentItemDefinition = new MVCViewTable(null)
                 {
                    Controller= this,
                    Id = "frmMainForm_tblContentTableContentItemDefinition",
                    CssClass = "FormContainer",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),  
                    ParentElement = _frmMainForm,
                };
                InitializeMainFormContentTableContentItemDefinitionRow1Element();
                // Each row's initializer runs just before its row is added, so the field passed to
                // Add has already been created. Where two statements share a line, the second
                // belongs to the next row.
                _frmMainFormTblContentTableContentItemDefinition.ChildElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow1);InitializeHeaderRowElement();
                _frmMainFormTblContentTableContentItemDefinition.ChildElements.Add(_trHeaderRow);InitializeContentItemRowElement();
                _frmMainFormTblContentTableContentItemDefinition.ChildElements.Add(_trContentItemRow);
                InitializeMainFormContentTableContentItemDefinitionRow3Element();
                _frmMainFormTblContentTableContentItemDefinition.ChildElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow3);
            }
        }
        #endregion
        #region MainFormContentTableContentItemDefinitionRow1GeneratedCode
        /// <summary>
        /// Builds the first table row, parented to the content table. Its Cells collection is
        /// assigned after construction and before the cell is added to it.
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow1Element()
        {
            if (_frmMainFormTblContentTableContentItemDefinitionTrRow1 == null)
            {
                 _frmMainFormTblContentTableContentItemDefinitionTrRow1 = new MVCViewTableRow(null)
                 {
                    Controller= this,
                    Id = "frmMainForm_tblContentTableContentItemDefinition_trRow1",
                    ParentElement = _frmMainFormTblContentTableContentItemDefinition,
                };
                // Without this collection, the Cells.Add call below would have no collection to
                // add to.
                _frmMainFormTblContentTableContentItemDefinitionTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContentTableContentItemDefinitionRow1Cell1Element();
                _frmMainFormTblContentTableContentItemDefinitionTrRow1.Cells.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1);            }
        }
        #endregion
        #region MainFormContentTableContentItemDefinitionRow1Cell1GeneratedCode
        /// <summary>
        /// Builds the single cell of the first row, styled PageBackButton and parented to that row.
        /// The cell's ChildElements exist before the toolbar initializer runs, so the toolbar can
        /// be added right after.
        /// </summary>
        public virtual void InitializeMainFormContentTableContentItemDefinitionRow1Cell1Element()
        {
            if (_frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1 == null)
            {
                 _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1 = new MVCViewTableCell(null)
                 {
                    Controller= this,
                    Id = "frmMainForm_tblContentTableContentItemDefinition_trRow1_tdCell1",
                    CssClass = "PageBackButton",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),  
                    ParentElement = _frmMainFormTblContentTableContentItemDefinitionTrRow1,
                };
                // The toolbar is initialized after the cell is assigned, then added as the cell's
                // only child.
                InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarElement();
                _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar);
            }
        }
        #endregion
    }
}
