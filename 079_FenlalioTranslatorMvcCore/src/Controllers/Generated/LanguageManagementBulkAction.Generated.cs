/*
 * Builds and configures the element tree for a page that runs one bulk action on languages, where
 * the model's current perspective (Activate, Deactivate or Delete) decides which action buttons
 * are visible and which title and grid heading texts are used. InitializeElements runs base setup,
 * builds the form, applies the model's advanced-search flag and grid state, sets visibility for
 * the perspective buttons, then calls OnAfterInitializeElements. Element fields are created
 * lazily: an initializer only builds its element when the field is null, and CleanElements resets
 * the fields so the next initialization rebuilds the tree. The model helpers give nested values an
 * instance and fill in defaults for unset values; the placeholder methods map a perspective and a
 * key to a text.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Configuration;

	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

	using Fenlalio.CommonLibrary.Services.Contracts.Common;

	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Collections;

	using Fenlalio.Translator.Mvc.Core.Models;
	using Fenlalio.Translator.Services.Contracts.Core;

	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

	using System.ServiceModel;
	using System.Net.Security;

	#endregion Using Directives

	/// <summary>
	/// Class that represents the standard MVC pattern controller <see cref="LanguageManagementBulkActionController"/>.
	/// </summary>
	public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<LanguageManagementBulkActionModel>
	{

		#region Element Initializers

		/// <summary>
		/// Function that initializes the element <see cref="_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack"/>.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			// The null guard lets this be called more than once without effect: a later call keeps
			// the existing link and its triggers. Only after CleanElements nulls the field is a
			// new link built.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				// ParentElement takes whatever the bottom-buttons div field holds when this runs,
				// so that div is expected to be initialized before this link.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Translator.Core.LanguageManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
				};
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text = new StringValueWrapper("Cancel");
				// The delegate is evaluated each time the value is read and always yields false,
				// so the link opens in the current window.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an object with an empty name, and a value with no content becomes an
				// empty string. For example, values "x" and an unset one give [{name:"",
				// value:"x"}, {name:"", value:""}], written as HTML-safe JSON into
				// data-sentencevalues.
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> dataAttributeValues = new List<object>();
					StringFormatValueWrapper stringValueWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
					foreach(var valueWrapper in stringValueWrapper.Values)
					{
						dataAttributeValues.Add(new
						{
							name = string.Empty,
							value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty,
						});
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataAttributeValues);
				}

				// Referer is a lambda, so PreviousContextUrl is read at click time, not when the
				// link is built. The redirect-to-action trigger for LanguageManagement/Index in
				// this controller's area is supplied as the fallback.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "LanguageManagement",
						ActionName = "Index"
					}
				});
				// The same action key as the fallback target, "LanguageManagement.Index", is
				// passed together with the link.
				GetServiceActionConfiguration(
					new [] { "LanguageManagement.Index"},
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack
				);
			}
		}
		#endregion Initializers

		/// <summary>
		/// Function that initializes all the elements on the MVC view.
		/// </summary>
		public override void InitializeElements()
		{
			// Base initialization runs first, so the elements built below can rely on what it sets
			// up.
			base.InitializeElements();

			// The search widget and the button fields used in the rest of this method are read
			// right after this call, so they must be non-null by then.
			InitializeMainFormElement();

			// The widget's ShowAdvancedSearch is overridden only when the model holds a value.
			// SetModelDefaultValues sets false when none was given, so a model that has been
			// through it hides advanced search.
			if (Model.DisplayAdvancedParams.Value != null)
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

			SetGridState();

			//Setting element visible property default value
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Activate);
			// Each perspective has a top and a bottom button, and both use the same comparison.
			// For example, with CurrentPerspective Delete only the two Delete buttons get true and
			// the Activate and Deactivate pairs get false. The result is computed once here and
			// wrapped as a value, so a later change to the perspective needs another
			// initialization to take effect.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Activate);
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Deactivate);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Deactivate);
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Delete);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Delete);

			// The hook runs last, so overrides see a fully built and configured tree.
			OnAfterInitializeElements();
		}

		#region Placeholder APIs
		/// <summary>
		/// Method that sets the default label text
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="element">Instance of element</param>
		/// <returns>The label value.</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Stays null when the key is neither "Title" nor "GridTitle", or the perspective
			// matches none of the three cases.
			IValueWrapper<string> result = null;
			// For example, Deactivate with key "GridTitle" returns "LANGUAGES AVAILABLE FOR
			// DEACTIVATION" and sets the element's sentence code to the Deactivate_GridTitle code.
			switch (Model.CurrentPerspective)
			{
				case LanguageManagementBulkActionPerspectiveEnum.Activate:
					if (key == "Title")
					{
						result = new StringValueWrapper("Activate Languages");
						// A null element is allowed: the default text is still returned, only
						// without a sentence code being set.
						if(element != null)
						{
							element.SetSentenceCode("Translator.Core.LanguageManagementBulkAction.Activate_Title");
						}
					}
					else if (key == "GridTitle")
					{
						result = new StringValueWrapper("LANGUAGES AVAILABLE FOR ACTIVATION");
						if(element != null)
						{
							element.SetSentenceCode("Translator.Core.LanguageManagementBulkAction.Activate_GridTitle");
						}
					}
					break;
				case LanguageManagementBulkActionPerspectiveEnum.Deactivate:
					if (key == "Title")
					{
						result = new StringValueWrapper("Deactivate Languages");
						if(element != null)
						{
							element.SetSentenceCode("Translator.Core.LanguageManagementBulkAction.Deactivate_Title");
						}
					}
					else if (key == "GridTitle")
					{
						result = new StringValueWrapper("LANGUAGES AVAILABLE FOR DEACTIVATION");
						if(element != null)
						{
							element.SetSentenceCode("Translator.Core.LanguageManagementBulkAction.Deactivate_GridTitle");
						}
					}
					break;
				case LanguageManagementBulkActionPerspectiveEnum.Delete:
					if (key == "Title")
					{
						result = new StringValueWrapper("Delete Languages");
						if(element != null)
						{
							element.SetSentenceCode("Translator.Core.LanguageManagementBulkAction.Delete_Title");
						}
					}
					else if (key == "GridTitle")
					{
						result = new StringValueWrapper("LANGUAGES THAT CAN BE DELETED");
						if(element != null)
						{
							element.SetSentenceCode("Translator.Core.LanguageManagementBulkAction.Delete_GridTitle");
						}
					}
					break;
			}

			return result;
		}
		/// <summary>
		/// Method that sets the default help tooltip text
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>The tooltip text.</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Every known perspective and key pair returns a wrapper around an empty string, while
			// an unknown key returns null. A caller can therefore tell "known key, no help text"
			// from "unknown key".
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case LanguageManagementBulkActionPerspectiveEnum.Activate:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case LanguageManagementBulkActionPerspectiveEnum.Deactivate:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case LanguageManagementBulkActionPerspectiveEnum.Delete:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
			}

			return result;
		}
		/// <summary>
		/// Method that sets the default help tooltip text
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>The tooltip text.</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Follows the same rule as the help text: an empty-string wrapper for "Title" and
			// "GridTitle" in each of the three perspectives, and null otherwise.
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case LanguageManagementBulkActionPerspectiveEnum.Activate:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case LanguageManagementBulkActionPerspectiveEnum.Deactivate:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case LanguageManagementBulkActionPerspectiveEnum.Delete:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
			}

			return result;
		}
		/// <summary>
		/// CLEANS tree
		/// </summary>
		protected virtual void CleanElements()
		{
			// Nulling each cached element makes the lazy initializers build new instances on the
			// next InitializeElements. A field left out of this list would keep its old element
			// and triggers across a rebuild.
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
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
			_txtCode = null;
			_selState = null;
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
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
		}

		/// <summary>
		/// Sets the model's default values before the elements are initialized
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each default is applied only when the model holds no value, so values already bound
			// to the model are kept.
			if (!Model.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = false;
			}
			if (!Model.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			if (!Model.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = false;
			}
			if (!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			if (!Model.StartIndex.HasValue)
			{
				// StartIndex is 1 and EndIndex is the configured page size. For example,
				// DefaultGridPageSize "20" gives the range 1 to 20. Int32.Parse throws when the
				// setting is missing (null) or not numeric.
				Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue)
			{
				Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
			// This reads SearchCriteria.Value, which InitializeModelAttributes assigns, so that
			// value must already be set here. An unset sort order defaults to NameASC.
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				Model.SearchCriteria.Value.OrderParam.Value = LanguageIndexedSearchOrderParamDataContract.NameASC;
			}
		}

		/// <summary>
		/// Instantiates nested model attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Unlike SetModelDefaultValues, these assignments are unconditional and replace any
			// existing values with fresh instances.
			Model.SearchCriteria.Value = new LanguageIndexedSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			// Each node's child collection is initialized right after the node is created, so
			// result rows, columns and selected language ids can be added without further setup.
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
			Model.LanguagesSelected.Value = new NodeBase<Int64ValueNode>();
			Model.LanguagesSelected.Value.InitializeChildNodes();
		}
		#endregion Placeholder APIs
	}
}
