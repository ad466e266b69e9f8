/*
 * Builds, once per controller instance, the selectable multi-row grid that lists the document
 * search results held in Model.MatchingResult. The grid is created only while its field is still
 * null, so every argument taken from the model is read when this first runs. When a result value
 * exists, it gets numbered and gradual-bind paginators that post back to ResultListGoToPage. Four
 * sortable header columns get Ajax triggers to ResultListOrderBy; a second pass adds each
 * trigger's "sort" argument and marks the column that matches the current OrderParam. Rows are
 * built later through a row-creator callback that fills eight cells for each result item.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.IO;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Xml.XPath;
using System.Xml.Schema;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using TreeModelElements = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.ServiceModel;

using System.Web;

using Fenlalio.CommonLibrary.Common;

using Models = Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
	{
		/// <summary>
		/// Lazily creates and configures the result-list grid field. The steps run in a fixed
		/// order. The grid object is created first. Paginators and header columns are added next,
		/// and the sort arguments and button CSS classes after them. The row creator and the node
		/// identifier come last. The later steps use the header columns and triggers saved by the
		/// earlier ones. Calling it again once the field is set does nothing, so changes to the
		/// model after the first call are not reflected in the header or paginator arguments.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// One empty wrapper is shared by HelpText and Title, so both show empty text.
			StringValueWrapper __textEmpty = new StringValueWrapper("");

			// This guard makes the whole build a one-time step: it runs only while the grid field
			// is still null.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// ValueNode is a lambda, so Model.MatchingResult is read each time the grid asks
				// for it, not once here. ParentElement takes the parent cell field as it stands
				// now, so the parent's initializer has to run first for a non-null parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
				{
					Controller = this,
					Id ="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
					ValueNode = () => this.Model.MatchingResult,
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = __textEmpty,
					Title = __textEmpty};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
				// Selectable and multi-selection go together with the checkbox column built for
				// each row and with the MultiSelection=true selection argument that each sort
				// trigger sends.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = true;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsMultiSelection = true;
				// Reading .Value here requires Model.MatchingResult itself to be non-null. When
				// the result value is null, the grid gets no paginators and no paging-style
				// button, but header columns and the row creator are still set up.
				if (this.Model.MatchingResult.Value != null)
				{
					//paginators
					{
						// The numbered paginator is sized from the result's ChildNodesCount and
						// HasMoreChildNodes flag, and it posts back to ResultListGoToPage on this
						// controller.
						MVCViewNumberedPaginatorGrid __viewPaginatorGrid = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
						__viewPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
						__viewPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
						__viewPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
						__viewPaginatorGrid.PostBackTrigger.ControllerName = "DocumentManagementBulkAction";
						// Page changes carry whatever argument set GetAllMvcViewArguments returns
						// at build time. That differs from the sort triggers below, which list
						// their model values one by one.
						__viewPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(__viewPaginatorGrid);
						
						// The second paginator gets the same counts and the same post-back action
						// as the numbered one. Only the paginator type differs.
						MVCViewGradualBindPaginatorGrid __viewGradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
						__viewGradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
						__viewGradualBindPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
						__viewGradualBindPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
						__viewGradualBindPaginatorGrid.PostBackTrigger.ControllerName = "DocumentManagementBulkAction";
						__viewGradualBindPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(__viewGradualBindPaginatorGrid);
						// The gradual-bind paginator is made active even though the numbered one
						// was added first. The numbered paginator stays in Paginators alongside
						// it.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = __viewGradualBindPaginatorGrid;
						
					}
					// The link initializer must run before its field is read on the next line;
					// otherwise ChangePagingStyleButton would get whatever the field held before,
					// possibly null.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// These locals have no initial value. Each one is assigned inside its header block
				// below. C# definite-assignment rules therefore fail the build if a block that
				// sets one is removed or made conditional before the sort pass uses it.
				MVCViewGridHeaderColumn descriptionHeaderColumn, nameHeaderColumn, userCodeHeaderColumn, uploadDateHeaderColumn;
				MVCViewElementCallActionTrigger descriptionOrderByTrigger, nameOrderByTrigger, userCodeOrderByTrigger, uploadDateOrderByTrigger;
				//header columns
				{
					// The checkbox header's Id must equal the HeaderId of the check cell created
					// for each row. It has empty text, a 5% width and no sort button.
					var __headerColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
					__headerColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
					__headerColumn.Text = new StringValueWrapper(string.Empty);
					__headerColumn.DisplayOrderBy = false;
					__headerColumn.Width = new System.Web.UI.WebControls.Unit("5%");
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__headerColumn);
				}
				{
					// The image-type header is built without a resource key and shows a single
					// space as its text.
					var __headerColumn = new MVCViewGridHeaderColumn();
					__headerColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thimageType";
					__headerColumn.Text = new StringValueWrapper(@" ");
					__headerColumn.DisplayOrderBy = false;
					__headerColumn.Width = new System.Web.UI.WebControls.Unit("4%");
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__headerColumn);
				}
				{
					// The classification column shows a label but has DisplayOrderBy false and no
					// width, so it cannot be sorted from the header.
					var __headerColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocClassifDescCol");
					__headerColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocClassifDescCol";
					__headerColumn.Text = new StringValueWrapper(@"Doc Classification");
					__headerColumn.DisplayOrderBy = false;
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__headerColumn);
				}
				{
					// This is the first of four sortable headers. Each one gets an OrderByButton
					// whose CSS class is chosen later from the current OrderParam. The "&nbsp;"
					// text gives the button visible content.
					var __headerColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
					__headerColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
					__headerColumn.Text = new StringValueWrapper(@"File Description");
					__headerColumn.DisplayOrderBy = true;
					__headerColumn.OrderByButton = new MVCViewButton();
					__headerColumn.OrderByButton.Controller = this;
					__headerColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
					{
						// The click calls ResultListOrderBy through Ajax. It sends columnId
						// "DescriptionCol", the current search criteria, paging and perspective
						// values read from the model now, and the grid's selection through the
						// selection argument. The "sort" argument is appended after all headers
						// exist.
						MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();
						onClickTrigger.AreaName = AREA_NAME;
						onClickTrigger.ControllerName = @"DocumentManagementBulkAction";
						onClickTrigger.ActionName = "ResultListOrderBy";
						onClickTrigger.UseAjax = true;
						onClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
							{
								//constant values
								new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = @"DescriptionCol"}},
								
								new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.AllWords2Search}},
								
								new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.PageNumber}},
								
								new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.StartIdx}},
								
								new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.EndIdx}},
								
								new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.CurrentPagingStyle}},
								
								new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.DisplayAdvancedParams}},
								
								new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OrderParam}},
								
								new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchExecuted}},
								
								new MVCViewArgument(){Name = "FileId", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.FileId}},
								
								new MVCViewArgument(){Name = "DocClassificationUI", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.DocClassificationUI}},
								
								new MVCViewArgument(){Name = "DocClassificationUIText", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.DocClassificationUIText}},
								
								new MVCViewArgument(){Name = "Description", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.Description}},
								
								new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.Name}},
								
								new MVCViewArgument(){Name = "IsSigned", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.IsSigned}},
								
								new MVCViewArgument(){Name = "UserCode", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.UserCode}},
								
								new MVCViewArgument(){Name = "OwnerCode", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OwnerCode}},
								
								new MVCViewArgument(){Name = "OwnerType", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OwnerType}},
								
								new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.CurrentPerspective}},
								
								//selection values
								new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}},
								
							});
						// The trigger is kept in a local as well as attached to the button, so the
						// sort pass below can add to the same Arguments collection the button
						// uses.
						__headerColumn.OrderByButton.OnClick.Add(onClickTrigger);
						descriptionOrderByTrigger = onClickTrigger;
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__headerColumn);
					// The column is kept for the sort pass, which sets its button's CssClass.
					descriptionHeaderColumn = __headerColumn;
				}
				{
					// The file-name header follows the same pattern as the description header,
					// with columnId "NameCol" and prefix "Name" in the sort pass.
					var __headerColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
					__headerColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
					__headerColumn.Text = new StringValueWrapper(@"File Name");
					__headerColumn.DisplayOrderBy = true;
					__headerColumn.OrderByButton = new MVCViewButton();
					__headerColumn.OrderByButton.Controller = this;
					__headerColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
					{
						// The argument list is identical to the description trigger's except for
						// the columnId literal.
						MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();
						onClickTrigger.AreaName = AREA_NAME;
						onClickTrigger.ControllerName = @"DocumentManagementBulkAction";
						onClickTrigger.ActionName = "ResultListOrderBy";
						onClickTrigger.UseAjax = true;
						onClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
							{
								//constant values
								new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = @"NameCol"}},
								
								new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.AllWords2Search}},
								
								new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.PageNumber}},
								
								new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.StartIdx}},
								
								new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.EndIdx}},
								
								new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.CurrentPagingStyle}},
								
								new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.DisplayAdvancedParams}},
								
								new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OrderParam}},
								
								new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchExecuted}},
								
								new MVCViewArgument(){Name = "FileId", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.FileId}},
								
								new MVCViewArgument(){Name = "DocClassificationUI", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.DocClassificationUI}},
								
								new MVCViewArgument(){Name = "DocClassificationUIText", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.DocClassificationUIText}},
								
								new MVCViewArgument(){Name = "Description", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.Description}},
								
								new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.Name}},
								
								new MVCViewArgument(){Name = "IsSigned", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.IsSigned}},
								
								new MVCViewArgument(){Name = "UserCode", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.UserCode}},
								
								new MVCViewArgument(){Name = "OwnerCode", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OwnerCode}},
								
								new MVCViewArgument(){Name = "OwnerType", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OwnerType}},
								
								new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.CurrentPerspective}},
								
								//selection values
								new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}},
								
							});
						__headerColumn.OrderByButton.OnClick.Add(onClickTrigger);
						// This trigger gets its "sort" argument later in the name branch of the
						// sort pass.
						nameOrderByTrigger = onClickTrigger;
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__headerColumn);
					nameHeaderColumn = __headerColumn;
				}
				{
					// The uploader header is sortable like the previous two. Its 10% width is set
					// after the trigger is built and matches the width of the row's user-code
					// cell.
					var __headerColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUserCodeCol");
					__headerColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUserCodeCol";
					__headerColumn.Text = new StringValueWrapper(@"Uploaded by");
					__headerColumn.DisplayOrderBy = true;
					__headerColumn.OrderByButton = new MVCViewButton();
					__headerColumn.OrderByButton.Controller = this;
					__headerColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
					{
						// The argument list is the same as the other sort triggers except columnId
						// "UserCodeCol".
						MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();
						onClickTrigger.AreaName = AREA_NAME;
						onClickTrigger.ControllerName = @"DocumentManagementBulkAction";
						onClickTrigger.ActionName = "ResultListOrderBy";
						onClickTrigger.UseAjax = true;
						onClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
							{
								//constant values
								new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = @"UserCodeCol"}},
								
								new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.AllWords2Search}},
								
								new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.PageNumber}},
								
								new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.StartIdx}},
								
								new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.EndIdx}},
								
								new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.CurrentPagingStyle}},
								
								new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.DisplayAdvancedParams}},
								
								new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OrderParam}},
								
								new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchExecuted}},
								
								new MVCViewArgument(){Name = "FileId", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.FileId}},
								
								new MVCViewArgument(){Name = "DocClassificationUI", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.DocClassificationUI}},
								
								new MVCViewArgument(){Name = "DocClassificationUIText", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.DocClassificationUIText}},
								
								new MVCViewArgument(){Name = "Description", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.Description}},
								
								new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.Name}},
								
								new MVCViewArgument(){Name = "IsSigned", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.IsSigned}},
								
								new MVCViewArgument(){Name = "UserCode", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.UserCode}},
								
								new MVCViewArgument(){Name = "OwnerCode", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OwnerCode}},
								
								new MVCViewArgument(){Name = "OwnerType", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OwnerType}},
								
								new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.CurrentPerspective}},
								
								//selection values
								new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}},
								
							});
						__headerColumn.OrderByButton.OnClick.Add(onClickTrigger);
						userCodeOrderByTrigger = onClickTrigger;
					}
					// Setting Width after the OnClick setup has the same effect as setting it
					// earlier, since nothing between reads it.
					__headerColumn.Width = new System.Web.UI.WebControls.Unit("10%");
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__headerColumn);
					userCodeHeaderColumn = __headerColumn;
				}
				{
					// This header's columnId literal is "UploadDateCol", but its sort prefix later
					// is "UploadedDateTime". The two strings travel as separate arguments, so each
					// must be changed on its own.
					var __headerColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUploadDateCol");
					__headerColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUploadDateCol";
					__headerColumn.Text = new StringValueWrapper(@"Upload Date");
					__headerColumn.DisplayOrderBy = true;
					__headerColumn.OrderByButton = new MVCViewButton();
					__headerColumn.OrderByButton.Controller = this;
					__headerColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
					{
						// The argument list is the same as the other sort triggers except columnId
						// "UploadDateCol".
						MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();
						onClickTrigger.AreaName = AREA_NAME;
						onClickTrigger.ControllerName = @"DocumentManagementBulkAction";
						onClickTrigger.ActionName = "ResultListOrderBy";
						onClickTrigger.UseAjax = true;
						onClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
							{
								//constant values
								new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = @"UploadDateCol"}},
								
								new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.AllWords2Search}},
								
								new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.PageNumber}},
								
								new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.StartIdx}},
								
								new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.EndIdx}},
								
								new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.CurrentPagingStyle}},
								
								new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.DisplayAdvancedParams}},
								
								new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OrderParam}},
								
								new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchExecuted}},
								
								new MVCViewArgument(){Name = "FileId", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.FileId}},
								
								new MVCViewArgument(){Name = "DocClassificationUI", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.DocClassificationUI}},
								
								new MVCViewArgument(){Name = "DocClassificationUIText", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.DocClassificationUIText}},
								
								new MVCViewArgument(){Name = "Description", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.Description}},
								
								new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.Name}},
								
								new MVCViewArgument(){Name = "IsSigned", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.IsSigned}},
								
								new MVCViewArgument(){Name = "UserCode", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.UserCode}},
								
								new MVCViewArgument(){Name = "OwnerCode", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OwnerCode}},
								
								new MVCViewArgument(){Name = "OwnerType", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.SearchCriteria.Value.OwnerType}},
								
								new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){ Value = this.Model.CurrentPerspective}},
								
								//selection values
								new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}},
								
							});
						__headerColumn.OrderByButton.OnClick.Add(onClickTrigger);
						uploadDateOrderByTrigger = onClickTrigger;
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__headerColumn);
					uploadDateHeaderColumn = __headerColumn;
				}
				{
					// The signatures header is not sortable and is 8% wide, matching the signature
					// cell in each row.
					var __headerColumn = new MVCViewGridHeaderColumn("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsSignedCol");
					__headerColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsSignedCol";
					__headerColumn.Text = new StringValueWrapper(@"Signatures");
					__headerColumn.DisplayOrderBy = false;
					__headerColumn.Width = new System.Web.UI.WebControls.Unit("8%");
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__headerColumn);
				}
				{
					// The detail header has empty text and a 1% width, matching the detail-link
					// cell built for each row.
					var __headerColumn = new MVCViewGridHeaderColumn();
					__headerColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
					__headerColumn.Text = new StringValueWrapper(@"");
					__headerColumn.DisplayOrderBy = false;
					__headerColumn.Width = new System.Web.UI.WebControls.Unit("1%");
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__headerColumn);
				}
				// The sort value is the field prefix plus SwapSortOrder of the current OrderParam.
				// The same OrderParam feeds all four columns, not one per column. For example,
				// with OrderParam NameDESC, the description button sends "Description" followed by
				// SwapSortOrder(NameDESC).
				var descriptionArguments = descriptionOrderByTrigger.Arguments;
				descriptionArguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Description" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) } });
				// Only the column matching OrderParam gets a direction class. For example, with
				// OrderParam DescriptionASC, the description button becomes "OrderByButtonASC" and
				// the other three sortable buttons fall to the plain "OrderByButton".
				if (this.Model.SearchCriteria.Value.OrderParam.Value == DocumentIndexedSearchOrderParamDataContract.DescriptionASC)
				{
					descriptionHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (this.Model.SearchCriteria.Value.OrderParam.Value == DocumentIndexedSearchOrderParamDataContract.DescriptionDESC)
				{
					descriptionHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					descriptionHeaderColumn.OrderByButton.CssClass = "OrderByButton";
				}
				// The name column gets the same treatment, with prefix "Name" and the
				// NameASC/NameDESC pair.
				var nameArguments = nameOrderByTrigger.Arguments;
				nameArguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Name" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) } });
				if (this.Model.SearchCriteria.Value.OrderParam.Value == DocumentIndexedSearchOrderParamDataContract.NameASC)
				{
					nameHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (this.Model.SearchCriteria.Value.OrderParam.Value == DocumentIndexedSearchOrderParamDataContract.NameDESC)
				{
					nameHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					nameHeaderColumn.OrderByButton.CssClass = "OrderByButton";
				}
				// The uploader column gets the same treatment, with prefix "UserCode" and the
				// UserCodeASC/UserCodeDESC pair.
				var userCodeArguments = userCodeOrderByTrigger.Arguments;
				userCodeArguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "UserCode" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) } });
				if (this.Model.SearchCriteria.Value.OrderParam.Value == DocumentIndexedSearchOrderParamDataContract.UserCodeASC)
				{
					userCodeHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (this.Model.SearchCriteria.Value.OrderParam.Value == DocumentIndexedSearchOrderParamDataContract.UserCodeDESC)
				{
					userCodeHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					userCodeHeaderColumn.OrderByButton.CssClass = "OrderByButton";
				}
				// The upload-date column uses prefix "UploadedDateTime", which matches the
				// UploadedDateTimeASC/DESC enum names rather than its "UploadDateCol" columnId.
				var uploadDateArguments = uploadDateOrderByTrigger.Arguments;
				uploadDateArguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "UploadedDateTime" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) } });
				if (this.Model.SearchCriteria.Value.OrderParam.Value == DocumentIndexedSearchOrderParamDataContract.UploadedDateTimeASC)
				{
					uploadDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (this.Model.SearchCriteria.Value.OrderParam.Value == DocumentIndexedSearchOrderParamDataContract.UploadedDateTimeDESC)
				{
					uploadDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					uploadDateHeaderColumn.OrderByButton.CssClass = "OrderByButton";
				}
				// The row creator is bound to Model.MatchingResult and invokes the lambda with
				// each item and its row index. Every row gets eight cells in the same order as the
				// eight header columns, and each cell's HeaderId points at the header with the
				// same suffix.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentIndexedSearchQueryResultSetModelValueNode, DocumentIndexedSearchQueryResultSetModel>(
					this.Model.MatchingResult,
					(rowIdxResultList, item) =>
					{
						// Each row copies the grid's IsVisible at the moment the row is created,
						// so a later change to the grid's visibility does not reach rows already
						// built.
						var __row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
						{
							Controller = this,
							IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible,
						};
						{
							// This is the selection cell. It holds the checkbox that the grid's
							// multi-selection uses and a hidden field with the row's Id.
							var __column = new MVCViewGridColumn(__row)
							{
								Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",
								HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
								CssClass =  "GridSelectionCell"};
							__row.Columns.Add(__column);
							{
								// Id is made unique per row by appending the row index, while Name
								// is shared by every row. A row is checked when DocumentsSelected
								// has a value and contains an entry equal to this item's Id. For
								// example, with DocumentsSelected {7, 9}, the row with Id 9 is
								// checked, the row with Id 8 is not, and with no DocumentsSelected
								// value no row is checked.
								MVCViewCheckBox __element = new MVCViewCheckBox()
								{
									Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList),
									IsVisible = BooleanValueWrapper.TRUE,
									Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
									IsChecked = this.Model.DocumentsSelected.HasValue && this.Model.DocumentsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)),
									Controller = this};
								__column.Elements.Add(__element);
							}
							{
								// The hidden field carries the item's Id under a name shared by
								// all rows, next to that row's checkbox. Its Id repeats the row
								// index so each row's field stays distinct.
								MVCViewHidden __element = new MVCViewHidden()
								{
									Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
									Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
									Value = item.Value.Id,
									Controller = this};
								__column.Elements.Add(__element);
							}
						}
						{
							// The cell Id uses a "grdResultListtd_" prefix, but HeaderId uses the
							// exact header Id. Header matching depends on HeaderId, not on the
							// cell Id.
							var __column = new MVCViewGridColumn(__row)
							{
								Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thimageType",
								HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thimageType",
								Width = new System.Web.UI.WebControls.Unit("4%")};
							__row.Columns.Add(__column);
							// Each cell's element comes from its own initializer. That initializer
							// receives the cell, the result item and the row index, so it can
							// build per-row ids and read the item's values.
							var __element = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListimageTypeimageElement(__column, item, rowIdxResultList);
							__column.Elements.Add(__element);
						}
						{
							var __column = new MVCViewGridColumn(__row)
							{
								Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDocClassifDescCol",
								HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocClassifDescCol"
							};
							__row.Columns.Add(__column);
							// The classification cell has no width and so takes the layout of its
							// unwidthed header.
							var __element = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocClassifDescColMatchingResultDocClassificationDescElement(__column, item, rowIdxResultList);
							__column.Elements.Add(__element);
						}
						{
							var __column = new MVCViewGridColumn(__row)
							{
								Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol",
								HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol"
							};
							__row.Columns.Add(__column);
							var __element = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(__column, item, rowIdxResultList);
							__column.Elements.Add(__element);
						}
						{
							var __column = new MVCViewGridColumn(__row)
							{
								Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
								HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol"
							};
							__row.Columns.Add(__column);
							var __element = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(__column, item, rowIdxResultList);
							__column.Elements.Add(__element);
						}
						{
							var __column = new MVCViewGridColumn(__row)
							{
								Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUserCodeCol",
								HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUserCodeCol",
								Width = new System.Web.UI.WebControls.Unit("10%")};
							__row.Columns.Add(__column);
							// The user-code cell's 10% width matches its header.
							var __element = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUserCodeColMatchingResultUserCodeElement(__column, item, rowIdxResultList);
							__column.Elements.Add(__element);
						}
						{
							var __column = new MVCViewGridColumn(__row)
							{
								Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUploadDateCol",
								HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUploadDateCol"
							};
							__row.Columns.Add(__column);
							var __element = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUploadDateColMatchingResultUploadedDateTimeElement(__column, item, rowIdxResultList);
							__column.Elements.Add(__element);
						}
						{
							var __column = new MVCViewGridColumn(__row)
							{
								Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIsSignedCol",
								HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsSignedCol",
								Width = new System.Web.UI.WebControls.Unit("8%")};
							__row.Columns.Add(__column);
							// The signature cell's 8% width matches the signatures header.
							var __element = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsSignedColMatchingResultCountSignatureElement(__column, item, rowIdxResultList);
							__column.Elements.Add(__element);
						}
						{
							var __column = new MVCViewGridColumn(__row)
							{
								Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
								HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
								Width = new System.Web.UI.WebControls.Unit("1%")};
							__row.Columns.Add(__column);
							// The detail link sits in the 1% column, matching the empty detail
							// header.
							var __element = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(__column, item, rowIdxResultList);
							__column.Elements.Add(__element);
						}
						// The finished row returns to the row creator, which places it in the
						// grid.
						return __row;
					});
				// The node identifier is attached only when MatchingResult exists and is enabled.
				// It is named with the grid's Id, which ties the result node to this grid.
				if (!Object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled)
				{
					var __mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
					__mvcViewElementNodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					this.Model.MatchingResult.NodeId = __mvcViewElementNodeIdentifier;
				}
			}
		}
	}
}
