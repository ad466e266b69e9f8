/*
 * Lazily builds two view elements of the content item management screen: a link that posts a
 * paging-style change through Ajax, and a dynamic grid bound to the model's custom query result.
 * Each initializer creates its element only while the backing field is null, so repeated calls
 * keep the first instance. Model values passed as plain strings are read once, when the element is
 * built, while visibility, the grid's value node and form field arguments are read through
 * delegates later. The grid initializer also builds the grid's own paging-style link and tags the
 * result node with the grid's identifier.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel>
    {
        /// <summary>
        /// Creates the result list's paging-style link, parented to the result list grid, and wires
        /// its click to the ChangePagingStyle action.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null check makes the method idempotent: a second call leaves the existing link,
			// its attributes and its click triggers unchanged.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				 // One wrapper instance is shared by help text, title and text, so all three show
				 // the same label.
				 StringValueWrapper tempVar_l_tempVar3 = new StringValueWrapper("Change paging style");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
				IsVisible =  new DelegateValueWrapper<bool?>(() =>  { return true;} ),
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
															HelpText = tempVar_l_tempVar3,
												Title = tempVar_l_tempVar3,
												Text = tempVar_l_tempVar3,
												OpenInNewWindow =  new DelegateValueWrapper<bool>(() =>  { return false;} )
				};
				// Only when the text is a format wrapper are its placeholder values serialized
				// into the data-sentencevalues attribute.
				if ( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in sentenceValueWrapper.Values)
					{
						// Each entry gets an empty key, and a wrapper with no value becomes an
						// empty string, so the list keeps one entry per placeholder in order.
						sentenceValues.Add(new { itemKey = string.Empty, itemValue = value.HasValue? value.Value : string.Empty});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The trigger posts by Ajax and blocks the form. Perspective, init action, page
				// number, indices, paging style, order parameter and search state are captured as
				// strings now. Search text, name, description and code are read from their form
				// fields, and displayAdvancedParams is a jQuery expression sent as an unencoded
				// literal. Building this list requires Model.SearchCriteria.Value to be set.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add( new MVCViewElementCallActionTrigger{		
					AreaName = AREA_NAME,
					ControllerName = "ContentItemManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection	{						new MVCViewArgument(){Name="perspective", Value =new StringValueWrapper(Model.CurrentPerspective.ToString())},
						new MVCViewArgument(){Name="initAction", Value =new StringValueWrapper(Model.InitAction.ToString())},
						new MVCViewArgument(){Name="allWords2Search", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2SearchAdvanced } },
						new MVCViewArgument(){Name="pageNumber", Value =new StringValueWrapper(Model.PageNumber.ToString())},
						new MVCViewArgument(){Name="startIndex", Value =new StringValueWrapper(Model.StartIndex.ToString())},
						new MVCViewArgument(){Name="endIndex", Value =new StringValueWrapper(Model.EndIndex.ToString())},
						new MVCViewArgument(){Name="currentPagingStyle", Value =new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
						new MVCViewArgument(){Name="displayAdvancedParams", Value =new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
						new MVCViewArgument(){Name="orderParam", Value =new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
						new MVCViewArgument(){Name="searchExecuted", Value =new StringValueWrapper(Model.SearchExecuted.ToString())},
						new MVCViewArgument(){Name="name", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtName } },
						new MVCViewArgument(){Name="description", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtDescription } },
						new MVCViewArgument(){Name="code", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtCode } },
					}
				});
				// Applies the service action configuration for
				// ContentItemManagement.ChangePagingStyle to the finished link.
				this.GetServiceActionConfiguration(new [] { "ContentItemManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
        
        /// <summary>
        /// Creates the dynamic grid showing custom query results, shown only while the model is in
        /// custom search mode.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
		{
			if (_grdCustomQueryResultGrid == null)
			{
				 // An empty wrapper gives the grid blank help text and title.
				 StringValueWrapper tempVar_l_tempVar14 = new StringValueWrapper("");
				// Columns and rows are copied from the node values when the grid is built; a null
				// collection yields an empty list instead of failing.
				_grdCustomQueryResultGrid = new MVCViewDynamicGrid("CommonLibrary.Common.ContentItemManagement.grdCustomQueryResultGrid")
				{
				Controller = this,
				Id = "grdCustomQueryResultGrid",
				ValueNode =  () => { return Model.CustomQueryResult; },
				IsVisible =  new DelegateValueWrapper<bool?>(() =>  { return Model.CustomSearchMode.Value.Value;} ),
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
															HelpText = tempVar_l_tempVar14,
												Title = tempVar_l_tempVar14,
								ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value == null ? Enumerable.Empty<QueryResultColumnModel>() : Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
				RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : Model.CustomQueryResult.Value.Select(vn => vn.Value))
				};
				// Paginators and the paging-style button are only added when there is a result
				// value, since both paginators need its child count.
				if ( Model.CustomQueryResult.Value != null)
				{
					 // The numbered paginator takes the child node count and the has-more flag,
					 // and posts back to CustomQueryResultGridGoToPage with all view arguments.
					 MVCViewNumberedPaginatorGrid paginator1 = new MVCViewNumberedPaginatorGrid( Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					 paginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginator1.PostBackTrigger.AreaName = AREA_NAME;
					paginator1.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					paginator1.PostBackTrigger.ControllerName = "ContentItemManagement";
					paginator1.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(paginator1);

					 // The gradual bind paginator posts to the same action with the same
					 // arguments.
					 MVCViewGradualBindPaginatorGrid paginator2 = new MVCViewGradualBindPaginatorGrid( Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					 paginator2.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginator2.PostBackTrigger.AreaName = AREA_NAME;
					paginator2.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					paginator2.PostBackTrigger.ControllerName = "ContentItemManagement";
					paginator2.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(paginator2);
					// Setting this after both are added makes gradual binding the starting style;
					// the numbered paginator stays available for switching.
					_grdCustomQueryResultGrid.ActivePaginator = paginator2;

					// This link belongs to this grid and is separate from the result list link
					// built above.
					this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
			
				// The node identifier is assigned whenever the result node exists and is enabled,
				// even when its value is null and no paginators were added.
				if (!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
				{
					 MVCViewElementNodeIdentifier nodeId1 = new MVCViewElementNodeIdentifier( Model.CustomQueryResult);
						// The identifier is named after the grid id so the node can be matched to
						// this grid.
						nodeId1.Name = "grdCustomQueryResultGrid";
						Model.CustomQueryResult.NodeId = nodeId1;
					}
				
			}
		}
    }
}
