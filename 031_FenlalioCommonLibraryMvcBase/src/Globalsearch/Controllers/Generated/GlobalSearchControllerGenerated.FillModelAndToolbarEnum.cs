/*
 * Copies an InitGlobalSearchModelResponseMessage into the controller's GlobalSearchModel one field
 * at a time, and puts the init action name on the matching request message. Each model field has a
 * Value and an OriginalValue, and every copied field sets both. Fields the response leaves empty
 * keep whatever the model already held. Nested data goes through the Transform methods of
 * GlobalsearchModelsAdapter or CommonModelsAdapter, plain values are assigned directly, and string
 * lists are rebuilt as StringValueNode trees. Small private helpers return stored view elements or
 * fixed flag values.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.Generated
{
	public abstract partial class GlobalSearchControllerGenerated : AlneDexMVCControllerBase<GlobalSearchModel>
	{
		/// <summary>
		/// Each field is copied only when the response carries it. Collections need to be non-null
		/// with Count &gt; 0, strings need to be non-null, and nullable values need HasValue. A
		/// response therefore cannot clear a list through this method: an empty list leaves the old
		/// one in place.
		/// </summary>
		protected virtual void FillModel(InitGlobalSearchModelResponseMessage resp)
		{
		if (resp.MatchingResults != null && resp.MatchingResults.Count > 0)
			{
				// Transform gets the model's current value along with the response data, and its
				// result replaces Value.
				Model.MatchingResults.Value = Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.GlobalsearchModelsAdapter.Transform(Model.MatchingResults.Value, resp.MatchingResults);
				// OriginalValue is set only after Value, so it takes the newly transformed result
				// and not the stale one.
				Model.MatchingResults.OriginalValue = Model.MatchingResults.Value;
			}
		if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.GlobalsearchModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
		if (resp.SystemObjects != null && resp.SystemObjects.Count > 0)
			{
				Model.SystemObjects.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SystemObjects.Value, resp.SystemObjects);
				Model.SystemObjects.OriginalValue = Model.SystemObjects.Value;
			}
		if (resp.SelectedSystemObjects != null && resp.SelectedSystemObjects.Count > 0)
			{
				Model.SelectedSystemObjects.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedSystemObjects.Value, resp.SelectedSystemObjects);
				Model.SelectedSystemObjects.OriginalValue = Model.SelectedSystemObjects.Value;
			}
		if (resp.SystemObjectsSelectionToRemove != null && resp.SystemObjectsSelectionToRemove.Count > 0)
			{
				// A new root node replaces any earlier one, so previously held selections are
				// dropped rather than merged. OriginalValue is assigned before the children are
				// added.
				Model.SystemObjectsSelectionToRemove.Value = new NodeBase<StringValueNode>();
				Model.SystemObjectsSelectionToRemove.OriginalValue = Model.SystemObjectsSelectionToRemove.Value;
				// Each string in Items becomes one StringValueNode child, kept in the order the
				// response gives them.
				foreach (var x in resp.SystemObjectsSelectionToRemove.Items)
				{
					Model.SystemObjectsSelectionToRemove.Value.AddChildNode(new StringValueNode(x));
				}
			}
		if (resp.SystemObjectsSelectionToAdd != null && resp.SystemObjectsSelectionToAdd.Count > 0)
			{
				Model.SystemObjectsSelectionToAdd.Value = new NodeBase<StringValueNode>();
				Model.SystemObjectsSelectionToAdd.OriginalValue = Model.SystemObjectsSelectionToAdd.Value;
				foreach (var x in resp.SystemObjectsSelectionToAdd.Items)
				{
					Model.SystemObjectsSelectionToAdd.Value.AddChildNode(new StringValueNode(x));
				}
			}
		// Only null is checked, so an empty string from the response still overwrites the model
		// text.
		if (resp.GlobalSearchContextText != null)
			{
				Model.GlobalSearchContextText.Value = resp.GlobalSearchContextText;
				Model.GlobalSearchContextText.OriginalValue = Model.GlobalSearchContextText.Value;
			}
		if (resp.LookUpButtonUrl != null)
			{
				Model.LookUpButtonUrl.Value = resp.LookUpButtonUrl;
				Model.LookUpButtonUrl.OriginalValue = Model.LookUpButtonUrl.Value;
			}
		// The value is copied as a nullable, so Value keeps the bool? type.
		if (resp.DisplayAdvancedParameters.HasValue)
			{
				Model.DisplayAdvancedParameters.Value = resp.DisplayAdvancedParameters;
				Model.DisplayAdvancedParameters.OriginalValue = Model.DisplayAdvancedParameters.Value;
			}
		
			if (resp.StartIndex.HasValue)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			
			if (resp.EndIndex.HasValue)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			
			if (resp.PageNumber.HasValue)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
			if (resp.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}
			if (resp.SearchText != null)
			{
				Model.SearchText.Value = resp.SearchText;
				Model.SearchText.OriginalValue = Model.SearchText.Value;
			}
		if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
		if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			// Runs after every field has been handled, even when the response supplied none, so
			// overrides always see the final model state.
			OnAfterFillModel();
		}
		/// <summary>
		/// Only the Index init action writes a name. For any other InitAction,
		/// ControllerInitActionName keeps whatever the request already held.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitGlobalSearchModelRequestMessage req)
		{
		
			if (Model.InitAction == GlobalSearchInitActionEnum.Index)
			{
				req.ControllerInitActionName = GlobalSearchInitActionEnum.Index.ToString();
			}
		}

		protected GlobalSearchControllerGenerated()
		{
		}

		/// <summary>
		/// Returns the stored element field without creating or checking it.
		/// </summary>
		private MVCViewElement GetTxtAllWords2SearchElement()
		{
			return _txtAllWords2SearchGen;
		}

		private MVCViewElement GetTxtAllWords2SearchAdvancedElement()
		{
			return _txtAllWords2SearchAdvancedGen;
		}

		/// <summary>
		/// These flag helpers take no input and return constants, so callers always get the same
		/// result.
		/// </summary>
		private static bool IsFirstFlagSet()
		{
			return false;
		}

		private static bool IsSecondFlagSet()
		{
			return false;
		}

		private static bool IsThirdFlagSet()
		{
			return false;
		}

		private static bool IsFourthFlagSet()
		{
			return false;
		}

		/// <summary>
		/// Unlike the other flag helpers, this one returns true, and its type is nullable.
		/// </summary>
		private static bool? GetDefaultNullableFlag()
		{
			return true;
		}

		private static bool IsFifthFlagSet()
		{
			return false;
		}

		private static bool IsSixthFlagSet()
		{
			return false;
		}

		private static bool IsSeventhFlagSet()
		{
			return false;
		}

		/// <summary>
		/// The values are set explicitly to 0 and 1, so reordering the members does not change
		/// their numbers.
		/// </summary>
		protected enum GlobalSearchToolbarEnum
		{
			Back = 0,
			ClosePopUp = 1
		}
	}
}
