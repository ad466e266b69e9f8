/*
 * Runs the partial-page refresh cycle of a bulk document screen. Model defaults are filled in,
 * search input is checked and copied into a query contract, and the grid, search widget, title
 * spans and form are rendered straight into the HTTP response output.
 * InvokeMultipleDocumentService ties these steps together. It runs a caller-supplied delegate on
 * the selected document ids, clears the selection and paging indices, reruns the search and
 * redraws the grid from page 0. The page size is read from the DefaultGridPageSize app setting in
 * three separate places, so that setting must parse as an integer.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	#region DocumentManagementBulkActionControllerGenerated
	/// <summary>
	/// DocumentManagementBulkActionController
	///<br/>
	/// </summary>
	public abstract partial class DocumentManagementBulkActionControllerGenerated :AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
	{

		#region Page Core

		#region DocumentManagementBulkActionControllerGenerated
		#region GENERATED CONTROLLER PROTECTED METHODS

		#region SetUpGridTitle
		/// <summary>
		/// Sets the default state of the grid title fields
		/// </summary>
		protected void SetUpGridTitle()
		{
			// Each title span gets a fresh StringValueWrapper; SpnGridTitle is left untouched
			// here.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new MvcLib.Expressions.StringValueWrapper();
		}

		#endregion
		#region SetGridState

		/// <summary>
		/// Sets the state of the grid
		/// </summary>
		public virtual void SetGridState()
		{
			// The stored value is compared as a nullable int, so a null or unknown style leaves
			// the grid's current paging style unchanged.
			if (Model.CurrentPagingStyle.Value == (int?)PaginatorStyleType.NUMBERED)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
			}
			else if (Model.CurrentPagingStyle.Value == (int?)PaginatorStyleType.GRADUAL_BIND)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
			}

			// Paging is applied only when both a page number and an active paginator exist. The
			// page size is parsed again on every call, so a missing or non-numeric
			// DefaultGridPageSize setting throws here.
			if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		#endregion
		#region ResetSearchWidget

		/// <summary>
		/// Resets the search widget.
		/// </summary>
		protected virtual void ResetSearchWidget()
		{
			// The widget state is updated before rendering so that the output reflects the current
			// advanced-search flag.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		#endregion

		#region UpdateSearchWidget

		/// <summary>
		/// Updates the search widget state
		/// </summary>
		protected virtual void UpdateSearchWidget()
		{
			// This reads the inner nullable directly, so it throws unless DisplayAdvancedParams
			// holds a value; SetCommonDefaultModelValues sets it to false when it is missing.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}

		#endregion

		#region WriteSearchWidget

		/// <summary>
		/// Updates the SearchWidget
		/// </summary>
		protected virtual void WriteSearchWidget() 
		{
			using (HtmlTextWriter hw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(hw);
			}
		}

		#endregion
		#region WriteGridTitleFields

		/// <summary>
		/// Updates the grid title fields on the Main Form
		/// </summary>
		protected virtual void WriteGridTitleFields()
		{
			// The render order here fixes the order of the spans in the response markup.
			using (HtmlTextWriter hw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(hw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(hw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(hw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(hw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(hw);

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(hw);
			}
		}

		#endregion
		#region SetCommonDefaultModelValues

		/// <summary>
		/// Sets the common default model values.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
		{
			// Each default is applied only when the value is absent, so posted-back values
			// survive. For example, with a page size setting of 20, a fresh model gets StartIndex
			// 1, EndIndex 20 and PageNumber 0.
			if (!this.Model.DisplayAdvancedParams.HasValue)
			{
				this.Model.DisplayAdvancedParams.Value = false;
			}
			if (!this.Model.StartIndex.HasValue)
			{
				this.Model.StartIndex.Value = 1;
			}
			if (!this.Model.EndIndex.HasValue)
			{
				this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			// PageNumber is tested on its inner nullable, unlike the fields above.
			if (!this.Model.PageNumber.Value.HasValue)
			{
				this.Model.PageNumber.Value = 0;
			}
		}

		#endregion
		#region InvokeMultipleDocumentService

		/// <summary>
		/// Invokes the multiple document service;
		/// </summary>
		/// <returns>Empty ActionResult</returns>
		protected virtual ActionResult InvokeMultipleDocumentService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			// Without a selection node, no service call is made and only the warning message is
			// queued.
			if (Model.DocumentsSelected.HasValue)
			{
				NodeBase<DocumentIndexedSearchQueryResultSetModelValueNode> resultssave;
				CustomList<long> selectedList;
            
				// Fills selectedList with the ids of the chosen documents through out parameters.
				GetSelectedDocuments(out selectedList, out resultssave);

				// The delegate receives the client and the selected ids; the client is disposed as
				// soon as the delegate returns.
				using (DocumentsServiceClient service = new DocumentsServiceClient())
				{
					del(service, selectedList);
				}

				// The selection is cleared and both indices are nulled so that FillQueryParameters
				// falls back to 1 and the configured page size. The rerun search therefore starts
				// at the first page, matching the grid refresh at page 0.
				Model.DocumentsSelected.Value.ClearChildNodes();
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;

				PerformSearch(false);

				RefreshMatchingResultsGrid(0);
				RefreshMessagePanel(MessageType.Information, successMsg);
			}
			else
			{
				RefreshMessagePanel(MessageType.Warning, warningMsg);
			}

			return new EmptyResult();
		}

		#endregion
		#region ValidateSearchModel

		/// <summary>
		/// Validates the search model to prevent large searches which can corrupt server
		/// </summary>
		/// <returns></returns>
		protected virtual bool ValidateSearchModel()
		{
			// A setting of zero or less turns the check off. In advanced mode the check fails only
			// when words are given but are too short. In simple mode it also fails when no words
			// are given. For example, with a minimum of 3, a simple search for "ab" fails, while
			// an advanced search with no words passes.
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				bool performAdvaned = this.Model.DisplayAdvancedParams.Value.GetValueOrDefault();

				if ((performAdvaned && this.Model.SearchCriteria.Value.AllWords2Search.HasValue 
					&& this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
					|| (!performAdvaned && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue 
						|| this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
				{
					return false;
				}
			}

			return true;
		}

		#endregion
		#region FillQueryParameters
		/// <summary>
		/// Fills the query parameters.
		/// </summary>
		/// <param name="queryPrms">The query PRMS.</param>
		protected virtual void FillQueryParameters(DocumentIndexedSearchQueryParametersDataContract queryPrms) 
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// The free text is only trimmed, with no percent signs added, unlike the fields
				// below.
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

			// The remaining criteria are copied only when a folder is selected or the advanced
			// panel is shown; otherwise they are ignored even if filled in.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
				if (Model.SearchCriteria.Value.FileId.HasValue)
				{
					// The trimmed text is wrapped in percent signs on both sides, so " 42 "
					// becomes "%42%".
					queryPrms.FileId = String.Format("%{0}%", Model.SearchCriteria.Value.FileId.Value.Trim());
				}
				if (Model.SearchCriteria.Value.DocClassificationUI.HasValue)
				{
					queryPrms.DocClassificationUI = Model.SearchCriteria.Value.DocClassificationUI.Value;
				}
				if (Model.SearchCriteria.Value.Description.HasValue)
				{
					queryPrms.Description = String.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
				}
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					queryPrms.Name = String.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
				}

				// IsSigned is copied without a presence check, so a null value passes through as
				// is.
				queryPrms.IsSigned = Model.SearchCriteria.Value.IsSigned.Value;

				if (Model.SearchCriteria.Value.UserCode.HasValue)
				{
					queryPrms.UserCode = String.Format("%{0}%", Model.SearchCriteria.Value.UserCode.Value.Trim());
				}
				if (Model.SearchCriteria.Value.OwnerCode.HasValue)
				{
					queryPrms.OwnerCode = String.Format("%{0}%", Model.SearchCriteria.Value.OwnerCode.Value.Trim());
				}
				if (Model.SearchCriteria.Value.OwnerType.HasValue)
				{
					queryPrms.OwnerType = String.Format("%{0}%", Model.SearchCriteria.Value.OwnerType.Value.Trim());
				}
     
			}
     
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			// The company code always comes from the current user context, not from the model.
			queryPrms.Code = UserContext.CurrentUserContext.CurrentCompanyCode;
			// Missing indices fall back to the range from 1 to the configured page size, the same
			// as the model defaults.
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				queryPrms.StartIdx = 1;
			}
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		#endregion
		#region RefreshMatchingResultsGrid

		/// <summary>
		/// Refreshes the results grid.
		/// </summary>
		/// <param name="pageNumber">The page number</param>
		protected virtual void RefreshMatchingResultsGrid(int pageNumber) 
		{
			// The order matters: the context URL is updated first, then the page number is stored,
			// then the form elements are made to exist before SetGridState touches the grid, and
			// only then are the title and grid rendered.
			UpdateCurrentContextUrl();  
     
			// SetGridState reads this value when it sets the paginator's current page.
			Model.PageNumber.Value = pageNumber;

			InitializeFieldsPartial();
			
			SetGridState();

			using (HtmlTextWriter hw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{             
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(hw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(hw);
			}
		}
		#endregion
		#region InitializeFieldsPartial

		/// <summary>
		/// Writes the Fields Partial
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			// The form elements are built lazily, so repeated calls reuse the existing element
			// tree.
			if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this.InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		#endregion
		#region WriteFieldsPartial

		/// <summary>
		/// Writes the Fields Partial
		/// </summary>
		protected virtual void WriteFieldsPartial()
		{
			// This needs the form element to have been created, for example through
			// InitializeFieldsPartial; nothing is initialized here.
			using (HtmlTextWriter hw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(hw);
			}
		}

		#endregion
		#region RefreshMessagePanel

		/// <summary>
		/// Refreshes the Message Panel
		/// </summary>
		/// <param name="msgType">The message type.</param>
		/// <param name="msgText">The message text.</param>
		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			// The message is only appended to the Messages collection; nothing is written to the
			// response here.
			Messages.Add(new MVCViewMessage() {  
				MessageType = msgType,
				Text = msgText
			});
     }
     #endregion

		#endregion	
		#endregion
		#endregion
	}

	#endregion

}
