/*
 * Builds the bottom button row of a bulk-action management view: a Delete button, a Close button
 * and a Cancel link. Each one is created lazily behind a null check and wired to a click trigger.
 * InitializeElements runs the view's setup in a fixed order: it calls the base, then the main form
 * initializer, then applies the advanced-search flag and grid state, and finally overrides the
 * visibility of both Delete buttons before calling the after-initialize hook. The perspective
 * placeholder methods return a title, grid title, help text or tooltip by key for the Delete
 * perspective, and null otherwise. CleanElements nulls every element field, so the lazy
 * initializers build fresh elements on the next pass.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	/// <summary>
	/// Base class for CommonLibrary.Common.ContentItemManagementBulkAction
	/// </summary>
	public abstract partial class ContentItemManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementBulkActionModel>
	{



		#region Initializers

		/// <summary>
		/// Initializes Element CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete instance
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
		{
			// The null guard makes repeated calls reuse the existing button. A new button is built
			// only after CleanElements resets the field.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
			{
				// One wrapper instance serves as both Text and HelpText, so the caption and the
				// help text always show the same string.
				IValueWrapper<string> sentenceWrapper = new StringValueWrapper("Delete");

				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
					CssClass = @"btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// The delegate recomputes visibility each time it is read, and is true
						// only when the perspective is Delete. InitializeElements later replaces
						// it with a fixed value.
						return Equals(Model.CurrentPerspective, ContentItemManagementBulkActionPerspectiveEnum.Delete);
					}),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = sentenceWrapper,
					Text = sentenceWrapper,
				};

				// This runs only when Text is a format wrapper. Each argument value becomes an
				// entry with an empty Key, and a missing value becomes an empty string. For
				// example, values "3" and one without a value serialize to
				// [{Key:"",Value:"3"},{Key:"",Value:""}] in the data-sentencevalues attribute.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
					{
						sentenceValues.Add(new { Key = String.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click sends an AJAX POST to
				// common/ContentItemManagementBulkAction/DeleteContentItems and blocks the form
				// while the request runs. It passes three arguments.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
					AreaName = @"common",
					ControllerName = @"ContentItemManagementBulkAction",
					ActionName = @"DeleteContentItems",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
						new MVCViewArgument()
						{
							// This argument carries the rows selected in the result grid, with
							// multi-selection allowed. The grid id is resolved through base.GetId,
							// so it matches the id the grid is rendered with.
							Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue()
							{
								GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
								MultiSelection = true
							}
						}
						, new MVCViewArgument()
						{
							Name = @"perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						}
						, new MVCViewArgument()
						{
							Name = @"initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						}
					})
				});

				// The button is passed together with the key of the action it calls. The
				// configuration lookup therefore uses the same action the click trigger posts to.
				GetServiceActionConfiguration(new string[] {
					@"ContentItemManagementBulkAction.DeleteContentItems"
				}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}
		}

		/// <summary>
		/// Initializes Element CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp instance
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				IValueWrapper<string> sentenceWrapper = new StringValueWrapper("Close");

				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// The button shows when the view is displayed as a popup or when this is a
						// support controller. The popup flag's inner Value must be set when this
						// is evaluated, because reading Value on an empty Nullable<bool> throws
						// InvalidOperationException.
						return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
					}),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = sentenceWrapper,
					Text = sentenceWrapper,
				};

				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
					{
						sentenceValues.Add(new { Key = String.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The click calls the client-side function CloseModalSupportView directly. No
				// server request is made.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
					MethodName = @"CloseModalSupportView"
				});
			}
		}

		/// <summary>
		/// Initializes Element CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnBack instance
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			// The field is named LnkBack while the link's visible text is "Cancel". The same
			// null-guard pattern applies here as for the buttons above.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("CommonLibrary.Common.ContentItemManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
					CssClass = @"LinkBack",
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// Always returns false, so the link opens in the current window.
						return false;
					})
				};

				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
					{
						sentenceValues.Add(new { Key = String.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// On click, the user is sent back to Model.PreviousContextUrl. That delegate is
				// read when the trigger runs, not when the link is built. The nested redirect to
				// ContentItemManagement/Index is supplied as the fallback target.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
					Controller = this,
					Referer = new Func<UrlValueWrapper>(() =>
					{
						return Model.PreviousContextUrl;
					}),
					FallBackAction = new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						AreaName = @"common",
						ControllerName = @"ContentItemManagement",
						ActionName = @"Index"
					}
				});

				// The configuration is keyed by the fallback Index action rather than by any
				// bulk-action endpoint.
				GetServiceActionConfiguration(new string[] {
					@"ContentItemManagement.Index"
				}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
		}

		/// <summary>
		/// Initializes Elements based on configured properties
		/// </summary>
		public override void InitializeElements()
		{
			// The base setup runs first so that inherited elements exist before this class adjusts
			// them. The search widget and both Delete button fields are dereferenced below, so the
			// initializers that create them must have run by then, or a NullReferenceException
			// follows.
			base.InitializeElements();

			InitializeMainFormElement();

			bool? displayAdvancedParams = Model.DisplayAdvancedParams.Value;

			// When the flag is null, the widget keeps whatever advanced-search setting it already
			// has.
			if (displayAdvancedParams.HasValue)
			{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value; 
			} 

			// Grid state is set after the form elements exist and before the visibility overrides.
			SetGridState();

			// These lines replace the lazy delegate with a value fixed now. Both the top and
			// bottom Delete buttons are therefore visible only if the perspective was Delete at
			// initialization time. A later perspective change needs re-initialization to show.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == ContentItemManagementBulkActionPerspectiveEnum.Delete);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == ContentItemManagementBulkActionPerspectiveEnum.Delete);

			// The hook runs last, so overrides see the finished element tree, including the
			// visibility set above.
			OnAfterInitializeElements();
		}

		// if overriden, returns the value placeholder value for the required element, based on the extension model perspective
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Result stays null for any perspective other than Delete and for any key other than
			// "Title" or "GridTitle", so callers must handle null. For example, Delete with
			// "GridTitle" yields "CONTENTITEMS THAT CAN BE DELETED".
			IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case (ContentItemManagementBulkActionPerspectiveEnum.Delete):
					if (key == "Title")
					{
						result = new StringValueWrapper("Delete ContentItems");
						// The element is optional. When one is given, it is also bound to the
						// sentence code for the matched key. With null, only the text is returned.
						if (element != null)
						{ 
							element.SetSentenceCode("CommonLibrary.Common.ContentItemManagementBulkAction.Delete_Title");
						}
					}
					else
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("CONTENTITEMS THAT CAN BE DELETED");
						if (element != null)
						{ 
							// The sentence code follows the same naming scheme as the title's,
							// with the key appended after the perspective name.
							element.SetSentenceCode("CommonLibrary.Common.ContentItemManagementBulkAction.Delete_GridTitle");
						}
					}
					break;
				default:
					break;
			}
			return result;
		}

		// if overriden, returns the value placeholder help text for the required element, based on the extension model perspective
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case (ContentItemManagementBulkActionPerspectiveEnum.Delete):
					if (key == "Title")
					{
						// Under Delete, the known keys get an empty string rather than null. A
						// caller can therefore tell "key handled but blank" apart from "not
						// handled".
						result = new StringValueWrapper("");
					}
					else
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				default:
					break;
			}
			return result;
		}

		// if overriden, returns the value placeholder tool tip for the required element, based on the extension model perspective
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// This mirrors the help-text method: an empty string for the two Delete keys, and null
			// everywhere else.
			IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case (ContentItemManagementBulkActionPerspectiveEnum.Delete):
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				default:
					break;
			}
			return result;
		}

		// cleans the element properties in order to permit the re-initialization of the control
		protected virtual void CleanElements()
		{
			// Each initializer checks its field for null before building. Clearing every field
			// here therefore makes the next InitializeElements pass rebuild the whole view, from
			// the main form down to the bottom buttons.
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
			// The search input, button and link fields are cleared along with the table structure,
			// so their initializers also rebuild them.
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtName = null;
			_txtDescription = null;
			_txtCode = null;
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
			// The three bottom-row fields are cleared last. After this, the null guards in the
			// three initializers above will create new instances.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
		}

		#endregion


	}
}
