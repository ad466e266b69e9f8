/*
 * Builds part of the management page's view element tree: a back link, and the main table's middle
 * row down to a form table holding the page title and an admin-mode area with an included
 * selector. Each Initialize method creates its element only while its backing field is null, so
 * repeat calls do nothing. Each parent assigns its own field first, then creates an empty Cells or
 * ChildElements collection, calls each child's initializer and adds that child's field, so calling
 * a parent builds its whole subtree once. Children read the parent's field as ParentElement when
 * they are created, which is why the parent is assigned before its children are built. Text
 * elements whose Text is a StringFormatValueWrapper also get their parts copied into a
 * data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    /// <summary>
    /// This class generates code related to the view UI components for the Application Profile Management page.
    /// </summary>
    public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
    {
    
        #region Methods - Initialize Specific View Elements

        /// <summary>
        /// Builds the back link once and attaches exactly one click trigger, chosen from the model
        /// at build time. ParentElement is read from the parent field now, so that field should
        /// already hold the parent when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack
            // Back
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // The same wrapper instance serves as both help text and title, so those two
                // always show the same string.
                var _text76 = new StringValueWrapper("Back");
                // The visible text is kept apart from the title: a separate "Back" wrapper is put
                // in a one-item list, which becomes the Values of the StringBuilderValueWrapper
                // assigned to Text below.
                var _texts78 = new CustomList<IValueWrapper<string>>((from text in new StringValueWrapper("Back").Yield() select (IValueWrapper<string>)text));
                // The string passed to the constructor is a different key from Id. OpenInNewWindow
                // is a delegate that returns false each time it is read, so the link always opens
                // in the current window.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _text76,
                    Title = _text76,
                    Text = new StringBuilderValueWrapper() { Values = _texts78 },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // The type test is on the Text just assigned. The block runs only if that object
                // is a StringFormatValueWrapper; otherwise no sentence attribute is written.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    // One entry is collected for each part of the formatted text, in the same
                    // order as Values.
                    var sentenceValues = new List<object>();
                    var currentText = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var subText in currentText.Values)
                    {
                        // A part without a value becomes an empty string, so the entry count
                        // always matches the part count. For example, parts "Go" and an empty part
                        // give [{OpeningTag "", Text "Go"}, {OpeningTag "", Text ""}]. OpeningTag
                        // is always empty here.
                        sentenceValues.Add(new { OpeningTag = string.Empty, Text = subText.HasValue ? subText.Value : string.Empty });
                    }
                    // The list is serialized into one attribute value. Assigning by key replaces
                    // any earlier value stored under the same key.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // The branch is chosen only once, when the link is built. If PreviousContextUrl is
                // null at that moment, the all-options trigger stays attached even if the URL is
                // set later.
                if (this.Model.PreviousContextUrl != null)
                {
                    
                    // Referer is a lambda, so the URL is read from the model when the trigger uses
                    // it, not when it is attached. A later change to PreviousContextUrl is
                    // therefore followed.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                     Controller = this,
                     Referer = () => this.Model.PreviousContextUrl
                     });
                    
                }
                else
                {
                    // When there is no previous context URL, the click falls back to the
                    // all-options redirect. This trigger is created without Controller set, unlike
                    // the referer trigger.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
                }
            }
        }
        #endregion


        #region Methods - Initialize Specific View Elements

        /// <summary>
        /// Builds the main table's middle row and its single cell. Its ParentElement comes from the
        /// main table field as it is at this point.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // _tblMainTableTrRowMiddle
            if (this._tblMainTableTrRowMiddle == null)
            {
                // The trailing semicolon on its own line ends this assignment statement. The same
                // layout is used by each constructor call below.
                this._tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable
                    
                }
                ;
                // The cell collection must exist before the Add below. The child initializer runs
                // after the row field is set, so the cell picks up this row as its parent.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        /// <summary>
        /// Creates the middle row's only cell and hangs the form table inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // _tblMainTableTrRowMiddleTdCell1
            if (this._tblMainTableTrRowMiddleTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle
                    
                }
                ;
                // A new child collection is created only on first build, so nothing is added twice
                // even if this is called again.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        /// <summary>
        /// Builds the form table and its eight rows. The order of the Add calls fixes the render
        /// order: page title, the row between title and search widget, widget row, first separator,
        /// title row, search friendly text, grid row, second separator.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // _tblMainTableTrRowMiddleTdCell1TblForm
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // CssClass "Form" is the only styling set on this table; the rows and cells around
                // it set none.
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1
                    
                }
                ;
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row follows the same two steps, initializing it and then adding its field.
                // Initialization must come first, or the Add would receive the field before it is
                // built.
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                this.InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        /// <summary>
        /// Page title row with one cell that holds the title element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            // _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                    
                }
                ;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }
        /// <summary>
        /// Cell whose only child is the page title element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            // _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
                    
                }
                ;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        /// <summary>
        /// Creates the page title with fixed text. The same wrapper is used for help text, title
        /// and visible text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            // _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                var _text80 = new StringValueWrapper("Application Profile Management");
                // The constructor key and the Id differ only by the namespace-style prefix on the
                // key.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewPageTitle("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = _text80,
                    Title = _text80,
                    Text = _text80
                }
                ;
                // Text is a StringValueWrapper here, so this block runs only if that object is
                // also a StringFormatValueWrapper. Otherwise no data-sentencevalues attribute is
                // set.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var currentText = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text as StringFormatValueWrapper;
                    foreach (var subText in currentText.Values)
                    {
                        // Missing part values turn into empty strings, keeping one entry per part,
                        // the same way as for the back link.
                        sentenceValues.Add(new { OpeningTag = string.Empty, Text = subText.HasValue ? subText.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
        /// <summary>
        /// Row placed between the title and the search widget. Its single cell holds the admin-mode
        /// area.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowElement()
        {
            // _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                    
                }
                ;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell);
            }
        }
        /// <summary>
        /// Cell that holds only the admin-mode div.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellElement()
        {
            // _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow
                    
                }
                ;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv);
            }
        }
        /// <summary>
        /// Creates the div that wraps the admin-mode selector. Its visibility is computed when it
        /// is read rather than fixed when the div is built.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivElement()
        {
            // _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.ROLES || this.CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.ADVANCED),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell
                    
                }
                ;
                // The div has exactly one child, the selector include. It is added after its
                // initializer has run.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivInAdminModeSelectorElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector);
            }
        }
        /// <summary>
        /// Creates the element that embeds the admin-mode selector. It is typed by the selector's
        /// controller and model and by this page's model.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivInAdminModeSelectorElement()
        {
            // _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector == null)
            {
                // The constructor receives an empty string. Id and Name are set to the same value.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector = new MVCViewInclude<InAdminModeSelectorController, InAdminModeSelectorModel, ApplicationProfileManagementModel>(string.Empty)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv_incInAdminModeSelector",
                    Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv_incInAdminModeSelector",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv,
                    RenderElementId = "MainForm",
                    ModelCreator = new ApplicationProfileManagementInAdminModeSelectorModelCreator(Model)
                }
                ;
            }
        }
        #endregion
    }
}
