/*
 * Builds, once per controller instance, the result-list grid for the language management view. The
 * grid is bound to the model's MatchingResult and shown only outside custom search mode. When a
 * result set exists, it gets two paginators and a link for changing the paging style. It has six
 * header columns, and the Name and Code headers have order-by buttons that call ResultListOrderBy
 * through Ajax. A row-creator delegate is stored on the grid and builds one six-cell row per
 * result item when the grid asks for rows; the grid is kept in a controller field that other
 * initializers read as the parent of their elements.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class LanguageManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase< Fenlalio.Translator.Mvc.Core.Models.LanguageManagementModel>
	{
		#region View Elements Initializing
		#region Grid: grdResultList

		/// <summary>
		/// HTML display unit Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList is initialized ONLY ONCE, 
		/// which means that EVEN IF this property is assigned an object one more time it will not initialize again!!!
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// The null check on the field is what makes this run only once. On later calls,
			// nothing below runs, so paginators, header columns and triggers are added to their
			// collections only during the first call and never appear twice.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// A single empty string wrapper is created here and used for both HelpText and
				// Title further down.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn cell1_1;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn cell1_2;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn cell1_3;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn cell1_4;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn cell1_5;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn cell1_6;
				wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// Alias for this; it is used only when the finished grid is stored into the field.
				LanguageManagementControllerGenerated controller			= this;
				// The constructor key is the element Id with the view prefix
				// "Translator.Core.LanguageManagement." in front; the header columns below follow
				// the same key pattern.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid elem	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
				elem.Controller					= this;
				elem.Id							= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				// ValueNode is a lambda, so the grid reads Model.MatchingResult when it invokes
				// it, not when this line runs.
				elem.ValueNode					= () =>{ return this.Model.MatchingResult; };
				// The grid is visible only when CustomSearchMode is false. The lambda reads the
				// model each time the wrapper is evaluated, so the value can change after
				// initialization.
				elem.IsVisible					= new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<System.Boolean>>(() => { return (!((bool)this.Model.CustomSearchMode.Value));});
				// The parent is the enclosing cell element, read from its field; that field must
				// already be set before this method runs, or the parent is null.
				elem.ParentElement				=	_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				elem.HelpText					= wrapper;
				elem.Title						= wrapper;
				elem.TableCssClass				= "FenlalioGrid";
				elem.IsSelectable				= false;
				// The field is set before the paginators are built because their constructors and
				// every later statement reach the grid through this field.
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = elem;
				// Paginators are created only when a result set exists, since both read
				// ChildNodesCount and HasMoreChildNodes from it. With no result set, the grid gets
				// columns and a row creator but no paging.
				if (this.Model.MatchingResult.Value != null)
				{
					// GradualBind initialization:
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewNumberedPaginatorGrid paging1	=  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					// Numbered paging posts back to the ResultListGoToPage action of the
					// LanguageManagement controller in this area.
					paging1.PostBackTrigger							= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
					paging1.PostBackTrigger.AreaName				= AREA_NAME;
					paging1.PostBackTrigger.ActionName				= "ResultListGoToPage";
					paging1.PostBackTrigger.ControllerName			= "LanguageManagement";
					// GetAllMvcViewArguments is called at this point, so the arguments reflect the
					// view state during initialization; each paginator gets the result of its own
					// call.
					paging1.PostBackTrigger.Arguments				= GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paging1);
					// The gradual-bind paginator takes the same counts and the same postback
					// target as the numbered one.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewGradualBindPaginatorGrid paging2	=  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					paging2.PostBackTrigger							= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
					paging2.PostBackTrigger.AreaName				= AREA_NAME;
					paging2.PostBackTrigger.ActionName				= "ResultListGoToPage";
					paging2.PostBackTrigger.ControllerName			= "LanguageManagement";
					paging2.PostBackTrigger.Arguments				= GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paging2);
					// Both paginators stay registered in Paginators, but the gradual-bind one is
					// the one made active.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paging2;
					// The paging-style link is initialized before the next line reads its field
					// and assigns it to the grid as the change-paging-style button.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}

				// Result List:
				cell1_1								= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFlagCol");
				// Header Ids use the "..._grdResultList_th<Col>" pattern. Each row cell further
				// down sets its HeaderId to exactly this string, so an Id changed here must be
				// changed there as well.
				cell1_1.Id							= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFlagCol";
				cell1_1.Text						= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Flag");
				cell1_1.DisplayOrderBy				= false;
				// Column widths add up to 1% + 40% + 20% + 20% + 1% + 1% = 83%. The row cells
				// repeat the same widths.
				cell1_1.Width						= new Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(cell1_1);
				
				// Name is one of the two sortable columns; Code is the other.
				cell1_2								= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
				cell1_2.Id							= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
				cell1_2.Text						= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
				// DisplayOrderBy is true, so this header carries an order-by button; the Flag,
				// State and the two unlabeled columns have it false.
				cell1_2.DisplayOrderBy				= true;
				cell1_2.OrderByButton				= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
				cell1_2.OrderByButton.Controller	= this;
				// The button label is a non-breaking space entity. Its sort-direction look comes
				// from the CssClass chosen after all columns are added.
				cell1_2.OrderByButton.Text			= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
				{
					// The braces scope this trigger variable so that the Code column can declare
					// its own trigger under the same name.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger trigger	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
					trigger.AreaName					= AREA_NAME;
					trigger.ControllerName				= "LanguageManagement";
					trigger.ActionName					= "ResultListOrderBy";
					// UseAjax is true, so clicking the header calls ResultListOrderBy through Ajax
					// rather than through the postback trigger the paginators use.
					trigger.UseAjax						= true;
					// The trigger carries 12 arguments here: the target column plus the current
					// search state. Each value is read from the model when the trigger is built. A
					// 13th argument, sort, is appended after all headers exist.
					trigger.Arguments					= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							// columnId "NameCol" is the suffix shared by this header's Id and key,
							// and it tells ResultListOrderBy which column was clicked.
							Name								=	"columnId",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= "NameCol"}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"AllWords2Search",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.AllWords2Search}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"PageNumber",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.PageNumber}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"StartIdx",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.StartIdx}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"EndIdx",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.EndIdx}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"CurrentPagingStyle",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.CurrentPagingStyle}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"DisplayAdvancedParams",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.DisplayAdvancedParams}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"OrderParam",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.OrderParam}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"SearchExecuted",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchExecuted}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"Name",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.Name}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"Code",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.Code}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"State",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.State}
						}
						 });
					// This is the only trigger added to the Name button. The sort argument
					// appended later is added to OnClick[0] and cast to a call-action trigger, so
					// a trigger inserted before this one would receive it instead.
					cell1_2.OrderByButton.OnClick.Add(trigger);
				}
				// Name takes 40%, the widest column; its row cell uses the same width.
				cell1_2.Width						= new Unit("40%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(cell1_2);
				
				// The Code header mirrors the Name header: it has an order-by button and a
				// call-action trigger with the same argument list.
				cell1_3								= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol");
				cell1_3.Id							= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol";
				cell1_3.Text						= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Code");
				cell1_3.DisplayOrderBy				= true;
				cell1_3.OrderByButton				= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
				cell1_3.OrderByButton.Controller	= this;
				cell1_3.OrderByButton.Text			= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger trigger	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
					trigger.AreaName					= AREA_NAME;
					trigger.ControllerName				= "LanguageManagement";
					trigger.ActionName					= "ResultListOrderBy";
					trigger.UseAjax						= true;
					trigger.Arguments					= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							// columnId "CodeCol" identifies the Code header to ResultListOrderBy;
							// apart from this, the argument list matches the Name trigger.
							Name								=	"columnId",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= "CodeCol"}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"AllWords2Search",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.AllWords2Search}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"PageNumber",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.PageNumber}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"StartIdx",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.StartIdx}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"EndIdx",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.EndIdx}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"CurrentPagingStyle",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.CurrentPagingStyle}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"DisplayAdvancedParams",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.DisplayAdvancedParams}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"OrderParam",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.OrderParam}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"SearchExecuted",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchExecuted}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"Name",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.Name}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"Code",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.Code}
						}
						, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name								=	"State",
							Value								=	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= this.Model.SearchCriteria.Value.State}
						}
						 });
					// Like the Name button, this trigger is OnClick[0] and receives the Code sort
					// argument further down.
					cell1_3.OrderByButton.OnClick.Add(trigger);
				}
				// Code takes 20% of the grid width.
				cell1_3.Width						= new Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(cell1_3);
				
				// State has no order-by button, although the order-by triggers do carry a State
				// search argument.
				cell1_4								= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
				cell1_4.Id							= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
				cell1_4.Text						= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
				cell1_4.DisplayOrderBy				= false;
				cell1_4.Width						= new Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(cell1_4);
				
				// The Edit and Display headers use the parameterless constructor and empty text.
				// They only reserve narrow 1% columns for the per-row links.
				cell1_5								= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn();
				cell1_5.Id							= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
				cell1_5.Text						= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				cell1_5.DisplayOrderBy				= false;
				cell1_5.Width						= new Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(cell1_5);
				
				// The Display column, like the Edit column, has no key, no text and no sorting.
				cell1_6								= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn();
				cell1_6.Id							= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol";
				cell1_6.Text						= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				cell1_6.DisplayOrderBy				= false;
				cell1_6.Width						= new Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(cell1_6);
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger)cell1_2.OrderByButton.OnClick[0]).Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "sort" , Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= "Name" + this.SwapSortOrder<Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value) }});
					// The sort value appended just above is the column name followed by
					// SwapSortOrder of the current OrderParam. The CSS class marks the direction
					// when the current order is on Name. For example, NameASC gives
					// "OrderByButtonASC", NameDESC gives "OrderByButtonDESC", and any Code
					// ordering gives the neutral "OrderByButton".
					if (this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract.NameASC)
					{
						// Current ordering is ascending by Name.
						cell1_2.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if (this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract.NameDESC)
					{
						// Current ordering is descending by Name.
						cell1_2.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
						cell1_2.OrderByButton.CssClass = "OrderByButton";
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger)cell1_3.OrderByButton.OnClick[0]).Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "sort" , Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value	= "Code" + this.SwapSortOrder<Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value) }});
					// The Code button gets the same treatment, with a sort value prefixed by
					// "Code" and compared against CodeASC and CodeDESC.
					if (this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract.CodeASC)
					{
						// Current ordering is ascending by Code.
						cell1_3.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if (this.Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.Translator.Services.Contracts.Core.LanguageIndexedSearchOrderParamDataContract.CodeDESC)
					{
						// Current ordering is descending by Code.
						cell1_3.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
						cell1_3.OrderByButton.CssClass = "OrderByButton";
				// This delegate is not invoked here. It is given to the rows creator, which calls
				// it with a row index and a result item, and each call returns a new row with six
				// cells in the same order as the headers.
				Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewGridRowCreator<Fenlalio.Translator.Mvc.Core.Models.LanguageIndexedSearchQueryResultSetModelValueNode> resultListRowInit = (rowIdxResultList, item) => 
				{
					// The row is attached to the grid through the field and given the row index;
					// the third constructor argument is passed as null.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow	gridRow_ResultList_Row	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
					gridRow_ResultList_Row.Controller					= this;
					// Rows take the grid's IsVisible value, so they follow the CustomSearchMode
					// condition set on the grid.
					gridRow_ResultList_Row.IsVisible					= _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
					// Each cell is created against the row; the second constructor argument is
					// passed as null.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn	cell_ResultListMatchingResult_1	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow_ResultList_Row, null);
					// Cell Ids use "grdResultListtd_th<Col>", while HeaderId points back to the
					// header Id "grdResultList_th<Col>". These are two distinct strings, and only
					// the HeaderId must match the header.
					cell_ResultListMatchingResult_1.Id					= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thFlagCol";
					cell_ResultListMatchingResult_1.HeaderId			= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFlagCol";
					cell_ResultListMatchingResult_1.Width				= new Unit("1%");
					gridRow_ResultList_Row.Columns.Add(cell_ResultListMatchingResult_1);
					/*Flag*/
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage flag_Flag		= InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFlagColFlagElement(cell_ResultListMatchingResult_1, item, rowIdxResultList);
					cell_ResultListMatchingResult_1.Elements.Add(flag_Flag);
					// The second cell holds the Name span.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn	cell_ResultListMatchingResult_2	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow_ResultList_Row, null);
					cell_ResultListMatchingResult_2.Id					= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
					cell_ResultListMatchingResult_2.HeaderId			= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
					cell_ResultListMatchingResult_2.Width				= new Unit("40%");
					gridRow_ResultList_Row.Columns.Add(cell_ResultListMatchingResult_2);
					/*Name*/
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span_Name		= InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(cell_ResultListMatchingResult_2, item, rowIdxResultList);
					cell_ResultListMatchingResult_2.Elements.Add(span_Name);
					// The third cell holds the Code span.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn	cell_ResultListMatchingResult_3	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow_ResultList_Row, null);
					cell_ResultListMatchingResult_3.Id					= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCodeCol";
					cell_ResultListMatchingResult_3.HeaderId			= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol";
					cell_ResultListMatchingResult_3.Width				= new Unit("20%");
					gridRow_ResultList_Row.Columns.Add(cell_ResultListMatchingResult_3);
					/*Code*/
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span_Code		= InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(cell_ResultListMatchingResult_3, item, rowIdxResultList);
					cell_ResultListMatchingResult_3.Elements.Add(span_Code);
					// The fourth cell holds the State span.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn	cell_ResultListMatchingResult_4	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow_ResultList_Row, null);
					cell_ResultListMatchingResult_4.Id					= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
					cell_ResultListMatchingResult_4.HeaderId			= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
					cell_ResultListMatchingResult_4.Width				= new Unit("20%");
					gridRow_ResultList_Row.Columns.Add(cell_ResultListMatchingResult_4);
					/*State*/
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span_State		= InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(cell_ResultListMatchingResult_4, item, rowIdxResultList);
					cell_ResultListMatchingResult_4.Elements.Add(span_State);
					// The fifth cell holds the per-row Edit link.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn	cell_ResultListMatchingResult_5	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow_ResultList_Row, null);
					cell_ResultListMatchingResult_5.Id					= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
					cell_ResultListMatchingResult_5.HeaderId			= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
					cell_ResultListMatchingResult_5.Width				= new Unit("1%");
					gridRow_ResultList_Row.Columns.Add(cell_ResultListMatchingResult_5);
					/*EditCol*/
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink link_EditCol		= InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(cell_ResultListMatchingResult_5, item, rowIdxResultList);
					cell_ResultListMatchingResult_5.Elements.Add(link_EditCol);
					// The sixth cell holds the per-row Display link.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn	cell_ResultListMatchingResult_6	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow_ResultList_Row, null);
					cell_ResultListMatchingResult_6.Id					= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDisplayCol";
					cell_ResultListMatchingResult_6.HeaderId			= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol";
					cell_ResultListMatchingResult_6.Width				= new Unit("1%");
					gridRow_ResultList_Row.Columns.Add(cell_ResultListMatchingResult_6);
					/*DisplayCol*/
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink link_DisplayCol	= InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayColLinkElement(cell_ResultListMatchingResult_6, item, rowIdxResultList);
					cell_ResultListMatchingResult_6.Elements.Add(link_DisplayCol);
					// The finished row goes back to the rows creator, which decides how rows are
					// collected into the grid.
					return gridRow_ResultList_Row;
				};
				// The rows creator pairs the MatchingResult node with the row delegate; the grid
				// produces its rows through this creator.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.Translator.Mvc.Core.Models.LanguageIndexedSearchQueryResultSetModelValueNode, Fenlalio.Translator.Mvc.Core.Models.LanguageIndexedSearchQueryResultSetModel> ResultListRowCreator	= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.Translator.Mvc.Core.Models.LanguageIndexedSearchQueryResultSetModelValueNode, Fenlalio.Translator.Mvc.Core.Models.LanguageIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, resultListRowInit);
				// Assigning RowCreator is what links the delegate above to the grid.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator	= ResultListRowCreator;
				// A node identifier is attached only when MatchingResult is enabled; a disabled
				// result node is left without one.
				if ((this.Model.MatchingResult != null) && (this.Model.MatchingResult.IsEnabled))
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId1	= new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MatchingResult);
					// The identifier name equals the grid's Id from the top of the method, which
					// ties the model node to this grid element.
					nodeId1.Name													= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";;
					this.Model.MatchingResult.NodeId			= nodeId1;
				}
			}
		}
		#endregion Grid: grdResultList

		#endregion //View Elements Initializing
	}
}
