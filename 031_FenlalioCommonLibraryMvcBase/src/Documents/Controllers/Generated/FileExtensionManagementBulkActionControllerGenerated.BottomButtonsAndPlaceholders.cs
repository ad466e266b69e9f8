/*
 * Creates the file-extension bulk-action page's bottom buttons (a delete button, a close-popup
 * button and a cancel link), wires their click behaviour, runs the page's element initialization
 * and supplies placeholder texts that depend on the current perspective. Each Initialize...Element
 * method builds its element only while its backing field is null, so repeated calls reuse one
 * instance until CleanElements clears the fields. InitializeElements calls the base first, then
 * builds the main form, applies the advanced-search flag and grid state, and then pins the
 * visibility of both delete buttons to the current perspective. The three placeholder methods
 * return wrappers only for the Delete perspective with the keys "Title" and "GridTitle", and null
 * in every other case.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
{
/// <summary>
/// Lazily builds the bottom delete button and attaches it to the bottom buttons div. Its visibility
/// delegate compares the model's perspective with Delete whenever it is read, but
/// InitializeElements later replaces it with a fixed value.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
{
	if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
	{
		// One wrapper instance serves as both HelpText and Text, so both show the same "Delete"
		// string.
		var downloadUrl = new StringValueWrapper("Delete");

		this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
		{
			Controller = this,
			Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
			IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, FileExtensionManagementBulkActionPerspectiveEnum.Delete)),
			ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
			HelpText = downloadUrl,
			Text = downloadUrl,
		};
		// The data-sentencevalues attribute is written only when Text is a
		// StringFormatValueWrapper. Its Values are serialized in order as objects with an empty t
		// and a v that holds the value.
		if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
		{
			var sentenceFormatBtnTopDeleteValues = new List<object>();
			foreach (var item in (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper).Values)
			{
				// Items without a value become an empty string, so the JSON list keeps one entry
				// per item of Values. For example, two values where the second is empty serialize
				// as two entries, the second with v empty.
				sentenceFormatBtnTopDeleteValues.Add(new { t = string.Empty, v = item.HasValue ? item.Value : string.Empty });
			}
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatBtnTopDeleteValues);
		}
		this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.CssClass = "btn btn-secondary btn-sm";
	// The click posts through AJAX to DeleteFileExtensions with the form blocked. It sends the
	// multi-selection of the result grid plus perspective and initAction. Those last two are
	// turned into strings here, at build time, so they carry the model values as they were when
	// this method ran, not when the button is clicked.
	this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick
		.Add(new MVCViewElementCallActionTrigger()
		{
			AreaName = AREA_NAME,
			ControllerName = "FileExtensionManagementBulkAction",
			ActionName = "DeleteFileExtensions",
			UseAjax = true,
			BlockForm = true,
			Method = HttpVerbs.Post,
			Arguments = new MVCViewArgumentCollection(new[]
					{ 
						new MVCViewArgument()
						{
							// The grid id is resolved through GetId from the result grid's element
							// path, so the selection value points at that grid's rendered id.
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue(){ GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true },
						},
						new MVCViewArgument()
						{
							Name="perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
						},
						new MVCViewArgument()
						{
							Name="initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString()),
						}
					})
		});
	// Hands the DeleteFileExtensions service action name, together with the button, to
	// GetServiceActionConfiguration.
	GetServiceActionConfiguration(new[] { "FileExtensionManagementBulkAction.DeleteFileExtensions" },this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
	}
}
/// <summary>
/// Lazily builds the close button. It is visible when the model asks for popup display or this
/// controller is a support controller. The popup flag is checked first, so IsSupportController
/// decides only when that flag is false, and Model.DisplayViewAsPopup.Value must hold a value
/// whenever visibility is read.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
{
	if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
	{
		var downloadUrl = new StringValueWrapper("Close");

		this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
		{
			Controller = this,
			Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
			IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value ||  IsSupportController),
			ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
			HelpText = downloadUrl,
			Text = downloadUrl,
		};
		if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
		{
			var sentenceFormatBtnClosePopUpValues = new List<object>();
			foreach (var item in (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper).Values)
			{
				sentenceFormatBtnClosePopUpValues.Add(new { t = string.Empty, v = item.HasValue ? item.Value : string.Empty });
			}
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatBtnClosePopUpValues);
		}
	// Clicking runs the client-side CloseModalSupportView function and adds no server call.
	this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick
		.Add(new MVCViewElementJavascriptMethodCallTrigger()
		{
			MethodName = "CloseModalSupportView",
		});
	}
}
/// <summary>
/// Lazily builds the cancel link, which never opens a new window and uses the LinkBack CSS class.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
{
	if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
	{
		_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagementBulkAction.nullCancel")
		{
			Controller = this,
			Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
			OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
			CssClass = "LinkBack",
			ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
			Text = new StringValueWrapper("Cancel"),
		};
		if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
		{
			var sentenceFormatLnkBackValues = new List<object>();
			foreach (var item in (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper).Values)
			{
				sentenceFormatLnkBackValues.Add(new { t = string.Empty, v = item.HasValue ? item.Value : string.Empty });
			}
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatLnkBackValues);
		}
	// Clicking redirects to Model.PreviousContextUrl, read through a lambda when the trigger runs.
	// It is paired with a fallback redirect to the FileExtensionManagement Index action in the
	// same area.
	this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick
		.Add(new MVCViewElementRedirectToRefererTrigger()
		{
			Referer = () => Model.PreviousContextUrl,
			Controller = this,
			FallBackAction = new MVCViewElementRedirectToActionTrigger()
			{
				ActionName = "Index",
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = "FileExtensionManagement",
			},
		});
	// Hands the FileExtensionManagement.Index service action name, together with the link, to
	// GetServiceActionConfiguration.
	GetServiceActionConfiguration(new[] { "FileExtensionManagement.Index" },this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
	}
}
/// <summary>
/// The order matters: base initialization, then the main form, then the search widget and grid
/// state, then the visibility overrides, and finally OnAfterInitializeElements.
/// </summary>
public override void InitializeElements()
{
	base.InitializeElements();
	// The search widget field is dereferenced right after this call with no null check. If
	// DisplayAdvancedParams has no value, ShowAdvancedSearch is left unchanged.
	InitializeMainFormElement();
	//Initialize search widget properties.
	if (Model.DisplayAdvancedParams.Value != null)
		_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
	SetGridState();
		// Replaces the delegate visibility of the top and bottom delete buttons with a
		// BooleanValueWrapper computed once from the current perspective. A perspective change
		// after this point no longer changes their visibility.
		_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == FileExtensionManagementBulkActionPerspectiveEnum.Delete);
		_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == FileExtensionManagementBulkActionPerspectiveEnum.Delete);
	// Runs last, so any override sees the final element state and visibility.
	OnAfterInitializeElements();
}
/// <summary>
/// Maps a placeholder key to text for the current perspective. For example, with Delete and "Title"
/// it returns "Delete FileExtensions" and, when element is not null, sets the Delete_Title sentence
/// code on it. Any other key or perspective returns null and leaves the element untouched.
/// </summary>
protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
{
	IValueWrapper<string> value = null;

	switch (Model.CurrentPerspective)
	{
		case FileExtensionManagementBulkActionPerspectiveEnum.Delete:
			if (key == "Title")
			{
				value = new StringValueWrapper("Delete FileExtensions");
				if(element != null)
				{
					element.SetSentenceCode("CommonLibrary.Documents.FileExtensionManagementBulkAction.Delete_Title");
				}
			}
			else if(key == "GridTitle")
			{
				value = new StringValueWrapper("FILEEXTENSIONS THAT CAN BE DELETED");
				if(element != null)
				{
					element.SetSentenceCode("CommonLibrary.Documents.FileExtensionManagementBulkAction.Delete_GridTitle");
				}
			}
			break;
		default:
			break;
	}
	
	return value;
}
/// <summary>
/// Returns an empty-string wrapper for "Title" and "GridTitle" under the Delete perspective and
/// null for anything else. Callers therefore receive a non-null value only for those two keys.
/// </summary>
protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
{
	IValueWrapper<string> value = null;

	switch (Model.CurrentPerspective)
	{
		case FileExtensionManagementBulkActionPerspectiveEnum.Delete:
			if (key == "Title")
			{
				value = new StringValueWrapper("");
			}
			else if(key == "GridTitle")
			{
				value = new StringValueWrapper("");
			}
			break;
		default:
			break;
	}
	
	return value;
}
/// <summary>
/// Follows the same rule as the help text: an empty-string wrapper for the two Delete keys and null
/// otherwise.
/// </summary>
protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
{
	IValueWrapper<string> value = null;

	switch (Model.CurrentPerspective)
	{
		case FileExtensionManagementBulkActionPerspectiveEnum.Delete:
			if (key == "Title")
			{
				value = new StringValueWrapper("");
			}
			else if(key == "GridTitle")
			{
				value = new StringValueWrapper("");
			}
			break;
		default:
			break;
	}
	
	return value;
}
/// <summary>
/// Resets every element field to null, covering the form, the search inputs, the title rows, the
/// grid row and the button bars. The next Initialize...Element calls then pass their null checks
/// and build fresh instances.
/// </summary>
protected virtual void CleanElements()
{
	this._frmMainForm = null;
	this._tblMainTable = null;
	this._tblMainTableTrRowTop = null;
	this._tblMainTableTrRowTopTdCell1 = null;
	this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
	this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
	this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
	this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
	this._tblMainTableTrRowMiddle = null;
	this._tblMainTableTrRowMiddleTdCell1 = null;
	this._tblMainTableTrRowMiddleTdCell1TblForm = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
	this._txtAllWords2Search = null;
	this._txtAllWords2SearchAdvanced = null;
	this._txtName = null;
	this._txtExtension = null;
	this._txtIcon = null;
	this._rdbgRestricted = null;
	this._btnGoButton = null;
	this._btnSearchButton = null;
	this._lnkCollapseFields = null;
	this._lnkAdvancedSearch = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
	this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
	this._tblMainTableTrRowBottom = null;
	this._tblMainTableTrRowBottomTdCell1 = null;
	this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
	// Clearing the three bottom-bar fields lets their Initialize methods rebuild them with new
	// triggers, and with action arguments that take the current model values.
	this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
	this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
	this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
}
}
}
