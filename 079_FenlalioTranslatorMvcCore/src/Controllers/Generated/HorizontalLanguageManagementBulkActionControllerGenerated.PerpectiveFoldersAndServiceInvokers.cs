/*
 * Supplies the horizontal-language bulk-action page with the pieces its other generated parts draw
 * on: the ids the user ticked, the perspective folder choices, per-perspective visibility flags,
 * fixed boolean switches, the view elements for the search fields and one core-service call per
 * bulk operation. GetSelectedHorizontalLanguages reads the model's selection and matching results
 * and produces the id list that the invoker methods send to the core service under the current
 * user context. The three Invoke methods share the ServiceInvoker signature, so a caller can pick
 * one per operation and pass it a client and the ids. The folder helpers and their secondary
 * counterparts all read Model.CurrentPerspective, so both sets always report the same folder as
 * visible.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Configuration;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;



using Fenlalio.Translator.Services.Contracts.Core;

using Fenlalio.Translator.Mvc.Core.Models;


namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
	{
        /// <summary>
        /// Walks HorizontalLanguagesSelected by index. For each entry it appends the entry's id to
        /// selectedIds and removes from remainingResults the first MatchingResult node whose Id
        /// equals that id. If no node matches, FirstOrDefault hands its default value to
        /// RemoveChildNode.
        /// </summary>
        protected virtual void GetSelectedHorizontalLanguages(out CustomList<long> selectedIds, out NodeBase<HorizontalLanguageIndexedSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();

            // remainingResults starts out as the model's MatchingResult value, and the removals
            // below are made through it.
            remainingResults = this.Model.MatchingResult.Value;

            for (int i = 0; i < this.Model.HorizontalLanguagesSelected.Value.Count(); i++)
            {
                int currentPageIndex = this.Model.PageNumber.Value.Value;

                // This is read and parsed on every pass. int.Parse throws if the
                // DefaultGridPageSize setting is missing or is not an integer, which ends the
                // whole collection.
                int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

                int globalIndex = i;

                selectedIds.Add(this.Model.HorizontalLanguagesSelected.Value[i].Value.Value);

                // Example: with the selection [7, 9] and results for ids 5, 7 and 9, only the node
                // for 5 is left in remainingResults.
                remainingResults.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault((obj) => obj.Value.Id.Value == this.Model.HorizontalLanguagesSelected.Value[i].Value.Value));
            }
        }

		/// <summary>
		/// The numeric values are explicit, so each folder keeps its number even if the members are
		/// reordered.
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{
			Back = 0,
			TopActivate = 1,
			TopDeactivate = 2,
			TopDelete = 3,
			ClosePopUp = 4,
		}

		/// <summary>
		/// This matches the three Invoke methods below, so any of them can be passed wherever a
		/// bulk operation on the selected ids is expected.
		/// </summary>
		protected delegate void ServiceInvoker(CoreServiceClient client, CustomList<long> selectedIds);

		private PerpectiveFoldersEnum? SelectedPerspectiveFolder()
		{
			return GetPerpectiveFoldersSelectedItem();
		}
		/// <summary>
		/// folderName is ignored, and only the label text is wrapped.
		/// </summary>
		private static IValueWrapper<string> CreatePerspectiveFolderLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		/// <summary>
		/// object.Equals is true only when CurrentPerspective holds Activate, and false for any
		/// other value or for null. The result is never null, despite the nullable return type.
		/// </summary>
		private bool? FolderPerspectiveActivateVisibility()
		{
			return object.Equals(Model.CurrentPerspective, HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate);
		}
		private bool? FolderPerspectiveDeactivateVisibility()
		{
			return object.Equals(Model.CurrentPerspective, HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate);
		}
		private bool? FolderPerspectiveDeleteVisibility()
		{
			return object.Equals(Model.CurrentPerspective, HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete);
		}
		private static bool FolderPerspectiveActivateBusyStatus()
		{
			return false;
		}
		private UrlValueWrapper GetPreviousActionNavigationUrlValue()
		{
			return Model.PreviousContextUrl; 
		}
		private MVCViewElement SearchTermsTxtViewElement()
		{
			return _txtAllWords2Search;
		}
		private MVCViewElement SearchAdvancedTermsTxtViewElement()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement SearchTitleTxtViewElement()
		{
			return _txtName;
		}
		private MVCViewElement SearchCodeTxtViewElement()
		{
			return _txtCode;
		}
		private MVCViewElement StateSelectViewElement()
		{
			return _selState;
		}
		private static bool IsPrimaryKeySearchVisible()
		{
			return false;
		}
		private static bool IsApplyFiltersVisible()
		{
			return false;
		}
		private static bool IsSearchWorkspaceVisible()
		{
			return false;
		}
		private static bool IsAdvancedWorkspaceVisible()
		{
			return false;
		}

		private MVCViewElement SearchTermsTxtViewElementExpandedSearch()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement SearchTitleTxtViewElementExpandedSearch()
		{
			return _txtName;
		}
		private MVCViewElement SearchCodeTxtViewElementExpandedSearch()
		{
			return _txtCode;
		}
		private MVCViewElement StateSelectViewElementExpandedSearch()
		{
			return _selState;
		}
		/// <summary>
		/// These are constant flags for places where the view expects a fixed value.
		/// </summary>
		private static bool? NullableFalseValue()
		{
			return false;
		}
		private static bool FalseValue()
		{
			return false;
		}
		private static bool SecondFalseValue()
		{
			return false;
		}
		private static bool? NullableTrueValue()
		{
			return true;
		}
		private static bool ThirdFalseValue()
		{
			return false;
		}
		private MVCViewElement SecondarySearchTermsTxtViewElement()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement SecondarySearchTitleTxtViewElement()
		{
			return _txtName;
		}
		private MVCViewElement SecondarySearchCodeTxtViewElement()
		{
			return _txtCode;
		}
		private MVCViewElement SecondaryStateSelectViewElement()
		{
			return _selState;
		}
		private static IValueWrapper<string> CreateSecondaryPerspectiveFolderLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		private bool? SecondaryFolderPerspectiveActivateVisibility()
		{
			return object.Equals(Model.CurrentPerspective, HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate);
		}
		private bool? SecondaryFolderPerspectiveDeactivateVisibility()
		{
			return object.Equals(Model.CurrentPerspective, HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate);
		}
		private bool? SecondaryFolderPerspectiveDeleteVisibility()
		{
			return object.Equals(Model.CurrentPerspective, HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete);
		}
		private static bool SecondaryFolderPerspectiveActivateBusyStatus()
		{
			return false;
		}
		private UrlValueWrapper GetSecondaryPreviousActionNavigationUrlValue()
		{
			return Model.PreviousContextUrl;
		}
		/// <summary>
		/// Each invoker builds its request with UserContext.CurrentUserContext and wraps the
		/// selected ids. Activate and deactivate send an EntityIdListDataRecord. Delete goes
		/// through CUDHorizontalLanguage with a CustomListDataContract and sets only
		/// EntitiesToDelete.
		/// </summary>
		private static void InvokeActivateHorizontalLanguages(CoreServiceClient client, CustomList<long> selectedIds)
		{
			client.HorizontalLanguageActivate(new HorizontalLanguageActivateRequestMessage(UserContext.CurrentUserContext)
			{
				HorizontalLanguagesToActivate = new EntityIdListDataRecord(selectedIds),
			});
		}
		private static void InvokeDeactivateHorizontalLanguages(CoreServiceClient client, CustomList<long> selectedIds)
		{
			client.HorizontalLanguageDeactivate(new HorizontalLanguageDeactivateRequestMessage(UserContext.CurrentUserContext)
			{
				HorizontalLanguagesToDeactivate = new EntityIdListDataRecord(selectedIds),
			});
		}
		private static void InvokeDeleteHorizontalLanguages(CoreServiceClient client, CustomList<long> selectedIds)
		{
			client.CUDHorizontalLanguage(new CUDHorizontalLanguageRequestMessage(UserContext.CurrentUserContext)
			{
				EntitiesToDelete = new CustomListDataContract<long>(selectedIds),
			});
		}
	}
}
