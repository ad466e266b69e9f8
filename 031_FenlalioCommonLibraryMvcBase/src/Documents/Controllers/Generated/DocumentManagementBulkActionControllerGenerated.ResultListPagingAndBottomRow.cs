/*
 * Lazily builds part of a view element tree for a bulk-action document management page: a
 * result-grid link that sends an AJAX GET to change the paging style, a separator row holding one
 * styled cell, and the main table's bottom row whose cell holds a bottom-buttons container. Each
 * initializer creates its element only when the backing field is still null, sets Controller to
 * this controller, and takes ParentElement from the parent's field at that moment. Row and cell
 * initializers first create their collection, then call the child initializer and add the
 * resulting field, so each child sees its parent already assigned.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Archive.Client;
using System.Web;
using System.Linq.Expressions;
using Fenlalio.Translator.Services.Contracts;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
    {
		#region Initialization Methods
		#region Load Element Methods

		/// <summary>
		/// Initializes the MainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null check makes repeated calls no-ops, so the link, its trigger and its
			// attribute are created only once per controller instance.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same caption.
				StringValueWrapper translator = new StringValueWrapper(@"Change paging style");
				// The constructor string and Id use the same element path; IsVisible and
				// OpenInNewWindow are delegates that always return true and false.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") {
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = translator,
					Title = translator,
					Text = translator,
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
				};
				// This branch runs only when Text is a StringFormatValueWrapper; it exposes the
				// format's argument values to the client through a data attribute.
				if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper valueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentence in valueWrapper.Values)
					{
						// A missing value becomes an empty string, so the list has one entry per
						// item in Values, each with an empty state and the original text.
						sentenceValues.Add(new {state = string.Empty, original = sentence.HasValue ? sentence.Value : string.Empty});
					}
					// The list is serialized with the helper meant for HTML attributes, so it can
					// sit inside the attribute's value.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// The click sends a blocking AJAX GET to ChangePagingStyle in this area.
				// GetServiceActionConfiguration is then applied to the link under the same action
				// key.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = @"DocumentManagementBulkAction",
					ActionName = @"ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() {
						new MVCViewArgument() {
							// Arguments wrapped in StringValueWrapper call ToString on the model
							// when the link is initialized, so later model changes are not
							// reflected. Arguments using MVCViewFormElementArgumentValue hold a
							// lambda, so they read the form element when the value is needed.
							// displayAdvancedParams is a literal jQuery expression that reports
							// whether the advanced search row is visible; it is sent with
							// AvoidEncode and AvoidCommas. orderParam reads
							// Model.SearchCriteria.Value, so Model and SearchCriteria must be set
							// before this method runs, or a NullReferenceException is thrown.
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument() {
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue() {
								Element=()=>this._txtAllWords2SearchAdvanced
							}
						},
						new MVCViewArgument() {
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						},
						new MVCViewArgument() {
							Name = "pageNumber",
							Value = new StringValueWrapper(this.Model.PageNumber.ToString())
						},
						new MVCViewArgument() {
							Name = "startIndex",
							Value = new StringValueWrapper(this.Model.StartIndex.ToString())
						},
						new MVCViewArgument() {
							Name = "endIndex",
							Value = new StringValueWrapper(this.Model.EndIndex.ToString())
						},
						new MVCViewArgument() {
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument() {
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") {
								AvoidCommas=true
							},
							AvoidEncode=true
						},
						new MVCViewArgument() {
							Name = "orderParam",
							Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument() {
							Name = "searchExecuted",
							Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
						},
						new MVCViewArgument() {
							Name = "fileId",
							Value = new MVCViewFormElementArgumentValue() {
								Element=()=>this._txtFileId
							}
						},
						new MVCViewArgument() {
							Name = "docClassificationUI",
							Value = new MVCViewFormElementArgumentValue() {
								Element=()=>this._hdnDocClassificationUIHidden
							}
						},
						new MVCViewArgument() {
							Name = "docClassificationUIText",
							Value = new MVCViewFormElementArgumentValue() {
								Element=()=>this._txtDocClassificationUIText
							}
						},
						new MVCViewArgument() {
							Name = "description",
							Value = new MVCViewFormElementArgumentValue() {
								Element=()=>this._txtDescription
							}
						},
						new MVCViewArgument() {
							Name = "name",
							Value = new MVCViewFormElementArgumentValue() {
								Element=()=>this._txtName
							}
						},
						new MVCViewArgument() {
							Name = "isSigned",
							Value = new MVCViewFormElementArgumentValue() {
								Element=()=>this._rdbgIsSigned
							}
						},
						new MVCViewArgument() {
							Name = "userCode",
							Value = new MVCViewFormElementArgumentValue() {
								Element=()=>this._txtUserCode
							}
						},
						new MVCViewArgument() {
							Name = "ownerCode",
							Value = new MVCViewFormElementArgumentValue() {
								Element=()=>this._txtOwnerCode
							}
						},
						new MVCViewArgument() {
							Name = "ownerType",
							Value = new MVCViewFormElementArgumentValue() {
								Element=()=>this._txtOwnerType
							}
						}
					})
				}
				);this.GetServiceActionConfiguration(new string[]{@"DocumentManagementBulkAction.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
		
		/// <summary>
		/// Initializes the MainTableRowMiddleCell1FormFormSeparator2Element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// The row is built only when its field is still null; otherwise the existing row and
			// its cells are kept.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				// ParentElement is read from the form table field here, so the form table should
				// be initialized first or the row's parent stays null.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow() {
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection must exist before the add that follows, which would otherwise
				// throw on a null Cells.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
// The cell initializer runs after the row field is assigned, because the cell takes this row as
// its ParentElement. The Add then inserts whatever that field holds.
this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the MainTableRowMiddleCell1FormFormSeparator2Cell1Element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			// Skipping creation when the field is set keeps a second call from replacing the cell
			// the row already holds.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// The cell has no children; it carries only the FormSeparator CSS class, which
				// gives the separator its look.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = @"FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};
			}
		}
		
		/// <summary>
		/// Initializes the MainTableRowBottomElement
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			// The same lazy pattern applies to the main table's bottom row: it is created once and
			// later calls return immediately.
			if (this._tblMainTableTrRowBottom == null)
			{
				// _tblMainTable is read now, so the main table should already be built for the row
				// to get a parent.
				this._tblMainTableTrRowBottom = new MVCViewTableRow() {
					Controller = this,
					Id = @"tblMainTable_trRowBottom",
					ParentElement = this._tblMainTable
				};
				// Cells is replaced with an empty collection only on first creation, right before
				// the single cell is added.
				this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
// As with the separator row, the row field is set before the cell initializer so the cell can link
// back to it.
this.InitializeMainTableRowBottomCell1Element();this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the MainTableRowBottomCell1Element
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			// The cell is created only once; repeated calls leave its child collection unchanged.
			if (this._tblMainTableTrRowBottomTdCell1 == null)
			{
				// ChildElements is created right after the cell and before the div initializer, so
				// the following Add has a collection to add to.
				this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1",
					ParentElement = this._tblMainTableTrRowBottom
				};this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// The bottom-buttons div is initialized after the cell field exists and is then added as the
// cell's only child.
this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}
		#endregion // End Load Element Methods
		#endregion
    }
}
