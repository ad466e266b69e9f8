/*
 * Builds, once per controller instance, two parts of a bulk-action management page: the "Save your
 * search" link and the grid row. The grid row holds one cell, which contains a hidden "Change
 * paging style" link and the result list. Each Initialize method checks its backing field for
 * null, creates the element, sets its Controller, Id and ParentElement, then fills child
 * collections by calling the child initializers. Parents are assigned to their fields before child
 * initializers run, because each child reads its parent's field when it is constructed. The
 * save-search link opens a modal page and hands it a callback to this controller's SaveSearchAjax
 * action, with the current search state as arguments.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>

    {
        #region Sections

        #region MainTable

        #region MainTableRowMiddle

        #region MainTableRowMiddleCell1

        #region Form

        #region FormSearchFriendlyText

        #region FormSearchFriendlyTextCell1

        #region FormSearchFriendlyTextCell1FriendlySearchTable

        #region FormSearchFriendlyTextCell1FriendlySearchTableRow1

        #region FormSearchFriendlyTextCell1FriendlySearchTableRow1Buttons

        #region FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearch

        #region FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement

        /// <summary>
        /// Creates the "Save your search" link inside the friendly-search buttons cell and wires
        /// its click to a modal dialog. ParentElement is read from the buttons-cell field at
        /// construction, so that field must be set before this runs or the link gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null guard makes later calls no-ops, so the link, and the model values captured
            // into its trigger arguments, are built only on the first call.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper textSaveYourSearch = new StringValueWrapper(
                    "Save your search");

                // The constructor argument is a dotted key made from the area, page and element
                // path, while Id is the same path joined with underscores.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = textSaveYourSearch,
                    Title = textSaveYourSearch,
                    Text = textSaveYourSearch,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // Runs only when the link text is a format wrapper; a plain StringValueWrapper
                // text is left without the data-sentencevalues attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper != null)
                {
                    // Collects one entry per value of the format wrapper, in the wrapper's own
                    // order.
                    List<dynamic> linkSentenceValues = new List<dynamic>();
                    StringFormatValueWrapper linkSentence = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> linkWrapper in linkSentence.Values)
                    {
                        // Each entry gets an empty propname, and a wrapper with no value gives
                        // empty text. For example, values "a" and one unset value become
                        // [{propname:"",text:"a"},{propname:"",text:""}].
                        linkSentenceValues.Add(new
                        {
                            propname = string.Empty,
                            text = linkWrapper.HasValue ? linkWrapper.Value : string.Empty
                        });
                    }

                    // The list is serialized as JSON suited to an HTML attribute and stored on the
                    // link, overwriting any earlier data-sentencevalues entry.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(linkSentenceValues);
                }




                // The click opens the FolderEdit Create action of the Common area in a 500 by 175
                // dialog with id "CreateModal". The title is hidden, and scroll bars are enabled
                // for the dialog and its iframe. CallBackUrl points at SaveSearchAjax on this
                // controller under AREA_NAME, built from the model key.
                MVCViewElementOpenPageInModalDialogBoxTrigger saveSearchCallBackUrlTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                
                    DialogHeight = 175,
                    
                    DialogWidth = 500,
                    
                    
                    ScrollBar = true,
                    
                EscClose = true,
                    ModalClose = true,
                    ModalDialogId = "CreateModal",
                    
                    ShowTitle = false,
                    IframeScrollBar = true,

                    AreaName = "Common",
                    ControllerName = "FolderEdit",
                    ActionName = "Create",

                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "FileExtensionManagementBulkAction", "SaveSearchAjax", false),

                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
			                    new MVCViewArgument()
			                    {
			                        // Perspective, initAction, the paging values, orderParam and
			                        // searchExecuted are turned into strings here, so they hold
			                        // the model's state at initialization. The form-element
			                        // arguments use lambdas that read the text box and radio group
			                        // fields only when evaluated, so those fields may be set
			                        // later. displayAdvancedParams is a literal jQuery expression
			                        // that is passed without encoding; it tests whether the
			                        // element with id trAdvancedSearchParams is visible.
			                        Name = "perspective",
			                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
			                    },

			                    new MVCViewArgument()
			                    {
			                        Name = "initAction",
			                        Value = new StringValueWrapper(this.Model.InitAction.ToString()),
			                    },

			                    new MVCViewArgument()
			                    {
                                    Name = "allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced }
			                    },
			                    new MVCViewArgument()
			                    {
			                        Name = "pageNumber",
			                        Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
			                    },

			                    new MVCViewArgument()
			                    {
			                        Name = "startIndex",
			                        Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
			                    },
 
			                    new MVCViewArgument()
			                    {
			                        Name = "endIndex",
			                        Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
			                    },

			                    new MVCViewArgument()
			                    {
			                        Name = "currentPagingStyle",
			                        Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
			                    },
			                    new MVCViewArgument()
			                    {
			                        Name = "displayAdvancedParams",
			                        Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
			                        {
			                            AvoidCommas = true,
			                        },
						            AvoidEncode = true,
			                    },
 				                        new MVCViewArgument()
		                        {
		                            Name = "orderParam",
		                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
		                        },


				                new MVCViewArgument()
		                        {
		                            Name = "searchExecuted",
		                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
		                        },

			                    new MVCViewArgument()
			                    {
                                    Name = "name",
                                    Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtName }
			                    },
			                    new MVCViewArgument()
			                    {
                                    Name = "extension",
                                    Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtExtension }
			                    },
			                    new MVCViewArgument()
			                    {
                                    Name = "icon",
                                    Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtIcon }
			                    },
			                    new MVCViewArgument()
			                    {
                                    Name = "restricted",
                                    Value = new MVCViewFormElementArgumentValue() { Element = () => this._rdbgRestricted }
			                    },
}),
                };

                // Adds the modal trigger to the link's click handlers; the link's other click
                // triggers are not removed.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(saveSearchCallBackUrlTrigger);
                // Passes the modal's target action, "FolderEdit.Create", together with the link to
                // the base controller's service-action configuration.
                this.GetServiceActionConfiguration(
new List<string>()
    {
        "FolderEdit.Create",
    },
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #region FormGridRow

        #region FormGridRowCell1
        #region FormGridRowCell1Element

        /// <summary>
        /// Creates the grid row of the form table and fills it with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Guarded like the other initializers, so the row and its cell are built once.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {

                // The row is assigned to its field before the cell initializer runs, so the cell's
                // ParentElement resolves to this row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };

                // The Cells collection must exist before the Add below, or the Add would fail on a
                // null collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();






                // If the cell field was already set by an earlier direct call, this call does
                // nothing and that existing cell is added. A cell built before this row existed
                // keeps a null parent.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }


        }

        /// <summary>
        /// Creates the single cell of the grid row and adds, in order, the paging-style link and
        /// the result list as its children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // Skips construction when the cell already exists, so repeated calls never add the
            // children a second time.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {

                // ChildElements is created empty here because the child Add calls below rely on it
                // being non-null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };







                // Each child initializer is called just before its field is added, so the field is
                // populated when it is read. The link goes in before the result list in the child
                // order.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // The result-list field is added right after its initializer, in the same way as
                // the paging link.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }


        }
        #endregion

        #region FormGridRowCell1LinkChangePagingStyle

        #region FormGridRowCell1LinkChangePagingStyleElement

        /// <summary>
        /// Creates the "Change paging style" link, which posts back to this controller over Ajax
        /// when clicked.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // The guard keeps the link and its single trigger from being created or added twice.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                StringValueWrapper text = new StringValueWrapper(
                    "Change paging style");

                // IsVisible is a delegate that always returns false, so the link is marked not
                // visible while its trigger and help text are still fully set up.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // Same sentence-value serialization as the save-search link; with plain
                // StringValueWrapper text the branch is skipped.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper != null)
                {
                    // One entry per format value, with an empty propname and empty text for unset
                    // values.
                    List<dynamic> linkSentenceValues = new List<dynamic>();
                    StringFormatValueWrapper linkSentence = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> linkWrapper in linkSentence.Values)
                    {
                        linkSentenceValues.Add(new
                        {
                            propname = string.Empty,
                            text = linkWrapper.HasValue ? linkWrapper.Value : string.Empty
                        });
                    }

                    // Stores the JSON on the link's data-sentencevalues attribute, replacing any
                    // earlier value.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(linkSentenceValues);
                }




                // Built with property setters rather than an initializer, with the same effect.
                MVCViewElementCallActionTrigger changePagingStyleActionTrigger = new MVCViewElementCallActionTrigger();

                // Area, controller and action name the ChangePagingStyle action on this same
                // controller under the area given by AREA_NAME.
                changePagingStyleActionTrigger.AreaName = AREA_NAME;
                changePagingStyleActionTrigger.ControllerName = "FileExtensionManagementBulkAction";
                changePagingStyleActionTrigger.ActionName = "ChangePagingStyle";
                // The call is an Ajax POST with BlockForm set, and it passes no explicit
                // arguments.
                changePagingStyleActionTrigger.UseAjax = true;
                changePagingStyleActionTrigger.BlockForm = true;
                changePagingStyleActionTrigger.Method = HttpVerbs.Post;



                // Adds the Ajax trigger to the hidden link's click handlers.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(changePagingStyleActionTrigger);
                // Passes "FileExtensionManagementBulkAction.ChangePagingStyle" with the link to
                // the base controller's service-action configuration, in the same way as the
                // save-search link.
                this.GetServiceActionConfiguration(
new List<string>()
    {
        "FileExtensionManagementBulkAction.ChangePagingStyle",
    },
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
        #endregion

        #endregion
        #region FormGridRowCell1ResultList

        #region FormGridRowCell1ResultListElement



        #endregion

        #endregion


        #endregion

        #endregion


        #endregion

        #endregion

        #region MainTableRowMiddleCell2

        #region Form2
        #region Form2BottomPartCenter2
        #endregion
        #region Form2BottomPartCenter3
        #endregion
        #region Form2BottomPartRight
        #endregion
        #region Form2BottomPart

        #endregion
        #region Form2TopPartLeft
        #endregion

        #region Form2TopPartCenter1
        #endregion
        #region Form2TopPartCenter1Table1

        #endregion


        #region Form2TopPart

        #endregion
        #endregion

        #endregion
        #region MainTableRowBottomLeft
        #endregion
        #region MainTableRowBottomCenter
        #endregion
        #region MainTableRowBottomRight
        #region MainTableRowBottomRightCell1
        #region MainTableRowBottomRightCell1Table1
        #region MainTableRowBottomRightCell1Table1Row1
        #endregion

        #region MainTableRowBottomRightCell1Table1Row1Elements
        #endregion

        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion

    }
}
