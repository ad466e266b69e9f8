/*
 * Builds, on first use, the bottom row of the management page's main layout table. That row holds
 * a nested form table whose single row carries, in order, an options box, a spacer cell, a views
 * box, a second spacer and a tools cell. Each Initialize method returns at once if its backing
 * field is already set. Otherwise it creates the element with this controller and the parent
 * field's current value, calls its children's initializers and adds their fields. The tree is
 * therefore built top-down, and repeated calls reuse the existing instances. The options links
 * attach redirect triggers carrying the model's current context, register in ViewData and pass
 * their target action key to GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
	public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel> {

        #region MainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1

        /// <summary>
        /// Creates the separator cell only once. ParentElement takes whatever the separator row
        /// field holds when this runs, so that row must be initialized first, or the cell's parent
        /// stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element() {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 };
            }
        }
        #endregion

        #region MainTable_trRowBottom
        
        /// <summary>
        /// The row is assigned to its field before the cell initializer runs, because that
        /// initializer reads this field as the cell's ParentElement. Reversing the steps would
        /// leave the cell without a parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement() {
            if (_tblMainTableTrRowBottom == null) {
                _tblMainTableTrRowBottom = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = _tblMainTable };

                // The Cells collection is created here, before any Add, since the row initializer
                // does not receive one from the constructor call above.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                
                InitializeMainTableRowBottomCell1Element();
                
                // The field is added rather than a returned value, so a cell created earlier by
                // another caller is the same instance placed here.
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        #endregion

        #region MainTable_trRowBottom_tdCell1
        
        /// <summary>
        /// Follows the same order as the row: create and assign the cell, create its child
        /// collection, initialize the child form table, then add the form table from its field.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element() {
            if (_tblMainTableTrRowBottomTdCell1 == null) {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = _tblMainTableTrRowBottom };

                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainTableRowBottomCell1FormElement();
                
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        #endregion

        #region MainTable_trRowBottom_tdCell1_tblForm
        
        /// <summary>
        /// The inner table gets the LinksContainer CSS class and holds a single row, the boxes row,
        /// as its only child element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement() {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null) {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm", CssClass = "LinksContainer", ParentElement = _tblMainTableTrRowBottomTdCell1 };

                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainTableRowBottomCell1FormBoxesElement();
                
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        #endregion

        #region MainTable_trRowBottom_tdCell1_tblForm_trBoxes
        
        /// <summary>
        /// The order of the Cells.Add calls fixes the left-to-right order of the cells: options,
        /// spacer, views, spacer, tools. The options and views cells take 32% each and the two
        /// spacers 2% each, 68% together across those four.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement() {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null) {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes", ParentElement = _tblMainTableTrRowBottomTdCell1TblForm };

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);

                // Each initializer call comes before its Add, so the field already holds the new
                // cell and no null is added to the row.
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);

                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);

                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);

                // The tools cell is initialized and added last, making it the rightmost cell of
                // the boxes row.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        #endregion

        #region MainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell
        
        /// <summary>
        /// The options cell is fixed at 32% width and holds exactly one child, the options link
        /// box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement() {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null) {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell", Width = new Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        #endregion

        #region MainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions

        /// <summary>
        /// Both link initializers run before Fields.Add, so the links exist when they are added.
        /// Fields is not created here, so the widget must supply it from its constructor. The
        /// widget's key is a fixed literal, while each link builds its key from the controller's
        /// names.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement() {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null) {
                // One empty wrapper serves as the placeholder for both HelpText and Title. Title
                // is replaced below with "Options", but HelpText keeps the empty wrapper.
                var emptyText = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, HelpText = emptyText, Title = emptyText };

                InitializeCreateFileExtensionBoxLinkElement();

                InitializeDeleteBoxLinkElement();


                // Title
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");


                // Fields
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateFileExtensionBoxLink);
                // Create is added before Delete, so Create comes first in the box's field list.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }
        }

        #endregion



        #region CreateFileExtension_Link

        /// <summary>
        /// The link key joins ReleaseName, AreaName, ControllerName and the link Id with dots. For
        /// example, the names CommonLibrary, Documents and FileExtensionManagement give
        /// "CommonLibrary.Documents.FileExtensionManagement.lnkCreateFileExtensionBoxLink".
        /// OpenInNewWindow is a delegate that always yields false. The click trigger redirects to
        /// the FileExtensionEdit controller's Create action in AREA_NAME. Model must already be
        /// populated when this runs.
        /// </summary>
        public virtual void InitializeCreateFileExtensionBoxLinkElement() {
            if (_lnkCreateFileExtensionBoxLink == null) {
                _lnkCreateFileExtensionBoxLink = new MVCViewLink(ReleaseName + "." + AreaName + "." + ControllerName + ".lnkCreateFileExtensionBoxLink") { Controller = this, Id = "lnkCreateFileExtensionBoxLink", HelpText = new StringValueWrapper("Create File Extension"), Title = new StringValueWrapper("Create File Extension"), Text = new StringValueWrapper("Create File Extension"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
				

                // Text Values
                if (_lnkCreateFileExtensionBoxLink.Text is StringFormatValueWrapper) {
                    // This branch runs only when Text holds a StringFormatValueWrapper. Each
                    // format value becomes an entry with an empty "after" and its value, or an
                    // empty string when it has none. For example, two values, one of them missing,
                    // give two entries, the second with an empty value.
                    var sentenceValues = new List<object>();
                    var stringFormatValue = _lnkCreateFileExtensionBoxLink.Text as StringFormatValueWrapper;
                    foreach (var currentValue in stringFormatValue.Values) {
                        sentenceValues.Add(new {
                            after = string.Empty,
                            value = currentValue.HasValue ? currentValue.Value : string.Empty
                        });
                    }

                    // The list is serialized by JsonHelper into the data-sentencevalues attribute,
                    // so the page receives the format values alongside the link.
                    _lnkCreateFileExtensionBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // Click Trigger
                _lnkCreateFileExtensionBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "FileExtensionEdit", ActionName = "Create", Arguments = new MVCViewArgumentCollection(new[] {
                    new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                    new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                    new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                }) });

                // The link is stored in ViewData under its own Id, so the view reaches the same
                // instance that carries the trigger and attributes.
                ViewData["lnkCreateFileExtensionBoxLink"] = _lnkCreateFileExtensionBoxLink;
                // The action key is passed in Controller.Action form and names the same target as
                // the click trigger, FileExtensionEdit.Create.
                GetServiceActionConfiguration(new [] { "FileExtensionEdit.Create" }, _lnkCreateFileExtensionBoxLink);
            }
        }

        #endregion

        #region Delete_Link

        /// <summary>
        /// Mirrors the create link with the key suffix lnkDeleteBoxLink. Its click trigger
        /// redirects to the Delete action of FileExtensionManagementBulkAction in AREA_NAME,
        /// passing the same four arguments: prevCtxUrl, prevCtxLbl, perspective and initAction.
        /// Only the perspective and init action go through ToString into string wrappers; the URL
        /// and page name are passed as the model holds them.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement() {
            if (_lnkDeleteBoxLink == null) {
                _lnkDeleteBoxLink = new MVCViewLink(ReleaseName + "." + AreaName + "." + ControllerName + ".lnkDeleteBoxLink") { Controller = this, Id = "lnkDeleteBoxLink", HelpText = new StringValueWrapper("Delete"), Title = new StringValueWrapper("Delete"), Text = new StringValueWrapper("Delete"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
				

                // Text Values
                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper) {
                    // Runs only if Text is a StringFormatValueWrapper. It builds one entry per
                    // format value, with an empty string for any value that has none.
                    var sentenceValues = new List<object>();
                    var stringFormatValue = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    foreach (var currentValue in stringFormatValue.Values) {
                        sentenceValues.Add(new {
                            after = string.Empty,
                            value = currentValue.HasValue ? currentValue.Value : string.Empty
                        });
                    }

                    // The serialized entries go into data-sentencevalues on the delete link, keyed
                    // the same way as for the create link.
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // Click Trigger
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "FileExtensionManagementBulkAction", ActionName = "Delete", Arguments = new MVCViewArgumentCollection(new[] {
                    new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                    new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                    new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                }) });

                // Registered in ViewData under lnkDeleteBoxLink, matching the Id given in the
                // constructor call.
                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                // The key FileExtensionManagementBulkAction.Delete matches the controller and
                // action of the delete link's redirect trigger.
                GetServiceActionConfiguration(new [] { "FileExtensionManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
            }
        }

        #endregion

        #region MainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1
        
        /// <summary>
        /// The spacer has a 2% width and no child collection, so it renders as an empty cell
        /// between the options and views boxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element() {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null) {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1", Width = new Unit("2%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
                
            }
        }

        #endregion

        #region MainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell
        
        /// <summary>
        /// The views cell takes 32% width, the same as the options cell, and holds only the folders
        /// box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement() {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null) {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell", Width = new Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        #endregion

        #region MainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders

        /// <summary>
        /// The folders widget sets ReleaseName to CommonLibrary and a TranslatedTextFunction that
        /// ignores the folder name and wraps the label unchanged. For example, any name with the
        /// label "All" yields "All". Both perspective link initializers run before their fields are
        /// added, so no null entries are added.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement() {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null) {
                // This empty placeholder is shared by HelpText and Title. Title becomes "Views"
                // below, while HelpText stays empty.
                var emptyText = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell, HelpText = emptyText, Title = emptyText, ReleaseName = "CommonLibrary", TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); } };

                InitializeLastModifiedPerspectiveBoxLinkElement();

                InitializeAllPerspectiveBoxLinkElement();


                // Title
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");


                // Fields
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
                // The last-modified perspective link is added before the all perspective link, so
                // it comes first among the box's fields.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
            }
        }

        #endregion

    }
}
