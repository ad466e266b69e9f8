/*
 * Builds the row inside the friendly-search table of the bulk-action view, with one cell holding a
 * span for the search result text and another holding reset and save links. Each Initialize method
 * creates its element into a controller field only while that field is null, sets its Id and
 * ParentElement, then calls the initializers of its children and adds the results to its own
 * collection. A parent is always assigned before its child initializer runs, so the child's
 * ParentElement points at the new parent instance. The reset link gets an AJAX GET trigger to
 * ResetSearchAjax carrying the model's perspective and initial action.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    /// <summary>
    ///		Represents the control that provides the generated functionality to the
    ///		<see cref="ImpExpConfigManagementBulkActionController"/> class.
    /// </summary>
	public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel>
	{
		#region Methods

        /// <summary>
        ///		Initializes the 'trRow1' Row element of the ImpExpConfigManagementBulkAction.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
			#region InitializeElements

            #region _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 element

            // The row is built once; a later call leaves the existing instance alone and neither
            // rebuilds nor re-adds its cells, so repeated calls don't duplicate children.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                // ParentElement reads the friendly-search table field, so that table must be
                // initialized before this method runs, or the row gets a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                };
                // The cell collection must exist before the Add calls below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
		        #region Initialize child elements

		        
		        // Called after the row field is assigned so the cell's ParentElement picks up this
		        // row.
		        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();        
		        
		        // Add order sets cell order: the search-text cell first, the buttons cell second.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);        
		        
		        
		        // Same pattern as the first cell: create the buttons cell, then add it as the
		        // row's second cell.
		        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();        
		        
		        // If the buttons field was already set before this row was built, its initializer
		        // keeps that instance and the same object is added here.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);        
		        #endregion

            }
            #endregion
			#endregion
		}

        /// <summary>
        ///		Initializes the 'searchFriendlyText' Cell element of the ImpExpConfigManagementBulkAction.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
			#region InitializeElements

            #region _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText element

            // Null guard keeps the cell and its single span child from being created or added
            // twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                // The Id extends the row's Id with "_tdSearchFriendlyText", and each nested
                // element follows the same path scheme.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                    CssClass = "SearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
                // ChildElements starts empty so the span can be added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        #region Initialize child elements

		        
		        // Runs only after this cell is assigned, so the span's ParentElement is set to it.
		        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();        
		        
		        // The span becomes this cell's only child.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);        
		        #endregion

            }
            #endregion
			#endregion
		}

        /// <summary>
        ///		Initializes the 'spnSearchResultText' span element of the 'tdSearchFriendlyText' parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
			#region InitializeElements

            #region _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText element

            // The span is created once and keeps its settings on later calls.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // The span is configured with a limit of 150 characters and "(...)" as its
                // ellipsis symbol.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                    NumberOfCharactersToDisplay = 150,
                    EllipsisSymbol = "(...)"
                };
		        #region Initialize child elements

            // Text is assigned here, inside the null guard, so it is set only when the span is
            // first created.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
            // The attribute branch runs only when Text is a StringFormatValueWrapper; for other
            // wrapper types no data-sentencevalues attribute is written.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
            {
                // One entry per format value, in the order of temp.Values.
                var values = new List<object>();
			                            StringFormatValueWrapper temp = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                // Each item is an IValueWrapper<string>; HasValue decides whether its Value or an
                // empty string is used.
                foreach (IValueWrapper<string> item in temp.Values)
                {
                    // Each entry has an empty name and the value text; for example, values "Alpha"
                    // and one without a value give two entries, the second with an empty value.
                    values.Add(new {
                                        name = string.Empty,
                                        value = item.HasValue ? item.Value : string.Empty
                                  });
                }
                // The list is serialized through JsonHelper into the data-sentencevalues attribute
                // of the span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
			        #endregion

            }
            #endregion
			#endregion
		}

        /// <summary>
        ///		Initializes the 'tdButtons' Cell element of the ImpExpConfigManagementBulkAction.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
			#region InitializeElements

            #region _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons element

            // Guard ensures the buttons cell and its two links are built and added only once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // CssClass "Buttons" is set on the cell; ParentElement again requires the row
                // field to be assigned first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = "Buttons",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
                // Collection is created before either link is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        #region Initialize child elements

		        
		        // The reset link is built first, with this cell already assigned as its parent.
		        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();        
		        
		        // Reset link becomes the first child of the buttons cell.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);        
		        
		        
				// Builds the save-search link into its field, which is read by the Add call below.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				
		        // Save link is added second, after the reset link.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);        
		        #endregion

            }
            #endregion
			#endregion
		}

        /// <summary>
        ///		Initializes the 'lnkResetSearch' link element of the 'tdButtons' parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
			#region InitializeElements

            #region _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch element

            // The link, its text and its click trigger are set up only when the field is still
            // null, so the trigger is added once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text in the initializer.
                var ResetSearchText = new StringValueWrapper("Reset search");
                // The constructor argument is the element Id prefixed with
                // "CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.".
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = ResetSearchText,
                    Title = ResetSearchText,
                    Text = ResetSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; })
                };
		        #region Initialize child elements

            // Text is replaced with a new wrapper of the same text, so Text no longer shares its
            // instance with HelpText and Title.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text = new StringValueWrapper("Reset search");
            // Same attribute step as for the span: only a StringFormatValueWrapper leads to a
            // data-sentencevalues attribute.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
			                            StringFormatValueWrapper temp = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item in temp.Values)
                {
                    values.Add(new {
                                        name = string.Empty,
                                        value = item.HasValue ? item.Value : string.Empty
                                  });
                }
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The trigger calls ImpExpConfigManagementBulkAction.ResetSearchAjax in AREA_NAME over
            // AJAX with GET and BlockForm set.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ImpExpConfigManagementBulkAction",
                ActionName = "ResetSearchAjax",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument()
                    {
                        // Both argument values are turned into strings once, when this method
                        // runs, so later changes to the model's perspective or initial action
                        // don't reach this trigger.
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    }
                })
            });
            // The key joins the trigger's controller name and action name; it is passed with the
            // link to the base controller after the trigger has been added.
            base.GetServiceActionConfiguration(new[] { "ImpExpConfigManagementBulkAction.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			        #endregion

            }
            #endregion
			#endregion
		}

        #endregion

	}
}
