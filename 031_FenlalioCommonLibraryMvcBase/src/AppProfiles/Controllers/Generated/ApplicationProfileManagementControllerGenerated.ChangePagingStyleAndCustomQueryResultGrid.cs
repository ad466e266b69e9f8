/*
 * Lazily builds two view elements of the application profile management form: the "Change paging
 * style" link of the result list grid, and the dynamic grid that shows custom query results. Each
 * initializer does its work only while its backing field is null, so later calls keep the first
 * instance. The link posts to the ChangePagingStyle action through Ajax with a blocked form. It
 * sends model values turned into strings when the link is built, and text box elements held in
 * lambdas so that they are read later. The custom grid takes its columns and rows from the model,
 * gets numbered and gradual-bind paginators that post to CustomQueryResultGridGoToPage, and tags
 * the model's result node with an identifier.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated 
{
	/// <summary>
	/// Specialized partial web form class that contains Initialize methods for ApplicationProfileManagement maintenance form elements
	/// </summary>
	public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
	{
		
		#region abstract elements initialization methods
		
		/// <summary>
		/// Initialize untyped _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement ()
		{
			// The null guard makes repeated calls harmless, and it also means the OnClick trigger
			// is added once and never duplicated.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
				// ParentElement is read from the result list field at this moment, so that field
				// should already be initialized; if it is still null, the link gets a null parent.
				// Visibility is fixed at true and the link never opens a new window.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink ("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
								{
									Controller                 = this ,
									Id                         = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
									IsVisible                  = new DelegateValueWrapper<bool?> (delegate () { return true; }),
									ParentElement              = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
									HelpText                   = new StringValueWrapper ("Change paging style" ),
									Title                      = new StringValueWrapper ("Change paging style" ),
									Text                       = new StringValueWrapper ("Change paging style" ),
									OpenInNewWindow            = new DelegateValueWrapper<bool> (delegate () { return false; })
								};
				
				

																																	// Text was just given a StringValueWrapper, so this
																																	// block runs only when that object is a
																																	// StringFormatValueWrapper; only then does the link
																																	// get a data-sentencevalues attribute.
																																	if ( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ) 
				{
				
					// Holds one anonymous entry per format value, in the same order as
					// sentence.Values.
					System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
				
					// The as cast cannot give null here, because the is test above already passed.
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence = ( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper );
				
					// A sentence with no values produces an empty list, which is still serialized
					// into the attribute.
					foreach ( Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValueWrapper in sentence.Values )
					{
				
						// A value wrapper without a value still adds an entry, so the positions
						// stay aligned with the format placeholders.
						if ( !sentenceValueWrapper.HasValue )
						{
						   // Example: values [A, (none)] become [{text:"", variable:"A"},
						   // {text:"", variable:""}].
						   sentenceValues.Add ( new { text = string.Empty, variable = string.Empty } );
						}
						else
						{
						   // Only the variable part carries the value; text is always empty in
						   // both branches.
						   sentenceValues.Add ( new { text = string.Empty, variable = sentenceValueWrapper.Value } );
						}	     		
				
					}
				
					 // The list is serialized by the library's JSON helper into a form meant for
					 // an HTML attribute.
					 _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute (sentenceValues);
				
				}
																														
				
				// Setting trigger for the event OnClick
				// Works when target element is clicked
								
				// Creating view model for OnClick trigger
				((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle).OnClick.Add(new

					MVCViewElementCallActionTrigger  
				{
					// Target AreaName when action is called. Uses the same area name like controller by default
					AreaName = AREA_NAME ,
					// Controller that contains the Action. Uses the same controller by default
					ControllerName = "ApplicationProfileManagement" ,
					ActionName = "ChangePagingStyle" ,
					UseAjax = (bool)true ,
					BlockForm = true ,
											
					Method = HttpVerbs.Post ,
					
					Arguments = new MVCViewArgumentCollection
					{
					   new MVCViewArgument { Name = "perspective" , Value = new StringValueWrapper ( ((System.Nullable<System.Int32>)Model.CurrentPerspective).ToString() )},
					   new MVCViewArgument { Name = "initAction" , Value = new StringValueWrapper ( Model.InitAction.ToString() )},
					   new MVCViewArgument { Name = "allWords2Search" , Value = new MVCViewFormElementArgumentValue { Element = () => this._txtAllWords2SearchAdvanced }},
					   new MVCViewArgument { Name = "pageNumber" , Value = new StringValueWrapper ( Model.PageNumber.Value.ToString() )},
					   new MVCViewArgument { Name = "startIndex" , Value = new StringValueWrapper ( Model.StartIndex.Value.ToString() )},
					   new MVCViewArgument { Name = "endIndex" , Value = new StringValueWrapper ( Model.EndIndex.Value.ToString() )},
					   new MVCViewArgument { Name = "currentPagingStyle" , Value = new StringValueWrapper ( Model.CurrentPagingStyle.ToString() )},
					   new MVCViewArgument { Name = "displayAdvancedParams" , Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") { AvoidCommas = true }, AvoidEncode = true },
					   new MVCViewArgument { Name = "orderParam" , Value = new StringValueWrapper ( Model.SearchCriteria.Value.OrderParam.ToString() )},
					   new MVCViewArgument { Name = "searchExecuted" , Value = new StringValueWrapper ( ((System.Nullable<System.Boolean>)Model.SearchExecuted).ToString() )},
					   new MVCViewArgument { Name = "description" , Value = new MVCViewFormElementArgumentValue { Element = () => this._txtDescription }},
					   new MVCViewArgument { Name = "userOwnerCode" , Value = new MVCViewFormElementArgumentValue { Element = () => this._txtUserOwnerCode }},
					   new MVCViewArgument { Name = "bUOwnerCode" , Value = new MVCViewFormElementArgumentValue { Element = () => this._txtBUOwnerCode }},
					   new MVCViewArgument { Name = "mainApplicationProfileName" , Value = new MVCViewFormElementArgumentValue { Element = () => this._txtMainApplicationProfileName }}
					}
				} );
	
				// Pre-configuring service values if needed
				GetServiceActionConfiguration ( new List<string> { "ApplicationProfileManagement.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
		
		/// <summary>
		/// Initialize untyped _grdCustomQueryResultGrid element
		/// </summary>
		public virtual void InitializeCustomQueryResultGridElement ()
		{
			
			// Same lazy guard, so the paginators and the node identifier are set up only once.
			if (_grdCustomQueryResultGrid == null)
            {
				// ColumnDefinitions and RowData are copied from the model when the grid is built,
				// and a null model collection becomes an empty list. IsVisible, in contrast, calls
				// a delegate, so CustomSearchMode is read each time visibility is evaluated.
				_grdCustomQueryResultGrid = new MVCViewDynamicGrid ("CommonLibrary.AppProfiles.ApplicationProfileManagement.grdCustomQueryResultGrid")
								{
									Controller                 = this ,
									Id                         = "grdCustomQueryResultGrid",
									ValueNode                  = () => this.Model.CustomQueryResult,
									IsVisible                  = new DelegateValueWrapper<bool?> (delegate () { return Model.CustomSearchMode.Value.Value; }),
									ParentElement              = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
									HelpText                   = new StringValueWrapper ( string.Empty ),
									Title                      = new StringValueWrapper ( string.Empty ),
									ColumnDefinitions          = new CustomList<QueryResultColumnModel> ( Model.CustomQueryColumns.Value == null ? Enumerable.Empty<QueryResultColumnModel> () : Model.CustomQueryColumns.Value.Select ( vn => vn.Value ) ),
									RowData                    = new CustomList<QueryResultRowModel> ( Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel> () : Model.CustomQueryResult.Value.Select ( vn => vn.Value ) )
								};
     		  		
				// When the result node has no value, the grid gets no paginators, no active
				// paginator and no change-paging-style button.
				if ( Model.CustomQueryResult.Value != null )
				{
					// The numbered paginator is sized from the node's child count and from whether
					// more children exist.
					var paginatorGridNumbered = new MVCViewNumberedPaginatorGrid( Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid );
					// Each paginator gets its own postback trigger object, so changes to one do
					// not affect the other.
					paginatorGridNumbered.PostBackTrigger = new MVCViewElementPostBackTrigger ();
					paginatorGridNumbered.PostBackTrigger.AreaName = AREA_NAME;
					paginatorGridNumbered.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					paginatorGridNumbered.PostBackTrigger.ControllerName = "ApplicationProfileManagement";
					// GetAllMvcViewArguments is called separately for each paginator instead of
					// sharing one collection.
					paginatorGridNumbered.PostBackTrigger.Arguments = GetAllMvcViewArguments ();
					// Paginators are added in order, numbered first and gradual bind second.
					_grdCustomQueryResultGrid.Paginators.Add ( paginatorGridNumbered  );
			
					// The gradual-bind paginator uses the same count and has-more inputs as the
					// numbered one.
					var paginatorGridBind = new MVCViewGradualBindPaginatorGrid( Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid );
					paginatorGridBind.PostBackTrigger = new MVCViewElementPostBackTrigger ();
					paginatorGridBind.PostBackTrigger.AreaName = AREA_NAME;
					paginatorGridBind.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					paginatorGridBind.PostBackTrigger.ControllerName = "ApplicationProfileManagement";
					// Both triggers call the same action, so the server side handles both paging
					// styles through one entry point.
					paginatorGridBind.PostBackTrigger.Arguments = GetAllMvcViewArguments ();
					_grdCustomQueryResultGrid.Paginators.Add ( paginatorGridBind  );
			
					// This repeats the outer condition, which is always true here, so the
					// gradual-bind paginator always ends up as the active one.
					if ( Model.CustomQueryResult.Value != null )
					{
						// Whatever paginator was active before is replaced.
						_grdCustomQueryResultGrid.ActivePaginator = paginatorGridBind;
					}

					// Builds the grid's own change-paging-style link, which is a different element
					// from the result list link above, before it is referenced on the next line.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					
					// Hooks the link to the grid so the grid can render it next to its paginators.
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
			
            	// ReferenceEquals skips any overloaded equality on the node type; a disabled node
            	// gets no identifier.
            	if ( !ReferenceEquals ( Model.CustomQueryResult, null ) && Model.CustomQueryResult.IsEnabled )
           		{
                	// The identifier wraps the model's result node itself.
                	var nId = new MVCViewElementNodeIdentifier ( Model.CustomQueryResult );
					// The name matches the grid's Id, which ties the node to this grid element.
					nId.Name = "grdCustomQueryResultGrid" ;										
                	// The identifier is stored on the model node, so the change is visible to any
                	// other code that reads Model.CustomQueryResult.
                	Model.CustomQueryResult.NodeId = nId;
           		}
			}
		}
				
		#endregion
	}	
}
