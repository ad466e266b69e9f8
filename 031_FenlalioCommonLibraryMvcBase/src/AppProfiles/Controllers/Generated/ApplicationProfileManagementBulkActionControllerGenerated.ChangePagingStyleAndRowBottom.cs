/*
 * Builds, on first call, part of the element tree for the bulk-action application profile
 * management page: the result grid's "Change paging style" link, a separator row in the form, and
 * the main table's bottom row with its button toolbar. Each initializer checks its backing field
 * for null, creates the element with Controller, Id and ParentElement set, then runs its
 * children's initializers and adds them to a collection it has just created. Calling a parent's
 * initializer therefore builds its whole subtree. A parent field is always assigned before its
 * children are built, because each child reads that field into its ParentElement.
 */
using Microsoft.CSharp.RuntimeBinder;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Web;
using System.Web.Mvc;
using System.Runtime.CompilerServices;
using System.Dynamic;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Views;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
	{
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null check makes repeated calls do nothing, so the link and its click trigger
			// are created and registered only once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// One wrapper is shared by the help text, title and visible text, so all three
				// always show the same string.
				StringValueWrapper linkText = new StringValueWrapper("Change paging style");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = linkText,
					Title = linkText,
					Text = linkText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// For a format wrapper, each of its values becomes a pair with an empty key, and a
				// value without HasValue becomes an empty string. The list is then stored as JSON
				// in the data-sentencevalues attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in formatWrapper.Values)
					{
						sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, ((IValueWrapper)value).HasValue ? value.Value : string.Empty));
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				MVCViewElementTriggerCollection onClickTriggers = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
				MVCViewElementCallActionTrigger changePagingStyleTrigger = new MVCViewElementCallActionTrigger();
				changePagingStyleTrigger.AreaName = AREA_NAME;
				changePagingStyleTrigger.ControllerName = "ApplicationProfileManagementBulkAction";
				changePagingStyleTrigger.ActionName = "ChangePagingStyle";
				changePagingStyleTrigger.UseAjax = true;
				changePagingStyleTrigger.BlockForm = true;
				changePagingStyleTrigger.Method = HttpVerbs.Post;
				// Model values are turned into strings here, at initialization, so a click posts
				// the state the model had when the link was built. Form element arguments hold
				// lambdas, so their fields are read only when a lambda is invoked, not now.
				// Model.SearchCriteria must have a value, or reading OrderParam fails.
				changePagingStyleTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
					new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
					new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },
					new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
					new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
					new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
					new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
					new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
					new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
					new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
					new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription } },
					new MVCViewArgument { Name = "userOwnerCode", Value = new MVCViewFormElementArgumentValue { Element = () => _txtUserOwnerCode } },
					new MVCViewArgument { Name = "bUOwnerCode", Value = new MVCViewFormElementArgumentValue { Element = () => _txtBUOwnerCode } },
					new MVCViewArgument { Name = "mainApplicationProfileName", Value = new MVCViewFormElementArgumentValue { Element = () => _txtMainApplicationProfileName } }
				});
				// The trigger is added to the link's own OnClick collection, so a click starts a
				// blocking Ajax POST to the ChangePagingStyle action of this controller in
				// AREA_NAME.
				onClickTriggers.Add(changePagingStyleTrigger);
				GetServiceActionConfiguration(new string[] { "ApplicationProfileManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				// The separator row is created with no text and gets its only cell from the child
				// initializer below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow((string)null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection must exist before the Add below. The cell initializer runs in
				// between, so its field is already set when it is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// This cell has no content and only carries the FormSeparator CSS class.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};
			}
		}

		public virtual void InitializeMainTableRowBottomElement()
		{
			if (_tblMainTableTrRowBottom == null)
			{
				_tblMainTableTrRowBottom = new MVCViewTableRow((string)null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = _tblMainTable
				};
				// Same order as the separator row: create the collection, build the cell, then add
				// it.
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = _tblMainTableTrRowBottom
				};
				// The cell holds one child, the bottom toolbar, which is built before it is added.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}
		
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
			{
				// The toolbar reads DefaultSelected and Selected from the top perspective-folders
				// toolbar when it is created. That field must already be initialized, or these
				// reads throw a NullReferenceException. TranslatedTextFunction ignores the folder
				// name and shows each folder's label unchanged.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = _tblMainTableTrRowBottomTdCell1,
					DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
					Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
					ReleaseName = "CommonLibrary",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
				// The Back link goes on the left side. The delete and close-popup buttons go on
				// the right, added in that order.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteApplicationUserProfileElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteApplicationUserProfile);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
				// The hook runs only after all three buttons are in place, so an override sees the
				// finished toolbar and can change or extend it.
				OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}
	}
}
