/*
 * Lazily builds the grid that shows custom query results on the document management form, binding
 * its columns and rows to the model and showing it only while custom search mode is on. When
 * result data exists, it attaches a numbered paginator and a gradual-bind paginator, both posting
 * back to the same go-to-page action with the view's current arguments. It then makes the gradual
 * one active and wires a link that switches paging style. Last, it names the result node after the
 * grid.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	//  IMPLEMENTATION OF FORM HTML ELEMENTS INITIALIZATION
    public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
    {
		/// <summary>
		/// The body runs only while the cached grid field is null, so a second call on the same
		/// controller changes nothing; column and row lists come from the model as it stands at the
		/// first call.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridElement()
		{
		
			if (_grdCustomQueryResultGrid == null)
			{
			        // One empty wrapper serves as both help text and title.
			        IValueWrapper<string> grdCustomQueryResultGridHelpText = new StringValueWrapper("");
				
					// Visibility is a delegate, so custom search mode is read whenever visibility
					// is asked for, not now; a null column or result value yields an empty list
					// instead of a failing Select.
					_grdCustomQueryResultGrid = new MVCViewDynamicGrid("CommonLibrary.Documents.DocumentManagement.grdCustomQueryResultGrid") { Controller = this, Id="grdCustomQueryResultGrid", ValueNode = () => Model.CustomQueryResult, IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = grdCustomQueryResultGridHelpText, Title = grdCustomQueryResultGridHelpText, ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value == null ? Enumerable.Empty<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>() : Model.CustomQueryColumns.Value.Select(vn => vn.Value)), RowData = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value == null ? Enumerable.Empty<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>() : Model.CustomQueryResult.Value.Select(vn => vn.Value)) };
				
					
				#region "Paging IncludingCode"
					    // With no result value the grid gets no paginators and no paging-style
					    // link.
					    if (Model.CustomQueryResult.Value != null)
					    {
				        #region PageOnyByNumbers
						    MVCViewNumberedPaginatorGrid grdCustomQueryResultGridNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
						    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                		    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                		    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                		    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.ControllerName = "DocumentManagement";
                		    // The view arguments are gathered here, so each page request carries
                		    // the form state from when the grid was built.
                		    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
 						    _grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridNumberedPaginator);
                        #endregion
				
				        #region BindMorePaginator
						    MVCViewGradualBindPaginatorGrid grdCustomQueryResultGridGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
						    grdCustomQueryResultGridGradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                		    grdCustomQueryResultGridGradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                		    grdCustomQueryResultGridGradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                		    grdCustomQueryResultGridGradualBindPaginator.PostBackTrigger.ControllerName = "DocumentManagement";
                		    grdCustomQueryResultGridGradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
 						    _grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridGradualBindPaginator);
                            // Both paginators stay in the list, but the gradual-bind one, added
                            // second, is the one made active.
                            _grdCustomQueryResultGrid.ActivePaginator = grdCustomQueryResultGridGradualBindPaginator;
                        #endregion
                        
                        #region Get Pages Paging Style 1
                            // This call must come first because it creates the link field assigned
                            // on the next line.
                            InitializeCustomQueryResultGridLinkChangePagingStyleElement();
						    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
						#endregion
						    }
				#endregion
				
				 // ReferenceEquals tests for a real null reference without calling any overloaded
				 // equality; disabled result nodes get no identifier.
				 if (!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
				 {
				   Model.CustomQueryResult.NodeId = new MVCViewElementNodeIdentifier(Model.CustomQueryResult) { Name = "grdCustomQueryResultGrid" };
				 }
			} 
		}
	 }
}
