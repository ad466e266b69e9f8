/*
 * Builds, on first request only, the view elements for the top toolbar of the document bulk-action
 * page and for the middle table row with its first cell. Each initializer constructs its element
 * only while the backing field is still null, so repeated calls leave the first instance in place.
 * The Delete and Download buttons are shown according to Model.CurrentPerspective. On click, they
 * post the grid's selected rows, the perspective and the init action to the matching
 * DocumentManagementBulkAction action over AJAX. The Close button calls a client-side script, and
 * the Cancel link returns to the previous context URL. The middle row's initializer calls the
 * cell's initializer, which calls the form's, so one call builds that branch top-down.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    #region Controller Base

    /// <summary>
    /// ControllerBase the DocumentManagementBulkAction controller.
    /// </summary>
    public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase</*ModelClass*/DocumentManagementBulkActionModel>
    {
        #region Element initializers

        #region _tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete

        /// <summary>
        /// Initializes the _tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete element.
        /// API 'DocumentManagementBulkAction.DeleteDocuments'
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            // The null check makes this initializer idempotent: a second call keeps the existing
            // button, with its triggers and attributes, instead of adding a second click trigger.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
            {
                // One wrapper instance serves as help text, tooltip title and caption, so all
                // three always show the same string.
                var helpText = new StringValueWrapper("Delete");

                // ParentElement copies the toolbar field at this moment, so the toolbar must be
                // initialized first or the button records a null parent. IsVisible takes a
                // delegate that reads Model.CurrentPerspective when invoked, and only the Delete
                // perspective makes it true.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate () { return (Model.CurrentPerspective == DocumentManagementBulkActionPerspectiveEnum.Delete); }),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
                // This branch applies only when the caption is a format wrapper. It turns the
                // caption's format values into a list the client can read from the
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    var dataSentenceValues = new List<object>();
                    var stringFormatValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatValue.Values)
                    {
                        // Each value becomes a pair with an empty name, and a wrapper without a
                        // value contributes an empty string. For example, values "3" and an unset
                        // one give [{name:"",value:"3"},{name:"",value:""}]. An empty Values list
                        // yields an empty serialized list.
                        dataSentenceValues.Add(new {
                            name = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = dataSentenceValues.SerializeToHtmlAttribute();
                }
                // The click posts over AJAX with BlockForm set. Perspective and initAction are
                // converted to strings here, at initialization, unlike the visibility delegate. A
                // perspective change after this call therefore does not change the posted value.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentManagementBulkAction",
                    ActionName = "DeleteDocuments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument
                            {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue
                                {
                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())
                            }
                    )
                });
                // The same action key as the trigger,
                // "DocumentManagementBulkAction.DeleteDocuments", is passed to the base
                // configuration together with the button. The two strings should be changed
                // together.
                GetServiceActionConfiguration(new[] { "DocumentManagementBulkAction.DeleteDocuments" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
            }
        }

        #endregion
        #region _tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDownloadMultipleDocuments

        /// <summary>
        /// Initializes the _tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDownloadMultipleDocuments element.
        /// API 'DocumentManagementBulkAction.DownloadMultipleDocumentsDocuments'
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDownloadMultipleDocumentsElement()
        {
            // Same lazy pattern as the Delete button. Only the perspective tested for visibility,
            // the caption and the target action differ.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDownloadMultipleDocuments == null)
            {
                var helpText = new StringValueWrapper("Download Multiple Documents");

                // Visible only while Model.CurrentPerspective is DownloadMultipleDocuments. The
                // parent toolbar field must already be set, as for the Delete button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDownloadMultipleDocuments = new MVCViewButton("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDownloadMultipleDocuments")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDownloadMultipleDocuments",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate () { return (Model.CurrentPerspective == DocumentManagementBulkActionPerspectiveEnum.DownloadMultipleDocuments); }),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
                // The caption is processed the same way as Delete's. Format values become
                // empty-named pairs, and unset values become empty strings before serialization.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDownloadMultipleDocuments.Text is StringFormatValueWrapper)
                {
                    var dataSentenceValues = new List<object>();
                    var stringFormatValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDownloadMultipleDocuments.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatValue.Values)
                    {
                        dataSentenceValues.Add(new {
                            name = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDownloadMultipleDocuments.Attributes["data-sentencevalues"] = dataSentenceValues.SerializeToHtmlAttribute();
                }
                // The action name is "DownloadMultipleDocumentsDocuments", not the button's id
                // suffix. The server action, this trigger and the configuration key below must all
                // use that exact string.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDownloadMultipleDocuments.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentManagementBulkAction",
                    ActionName = "DownloadMultipleDocumentsDocuments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument
                            {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue
                                {
                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())
                            }
                    )
                });
                // Registers the same action key as the trigger, pairing the button with that
                // service action's configuration.
                GetServiceActionConfiguration(new[] { "DocumentManagementBulkAction.DownloadMultipleDocumentsDocuments" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDownloadMultipleDocuments);
            }
        }

        #endregion
        #region _tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp

        /// <summary>
        /// Initializes the _tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // Unlike the two action buttons, this one has no CSS class, posts nothing to the
            // server and is not passed to GetServiceActionConfiguration.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                var helpText = new StringValueWrapper("Close");

                // Visibility is DisplayViewAsPopup OR IsSupportController. The left operand is
                // evaluated first, so DisplayViewAsPopup is read even when IsSupportController
                // alone would make the button visible.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate () { return (Model.DisplayViewAsPopup.Value.Value || IsSupportController); }),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
                // Caption handling matches the other buttons. For the plain "Close" wrapper
                // assigned above, the format-values list is built only if Text is a format
                // wrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var dataSentenceValues = new List<object>();
                    var stringFormatValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatValue.Values)
                    {
                        dataSentenceValues.Add(new {
                            name = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = dataSentenceValues.SerializeToHtmlAttribute();
                }
                // The click runs the client-side method CloseModalSupportView directly, so closing
                // happens in the browser without a round trip.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        #endregion
        #region _tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack

        /// <summary>
        /// Initializes the _tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack element.
        /// API 'DocumentManagement.Index'
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The Cancel link is built only once. Its Id follows the toolbar naming, while its
            // resource key uses a different form than the buttons.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var helpText = new StringValueWrapper("Cancel");

                // OpenInNewWindow is a delegate that always returns false, so the redirect stays
                // in the current window. The link has no IsVisible delegate, unlike the buttons.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("CommonLibrary.Documents.DocumentManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; })
                };
                // Same caption-to-attribute conversion as the buttons. Unset format values are
                // sent as empty strings under empty names.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var dataSentenceValues = new List<object>();
                    var stringFormatValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatValue.Values)
                    {
                        dataSentenceValues.Add(new {
                            name = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = dataSentenceValues.SerializeToHtmlAttribute();
                }
                // The redirect target comes from a delegate that reads Model.PreviousContextUrl
                // when it is invoked, not at initialization. FallBackAction names
                // DocumentManagement/Index in this controller's area as the alternative target.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = delegate () { return Model.PreviousContextUrl; },
                    FallBackAction = new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "DocumentManagement",
                        ActionName = "Index"
                    }
                });
                // Pairs the link with the "DocumentManagement.Index" service action, the same one
                // its fallback redirect names.
                GetServiceActionConfiguration(new[] { "DocumentManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }

        #endregion
        #region _tblMainTable_trRowMiddle

        /// <summary>
        /// Initializes the _tblMainTable_trRowMiddle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // Guarding on the row field also guards the nested cell and form creation below, so
            // the whole branch is built once.
            if (_tblMainTableTrRowMiddle == null)
            {
                // The row's ParentElement copies _tblMainTable as it is now, so the main table
                // should be initialized before this row.
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                };
                // The row must be assigned and its Cells collection created before the cell
                // initializer runs. The cell reads _tblMainTableTrRowMiddle as its parent, and Add
                // needs a non-null collection.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // Creates the first cell if it does not exist yet. If it was already created by an
                // earlier direct call, the existing instance is kept.
                InitializeMainTableRowMiddleCell1Element();
                // Adds whatever the cell field holds after initialization, so a cell created
                // earlier is attached rather than replaced.
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        #endregion
        #region _tblMainTable_trRowMiddle_tdCell1

        /// <summary>
        /// Initializes the _tblMainTable_trRowMiddle_tdCell1 element (container).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // Lazy guard for the container cell. A direct call before the row initializer would
            // give the cell a null parent, because ParentElement reads the row field.
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                // The cell is created with its parent set to the middle row field. The field must
                // be assigned before the form initializer below reads it as the form's parent.
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle
                };
                // ChildElements is created before the form initializer so that the form can be
                // added right after it is built.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the form element that this cell contains. Its own initializer is expected
                // to follow the same null-guarded pattern.
                InitializeMainTableRowMiddleCell1FormElement();
                // Adds the form field's current instance as the cell's single child. The form
                // appears only through this cell, so the cell must exist first.
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        #endregion
        #endregion
    }
    #endregion
}
