/*
 * Lazily builds part of the view-element tree for the application profile management page. This
 * includes a "Change paging style" link on the custom query result grid, a separator row in the
 * middle form, and the bottom row of link boxes. Each Initialize method creates its element only
 * while its field is null, sets Controller to this and ParentElement to the field of the element
 * above it, then calls its children's initializers and adds their fields to its Cells or
 * ChildElements. Because ParentElement is read when the element is built, a parent's field must be
 * assigned before its children are initialized, and the outermost parents (_tblMainTable,
 * _grdCustomQueryResultGrid) must already be set when these methods run.
 */
#region Header

using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

// ReSharper disable once CheckNamespace
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
#endregion
    public abstract partial class ApplicationProfileManagementControllerGenerated :
        AlneDexMVCManagementControllerBase<Models.ApplicationProfileManagementModel>
    {
        #region Constructors

        #endregion

        #region Methods

        /// <summary>
        /// Builds the grid link that posts the current search state to the ChangePagingStyle action
        /// over AJAX.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null guard makes repeat calls do nothing, so the click trigger is added once and
            // the argument values fixed at that first call are kept.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                var changePagingStyleText = new StringValueWrapper("Change paging style");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = changePagingStyleText,
                    Title = changePagingStyleText,
                    Text = changePagingStyleText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Runs only when Text holds a StringFormatValueWrapper. Each of its Values becomes
                // an object with an empty Func and the item's value, or an empty string when the
                // item has none. The list is serialized as JSON into the data-sentencevalues
                // attribute.
                if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper changepageNumberStringFormatValueWrapper)
                {
                    var changepageNumberSentenceValues = new List<object>();
                    foreach (var item in changepageNumberStringFormatValueWrapper.Values)
                        changepageNumberSentenceValues.Add(new {Func = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(changepageNumberSentenceValues);
                }
                // The trigger targets ApplicationProfileManagement/ChangePagingStyle in AREA_NAME
                // with an AJAX POST and BlockForm set. Arguments built from StringValueWrapper
                // take the model's values as text at this moment, for example a PageNumber of 3 is
                // sent as "3". Form-element arguments hold lambdas, so the text boxes are looked
                // up only when the value is needed and may still be null here. The
                // displayAdvancedParams argument is a literal jQuery expression with encoding
                // turned off, so the visibility of #trAdvancedSearchParams is checked in the
                // browser at click time. orderParam reads SearchCriteria.Value, so SearchCriteria
                // must hold a value before this runs.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ApplicationProfileManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
                        new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },
                        new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
                        new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
                        new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
                        new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
                        new MVCViewArgument { Name = "displayAdvancedParams", AvoidEncode = true, Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }},
                        new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
                        new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
                        new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription } },
                        new MVCViewArgument { Name = "userOwnerCode", Value = new MVCViewFormElementArgumentValue { Element = () => _txtUserOwnerCode } },
                        new MVCViewArgument { Name = "bUOwnerCode", Value = new MVCViewFormElementArgumentValue { Element = () => _txtBUOwnerCode } },
                        new MVCViewArgument { Name = "mainApplicationProfileName", Value = new MVCViewFormElementArgumentValue { Element = () => _txtMainApplicationProfileName } },
                    },
                });
                // Hands the qualified action name ApplicationProfileManagement.ChangePagingStyle
                // and the finished link to GetServiceActionConfiguration, after the trigger has
                // been attached.
                GetServiceActionConfiguration(new[] { "ApplicationProfileManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
		}

        /// <summary>
        /// Builds a separator row inside the middle form table, holding a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
        	if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(default(string))
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell collection is created before the child initializer runs so the new cell
                // can be added right after it is built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // Runs after the row field is assigned, so the cell's ParentElement points to this
                // row and not to null.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
		}
		
		/// <summary>
		/// Builds the only cell of the separator row. Its look comes solely from the FormSeparator
		/// CSS class, and it has no child elements.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
        	if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(default(string))
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
		}

		/// <summary>
		/// Builds the bottom row of the main table and nests the links form inside it through its
		/// one cell.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
        {
        	if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow(default(string))
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable
                };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // The cell initializer reads _tblMainTableTrRowBottom as its parent, so the row
                // must be assigned before this call.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
		}
		
		/// <summary>
		/// Builds the single cell of the bottom row, whose only child is the LinksContainer table.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
        {
        	if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(default(string))
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };
                // The child collection exists before the nested table is initialized and added.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
		}
		
		/// <summary>
		/// Builds the LinksContainer table inside the bottom cell, holding one row of boxes.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
        	if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(default(string))
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1
                };
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
		}

		/// <summary>
		/// Builds the row of boxes. The order of the Add calls sets the left-to-right order of the
		/// cells: options, separator, folders, separator, tools.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
        	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(default(string))
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Each initializer is called before its Add so the field being added has just been
                // created, or already existed from an earlier call.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
		}

		/// <summary>
		/// Builds the options cell at 32% width and places the options link box in it.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
        	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(default(string))
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box initializer reads this cell's field as its parent, so the cell must be
                // assigned first.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
		}

        /// <summary>
        /// Builds the options link box and fills it with the create link and the delete application
        /// user profile link.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
        	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // Starts as an empty string shared by HelpText and Title. Only Title is replaced
                // below, so HelpText stays empty.
                var boxOptionsText = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = boxOptionsText,
					Title = boxOptionsText
                };
                // Both link initializers run before the Fields.Add calls so the link fields are
                // set when they are added; the add order puts create before delete.
                InitializeCreateBoxLinkElement();
                InitializeDeleteApplicationUserProfileBoxLinkElement();
                // Sets a new wrapper on Title only, giving the box the heading "Options" while
                // leaving the shared empty wrapper on HelpText.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteApplicationUserProfileBoxLink);
            }
		}
		

        #endregion
    }
#region Footer
}
#endregion
