/*
 * Builds, lazily and once per cached field, the bottom button bar of the bulk delete view: a
 * Delete button that posts the grid selection by Ajax, a Close button that runs a client-side
 * script, and a Cancel link that returns to the previous page. InitializeElements runs the base
 * setup and the main form, applies the advanced-search flag and grid state, then pins both Delete
 * buttons' visibility to the current perspective. The perspective placeholder methods return the
 * title, help text and tooltip for a given key. CleanElements nulls the cached element fields so
 * that the next initialization builds a fresh element tree.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Web;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using JsonHelper = Fenlalio.CommonLibrary.Helpers.JsonHelper;
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementBulkActionModel>
    {

        #region Elements Initialization Methods
        
		/// <summary>
		/// Creates the bottom Delete button on first call only. Its visibility starts as a delegate
		/// that is re-evaluated against Model.CurrentPerspective each time it is read.
		/// InitializeElements later replaces that delegate with a fixed value.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
		{
			// The null guard makes repeated calls harmless: the button is built once and reused
			// until CleanElements resets the field.
			if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
			{
				var textValue = new StringValueWrapper("Delete");
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,
					Id =  "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective,BatchInputProcessManagementBulkActionPerspectiveEnum.Delete)),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = textValue,
					Text = textValue,
				};
				// This block runs only when the text is a format wrapper. Each format value
				// becomes an entry with an empty Name, and a value without HasValue becomes an
				// empty string. The client therefore gets a JSON array in data-sentencevalues with
				// one entry per placeholder, in order.
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper);
					foreach (var textWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { Name = string.Empty, Value = textWrapper.HasValue ? textWrapper.Value : string.Empty });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The click posts by Ajax to DeleteBatchInputProcesss and blocks the form while
				// the request runs. It sends the multi-row selection of the result grid, resolved
				// through GetId, plus the perspective and init action. Those two are turned into
				// strings now, at build time, so a later change to the model is not reflected
				// until the elements are rebuilt.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BatchInputProcessManagementBulkAction",
					ActionName = "DeleteBatchInputProcesss",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",Value= new MVCViewSelectionArgumentValue { GridId=GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true } },new MVCViewArgument { Name="perspective",Value=new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument { Name="initAction",Value=new StringValueWrapper(Model.InitAction.ToString()) },},
				});
				// The key has the form Controller.Action and matches the controller and action
				// that the click trigger posts to.
				GetServiceActionConfiguration(new List<string> { "BatchInputProcessManagementBulkAction.DeleteBatchInputProcesss" },_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}
		}
		
		/// <summary>
		/// Creates the Close button once. Its visibility delegate is read at render time and shows
		/// the button when the view is displayed as a popup or the controller runs as a support
		/// controller.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				var textValue = new StringValueWrapper("Close");
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id =  "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = textValue,
					Text = textValue,
				};
				// This is the same format-wrapper serialization as for the Delete button. It only
				// runs if the Close text is a format wrapper.
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (var textWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { Name = string.Empty, Value = textWrapper.HasValue ? textWrapper.Value : string.Empty });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// Closing runs the client-side function CloseModalSupportView, so no request goes
				// back to the server.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "CloseModalSupportView" });
			}
		}
		
		/// <summary>
		/// Creates the Cancel link, whose field and id use the name Back. OpenInNewWindow is a
		/// delegate that always yields false, so navigation stays in the current window.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id =  "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper);
					foreach (var textWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { Name = string.Empty, Value = textWrapper.HasValue ? textWrapper.Value : string.Empty });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The referer lambda reads Model.PreviousContextUrl when the trigger fires, not at
				// build time. When there is no referer to use, the fallback redirects to the Index
				// action of BatchInputProcessManagement in the BatchInput area.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = "BatchInput",
						ControllerName = "BatchInputProcessManagement",
						ActionName = "Index"
					
					}
				});
				// The configuration key names the fallback target,
				// BatchInputProcessManagement.Index, not this controller's own action.
				GetServiceActionConfiguration(new List<string> { "BatchInputProcessManagement.Index" },_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
		}
		#endregion
		#region Instance Methods

		
		/// <summary>
		/// The order matters. The base setup and the main form must run first, because the later
		/// steps write to element fields that they expect to exist already. The hook runs last so
		/// overrides see the fully built tree.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			// The advanced-search flag is copied only when the model holds a value; otherwise the
			// widget keeps whatever setting it already had.
			if(Model.DisplayAdvancedParams.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (Model.DisplayAdvancedParams.Value.Value);
			}
			SetGridState();
			// This overwrites the build-time visibility delegate with a fixed value computed now,
			// for both the bottom and the top Delete buttons. For example, a Default perspective
			// sets both to false for this pass. Both fields must already be non-null, or the
			// assignment throws NullReferenceException.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == BatchInputProcessManagementBulkActionPerspectiveEnum.Delete);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == BatchInputProcessManagementBulkActionPerspectiveEnum.Delete);
			
			// This extension point runs after every element, visibility setting and grid state is
			// in place.
			this.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Only the Delete perspective has placeholders, and only for the keys Title and GridTitle.
		/// Any other key, or the Default perspective, returns null. For example, Delete with
		/// GridTitle returns "BATCHINPUTPROCESSS THAT CAN BE DELETED" and tags the element with the
		/// Delete_GridTitle sentence code.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, 
			MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case BatchInputProcessManagementBulkActionPerspectiveEnum.Delete:
					if(key == "Title")
					{
						result = new StringValueWrapper(@"Delete BatchInputProcesss");
						
						// The element is optional. With null, only the literal text is returned
						// and no sentence code is attached.
						if(element != null)
							element.SetSentenceCode("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.Delete_Title");
						
					}else if(key == "GridTitle")
					{
						result = new StringValueWrapper(@"BATCHINPUTPROCESSS THAT CAN BE DELETED");
						
						if(element != null)
							element.SetSentenceCode("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.Delete_GridTitle");
						
					}
					break;
				
				case BatchInputProcessManagementBulkActionPerspectiveEnum.Default:
					break;
			}
			
			return result;
			
		}
		/// <summary>
		/// Under Delete, both known keys return an empty-string wrapper rather than null. A caller
		/// can therefore tell a known placeholder with no help text from a key or perspective that
		/// has no placeholder at all, which returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case BatchInputProcessManagementBulkActionPerspectiveEnum.Delete:
					if(key == "Title")
					{
						result = new StringValueWrapper(@"");
						
					}else if(key == "GridTitle")
					{
						result = new StringValueWrapper(@"");
						
					}
					break;
				
				case BatchInputProcessManagementBulkActionPerspectiveEnum.Default:
					break;
			}
			
			return result;
			
		}
		
		/// <summary>
		/// Tooltips follow the same rules as help text: an empty wrapper for Title and GridTitle
		/// under Delete, and null otherwise.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case BatchInputProcessManagementBulkActionPerspectiveEnum.Delete:
					if(key == "Title")
					{
						result = new StringValueWrapper(@"");
						
					}else if(key == "GridTitle")
					{
						result = new StringValueWrapper(@"");
						
					}
					break;
				
				case BatchInputProcessManagementBulkActionPerspectiveEnum.Default:
					break;
			}
			
			return result;
			
		}
		
		/// <summary>
		/// Setting each cached field to null makes the guarded Initialize methods see null and
		/// rebuild their elements on the next pass. This covers both the top and the bottom button
		/// sets and the search widget's fields.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			_tblMainTableTrRowMiddle = null;
			_tblMainTableTrRowMiddleTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblForm = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtName = null;
			_txtDescription = null;
			_btnGoButton = null;
			_btnSearchButton = null;
			_lnkCollapseFields = null;
			_lnkAdvancedSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			_tblMainTableTrRowBottom = null;
			_tblMainTableTrRowBottomTdCell1 = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
		}
		#endregion
	}
}
