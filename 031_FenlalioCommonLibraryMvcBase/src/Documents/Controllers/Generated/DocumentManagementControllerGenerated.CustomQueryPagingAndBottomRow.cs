/*
 * Lazily builds part of the DocumentManagement view element tree: a link in the custom query
 * result grid that posts a change of paging style, a separator row in the middle form table, and
 * the bottom row of the main table down to its links container table. Each Initialize method
 * builds its element only while the backing field is still null. It sets ParentElement from a
 * parent field that is read here but not created here. Container methods call the child's
 * Initialize method first and then add the child field to their Cells or ChildElements. The parent
 * fields are read when each call runs, so a parent not yet built at that point leaves
 * ParentElement null.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// Class that contains the generated methods that will initialize/instantiate the ViewElements of Controller DocumentManagementController
	/// </summary>
	public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
	{
			/// <summary>
			/// Builds the grid link whose click sends the current search, paging and filter state
			/// to the ChangePagingStyle action over AJAX.
			/// </summary>
			public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		    {
		      // The null guard makes later calls no-ops, so values read from Model below are only
		      // captured on the first call on this controller instance.
		      if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
		      {
		          // One wrapper instance is shared by HelpText, Title and Text, so all three show
		          // the same string.
		          var linkChangePagingStyleText = new StringValueWrapper("Change paging style");
		          
		          _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Documents.DocumentManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                    {
                        Controller = this, Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", 
                                                                       
                          IsVisible = new DelegateValueWrapper<bool?>(() => true), 
                                                                       
                        ParentElement = _grdCustomQueryResultGrid, 
						HelpText = linkChangePagingStyleText, 
						Title = linkChangePagingStyleText, 
						Text = linkChangePagingStyleText,  
                        
                        
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                    };
                    
                    // This branch runs only when Text holds a StringFormatValueWrapper. It exposes
                    // that wrapper's values to the client as a JSON data attribute.
                    if(_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                    {
                        var linkChangePagingStylesSentenceValues = new List<object>();
                        // Each value becomes an anonymous Key/Value pair with an empty Key, and a
                        // value without HasValue becomes an empty string. For example, the values
                        // "a" and an unset one produce [{Key:"",Value:"a"},{Key:"",Value:""}].
                        foreach(IValueWrapper<string> value in (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper).Values)
                            linkChangePagingStylesSentenceValues.Add(new {Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                            
                        // The serialized list is written to the data-sentencevalues attribute
                        // through the HTML-attribute serializer rather than a plain JSON call.
                        _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(linkChangePagingStylesSentenceValues);
                    }
					
                    // The trigger posts to DocumentManagement/ChangePagingStyle in AREA_NAME with
                    // UseAjax and BlockForm set. The arguments come in three kinds.
                    // StringValueWrapper values are ToString snapshots of Model taken now: if
                    // PageNumber is 3 when the link is built, "3" is sent even after Model
                    // changes. Form-element arguments use lambdas, so each field such as
                    // _txtFileId is read only when the lambda runs, and those controls may be
                    // created after this link. displayAdvancedParams is a literal jQuery
                    // expression that is sent unencoded and evaluated in the browser.
                    // Model.SearchCriteria.Value is dereferenced here, so a null SearchCriteria or
                    // Value throws during initialization.
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(
                        new MVCViewElementCallActionTrigger
                            {
                                AreaName = AREA_NAME,                                
                                ControllerName = "DocumentManagement", ActionName="ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, 
                                
                                Arguments = new MVCViewArgumentCollection{
                                                 
                                                 new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                                                 
                                                 new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                                                 
                                                 new MVCViewArgument { 
                                                                        Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element = () => _txtAllWords2SearchAdvanced} },
                                        
                                                 new MVCViewArgument{Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
                                                 
                                                 new MVCViewArgument{Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
                                                 
                                                 new MVCViewArgument{Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
                                                 
                                                 new MVCViewArgument{Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                                        
                                                 new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode=true},
                                        
                                                 new MVCViewArgument{Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                                        
                                                 new MVCViewArgument{Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, 
                                        
                                                 new MVCViewArgument { 
                                                                        Name = "fileId", Value = new MVCViewFormElementArgumentValue{Element = () => _txtFileId} },
                                        
                                                 new MVCViewArgument { 
                                                                        Name = "docClassificationUI", Value = new MVCViewFormElementArgumentValue{Element = () => _hdnDocClassificationUIHidden} },
                                        
                                                 new MVCViewArgument { 
                                                                        Name = "docClassificationUIText", Value = new MVCViewFormElementArgumentValue{Element = () => _txtDocClassificationUIText} },
                                        
                                                 new MVCViewArgument { 
                                                                        Name = "description", Value = new MVCViewFormElementArgumentValue{Element = () => _txtDescription} },
                                        
                                                 new MVCViewArgument { 
                                                                        Name = "name", Value = new MVCViewFormElementArgumentValue{Element = () => _txtName} },
                                        
                                                 new MVCViewArgument { 
                                                                        Name = "isSigned", Value = new MVCViewFormElementArgumentValue{Element = () => _rdbgIsSigned} },
                                        
                                                 new MVCViewArgument { 
                                                                        Name = "userCode", Value = new MVCViewFormElementArgumentValue{Element = () => _txtUserCode} },
                                        
                                                 new MVCViewArgument { 
                                                                        Name = "ownerCode", Value = new MVCViewFormElementArgumentValue{Element = () => _txtOwnerCode} },
                                        
                                                 new MVCViewArgument { 
                                                                        Name = "ownerType", Value = new MVCViewFormElementArgumentValue{Element = () => _txtOwnerType} }
                                                                       }
                            });
                        
					// Runs after the click trigger is attached. It passes the controller.action
					// key that matches the trigger's target, along with the link itself.
					GetServiceActionConfiguration(new []{"DocumentManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
		      }
		    }
			/// <summary>
			/// Builds the second separator row of the middle form table. The row holds a single
			/// cell.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		    {
		      // The guard keeps the row and its cell from being rebuilt or added twice on repeated
		      // calls.
		      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
		      {
		          _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 =  new MVCViewTableRow()
                    {
                        Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", 
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                          
                         ,Cells = new MVCViewTableCellCollection()
                     };

						// The cell's Initialize call must come before the Add, because the Add
						// reads the cell field. The cell's ParentElement comes from this row's
						// field, which is already assigned at this point.
						InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
						_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
		      }
		    }
			/// <summary>
			/// Builds the only cell of the separator row. Its look comes solely from the
			/// FormSeparator CSS class, and it has no child elements.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		    {
		      // On a second call the existing cell is kept, so its ParentElement still points to
		      // the row seen on the first call.
		      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
		      {
		          _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 =  new MVCViewTableCell()
                    {
                        Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", 
                        CssClass = "FormSeparator", 
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                          
                         
                     };

		      }
		    }
			/// <summary>
			/// Builds the main table's bottom row. It starts with an empty Cells collection and
			/// ends with exactly one cell.
			/// </summary>
			public virtual void InitializeMainTableRowBottomElement()
		    {
		      // Repeated calls leave the row untouched, so its cell is added only once.
		      if (_tblMainTableTrRowBottom == null)
		      {
		          _tblMainTableTrRowBottom =  new MVCViewTableRow()
                    {
                        Controller = this, Id = "tblMainTable_trRowBottom", 
                        ParentElement = _tblMainTable
                          
                         ,Cells = new MVCViewTableCellCollection()
                         {
                         }
                     };

						// The row field is assigned before this call, so the cell picks it up as
						// its ParentElement. The Add on the next line then reads the cell field
						// that this call sets.
						InitializeMainTableRowBottomCell1Element();
						_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
		      }
		    }
			/// <summary>
			/// Builds the single cell of the bottom row. It acts only as a holder for the links
			/// container table.
			/// </summary>
			public virtual void InitializeMainTableRowBottomCell1Element()
		    {
		      // The guard means a cell that already exists keeps its first ParentElement and
		      // children.
		      if (_tblMainTableTrRowBottomTdCell1 == null)
		      {
		          _tblMainTableTrRowBottomTdCell1 =  new MVCViewTableCell()
                    {
                        Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", 
                        ParentElement = _tblMainTableTrRowBottom
                          
                         ,ChildElements = new MVCViewElementCollection<MVCViewElement>
                         {
                         }
                     };

						// Creates the inner form table before adding it. The table's ParentElement
						// reads this cell's field, which is already set at this point.
						InitializeMainTableRowBottomCell1FormElement();
						_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
		      }
		    }
			/// <summary>
			/// Builds the table inside the bottom cell with the LinksContainer CSS class. It starts
			/// with no children, and the Boxes row is then added as its child.
			/// </summary>
			public virtual void InitializeMainTableRowBottomCell1FormElement()
		    {
		      // Built once per controller instance, like the other elements here.
		      if (_tblMainTableTrRowBottomTdCell1TblForm == null)
		      {
		          _tblMainTableTrRowBottomTdCell1TblForm =  new MVCViewTable()
                    {
                        Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm", 
                        CssClass = "LinksContainer", 
                        ParentElement = _tblMainTableTrRowBottomTdCell1
                          
                         ,ChildElements = new MVCViewElementCollection<MVCViewElement>
                         {
                         }
                     };

						// Same order as the other containers: the Boxes row's Initialize method
						// runs first, with this table field already assigned so the row can take
						// it as its parent. The row field is added right after.
						InitializeMainTableRowBottomCell1FormBoxesElement();
						_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
		      }
		    }
	} // !PublicPartialViewElementsOfTheController
} // !NSAlneDexControllerClass
