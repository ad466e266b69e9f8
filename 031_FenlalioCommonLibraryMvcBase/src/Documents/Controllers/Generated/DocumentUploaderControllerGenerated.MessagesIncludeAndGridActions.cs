/*
 * Handles a set of document-upload controller actions, the links that reproduce them, and the page
 * and package ids chosen by the model's state. Every public action follows the same path. Incoming
 * arguments are first stored, or parsed into the model, when model storage is enabled. Next comes
 * a credit check, then a before-action meta step, the overridable Internal method, an after-action
 * meta step, and a credit charge if the action succeeded. When the credit check or the
 * before-action step fails, a message is added: normal requests get the view re-rendered, and AJAX
 * requests get an empty result. Grid actions turn a posted selection string into the model's
 * selected documents before any of this runs.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
	{
		#region SingleSignatureInclude
		/// <summary>
		/// Builds the relative URL for the SingleSignatureInclude action from the current model.
		/// The Perspective pair always opens the query string. firstParam starts false and is only
		/// ever set to false, so each present attribute is joined with '&amp;'. For example, with
		/// only FileTypesToFilter and Market set it yields
		/// "Documents/DocumentUploader/SingleSignatureInclude?Perspective=P&amp;FileTypesToFilter=F&amp;Market=M".
		/// Here P, F and M are the string forms the format call gets from those values.
		/// </summary>
		protected virtual string GetSingleSignatureIncludeHyperLink()
		{
			var returnValue = new StringBuilder();
			returnValue.Append("Documents/DocumentUploader/SingleSignatureInclude");
			returnValue.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			var firstParam = false;

			// Each attribute is appended only when HasValue is true, so attributes without a value
			// leave no key in the link.
			if(Model.FileTypesToFilter.HasValue)
			{
				returnValue.Append(firstParam ? '?' : '&');	returnValue.AppendFormat("FileTypesToFilter={0}", Model.FileTypesToFilter);
			firstParam = false;
			}

			if(Model.ParentUniqueIdentifier.HasValue)
			{
				returnValue.Append(firstParam ? '?' : '&');	returnValue.AppendFormat("ParentUniqueIdentifier={0}", Model.ParentUniqueIdentifier);
			firstParam = false;
			}

			if(Model.CheckTimestampBalance.HasValue)
			{
				returnValue.Append(firstParam ? '?' : '&');	returnValue.AppendFormat("CheckTimestampBalance={0}", Model.CheckTimestampBalance);
			firstParam = false;
			}

			if(Model.Market.HasValue)
			{
				returnValue.Append(firstParam ? '?' : '&');	returnValue.AppendFormat("Market={0}", Model.Market);
			firstParam = false;
			}

			return returnValue.ToString();
		}
		#endregion

		#region MultiSignatureMessagesInclude
		/// <summary>
		/// Action called when MultiSignatureMessagesInclude is invoked via Web - Essentially responsible for instanciating the MVC View Model and calling MultiSignatureMessagesIncludeInternal
		/// </summary>
		/// <param name="documentIds">Value sent to the DocumentIds input variable</param>
		/// <param name="saveToCompanyDocs">Value sent to the SaveToCompanyDocs input variable</param>
		/// <param name="customOwnerCodes">Value sent to the CustomOwnerCodes input variable</param>
		/// <param name="customOwnerTypes">Value sent to the CustomOwnerTypes input variable</param>
		/// <param name="signatureType">Value sent to the SignatureType input variable</param>
		/// <param name="storageType">Value sent to the StorageType input variable</param>
		/// <param name="hideXML">Value sent to the HideXML input variable</param>
		/// <param name="fileTypesToFilter">Value sent to the FileTypesToFilter input variable</param>
		/// <param name="parentUniqueIdentifier">Value sent to the ParentUniqueIdentifier input variable</param>
		/// <param name="checkTimestampBalance">Value sent to the CheckTimestampBalance input variable</param>
		/// <param name="market">Value sent to the Market input variable</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult MultiSignatureMessagesInclude(string documentIds, bool? saveToCompanyDocs, string customOwnerCodes, string customOwnerTypes, string signatureType, string storageType, bool? hideXML, string fileTypesToFilter, string parentUniqueIdentifier, bool? checkTimestampBalance, string market)
		{
			// Every query argument is kept in a field before anything else runs. This happens even
			// when model storage is disabled, so later steps and overrides can still read the raw
			// values.
			_multiSignatureMessagesIncludeDocumentIds = documentIds;
			_multiSignatureMessagesIncludeSaveToCompanyDocs = saveToCompanyDocs;
			_multiSignatureMessagesIncludeCustomOwnerCodes = customOwnerCodes;
			_multiSignatureMessagesIncludeCustomOwnerTypes = customOwnerTypes;
			_multiSignatureMessagesIncludeSignatureType = signatureType;
			_multiSignatureMessagesIncludeStorageType = storageType;
			_multiSignatureMessagesIncludeHideXML = hideXML;
			_multiSignatureMessagesIncludeFileTypesToFilter = fileTypesToFilter;
			_multiSignatureMessagesIncludeParentUniqueIdentifier = parentUniqueIdentifier;
			_multiSignatureMessagesIncludeCheckTimestampBalance = checkTimestampBalance;
			_multiSignatureMessagesIncludeMarket = market;

			// The model is rebuilt only when storage is enabled. Otherwise the action runs against
			// whatever Model already holds, and none of the arguments reach it here.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// An already-set _currentPerspective takes precedence. Only when it is null does
				// the new model open in the MultiSignatureMessagesInclude perspective.
				Model = new DocumentUploaderModel(DocumentUploaderInitActionEnum.MultiSignatureMessagesInclude, _currentPerspective == null ? DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude : (DocumentUploaderPerspectiveEnum)_currentPerspective); 
				AfterModelInstanciation();

				// Attributes are initialized on the freshly created model before the bound
				// arguments are written into them. Defaults and the context URL are applied only
				// after the arguments are in place.
				InitializeModelAttributes();

				ProcessMultiSignatureMessagesIncludeBoundArguments();

				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

			// An empty result is the fallback: it is returned unchanged for an AJAX request that
			// fails the credit or before-action check.
			ActionResult resultValue = new EmptyResult();

			// The credit check uses a key without the ScreenCode prefix. The charge after success
			// uses a key prefixed with ScreenCode.
			if (HasCreditsToPerformAction("DocumentUploader.MultiSignatureMessagesInclude"))
			{
				if (ExecuteBeforeActionMetaAction("MultiSignatureMessagesInclude"))
				{
					// The after-action meta step runs whatever the Internal method returned.
					// Credits are charged only when IsActionSuccesful reports success afterwards.
					resultValue = MultiSignatureMessagesIncludeInternal(); 

					ExecuteAfterActionMetaAction("MultiSignatureMessagesInclude"); 

					if (IsActionSuccesful())
					{

						CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.DocumentUploader.MultiSignatureMessagesInclude", @"DocumentUploader", @"CommonLibrary");
					}
				}
				else
				{
					// For a non-AJAX request, the elements are initialized again so the
					// re-rendered view can show the failure message. An AJAX request gets only the
					// message and an empty result.
					AddExecuteBeforeActionFailedMessage("MultiSignatureMessagesInclude");

					if (!Request.IsAjaxRequest())
					{
					InitializeElements();

						resultValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Running out of credits is handled the same way as a failed before-action step: a
				// message is added, and the view is rendered only for non-AJAX requests.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();

					resultValue = View(ViewName, Model);
				}
			}

			return resultValue;
		}

		/// <summary>
		/// Action called when MultiSignatureMessagesInclude is invoked - Essentially responsible for executing the business logic and returning/redirecting
		/// </summary>
		protected virtual ActionResult MultiSignatureMessagesIncludeInternal()
		{
			// The model is initialized first, because that step may start a redirect. In that case
			// an empty result is returned and the view is never built.
			InitModel();

			if (IsRequestBeingRedirected)
				return new EmptyResult();

			// When AvoidInitializingElements is set, elements and view actions are skipped, but
			// the view is still rendered with the current model.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, Model);
		}

		/// <summary>
		/// Process the query arguments received from the invocation of MultiSignatureMessagesIncludeInternal event
		/// </summary>
		protected virtual void ProcessMultiSignatureMessagesIncludeBoundArguments()
		{
			// Only four of the eleven stored arguments are copied into model attributes here. The
			// others stay in their fields for overrides to use.
			Model.FileTypesToFilter.Value = _multiSignatureMessagesIncludeFileTypesToFilter;
			Model.ParentUniqueIdentifier.Value = _multiSignatureMessagesIncludeParentUniqueIdentifier;
			Model.CheckTimestampBalance.Value = _multiSignatureMessagesIncludeCheckTimestampBalance;
			Model.Market.Value = _multiSignatureMessagesIncludeMarket;
		}

		/// <summary>
		/// Builds the link in the same way as GetSingleSignatureIncludeHyperLink, with the
		/// MultiSignatureMessagesInclude path. Each present attribute is again joined with '&amp;'
		/// after the Perspective pair.
		/// </summary>
		protected virtual string GetMultiSignatureMessagesIncludeHyperLink()
		{
			var returnValue = new StringBuilder();
			returnValue.Append("Documents/DocumentUploader/MultiSignatureMessagesInclude");
			returnValue.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			var firstParam = false;

			if(Model.FileTypesToFilter.HasValue)
			{
				returnValue.Append(firstParam ? '?' : '&');	returnValue.AppendFormat("FileTypesToFilter={0}", Model.FileTypesToFilter);
			firstParam = false;
			}

			if(Model.ParentUniqueIdentifier.HasValue)
			{
				returnValue.Append(firstParam ? '?' : '&');	returnValue.AppendFormat("ParentUniqueIdentifier={0}", Model.ParentUniqueIdentifier);
			firstParam = false;
			}

			if(Model.CheckTimestampBalance.HasValue)
			{
				returnValue.Append(firstParam ? '?' : '&');	returnValue.AppendFormat("CheckTimestampBalance={0}", Model.CheckTimestampBalance);
			firstParam = false;
			}

			if(Model.Market.HasValue)
			{
				returnValue.Append(firstParam ? '?' : '&');	returnValue.AppendFormat("Market={0}", Model.Market);
			firstParam = false;
			}

			return returnValue.ToString();
		}
		#endregion

		/// <summary>
		/// Generate a HyperLink that represents the current invocation of this MVC Action
		/// </summary>
		protected override string GetHyperLink()
		{
			// Picks the link builder that matches the action the model was created for. Returns
			// null when there is no model or when InitAction matches none of the listed actions.
			string returnValue = null;

			if (Model is object)
			{
				if (Model.InitAction == DocumentUploaderInitActionEnum.Index)
				{
					returnValue = GetIndexHyperLink();
				}

				else if (Model.InitAction == DocumentUploaderInitActionEnum.SingleFileUploader)
				{
					returnValue = GetSingleFileUploaderHyperLink();
				}

				else if (Model.InitAction == DocumentUploaderInitActionEnum.MultiInclude)
				{
					returnValue = GetMultiIncludeHyperLink();
				}

				else if (Model.InitAction == DocumentUploaderInitActionEnum.SingleInclude)
				{
					returnValue = GetSingleIncludeHyperLink();
				}

				else if (Model.InitAction == DocumentUploaderInitActionEnum.MultiSignature)
				{
					returnValue = GetMultiSignatureHyperLink();
				}

				else if (Model.InitAction == DocumentUploaderInitActionEnum.SingleSignature)
				{
					returnValue = GetSingleSignatureHyperLink();
				}

				else if (Model.InitAction == DocumentUploaderInitActionEnum.MultiSignatureInclude2)
				{
					returnValue = GetMultiSignatureInclude2HyperLink();
				}

				else if (Model.InitAction == DocumentUploaderInitActionEnum.MultiSignatureInclude)
				{
					returnValue = GetMultiSignatureIncludeHyperLink();
				}

				else if (Model.InitAction == DocumentUploaderInitActionEnum.SingleSignatureInclude)
				{
					returnValue = GetSingleSignatureIncludeHyperLink();
				}

				else if (Model.InitAction == DocumentUploaderInitActionEnum.MultiSignatureMessagesInclude)
				{
					returnValue = GetMultiSignatureMessagesIncludeHyperLink();
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Maps the current perspective to a fixed page id. When there is no model, this falls back
		/// to the same id as the Default perspective. A perspective with no listed branch yields
		/// null.
		/// </summary>
		protected override string GetPageId()
		{
			string returnValue = null;

			if (Model is object)
			{
				if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.Default)
				{
					returnValue = "77000066";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader)
				{
					returnValue = "77000075";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader)
				{
					returnValue = "77000084";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude)
				{
					returnValue = "77000093";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude)
				{
					returnValue = "77000109";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignature)
				{
					returnValue = "77000118";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignature)
				{
					returnValue = "77000127";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureInclude)
				{
					returnValue = "77000136";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignatureInclude)
				{
					returnValue = "77000145";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude)
				{
					returnValue = "77000154";
				}
			}
			else
			{
				returnValue = "77000066";
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the page id for the same perspective with "documents." in front of it. Unlike
		/// GetPageId, this returns null when there is no model, as well as for any perspective
		/// without a listed branch.
		/// </summary>
		protected override string GetPackageId()
		{
			string returnValue = null;

			if (Model is object)
			{
				if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.Default)
				{
					returnValue = "documents.77000066";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader)
				{
					returnValue = "documents.77000075";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader)
				{
					returnValue = "documents.77000084";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude)
				{
					returnValue = "documents.77000093";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude)
				{
					returnValue = "documents.77000109";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignature)
				{
					returnValue = "documents.77000118";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignature)
				{
					returnValue = "documents.77000127";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureInclude)
				{
					returnValue = "documents.77000136";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignatureInclude)
				{
					returnValue = "documents.77000145";
				}

				else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude)
				{
					returnValue = "documents.77000154";
				}
			}
			return returnValue;
		}

		#region RemoveFilesGrid
		/// <summary>
		/// POST action driven by a selection from the multiple-files grid. The selection is applied
		/// to the existing model, which is not rebuilt here, before the credit check runs.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Post)]
		public ActionResult RemoveFilesGrid(string grdMultipleFilesGridSelection)
		{
			if (ModelStorageEnabled)
			{
				// The posted selection string is parsed into the model's selected documents. This
				// happens only when model storage is enabled, and it happens before the credit and
				// before-action checks, so the selection is kept even if those checks fail.
				ProcessRemoveFilesGridSelectionArguments(grdMultipleFilesGridSelection); 

				UpdateCurrentContextUrl(); 
			}

			ActionResult resultValue = new EmptyResult();

			if (HasCreditsToPerformAction("DocumentUploader.RemoveFilesGrid"))
			{
				if (ExecuteBeforeActionMetaAction("RemoveFilesGrid"))
				{
					resultValue = RemoveFilesGridInternal(); 

					ExecuteAfterActionMetaAction("RemoveFilesGrid"); 

					if (IsActionSuccesful())
					{
						CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.DocumentUploader.RemoveFilesGrid", @"DocumentUploader", @"CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveFilesGrid");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();

						resultValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();

					resultValue = View(ViewName, Model);
				}
			}

			return resultValue;
		}

		/// <summary>
		/// Re-initializes elements and view actions and re-renders the view with the selection
		/// applied. Nothing in this method acts on the selected documents itself.
		/// </summary>
		protected virtual ActionResult RemoveFilesGridInternal()
		{
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// ParseGridSelection turns the raw posted string into a selection list, and
		/// DocumentsSelected takes its value from that list. Whatever was selected before is
		/// replaced by this call's result.
		/// </summary>
		protected virtual void ProcessRemoveFilesGridSelectionArguments(string grdMultipleFilesGridSelection)
		{
			Model.DocumentsSelected.SetValueFromSelectionList(ParseGridSelection(grdMultipleFilesGridSelection));
		}
		#endregion

		#region SelectACertificateGet
		/// <summary>
		/// Takes its selection from the grid parameter named grdMultipleSFilesGridSelection, not
		/// the one RemoveFilesGrid reads. The rest of the flow matches RemoveFilesGrid: selection
		/// first, then credits, meta steps and the view.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Post)]
		public ActionResult SelectACertificateGet(string grdMultipleSFilesGridSelection)
		{
			if (ModelStorageEnabled)
			{
				ProcessSelectACertificateGetSelectionArguments(grdMultipleSFilesGridSelection); 

				UpdateCurrentContextUrl(); 
			}

			ActionResult resultValue = new EmptyResult();

			if (HasCreditsToPerformAction("DocumentUploader.SelectACertificateGet"))
			{
				if (ExecuteBeforeActionMetaAction("SelectACertificateGet"))
				{
					resultValue = SelectACertificateGetInternal(); 

					ExecuteAfterActionMetaAction("SelectACertificateGet"); 

					if (IsActionSuccesful())
					{
						CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.DocumentUploader.SelectACertificateGet", @"DocumentUploader", @"CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SelectACertificateGet");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();

						resultValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();

					resultValue = View(ViewName, Model);
				}
			}

			return resultValue;
		}

		protected virtual ActionResult SelectACertificateGetInternal()
		{
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Uses the same parsing and assignment as the other grid actions, so this selection also
		/// replaces DocumentsSelected.
		/// </summary>
		protected virtual void ProcessSelectACertificateGetSelectionArguments(string grdMultipleSFilesGridSelection)
		{
			Model.DocumentsSelected.SetValueFromSelectionList(ParseGridSelection(grdMultipleSFilesGridSelection));
		}
		#endregion

		#region AcceptedOtherValidation
		/// <summary>
		/// Takes no arguments and skips the model-storage step entirely. The action works only with
		/// the model already held by the controller.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult AcceptedOtherValidation()
		{
			// An AJAX request that fails the credit or before-action check ends with this empty
			// result.
			ActionResult resultValue = new EmptyResult();

			if (HasCreditsToPerformAction("DocumentUploader.AcceptedOtherValidation"))
			{
				if (ExecuteBeforeActionMetaAction("AcceptedOtherValidation"))
				{
					resultValue = AcceptedOtherValidationInternal(); 

					ExecuteAfterActionMetaAction("AcceptedOtherValidation"); 

					if (IsActionSuccesful())
					{
						CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.DocumentUploader.AcceptedOtherValidation", @"DocumentUploader", @"CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AcceptedOtherValidation");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();

						resultValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();

					resultValue = View(ViewName, Model);
				}
			}

			return resultValue;
		}

		protected virtual ActionResult AcceptedOtherValidationInternal()
		{
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}
		#endregion

		#region DownloadDocument
		/// <summary>
		/// GET action taking an optional document id. The id is stored in a field first and can
		/// then be used by overrides of the bound-argument step or the Internal method.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult DownloadDocument(long? documentId)
		{
			_downloadDocumentDocumentId = documentId;

			if (ModelStorageEnabled)
			{
				// Storing the id into the model is left to ProcessDownloadDocumentBoundArguments.
				// As shown here it does nothing, so the model is unchanged unless an override
				// fills it in.
				ProcessDownloadDocumentBoundArguments(); 

				UpdateCurrentContextUrl(); 
			}

			ActionResult resultValue = new EmptyResult();

			if (HasCreditsToPerformAction("DocumentUploader.DownloadDocument"))
			{
				if (ExecuteBeforeActionMetaAction("DownloadDocument"))
				{
					resultValue = DownloadDocumentInternal(); 

					ExecuteAfterActionMetaAction("DownloadDocument"); 

					if (IsActionSuccesful())
					{
						CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.DocumentUploader.DownloadDocument", @"DocumentUploader", @"CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DownloadDocument");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();

						resultValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();

					resultValue = View(ViewName, Model);
				}
			}

			return resultValue;
		}

		/// <summary>
		/// By default this re-renders the view instead of returning file content. Any download
		/// behaviour has to come from an override.
		/// </summary>
		protected virtual ActionResult DownloadDocumentInternal()
		{
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Left empty so a derived controller can copy the stored document id into the model. It
		/// runs before UpdateCurrentContextUrl, so whatever the override writes is already in the
		/// model when that step runs.
		/// </summary>
		protected virtual void ProcessDownloadDocumentBoundArguments()
		{
		}
		#endregion

		#region ValidateDocuments
		/// <summary>
		/// POST action that reads the same grid parameter as SelectACertificateGet. The selection
		/// is applied before the credit check, and the view is re-rendered by the default Internal
		/// method.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Post)]
		public ActionResult ValidateDocuments(string grdMultipleSFilesGridSelection)
		{
			if (ModelStorageEnabled)
			{
				// With model storage disabled, the posted selection is ignored. The action then
				// continues with whatever DocumentsSelected already held.
				ProcessValidateDocumentsSelectionArguments(grdMultipleSFilesGridSelection); 

				UpdateCurrentContextUrl(); 
			}

			ActionResult resultValue = new EmptyResult();

			if (HasCreditsToPerformAction("DocumentUploader.ValidateDocuments"))
			{
				if (ExecuteBeforeActionMetaAction("ValidateDocuments"))
				{
					resultValue = ValidateDocumentsInternal(); 

					ExecuteAfterActionMetaAction("ValidateDocuments"); 

					if (IsActionSuccesful())
					{
						CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.DocumentUploader.ValidateDocuments", @"DocumentUploader", @"CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ValidateDocuments");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();

						resultValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();

					resultValue = View(ViewName, Model);
				}
			}

			return resultValue;
		}

		/// <summary>
		/// The default body only rebuilds elements and view actions and returns the view. Any
		/// validation of the selected documents has to come from an override.
		/// </summary>
		protected virtual ActionResult ValidateDocumentsInternal()
		{
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Replaces DocumentsSelected with the parsed selection, exactly as the other two grid
		/// actions do.
		/// </summary>
		protected virtual void ProcessValidateDocumentsSelectionArguments(string grdMultipleSFilesGridSelection)
		{
			Model.DocumentsSelected.SetValueFromSelectionList(ParseGridSelection(grdMultipleSFilesGridSelection));
		}
		#endregion
	}
}
