/*
 * Declares the public MVC entry points of the document management screen: advanced search, folder,
 * delete folder, single and multiple download, and delete, plus default Internal bodies for
 * several actions. Each public action first saves its bound arguments into controller fields. When
 * ModelStorageEnabled is true, it copies them into Model and refreshes the context URL. It then
 * checks credits, runs the before meta-action, the Internal method and the after meta-action, and
 * charges credits on success. Parameterless overloads forward the Default perspective with null
 * arguments, and the virtual Internal and Process methods are the hooks subclasses override.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Xml;
using AlneDex.CertificateValidator.Client;
using System.ComponentModel.DataAnnotations;
using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
using global::Fenlalio.CommonLibrary.MvcLib.Helpers;
using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using global::Fenlalio.CommonLibrary.Common;
using global::Fenlalio.CommonLibrary.DocumentsManager;
using global::System.Text;
using global::System.Xml;
using global::AlneDex.CertificateValidator.Client;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Data;
using global::System.Configuration;
using global::System.ComponentModel.DataAnnotations;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<Models.DocumentManagementModel>
	{
		#region Public Actions

		/// <summary>
		/// Main entry point for the action called when a browser is used to perform [DocumentManagement.AdvancedSearchAjax] action
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(Nullable<Models.DocumentManagementPerspectiveEnum> perspective, [ModelBinder(typeof(ModelMetadataAwareBinder))] String allWords2Search, [ModelBinder(typeof(ModelMetadataAwareBinder))] Nullable<int> pageNumber, [ModelBinder(typeof(ModelMetadataAwareBinder))] Nullable<long> startIdx, [ModelBinder(typeof(ModelMetadataAwareBinder))] Nullable<long> endIdx, [ModelBinder(typeof(ModelMetadataAwareBinder))] Nullable<int> currentPagingStyle, [ModelBinder(typeof(ModelMetadataAwareBinder))] Nullable<bool> displayAdvancedParams, [ModelBinder(typeof(ModelMetadataAwareBinder))] Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchOrderParamDataContract> orderParam, [ModelBinder(typeof(ModelMetadataAwareBinder))] Nullable<bool> searchExecuted, [ModelBinder(typeof(ModelMetadataAwareBinder))] String fileId, [ModelBinder(typeof(ModelMetadataAwareBinder))] String docClassificationUI, [ModelBinder(typeof(ModelMetadataAwareBinder))] String docClassificationUIText, [ModelBinder(typeof(ModelMetadataAwareBinder))] String description, [ModelBinder(typeof(ModelMetadataAwareBinder))] String name, [ModelBinder(typeof(ModelMetadataAwareBinder))] Nullable<bool> isSigned, [ModelBinder(typeof(ModelMetadataAwareBinder))] String userCode, [ModelBinder(typeof(ModelMetadataAwareBinder))] String ownerCode, [ModelBinder(typeof(ModelMetadataAwareBinder))] String ownerType)
		{
					// The arguments are stored in fields before any other step, so
					// ProcessAdvancedSearchAjaxBoundArguments and overrides can read them. They
					// are assigned even when ModelStorageEnabled is false.
					_currentPerspective = perspective;
					_advancedSearchAjaxAllWords2Search = allWords2Search;
					_advancedSearchAjaxPageNumber = pageNumber;
					_advancedSearchAjaxStartIdx = startIdx;
					_advancedSearchAjaxEndIdx = endIdx;
					_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
					_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
					_advancedSearchAjaxOrderParam = orderParam;
					_advancedSearchAjaxSearchExecuted = searchExecuted;
					_advancedSearchAjaxFileId = fileId;
					_advancedSearchAjaxDocClassificationUI = docClassificationUI;
					_advancedSearchAjaxDocClassificationUIText = docClassificationUIText;
					_advancedSearchAjaxDescription = description;
					_advancedSearchAjaxName = name;
					_advancedSearchAjaxIsSigned = isSigned;
					_advancedSearchAjaxUserCode = userCode;
					_advancedSearchAjaxOwnerCode = ownerCode;
					_advancedSearchAjaxOwnerType = ownerType;
			// Only with model storage enabled are the stored arguments pushed into Model and the
			// context URL updated; otherwise Model keeps whatever values it already had.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}

			// The result starts as EmptyResult, so an AJAX request that fails the credit or
			// before-action check gets an empty response instead of a view.
			var result = new EmptyResult() as ActionResult;
			// The credit check uses the bare key "DocumentManagement.AdvancedSearchAjax", while
			// the charge below prefixes it with ScreenCode.
			if (HasCreditsToPerformAction("DocumentManagement.AdvancedSearchAjax"))
			{
				// A false return skips both AdvancedSearchAjaxInternal and the after meta-action,
				// so neither runs for a rejected request.
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();

					// The after meta-action runs once the Internal method returns, before success
					// is checked, so it can still affect IsActionSuccesful.
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");

					if (IsActionSuccesful())
					{
						// Credits are charged only on success, under ScreenCode plus the action
						// key; for a ScreenCode of "S" the key is
						// "S.DocumentManagement.AdvancedSearchAjax".
						Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentManagement.AdvancedSearchAjax", "DocumentManagement", "CommonLibrary");
					}
				}
				else
				{
					// For a normal browser request the page is rebuilt and the current view
					// returned so the message can be shown; AJAX callers keep the empty result.
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits take the same fallback: a message is added, and only
				// non-AJAX requests get the re-rendered view.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Entry point for the action [AdvancedSearchAjax] when bound arguments are not used.
		/// </summary>
		public ActionResult AdvancedSearchAjax()
		{
			// Passes Default and null for all seventeen other arguments, so with model storage
			// enabled every search field copied by ProcessAdvancedSearchAjaxBoundArguments is
			// overwritten with null.
			return AdvancedSearchAjax(Documents.Models.DocumentManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Copies the query arguments to the form elements that were not bound as model elements.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
					// Every field is assigned unconditionally, nulls included. Most land in
					// Model.SearchCriteria, while PageNumber, CurrentPagingStyle,
					// DisplayAdvancedParams, SearchExecuted and DocClassificationUIText sit
					// directly on Model.
					Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
					Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
					Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
					Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
					Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
					Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
					Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
					Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
					Model.SearchCriteria.Value.FileId.Value = _advancedSearchAjaxFileId;
					Model.SearchCriteria.Value.DocClassificationUI.Value = _advancedSearchAjaxDocClassificationUI;
					Model.DocClassificationUIText.Value = _advancedSearchAjaxDocClassificationUIText;
					Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
					Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
					Model.SearchCriteria.Value.IsSigned.Value = _advancedSearchAjaxIsSigned;
					Model.SearchCriteria.Value.UserCode.Value = _advancedSearchAjaxUserCode;
					Model.SearchCriteria.Value.OwnerCode.Value = _advancedSearchAjaxOwnerCode;
					Model.SearchCriteria.Value.OwnerType.Value = _advancedSearchAjaxOwnerType;
		}

		/// <summary>
		/// Main entry point for the action called when a browser is used to perform [DocumentManagement.Folder] action
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(Nullable<Models.DocumentManagementPerspectiveEnum> perspective, [ModelBinder(typeof(ModelMetadataAwareBinder))] String folderName, [ModelBinder(typeof(ModelMetadataAwareBinder))] String folderCode)
		{
					// The folder name and code are only stored here. ProcessFolderBoundArguments
					// is empty by default, so the values reach Model only through overrides.
					_currentPerspective = perspective;
					_folderFolderName = folderName;
					_folderFolderCode = folderCode;
			// Same model-storage step as the other actions: copy arguments, then refresh the
			// context URL.
			if (ModelStorageEnabled)
			{
				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}

			var result = new EmptyResult() as ActionResult;
			if (HasCreditsToPerformAction("DocumentManagement.Folder"))
			{
				if (ExecuteBeforeActionMetaAction("Folder"))
				{
					// The action's behavior lives entirely in the virtual FolderInternal; this
					// method only adds credit and meta-action gating around it.
					result = FolderInternal();

					ExecuteAfterActionMetaAction("Folder");

					if (IsActionSuccesful())
					{
						Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentManagement.Folder", "DocumentManagement", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Folder");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Entry point for the action [Folder] when bound arguments are not used.
		/// </summary>
		public ActionResult Folder()
		{
			// Default perspective with null folder name and code.
			return Folder(Documents.Models.DocumentManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		/// Copies the query arguments to the form elements that were not bound as model elements.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}

		/// <summary>
		/// Main entry point for the action called when a browser is used to perform [DocumentManagement.DeleteFolder] action
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(Nullable<Models.DocumentManagementPerspectiveEnum> perspective, [ModelBinder(typeof(ModelMetadataAwareBinder))] String folderName, [ModelBinder(typeof(ModelMetadataAwareBinder))] String folderCode)
		{
					// Same flow as Folder with separate fields, so the Folder and DeleteFolder
					// arguments do not overwrite each other; only _currentPerspective is shared.
					_currentPerspective = perspective;
					_deleteFolderFolderName = folderName;
					_deleteFolderFolderCode = folderCode;
			if (ModelStorageEnabled)
			{
				ProcessDeleteFolderBoundArguments();
				UpdateCurrentContextUrl();
			}

			var result = new EmptyResult() as ActionResult;
			if (HasCreditsToPerformAction("DocumentManagement.DeleteFolder"))
			{
				if (ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					// Deletion itself is left to DeleteFolderInternal; the checks above decide
					// whether it runs at all.
					result = DeleteFolderInternal();

					ExecuteAfterActionMetaAction("DeleteFolder");

					if (IsActionSuccesful())
					{
						Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentManagement.DeleteFolder", "DocumentManagement", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Entry point for the action [DeleteFolder] when bound arguments are not used.
		/// </summary>
		public ActionResult DeleteFolder()
		{
			// Default perspective with no folder identifiers.
			return DeleteFolder(Documents.Models.DocumentManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		/// Copies the query arguments to the form elements that were not bound as model elements.
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}

		/// <summary>
		/// Main entry point for the action called when a browser is used to perform [DocumentManagement.DownloadFile] action
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DownloadFile(Nullable<Models.DocumentManagementPerspectiveEnum> perspective, [ModelBinder(typeof(ModelMetadataAwareBinder))] Nullable<long> documentId)
		{
					// Accepts GET only. The document id is kept in a field, and the default
					// ProcessDownloadFileBoundArguments leaves it unused.
					_currentPerspective = perspective;
					_downloadFileDocumentId = documentId;
			if (ModelStorageEnabled)
			{
				ProcessDownloadFileBoundArguments();
				UpdateCurrentContextUrl();
			}

			var result = new EmptyResult() as ActionResult;
			if (HasCreditsToPerformAction("DocumentManagement.DownloadFile"))
			{
				if (ExecuteBeforeActionMetaAction("DownloadFile"))
				{
					// With the default DownloadFileInternal the result is a rendered view, not
					// file content; a file response has to come from an override.
					result = DownloadFileInternal();

					ExecuteAfterActionMetaAction("DownloadFile");

					if (IsActionSuccesful())
					{
						Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentManagement.DownloadFile", "DocumentManagement", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DownloadFile");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Entry point for the action [DownloadFile] when bound arguments are not used.
		/// </summary>
		public ActionResult DownloadFile()
		{
			// Default perspective and a null document id.
			return DownloadFile(Documents.Models.DocumentManagementPerspectiveEnum.Default, null);
		}

		/// <summary>
		/// Main entry point for the action [DownloadFile].
		/// </summary>
		protected virtual ActionResult DownloadFileInternal()
		{
			// Builds the elements and view actions, then renders the current view from Model
			// without reading _downloadFileDocumentId.
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Copies the query arguments to the form elements that were not bound as model elements.
		/// </summary>
		protected virtual void ProcessDownloadFileBoundArguments()
		{
		}

		/// <summary>
		/// Main entry point for the action called when a browser is used to perform [DocumentManagement.DownloadFiles] action
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DownloadFiles(Nullable<Models.DocumentManagementPerspectiveEnum> perspective)
		{
					// Only the perspective is bound here, so this action has no model-storage step
					// and does not call UpdateCurrentContextUrl.
					_currentPerspective = perspective;

			var result = new EmptyResult() as ActionResult;
			if (HasCreditsToPerformAction("DocumentManagement.DownloadFiles"))
			{
				if (ExecuteBeforeActionMetaAction("DownloadFiles"))
				{
					// DownloadFilesInternal is wrapped by the same credit and meta-action gates as
					// the other actions.
					result = DownloadFilesInternal();

					ExecuteAfterActionMetaAction("DownloadFiles");

					if (IsActionSuccesful())
					{
						Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentManagement.DownloadFiles", "DocumentManagement", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DownloadFiles");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Entry point for the action [DownloadFiles] when bound arguments are not used.
		/// </summary>
		public ActionResult DownloadFiles()
		{
			// Forwards the Default perspective.
			return DownloadFiles(Documents.Models.DocumentManagementPerspectiveEnum.Default);
		}

		/// <summary>
		/// Main entry point for the action [DownloadFiles].
		/// </summary>
		protected virtual ActionResult DownloadFilesInternal()
		{
			// The default body renders the screen view; producing downloaded content is left to
			// overrides.
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Main entry point for the action called when a browser is used to perform [DocumentManagement.Delete] action
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Delete(Nullable<Models.DocumentManagementPerspectiveEnum> perspective)
		{
					// Like DownloadFiles, only the perspective is stored and no bound arguments
					// are copied into Model.
					_currentPerspective = perspective;

			var result = new EmptyResult() as ActionResult;
			if (HasCreditsToPerformAction("DocumentManagement.Delete"))
			{
				if (ExecuteBeforeActionMetaAction("Delete"))
				{
					result = DeleteInternal();

					ExecuteAfterActionMetaAction("Delete");

					if (IsActionSuccesful())
					{
						Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentManagement.Delete", "DocumentManagement", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Delete");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Entry point for the action [Delete] when bound arguments are not used.
		/// </summary>
		public ActionResult Delete()
		{
			// Forwards the Default perspective.
			return Delete(Documents.Models.DocumentManagementPerspectiveEnum.Default);
		}

		/// <summary>
		/// Main entry point for the action [Delete].
		/// </summary>
		protected virtual ActionResult DeleteInternal()
		{
			// The default body only builds the elements and view actions and renders the view, so
			// nothing is deleted unless an override does it.
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Main entry point for the action [Index].
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			// InitModel runs before InitializeElements so the elements are built from a freshly
			// initialized model. The title fields are cleaned up only after the elements exist.
			InitModel();
			InitializeElements();

			CleanUpTitleFields();

			return View(ViewName,Model);
		}

		/// <summary>
		/// Main entry point for the action [QuickSearchAjax].
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// A quick search always restarts paging: page 0, start index 1, end index equal to the
			// DefaultGridPageSize app setting, so a setting of "20" covers rows 1 to 20. int.Parse
			// throws if the setting is absent or not a number.
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// On failed validation an error stating the minimum character count from
			// CommonSettings is added and an empty result returned without searching. The paging
			// values set above stay in Model.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			// Passing mantainPreviousValues: false runs the search without keeping earlier values.
			PerformSearch(mantainPreviousValues: false);

			InitializeFieldsPartial();

			// Refreshes the result grid with 0, the same value just written to PageNumber.
			RefreshMatchingResultsGrid(0);

			// The advanced-search title is blanked, and the quick-search title gets the search
			// words appended in quotes followed by " (". A title "Search" with words "tax" becomes
			// "Search 'tax' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");

			// The search widget is updated before the fields are written out.
			UpdateSearchWidget();

			WriteFieldsPartial();

			// Returns EmptyResult even after a successful search, so no view is rendered; any
			// response content comes from the calls above.
			return new EmptyResult();
		}

		#endregion Public actions
	}
}
