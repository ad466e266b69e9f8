/*
 * Turns the Delete action's bound query values into model state and back into a relative link, and
 * serves the DownloadMultipleDocuments GET action of an abstract, partial bulk-action controller
 * for documents. ProcessDeleteBoundArguments copies per-action fields onto the model, mostly into
 * its search criteria. GetDeleteHyperLink reads those same model values to rebuild a Delete URL
 * that carries the current search state. DownloadMultipleDocuments stores its query arguments in
 * matching fields, may build a fresh model from them, and then runs the work behind a credit check
 * and before/after meta-action hooks. The per-action fields and Model are shared instance state,
 * so the fields must be bound before the model is set up.
 */
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
	{
		#region Bound Arguments

		/// <summary>
		/// Writes each stored Delete argument into the model. Most assignments go through
		/// SearchCriteria.Value without checking SearchCriteria.HasValue, so SearchCriteria must
		/// already hold a value when this runs.
		/// </summary>
		protected virtual void ProcessDeleteBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
			Model.PageNumber.Value = _deletePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
			Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
			Model.SearchExecuted.Value = _deleteSearchExecuted;
			Model.SearchCriteria.Value.FileId.Value = _deleteFileId;
			Model.SearchCriteria.Value.DocClassificationUI.Value = _deleteDocClassificationUI;
			Model.DocClassificationUIText.Value = _deleteDocClassificationUIText;
			Model.SearchCriteria.Value.Description.Value = _deleteDescription;
			Model.SearchCriteria.Value.Name.Value = _deleteName;
			Model.SearchCriteria.Value.IsSigned.Value = _deleteIsSigned;
			Model.SearchCriteria.Value.UserCode.Value = _deleteUserCode;
			Model.SearchCriteria.Value.OwnerCode.Value = _deleteOwnerCode;
			Model.SearchCriteria.Value.OwnerType.Value = _deleteOwnerType;
		}

		/// <summary>
		/// Builds the URL from the model rather than from the _delete* fields, so it reflects
		/// whatever the model holds at call time. Parameters appear in a fixed order, and any whose
		/// wrapper has no value, or whose SearchCriteria is empty, are left out.
		/// </summary>
		protected virtual string GetDeleteHyperLink()
		{
			StringBuilder str = new StringBuilder();

			str.Append("Documents/DocumentManagementBulkAction/Delete");
			// Perspective is always written, unencoded, whatever its value, and it opens the query
			// string with '?'.
			str.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// This flag starts false and is only ever set to false, so every later pair is joined
			// with '&' after the Perspective pair.
			bool isFirstParam = false;

				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					// Free-text values go through UrlEncode: if the string form is "a b", the pair
					// appended is "&AllWords2Search=a+b".
					str.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
					isFirstParam = false;
				}
				
				if (Model.PageNumber.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					// Numeric, boolean and enum-like values are formatted from the wrapper object
					// itself with no encoding; only string-valued criteria are URL-encoded.
					str.AppendFormat("PageNumber={0}", Model.PageNumber);
					isFirstParam = false;
				}
				
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
					isFirstParam = false;
				}
				
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
					isFirstParam = false;
				}
				
				if (Model.CurrentPagingStyle.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
					isFirstParam = false;
				}
				
				if (Model.DisplayAdvancedParams.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
					isFirstParam = false;
				}
				
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
					isFirstParam = false;
				}
				
				if (Model.SearchExecuted.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
					isFirstParam = false;
				}
				
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.FileId.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("FileId={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.FileId.ToString()));
					isFirstParam = false;
				}
				
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocClassificationUI.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("DocClassificationUI={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.DocClassificationUI.ToString()));
					isFirstParam = false;
				}
				
				// DocClassificationUIText lives on the model, not in SearchCriteria, so only its
				// own HasValue is checked.
				if (Model.DocClassificationUIText.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("DocClassificationUIText={0}", HttpUtility.UrlEncode(Model.DocClassificationUIText.ToString()));
					isFirstParam = false;
				}
				
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("Description={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Description.ToString()));
					isFirstParam = false;
				}
				
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("Name={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.ToString()));
					isFirstParam = false;
				}
				
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.IsSigned.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("IsSigned={0}", Model.SearchCriteria.Value.IsSigned);
					isFirstParam = false;
				}
				
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UserCode.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("UserCode={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.UserCode.ToString()));
					isFirstParam = false;
				}
				
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OwnerCode.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("OwnerCode={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.OwnerCode.ToString()));
					isFirstParam = false;
				}
				
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OwnerType.HasValue)
				{
					str.Append(isFirstParam ? '?' : '&');
					str.AppendFormat("OwnerType={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.OwnerType.ToString()));
					isFirstParam = false;
				}
				

			return str.ToString();
		}

		#endregion //Bound Arguments

		#region Actions

		#region DownloadMultipleDocuments

		/// <summary>
		/// Represents the URL of the action ':DocumentManagementBulkActionController.DownloadMultipleDocuments'
		/// </summary>
		[HttpGet]
		public ActionResult DownloadMultipleDocuments(DocumentManagementBulkActionPerspectiveEnum? perspective, DocumentManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, DocumentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string fileId, string docClassificationUI, string docClassificationUIText, string description, string name, bool? isSigned, string userCode, string ownerCode, string ownerType)
		{

			//Bind the required arguments
			_currentPerspective = perspective;
			// Every query argument is kept in its own field before any setup call, so each is
			// already set when the model steps below run.
			_downloadMultipleDocumentsAllWords2Search = allWords2Search;
			_downloadMultipleDocumentsPageNumber = pageNumber;
			_downloadMultipleDocumentsStartIdx = startIdx;
			_downloadMultipleDocumentsEndIdx = endIdx;
			_downloadMultipleDocumentsCurrentPagingStyle = currentPagingStyle;
			_downloadMultipleDocumentsDisplayAdvancedParams = displayAdvancedParams;
			_downloadMultipleDocumentsOrderParam = orderParam;
			_downloadMultipleDocumentsSearchExecuted = searchExecuted;
			_downloadMultipleDocumentsFileId = fileId;
			_downloadMultipleDocumentsDocClassificationUI = docClassificationUI;
			_downloadMultipleDocumentsDocClassificationUIText = docClassificationUIText;
			_downloadMultipleDocumentsDescription = description;
			_downloadMultipleDocumentsName = name;
			_downloadMultipleDocumentsIsSigned = isSigned;
			_downloadMultipleDocumentsUserCode = userCode;
			_downloadMultipleDocumentsOwnerCode = ownerCode;
			_downloadMultipleDocumentsOwnerType = ownerType;

			// When model storage is off, no new model is built and the existing Model is used as
			// it stands for the rest of the action.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// The perspective falls back to Default when the query omits it, and the init
				// action is always DownloadMultipleDocuments.
				Model = new DocumentManagementBulkActionModel(
					initAction: DocumentManagementBulkActionInitActionEnum.DownloadMultipleDocuments,
					initPerspective: (DocumentManagementBulkActionPerspectiveEnum) (_currentPerspective.HasValue ? _currentPerspective.Value : DocumentManagementBulkActionPerspectiveEnum.Default)
				);
				AfterModelInstanciation();
				InitializeModelAttributes();

				//Set the Bound Argument Values
				ProcessDownloadMultipleDocumentsBoundArguments();

				// Defaults are applied after the bound arguments are written, and the context URL
				// is refreshed last, once the model holds its final values.
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			// Stays an EmptyResult for AJAX requests that fail the credit check or the
			// before-action check.
			ActionResult viewResult = new EmptyResult();

			//Some services describe a list of operations also required credit blocking!
			if (HasCreditsToPerformAction("DocumentManagementBulkAction.DownloadMultipleDocuments"))
			{
				// The before hook can stop the action. Only when it passes do the internal work,
				// the after hook and the credit charge run.
				if (ExecuteBeforeActionMetaAction("DownloadMultipleDocuments"))
				{
					viewResult = DownloadMultipleDocumentsInternal();
					// The after hook runs whatever the internal call returned, and success is read
					// only after the hook has run.
					ExecuteAfterActionMetaAction("DownloadMultipleDocuments");
					if (IsActionSuccesful())
					{
						// The charge key is prefixed with ScreenCode, unlike the bare key used for
						// the credit check: a ScreenCode of "S" gives
						// "S.DocumentManagementBulkAction.DownloadMultipleDocuments".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentManagementBulkAction.DownloadMultipleDocuments", "DocumentManagementBulkAction", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DownloadMultipleDocuments");
					// Non-AJAX requests get the full view re-rendered with the failure message;
					// AJAX requests get the EmptyResult.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						viewResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// With insufficient credits, both hooks and the internal call are skipped
				// entirely; only the message and, for non-AJAX requests, the view follow.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					viewResult = View(ViewName, Model);
				}
			}
			return viewResult;
		}

		#endregion

		#endregion //Actions
	}
}
