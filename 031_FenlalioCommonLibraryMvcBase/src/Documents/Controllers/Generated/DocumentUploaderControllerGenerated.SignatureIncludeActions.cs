/*
 * Serves four POST actions that open the document uploader screen in single- or multi-signature
 * mode, and builds relative links back to those screens. Each action stores its bound arguments in
 * its own fields. When model storage is enabled, it builds a fresh DocumentUploaderModel for its
 * init action and perspective and copies four of those arguments into it. It then checks credits
 * and runs the before-action hook, renders through its Internal method, runs the after-action
 * hook, and records a credit view only on success. The hyperlink builders read the same four model
 * values back into a query string.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web;
using System.Web.Security;
using System.Web.Routing;
using System.Web.Mvc;
using System.Text;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

	public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel>
	{
		/// <summary>
		/// Builds a path plus query string from the current model state. Perspective is always the
		/// first pair after '?', and each of the four optional values is appended only when it has
		/// a value. Example: with perspective P and only Market set, the result is
		/// Documents/DocumentUploader/MultiSignature?Perspective=P&amp;Market= followed by the
		/// formatted Market value.
		/// </summary>
		protected virtual string GetMultiSignatureHyperLink()
		{
			var parameters = new StringBuilder();
			parameters.Append("Documents/DocumentUploader/MultiSignature");
			parameters.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// The perspective pair has already opened the query with '?', so first stays false and
			// every optional pair below is joined with '&'.
			bool first=false;
			if(Model.FileTypesToFilter.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("FileTypesToFilter={0}", Model.FileTypesToFilter	);
				first = false;
			}
			if(Model.ParentUniqueIdentifier.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("ParentUniqueIdentifier={0}", Model.ParentUniqueIdentifier	);
				first = false;
			}
			if(Model.CheckTimestampBalance.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("CheckTimestampBalance={0}", Model.CheckTimestampBalance	);
				first = false;
			}
			if(Model.Market.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("Market={0}", Model.Market	);
				first = false;
			}
			return parameters.ToString();
		}
		/// <summary>
		/// Holds the SingleSignature arguments for the current request. They are written at the top
		/// of the action so ProcessSingleSignatureBoundArguments can read them once the model has
		/// been rebuilt.
		/// </summary>
		long[] _singleSignatureDocumentIds;
		bool? _singleSignatureSaveToCompanyDocs;
		string[] _singleSignatureCustomOwnerCodes;
		string[] _singleSignatureCustomOwnerTypes;
		string _singleSignatureSignatureType;
		string _singleSignatureStorageType;
		bool? _singleSignatureHideXML;
		string _singleSignatureFileTypesToFilter;
		string _singleSignatureParentUniqueIdentifier;
		bool? _singleSignatureCheckTimestampBalance;
		string _singleSignatureMarket;
		/// <summary>
		/// Accepts POST only. The arguments are captured into fields before the model exists,
		/// because the model is created inside this method and only then receives them.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SingleSignature(long[] documentIds, bool? saveToCompanyDocs, string[] customOwnerCodes, string[] customOwnerTypes, string signatureType, string storageType, bool? hideXML, string fileTypesToFilter, string parentUniqueIdentifier, bool? checkTimestampBalance, string market)
		{
			_singleSignatureDocumentIds = documentIds;
			_singleSignatureSaveToCompanyDocs = saveToCompanyDocs;
			_singleSignatureCustomOwnerCodes = customOwnerCodes;
			_singleSignatureCustomOwnerTypes = customOwnerTypes;
			_singleSignatureSignatureType = signatureType;
			_singleSignatureStorageType = storageType;
			_singleSignatureHideXML = hideXML;
			_singleSignatureFileTypesToFilter = fileTypesToFilter;
			_singleSignatureParentUniqueIdentifier = parentUniqueIdentifier;
			_singleSignatureCheckTimestampBalance = checkTimestampBalance;
			_singleSignatureMarket = market;
            // When model storage is enabled, the model is rebuilt from scratch for this action.
            // Otherwise the existing Model is kept and none of the bound arguments are applied to
            // it.
            if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A stored _currentPerspective, cast to the perspective enum, takes precedence.
				// With no stored value the SingleSignature perspective is used.
				Model = new DocumentUploaderModel(
													DocumentUploaderInitActionEnum.SingleSignature, 
												   	_currentPerspective.HasValue ? (DocumentUploaderPerspectiveEnum)_currentPerspective.Value : DocumentUploaderPerspectiveEnum.SingleSignature);
				AfterModelInstanciation();
				InitializeModelAttributes();
				// Runs after InitializeModelAttributes and before SetModelDefaultValues and
				// UpdateCurrentContextUrl, so the defaults step and the context URL both see the
				// bound values.
				ProcessSingleSignatureBoundArguments();
				
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			
			// This stays an EmptyResult for Ajax requests that fail the credit check or the
			// before-action hook, so those requests get no markup back.
			ActionResult _viewResult = new EmptyResult();
			
			// The credit key is the controller and action name. The key recorded later on success
			// also carries the ScreenCode prefix.
			if (HasCreditsToPerformAction("DocumentUploader.SingleSignature"))
			{
				if (ExecuteBeforeActionMetaAction("SingleSignature"))
				{
					_viewResult = this.SingleSignatureInternal();
					ExecuteAfterActionMetaAction("SingleSignature");
					
					// A credit view is recorded only when the action reports success. A rendered
					// but unsuccessful action is not recorded.
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentUploader.SingleSignature", "DocumentUploader", "CommonLibrary");	
					}
				}
				else
				{
					// The before-action hook refused the action. A message is added, and normal
					// requests still get the screen rendered with the current model so the message
					// can be shown.
					AddExecuteBeforeActionFailedMessage("SingleSignature");

					if(!Request.IsAjaxRequest())
					{
	    				InitializeElements();					
						_viewResult = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				// Not enough credits: the insufficient-credits message is added and the Internal
				// method never runs. Normal requests see the screen with that message, while Ajax
				// requests get an empty result.
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
    				InitializeElements();					
					_viewResult = View(ViewName, this.Model);
				}
			}
			return _viewResult;
		}
		/// <summary>
		/// Initializes the model, then renders the configured view. If InitModel starts a redirect,
		/// it returns an EmptyResult so the redirect response is not replaced by a view.
		/// </summary>
		protected virtual ActionResult SingleSignatureInternal()
		{
			InitModel();
			
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult(); //Do not waste cpu resources if we are redirecting				
			}				

			// Subclasses can set AvoidInitializingElements to skip element and view-action setup.
			// The view is still returned with the model.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, this.Model);
		}
		/// <summary>
		/// Copies only the four values that also appear in the hyperlink query string. The document
		/// ids, owner codes and types, signature and storage types, save flag and hideXML flag stay
		/// in their fields.
		/// </summary>
		protected virtual void ProcessSingleSignatureBoundArguments()
		{
			Model.FileTypesToFilter.Value = _singleSignatureFileTypesToFilter;
			Model.ParentUniqueIdentifier.Value = _singleSignatureParentUniqueIdentifier;
			Model.CheckTimestampBalance.Value = _singleSignatureCheckTimestampBalance;
			Model.Market.Value = _singleSignatureMarket;
		}
		/// <summary>
		/// Same construction as the multi-signature link, but it points at the SingleSignature
		/// action. Perspective comes first and the set optional values follow, each joined with
		/// '&amp;'.
		/// </summary>
		protected virtual string GetSingleSignatureHyperLink()
		{
			var parameters = new StringBuilder();
			parameters.Append("Documents/DocumentUploader/SingleSignature");
			parameters.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool first=false;
			if(Model.FileTypesToFilter.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("FileTypesToFilter={0}", Model.FileTypesToFilter	);
				first = false;
			}
			if(Model.ParentUniqueIdentifier.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("ParentUniqueIdentifier={0}", Model.ParentUniqueIdentifier	);
				first = false;
			}
			if(Model.CheckTimestampBalance.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("CheckTimestampBalance={0}", Model.CheckTimestampBalance	);
				first = false;
			}
			if(Model.Market.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("Market={0}", Model.Market	);
				first = false;
			}
			return parameters.ToString();
		}
		/// <summary>
		/// Arguments for MultiSignatureInclude2. Unlike the other actions, documentIds,
		/// customOwnerCodes and customOwnerTypes arrive here as single strings rather than arrays.
		/// </summary>
		string _multiSignatureInclude2DocumentIds;
		bool? _multiSignatureInclude2SaveToCompanyDocs;
		string _multiSignatureInclude2CustomOwnerCodes;
		string _multiSignatureInclude2CustomOwnerTypes;
		string _multiSignatureInclude2SignatureType;
		string _multiSignatureInclude2StorageType;
		bool? _multiSignatureInclude2HideXML;
		string _multiSignatureInclude2FileTypesToFilter;
		string _multiSignatureInclude2ParentUniqueIdentifier;
		bool? _multiSignatureInclude2CheckTimestampBalance;
		string _multiSignatureInclude2Market;
		/// <summary>
		/// Follows the same capture, rebuild, credit check and render sequence as SingleSignature,
		/// under the init action and credit keys for MultiSignatureInclude2.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult MultiSignatureInclude2(string documentIds, bool? saveToCompanyDocs, string customOwnerCodes, string customOwnerTypes, string signatureType, string storageType, bool? hideXML, string fileTypesToFilter, string parentUniqueIdentifier, bool? checkTimestampBalance, string market)
		{
			_multiSignatureInclude2DocumentIds = documentIds;
			_multiSignatureInclude2SaveToCompanyDocs = saveToCompanyDocs;
			_multiSignatureInclude2CustomOwnerCodes = customOwnerCodes;
			_multiSignatureInclude2CustomOwnerTypes = customOwnerTypes;
			_multiSignatureInclude2SignatureType = signatureType;
			_multiSignatureInclude2StorageType = storageType;
			_multiSignatureInclude2HideXML = hideXML;
			_multiSignatureInclude2FileTypesToFilter = fileTypesToFilter;
			_multiSignatureInclude2ParentUniqueIdentifier = parentUniqueIdentifier;
			_multiSignatureInclude2CheckTimestampBalance = checkTimestampBalance;
			_multiSignatureInclude2Market = market;
            if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// With no stored perspective, this action falls back to the MultiSignatureInclude
				// perspective. The init action is still MultiSignatureInclude2, so the two values
				// differ here.
				Model = new DocumentUploaderModel(
													DocumentUploaderInitActionEnum.MultiSignatureInclude2, 
												   	_currentPerspective.HasValue ? (DocumentUploaderPerspectiveEnum)_currentPerspective.Value : DocumentUploaderPerspectiveEnum.MultiSignatureInclude);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessMultiSignatureInclude2BoundArguments();
				
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			
			ActionResult _viewResult = new EmptyResult();
			
			// The credit key uses the Include2 action name, so credits for this action are checked
			// and recorded separately from MultiSignatureInclude.
			if (HasCreditsToPerformAction("DocumentUploader.MultiSignatureInclude2"))
			{
				if (ExecuteBeforeActionMetaAction("MultiSignatureInclude2"))
				{
					_viewResult = this.MultiSignatureInclude2Internal();
					ExecuteAfterActionMetaAction("MultiSignatureInclude2");
					
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentUploader.MultiSignatureInclude2", "DocumentUploader", "CommonLibrary");	
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("MultiSignatureInclude2");

					if(!Request.IsAjaxRequest())
					{
	    				InitializeElements();					
						_viewResult = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
    				InitializeElements();					
					_viewResult = View(ViewName, this.Model);
				}
			}
			return _viewResult;
		}
		/// <summary>
		/// Same as the other Internal methods: initialize the model, stop with an empty result if a
		/// redirect has started, and otherwise render the view.
		/// </summary>
		protected virtual ActionResult MultiSignatureInclude2Internal()
		{
			InitModel();
			
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult(); //Do not waste cpu resources if we are redirecting				
			}				

			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, this.Model);
		}
		/// <summary>
		/// Applies the four filter values taken from the string-based Include2 arguments. The other
		/// captured values are not written to the model here.
		/// </summary>
		protected virtual void ProcessMultiSignatureInclude2BoundArguments()
		{
			Model.FileTypesToFilter.Value = _multiSignatureInclude2FileTypesToFilter;
			Model.ParentUniqueIdentifier.Value = _multiSignatureInclude2ParentUniqueIdentifier;
			Model.CheckTimestampBalance.Value = _multiSignatureInclude2CheckTimestampBalance;
			Model.Market.Value = _multiSignatureInclude2Market;
		}
		/// <summary>
		/// Produces Documents/DocumentUploader/MultiSignatureInclude2?Perspective=P, followed by an
		/// '&amp;'-joined pair for each of the four model values that has a value.
		/// </summary>
		protected virtual string GetMultiSignatureInclude2HyperLink()
		{
			var parameters = new StringBuilder();
			parameters.Append("Documents/DocumentUploader/MultiSignatureInclude2");
			parameters.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool first=false;
			if(Model.FileTypesToFilter.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("FileTypesToFilter={0}", Model.FileTypesToFilter	);
				first = false;
			}
			if(Model.ParentUniqueIdentifier.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("ParentUniqueIdentifier={0}", Model.ParentUniqueIdentifier	);
				first = false;
			}
			if(Model.CheckTimestampBalance.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("CheckTimestampBalance={0}", Model.CheckTimestampBalance	);
				first = false;
			}
			if(Model.Market.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("Market={0}", Model.Market	);
				first = false;
			}
			return parameters.ToString();
		}
		/// <summary>
		/// Arguments for MultiSignatureInclude, with array-typed document ids and owner codes and
		/// types, written once per request at the start of the action.
		/// </summary>
		long[] _multiSignatureIncludeDocumentIds;
		bool? _multiSignatureIncludeSaveToCompanyDocs;
		string[] _multiSignatureIncludeCustomOwnerCodes;
		string[] _multiSignatureIncludeCustomOwnerTypes;
		string _multiSignatureIncludeSignatureType;
		string _multiSignatureIncludeStorageType;
		bool? _multiSignatureIncludeHideXML;
		string _multiSignatureIncludeFileTypesToFilter;
		string _multiSignatureIncludeParentUniqueIdentifier;
		bool? _multiSignatureIncludeCheckTimestampBalance;
		string _multiSignatureIncludeMarket;
		/// <summary>
		/// POST-only. Captures its arguments, and rebuilds the model with the MultiSignatureInclude
		/// init action when storage is enabled. It then gates rendering on credits and the
		/// before-action hook, exactly like the other actions here.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult MultiSignatureInclude(long[] documentIds, bool? saveToCompanyDocs, string[] customOwnerCodes, string[] customOwnerTypes, string signatureType, string storageType, bool? hideXML, string fileTypesToFilter, string parentUniqueIdentifier, bool? checkTimestampBalance, string market)
		{
			_multiSignatureIncludeDocumentIds = documentIds;
			_multiSignatureIncludeSaveToCompanyDocs = saveToCompanyDocs;
			_multiSignatureIncludeCustomOwnerCodes = customOwnerCodes;
			_multiSignatureIncludeCustomOwnerTypes = customOwnerTypes;
			_multiSignatureIncludeSignatureType = signatureType;
			_multiSignatureIncludeStorageType = storageType;
			_multiSignatureIncludeHideXML = hideXML;
			_multiSignatureIncludeFileTypesToFilter = fileTypesToFilter;
			_multiSignatureIncludeParentUniqueIdentifier = parentUniqueIdentifier;
			_multiSignatureIncludeCheckTimestampBalance = checkTimestampBalance;
			_multiSignatureIncludeMarket = market;
            if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// With no stored perspective, the MultiSignatureInclude perspective is used.
				Model = new DocumentUploaderModel(
													DocumentUploaderInitActionEnum.MultiSignatureInclude, 
												   	_currentPerspective.HasValue ? (DocumentUploaderPerspectiveEnum)_currentPerspective.Value : DocumentUploaderPerspectiveEnum.MultiSignatureInclude);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessMultiSignatureIncludeBoundArguments();
				
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			
			ActionResult _viewResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("DocumentUploader.MultiSignatureInclude"))
			{
				if (ExecuteBeforeActionMetaAction("MultiSignatureInclude"))
				{
					_viewResult = this.MultiSignatureIncludeInternal();
					ExecuteAfterActionMetaAction("MultiSignatureInclude");
					
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentUploader.MultiSignatureInclude", "DocumentUploader", "CommonLibrary");	
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("MultiSignatureInclude");

					if(!Request.IsAjaxRequest())
					{
	    				InitializeElements();					
						_viewResult = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
    				InitializeElements();					
					_viewResult = View(ViewName, this.Model);
				}
			}
			return _viewResult;
		}
		/// <summary>
		/// InitModel runs before the redirect check, so the check sees any redirect that model
		/// initialization triggered.
		/// </summary>
		protected virtual ActionResult MultiSignatureIncludeInternal()
		{
			InitModel();
			
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult(); //Do not waste cpu resources if we are redirecting				
			}				

			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, this.Model);
		}
		/// <summary>
		/// Writes the four filter values into the model after attribute initialization and before
		/// defaults are applied.
		/// </summary>
		protected virtual void ProcessMultiSignatureIncludeBoundArguments()
		{
			Model.FileTypesToFilter.Value = _multiSignatureIncludeFileTypesToFilter;
			Model.ParentUniqueIdentifier.Value = _multiSignatureIncludeParentUniqueIdentifier;
			Model.CheckTimestampBalance.Value = _multiSignatureIncludeCheckTimestampBalance;
			Model.Market.Value = _multiSignatureIncludeMarket;
		}
		/// <summary>
		/// Link to the MultiSignatureInclude screen. Example: with perspective P,
		/// ParentUniqueIdentifier and CheckTimestampBalance set, the result is
		/// ...?Perspective=P&amp;ParentUniqueIdentifier=...&amp;CheckTimestampBalance=....
		/// </summary>
		protected virtual string GetMultiSignatureIncludeHyperLink()
		{
			var parameters = new StringBuilder();
			parameters.Append("Documents/DocumentUploader/MultiSignatureInclude");
			parameters.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool first=false;
			if(Model.FileTypesToFilter.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("FileTypesToFilter={0}", Model.FileTypesToFilter	);
				first = false;
			}
			if(Model.ParentUniqueIdentifier.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("ParentUniqueIdentifier={0}", Model.ParentUniqueIdentifier	);
				first = false;
			}
			if(Model.CheckTimestampBalance.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("CheckTimestampBalance={0}", Model.CheckTimestampBalance	);
				first = false;
			}
			if(Model.Market.HasValue)
			{
				parameters.Append(first? '?' : '&');
				parameters.AppendFormat("Market={0}", Model.Market	);
				first = false;
			}
			return parameters.ToString();
		}
		/// <summary>
		/// Arguments for SingleSignatureInclude, stored for the current request so the
		/// bound-argument step can copy them into the model it rebuilds.
		/// </summary>
		long[] _singleSignatureIncludeDocumentIds;
		bool? _singleSignatureIncludeSaveToCompanyDocs;
		string[] _singleSignatureIncludeCustomOwnerCodes;
		string[] _singleSignatureIncludeCustomOwnerTypes;
		string _singleSignatureIncludeSignatureType;
		string _singleSignatureIncludeStorageType;
		bool? _singleSignatureIncludeHideXML;
		string _singleSignatureIncludeFileTypesToFilter;
		string _singleSignatureIncludeParentUniqueIdentifier;
		bool? _singleSignatureIncludeCheckTimestampBalance;
		string _singleSignatureIncludeMarket;
		/// <summary>
		/// POST-only. Same sequence as SingleSignature, but under the SingleSignatureInclude init
		/// action, perspective fallback and credit key.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SingleSignatureInclude(long[] documentIds, bool? saveToCompanyDocs, string[] customOwnerCodes, string[] customOwnerTypes, string signatureType, string storageType, bool? hideXML, string fileTypesToFilter, string parentUniqueIdentifier, bool? checkTimestampBalance, string market)
		{
			_singleSignatureIncludeDocumentIds = documentIds;
			_singleSignatureIncludeSaveToCompanyDocs = saveToCompanyDocs;
			_singleSignatureIncludeCustomOwnerCodes = customOwnerCodes;
			_singleSignatureIncludeCustomOwnerTypes = customOwnerTypes;
			_singleSignatureIncludeSignatureType = signatureType;
			_singleSignatureIncludeStorageType = storageType;
			_singleSignatureIncludeHideXML = hideXML;
			_singleSignatureIncludeFileTypesToFilter = fileTypesToFilter;
			_singleSignatureIncludeParentUniqueIdentifier = parentUniqueIdentifier;
			_singleSignatureIncludeCheckTimestampBalance = checkTimestampBalance;
			_singleSignatureIncludeMarket = market;
            if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// With no stored perspective, the SingleSignatureInclude perspective is used.
				Model = new DocumentUploaderModel(
													DocumentUploaderInitActionEnum.SingleSignatureInclude, 
												   	_currentPerspective.HasValue ? (DocumentUploaderPerspectiveEnum)_currentPerspective.Value : DocumentUploaderPerspectiveEnum.SingleSignatureInclude);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessSingleSignatureIncludeBoundArguments();
				
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			
			ActionResult _viewResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("DocumentUploader.SingleSignatureInclude"))
			{
				if (ExecuteBeforeActionMetaAction("SingleSignatureInclude"))
				{
					_viewResult = this.SingleSignatureIncludeInternal();
					ExecuteAfterActionMetaAction("SingleSignatureInclude");
					
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentUploader.SingleSignatureInclude", "DocumentUploader", "CommonLibrary");	
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SingleSignatureInclude");

					if(!Request.IsAjaxRequest())
					{
	    				InitializeElements();					
						_viewResult = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
    				InitializeElements();					
					_viewResult = View(ViewName, this.Model);
				}
			}
			return _viewResult;
		}
		/// <summary>
		/// Renders the SingleSignatureInclude screen unless InitModel has started a redirect, in
		/// which case it returns an empty result.
		/// </summary>
		protected virtual ActionResult SingleSignatureIncludeInternal()
		{
			InitModel();
			
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult(); //Do not waste cpu resources if we are redirecting				
			}				

			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, this.Model);
		}
		/// <summary>
		/// Copies the four filter values into the model. Because it is virtual, overrides can
		/// change which captured arguments reach the model.
		/// </summary>
		protected virtual void ProcessSingleSignatureIncludeBoundArguments()
		{
			Model.FileTypesToFilter.Value = _singleSignatureIncludeFileTypesToFilter;
			Model.ParentUniqueIdentifier.Value = _singleSignatureIncludeParentUniqueIdentifier;
			Model.CheckTimestampBalance.Value = _singleSignatureIncludeCheckTimestampBalance;
			Model.Market.Value = _singleSignatureIncludeMarket;
		}
	}
}
