/*
 * Builds, once per controller instance, the grid that lists the global search's matching results
 * and binds it to the model's result collection. The grid is created with eight header columns.
 * When the collection already has a value, it also gets two paginators, and the gradual one is
 * made active. A row-creator delegate turns each result item into a row of eight cells, and the
 * cell contents come from the per-column initializer methods. Last, the collection node is tagged
 * with the grid's name, and a label built from that tag is attached to the grid.
 */
using System;
using System.ComponentModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.Generated
{
    /// <summary>
    /// Controller that handles the GlobalSearch, with its predefined ViewElements.
    /// </summary>
    public abstract partial class GlobalSearchControllerGenerated : AlneDexMVCControllerBase<GlobalSearchModel>
    {
		#region MVCViewElementInitializers 

        #region Index

        /// <summary>
        /// Initializes the MatchingResultsP2Gen element.
        /// </summary>
        public virtual void InitializeMatchingResultsP2GenElement()
        {
	   	    // The null check makes the method idempotent: after the first call the stored grid is
	   	    // reused as is, so later changes to the model or parent cell do not rebuild
	   	    // paginators, columns or the row creator.
	   	    if(_grdMatchingResultsP2Gen == null)
        	{
	            // One empty wrapper instance is shared by both HelpText and Title, so the two
	            // properties refer to the same object.
	            StringValueWrapper localStringWrapper = new StringValueWrapper("".ToString()); //HelpText & Title

	        	// ValueNode is a lambda, so the grid reads Model.MatchingResults whenever it
	        	// evaluates it rather than capturing it now. ParentElement, by contrast, copies
	        	// the current value of the parent cell field, so that cell must be initialized
	        	// first or the grid gets a null parent.
	        	_grdMatchingResultsP2Gen = new MVCViewGrid("CommonLibrary.Globalsearch.GlobalSearch.grdMatchingResultsP2Gen") 
	        	{ 
		          	Controller = this,
		          	Id = "grdMatchingResultsP2Gen",
		          	ValueNode = () => Model.MatchingResults,
		          	ParentElement= this._frmMainFormTblMainTableTrRow3TdRow3Cell1,
		        	HelpText = localStringWrapper, 
                    Title = localStringWrapper, 
                    TableCssClass  = "FenlalioGrid",
					IsSelectable = false,  
	        	}; 

				// Paging is set up only when the result collection already has a value; with a
				// null value the grid gets no paginators and no change-paging-style button, while
				// the columns and row creator below are still built.
				if(Model.MatchingResults.Value != null)
	        	{	
					#region Paginator

					// The numbered paginator takes the total child count and the has-more flag as
					// they are at this moment, so it reflects the results present when the grid is
					// first built.
					MVCViewNumberedPaginatorGrid grdMatchingResultsP2GenMVCViewNumberedPaginatorGrid = 
			        new MVCViewNumberedPaginatorGrid(Model.MatchingResults.Value.ChildNodesCount, Model.MatchingResults.Value.HasMoreChildNodes,_grdMatchingResultsP2Gen);
			        // Each paginator needs its own trigger instance; its area, action and
			        // controller route the page change to the MatchingResultsGoToPage action of
			        // the GlobalSearch controller.
			        grdMatchingResultsP2GenMVCViewNumberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
			        grdMatchingResultsP2GenMVCViewNumberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
			        grdMatchingResultsP2GenMVCViewNumberedPaginatorGrid.PostBackTrigger.ActionName = "MatchingResultsGoToPage";
			        grdMatchingResultsP2GenMVCViewNumberedPaginatorGrid.PostBackTrigger.ControllerName = "GlobalSearch";
			        _grdMatchingResultsP2Gen.Paginators.Add(grdMatchingResultsP2GenMVCViewNumberedPaginatorGrid);
			        
			        // The gradual-bind paginator is built from the same count, flag and grid, and
			        // posts back to the same action, so both paging styles share one server-side
			        // handler.
			        MVCViewGradualBindPaginatorGrid grdMatchingResultsP2GenMVCViewGradualBindPaginatorGrid = 
			        new MVCViewGradualBindPaginatorGrid(Model.MatchingResults.Value.ChildNodesCount, Model.MatchingResults.Value.HasMoreChildNodes,_grdMatchingResultsP2Gen);
			        grdMatchingResultsP2GenMVCViewGradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
			        grdMatchingResultsP2GenMVCViewGradualBindPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
			        grdMatchingResultsP2GenMVCViewGradualBindPaginatorGrid.PostBackTrigger.ActionName = "MatchingResultsGoToPage";
			        grdMatchingResultsP2GenMVCViewGradualBindPaginatorGrid.PostBackTrigger.ControllerName = "GlobalSearch";
			        _grdMatchingResultsP2Gen.Paginators.Add(grdMatchingResultsP2GenMVCViewGradualBindPaginatorGrid);
			        
			       	// Although the numbered paginator was added first, the gradual-bind one is
			       	// chosen as the starting style; the other stays in Paginators as the
			       	// alternative.
			       	_grdMatchingResultsP2Gen.ActivePaginator = grdMatchingResultsP2GenMVCViewGradualBindPaginatorGrid;
			        // The link initializer must run before the next line reads its field;
			        // otherwise ChangePagingStyleButton could be assigned a null link.
			        InitializeMatchingResultsP2GenLinkChangePagingStyleElement();
			        _grdMatchingResultsP2Gen.ChangePagingStyleButton  = _grdMatchingResultsP2GenLnkLinkChangePagingStyle;
					
					#endregion 
				}
	
				#region HeaderColumns Definition
	
	            // No header enables ordering, so the grid offers no column sorting. The widths add
	            // up to 100%: 10 + 10 + 20 + 20 + 10 + 10 + 10 + 10.
	            MVCViewGridHeaderColumn grdMatchingResultsP2GenthSystemId = new MVCViewGridHeaderColumn("CommonLibrary.Globalsearch.GlobalSearch.tdSystemIdP2Gen@") { 
		      		Id = "grdMatchingResultsP2Gen_thSystemId",
		      		Text = new StringValueWrapper("System Id".ToString()),
		  			DisplayOrderBy = false,
		  			Width = new Unit("10%")
	      		};  
	            MVCViewGridHeaderColumn grdMatchingResultsP2GenthReference = new MVCViewGridHeaderColumn("CommonLibrary.Globalsearch.GlobalSearch.tdReferenceP2Gen@") { 
		      		Id = "grdMatchingResultsP2Gen_thReference",
		      		Text = new StringValueWrapper("Reference".ToString()),
		  			DisplayOrderBy = false,
		  			Width = new Unit("10%")
	      		};  
	            MVCViewGridHeaderColumn grdMatchingResultsP2GenthDescription = new MVCViewGridHeaderColumn("CommonLibrary.Globalsearch.GlobalSearch.tdDescriptionP2Gen@") { 
		      		Id = "grdMatchingResultsP2Gen_thDescription",
		      		Text = new StringValueWrapper("Description".ToString()),
		  			DisplayOrderBy = false,
		  			Width = new Unit("20%")
	      		};  
	            MVCViewGridHeaderColumn grdMatchingResultsP2GenthUserResponsible = new MVCViewGridHeaderColumn("CommonLibrary.Globalsearch.GlobalSearch.tdUserResponsibleP2Gen@") { 
		      		Id = "grdMatchingResultsP2Gen_thUserResponsible",
		      		Text = new StringValueWrapper("User Responsible".ToString()),
		  			DisplayOrderBy = false,
		  			Width = new Unit("20%")
	      		};  
	            MVCViewGridHeaderColumn grdMatchingResultsP2GenthCreationDate = new MVCViewGridHeaderColumn("CommonLibrary.Globalsearch.GlobalSearch.tdCreationDateP2Gen@") { 
		      		Id = "grdMatchingResultsP2Gen_thCreationDate",
		      		Text = new StringValueWrapper("Creation Date".ToString()),
		  			DisplayOrderBy = false,
		  			Width = new Unit("10%")
	      		};  
	            MVCViewGridHeaderColumn grdMatchingResultsP2GenthType = new MVCViewGridHeaderColumn("CommonLibrary.Globalsearch.GlobalSearch.tdTypeP2Gen@") { 
		      		Id = "grdMatchingResultsP2Gen_thType",
		      		Text = new StringValueWrapper("Object Type".ToString()),
		  			DisplayOrderBy = false,
		  			Width = new Unit("10%")
	      		};  
	            MVCViewGridHeaderColumn grdMatchingResultsP2GenthState = new MVCViewGridHeaderColumn("CommonLibrary.Globalsearch.GlobalSearch.tdStateP2Gen@") { 
		      		Id = "grdMatchingResultsP2Gen_thState",
		      		Text = new StringValueWrapper("Status".ToString()),
		  			DisplayOrderBy = false,
		  			Width = new Unit("10%")
	      		};  
	            // Unlike the other headers, the detail column has a null key and empty text, so it
	            // shows no caption.
	            MVCViewGridHeaderColumn grdMatchingResultsP2GenthDetail = new MVCViewGridHeaderColumn((string)null) { 
		      		Id = "grdMatchingResultsP2Gen_thDetail",
		      		Text = new StringValueWrapper("".ToString()),
		  			DisplayOrderBy = false,
		  			Width = new Unit("10%")
	      		};  
		      	
                // The order of these Add calls fixes the left-to-right order of the headers, and
                // each header's Id must equal the HeaderId of the matching cell built in the row
                // creator.
                _grdMatchingResultsP2Gen.HeaderColumns.Add(grdMatchingResultsP2GenthSystemId);                 
                _grdMatchingResultsP2Gen.HeaderColumns.Add(grdMatchingResultsP2GenthReference);                 
                _grdMatchingResultsP2Gen.HeaderColumns.Add(grdMatchingResultsP2GenthDescription);                 
                _grdMatchingResultsP2Gen.HeaderColumns.Add(grdMatchingResultsP2GenthUserResponsible);                 
                _grdMatchingResultsP2Gen.HeaderColumns.Add(grdMatchingResultsP2GenthCreationDate);                 
                _grdMatchingResultsP2Gen.HeaderColumns.Add(grdMatchingResultsP2GenthType);                 
                _grdMatchingResultsP2Gen.HeaderColumns.Add(grdMatchingResultsP2GenthState);                 
                _grdMatchingResultsP2Gen.HeaderColumns.Add(grdMatchingResultsP2GenthDetail);                 
	
		        #endregion
	
	            #region RowCreator

	            // The delegate is called with a row index and one result item node, and returns a
	            // new row with eight cells in the same order as the headers.
	            MVCViewGridRowCreator<GlobalSearchResultItemModelValueNode> grdMatchingResultsP2GenRowCreator = delegate(int rowIdxMatchingResults, GlobalSearchResultItemModelValueNode item) 
	            { 
		            MVCViewGridRow grdMatchingResultsP2GenGridRow = new MVCViewGridRow(_grdMatchingResultsP2Gen, rowIdxMatchingResults, (string)null) 
		            { 
		                Controller = this
		            };
		            // Visibility is copied from the grid at the moment each row is created, so a
		            // later change to the grid's IsVisible does not update rows already built.
		            grdMatchingResultsP2GenGridRow.IsVisible = _grdMatchingResultsP2Gen.IsVisible; 
                     
	                // Each cell repeats its header's width and points back to it through HeaderId;
	                // a mismatch between these ids and the header ids would break the pairing of
	                // cell and header.
	                MVCViewGridColumn grdMatchingResultsP2GentdthSystemId = new MVCViewGridColumn(grdMatchingResultsP2GenGridRow, (string)null){
	                    Id = "grdMatchingResultsP2Gentd_thSystemId",
			      		HeaderId = "grdMatchingResultsP2Gen_thSystemId",
			      		Width = new Unit("10%")
			      	}; 
		      		grdMatchingResultsP2GenGridRow.Columns.Add(grdMatchingResultsP2GentdthSystemId); 

					// Cell content is delegated to a per-column initializer that receives the
					// cell, the item and the row index, so the row creator itself sets no values
					// from the item.
					MVCViewSpan grdMatchingResultsP2GenthSystemIdSystemIdElement = InitializeSystemIdP2GenSystemIdElement(grdMatchingResultsP2GentdthSystemId,item, rowIdxMatchingResults); 
		      		grdMatchingResultsP2GentdthSystemId.Elements.Add(grdMatchingResultsP2GenthSystemIdSystemIdElement);
	                MVCViewGridColumn grdMatchingResultsP2GentdthReference = new MVCViewGridColumn(grdMatchingResultsP2GenGridRow, (string)null){
	                    Id = "grdMatchingResultsP2Gentd_thReference",
			      		HeaderId = "grdMatchingResultsP2Gen_thReference",
			      		Width = new Unit("10%")
			      	}; 
		      		grdMatchingResultsP2GenGridRow.Columns.Add(grdMatchingResultsP2GentdthReference); 

					// Reference, Description, User Responsible, Creation Date and Status follow
					// the same pattern: create a cell, add it to the row, then add the span
					// returned by its initializer.
					MVCViewSpan grdMatchingResultsP2GenthReferenceReferenceElement = InitializeReferenceP2GenReferenceElement(grdMatchingResultsP2GentdthReference,item, rowIdxMatchingResults); 
		      		grdMatchingResultsP2GentdthReference.Elements.Add(grdMatchingResultsP2GenthReferenceReferenceElement);
	                MVCViewGridColumn grdMatchingResultsP2GentdthDescription = new MVCViewGridColumn(grdMatchingResultsP2GenGridRow, (string)null){
	                    Id = "grdMatchingResultsP2Gentd_thDescription",
			      		HeaderId = "grdMatchingResultsP2Gen_thDescription",
			      		Width = new Unit("20%")
			      	}; 
		      		grdMatchingResultsP2GenGridRow.Columns.Add(grdMatchingResultsP2GentdthDescription); 

					MVCViewSpan grdMatchingResultsP2GenthDescriptionDescriptionElement = InitializeDescriptionP2GenDescriptionElement(grdMatchingResultsP2GentdthDescription,item, rowIdxMatchingResults); 
		      		grdMatchingResultsP2GentdthDescription.Elements.Add(grdMatchingResultsP2GenthDescriptionDescriptionElement);
	                MVCViewGridColumn grdMatchingResultsP2GentdthUserResponsible = new MVCViewGridColumn(grdMatchingResultsP2GenGridRow, (string)null){
	                    Id = "grdMatchingResultsP2Gentd_thUserResponsible",
			      		HeaderId = "grdMatchingResultsP2Gen_thUserResponsible",
			      		Width = new Unit("20%")
			      	}; 
		      		grdMatchingResultsP2GenGridRow.Columns.Add(grdMatchingResultsP2GentdthUserResponsible); 

					MVCViewSpan grdMatchingResultsP2GenthUserResponsibleUserResponsibleElement = InitializeUserResponsibleP2GenUserResponsibleElement(grdMatchingResultsP2GentdthUserResponsible,item, rowIdxMatchingResults); 
		      		grdMatchingResultsP2GentdthUserResponsible.Elements.Add(grdMatchingResultsP2GenthUserResponsibleUserResponsibleElement);
	                MVCViewGridColumn grdMatchingResultsP2GentdthCreationDate = new MVCViewGridColumn(grdMatchingResultsP2GenGridRow, (string)null){
	                    Id = "grdMatchingResultsP2Gentd_thCreationDate",
			      		HeaderId = "grdMatchingResultsP2Gen_thCreationDate",
			      		Width = new Unit("10%")
			      	}; 
		      		grdMatchingResultsP2GenGridRow.Columns.Add(grdMatchingResultsP2GentdthCreationDate); 

					MVCViewSpan grdMatchingResultsP2GenthCreationDateCreationDateElement = InitializeCreationDateP2GenCreationDateElement(grdMatchingResultsP2GentdthCreationDate,item, rowIdxMatchingResults); 
		      		grdMatchingResultsP2GentdthCreationDate.Elements.Add(grdMatchingResultsP2GenthCreationDateCreationDateElement);
	                MVCViewGridColumn grdMatchingResultsP2GentdthType = new MVCViewGridColumn(grdMatchingResultsP2GenGridRow, (string)null){
	                    Id = "grdMatchingResultsP2Gentd_thType",
			      		HeaderId = "grdMatchingResultsP2Gen_thType",
			      		Width = new Unit("10%")
			      	}; 
		      		grdMatchingResultsP2GenGridRow.Columns.Add(grdMatchingResultsP2GentdthType); 

					// The Type column holds a link rather than a span, so its initializer returns
					// an MVCViewLink.
					MVCViewLink grdMatchingResultsP2GenthTypeTypeElement = InitializeTypeP2GenTypeElement(grdMatchingResultsP2GentdthType,item, rowIdxMatchingResults); 
		      		grdMatchingResultsP2GentdthType.Elements.Add(grdMatchingResultsP2GenthTypeTypeElement);
	                MVCViewGridColumn grdMatchingResultsP2GentdthState = new MVCViewGridColumn(grdMatchingResultsP2GenGridRow, (string)null){
	                    Id = "grdMatchingResultsP2Gentd_thState",
			      		HeaderId = "grdMatchingResultsP2Gen_thState",
			      		Width = new Unit("10%")
			      	}; 
		      		grdMatchingResultsP2GenGridRow.Columns.Add(grdMatchingResultsP2GentdthState); 

					MVCViewSpan grdMatchingResultsP2GenthStateStateElement = InitializeStateP2GenStateElement(grdMatchingResultsP2GentdthState,item, rowIdxMatchingResults); 
		      		grdMatchingResultsP2GentdthState.Elements.Add(grdMatchingResultsP2GenthStateStateElement);
	                MVCViewGridColumn grdMatchingResultsP2GentdthDetail = new MVCViewGridColumn(grdMatchingResultsP2GenGridRow, (string)null){
	                    Id = "grdMatchingResultsP2Gentd_thDetail",
			      		HeaderId = "grdMatchingResultsP2Gen_thDetail",
			      		Width = new Unit("10%")
			      	}; 
		      		grdMatchingResultsP2GenGridRow.Columns.Add(grdMatchingResultsP2GentdthDetail); 

					// The Detail column, with its blank header, also holds a link, built by the
					// P3Gen initializer.
					MVCViewLink grdMatchingResultsP2GenthDetailDetail1P3GenElement = InitializeDetail1P3GenElement(grdMatchingResultsP2GentdthDetail,item, rowIdxMatchingResults); 
		      		grdMatchingResultsP2GentdthDetail.Elements.Add(grdMatchingResultsP2GenthDetailDetail1P3GenElement);
	                   
		            // The finished row is returned to the rows creator, which decides when and for
		            // which items this delegate runs.
		            return grdMatchingResultsP2GenGridRow;
		            
		        };  
		        
		        #endregion 
	
				// The rows creator pairs the result collection node with the delegate, typed by
				// the item node and item model, so rows are produced from the collection's items.
				_grdMatchingResultsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GlobalSearchResultItemModelValueNode,GlobalSearchResultItemModel>(Model.MatchingResults, grdMatchingResultsP2GenRowCreator); 

                MVCViewElementNodeIdentifier grdMatchingResultsP2GenNodeId = null; 
		        // The identifier wraps the same collection node, and its name matches the grid's
		        // Id.
		        grdMatchingResultsP2GenNodeId = new MVCViewElementNodeIdentifier(Model.MatchingResults);
                grdMatchingResultsP2GenNodeId.Name = "grdMatchingResultsP2Gen";
                // Storing the identifier on the model node links the data node back to this grid
                // element.
                Model.MatchingResults.NodeId = grdMatchingResultsP2GenNodeId;		 

                // The label text is read from the identifier's Label right after the name is set,
                // so any later change to the identifier is not reflected in the label.
                MVCViewLabel grdMatchingResultsP2GenLabel = new MVCViewLabel("CommonLibrary.Globalsearch.GlobalSearch.grdMatchingResultsP2Gen") {
                    Id = "MatchingResultsLabel",
                    Controller = this, Text= grdMatchingResultsP2GenNodeId.Label 
                };	 
                // The label is stored on the grid as its associated label, which is how the grid
                // reaches it.
                _grdMatchingResultsP2Gen.AssociatedLabel = grdMatchingResultsP2GenLabel; 
        	} 
        
        }

		#endregion 

		#endregion 

    }
}
