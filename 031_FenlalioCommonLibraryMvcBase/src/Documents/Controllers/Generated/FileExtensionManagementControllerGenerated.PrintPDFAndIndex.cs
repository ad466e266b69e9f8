/*
 * Serves the file extension management screen: a GET Index action that lists and filters file
 * extensions, and a form-posted PrintPDF action that renders the same view. Index copies its query
 * arguments into private fields, then builds the model through the base InitializeModel, which is
 * handed ProcessIndexBoundArguments to copy those fields into the search criteria. Both actions
 * then follow the same gate: a credit check, a before-action meta-action, the overridable Internal
 * method, an after-action meta-action and credit logging on success. GetHyperLink rebuilds the
 * Index URL from the model's current state, while GetPageId and GetPackageId map the current
 * perspective to fixed identifiers.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Serialization;

// Import Meta-Gen
using Fenlalio.CommonLibrary.MvcBase.Controllers;

// Import Files
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
	/// <summary>
	///  File Extension Management controller class.
	///  <para>Modify on the derivative class.</para>
	/// </summary>
	public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel> {
		
		/// <summary>
		/// Set by Index from the request, or defaulted to LastModified there, and read by
		/// CreateModel when the base class builds the model.
		/// </summary>
		private FileExtensionManagementPerspectiveEnum? _currentPerspective = null;
		/// <summary>
		/// Read by ProcessIndexBoundArguments; when it has a value, it replaces whatever
		/// perspective the model was created with.
		/// </summary>
		private FileExtensionManagementPerspectiveEnum? _givenPerspective = null;
		/// <summary>
		/// These _index fields carry Index's query arguments into ProcessIndexBoundArguments, which
		/// InitializeModel calls without arguments, so they must be assigned before the model is
		/// initialized.
		/// </summary>
		private string _indexAllWords2Search = null;
		private int? _indexPageNumber = null;
		private long? _indexStartIdx = null;
		private long? _indexEndIdx = null;
		private int? _indexCurrentPagingStyle = null;
		private bool? _indexDisplayAdvancedParams = null;
		private FileExtensionSearchOrderParamDataContract? _indexOrderParam = null;
		private bool? _indexSearchExecuted = null;
		private string _indexName = null;
		private string _indexExtension = null;
		private string _indexIcon = null;
		private bool? _indexRestricted = null;
		
		
		
		/// <summary>
		/// Returning false makes both actions build a fresh model when Model is null, instead of
		/// taking Index's explicit instantiation branch; that branch runs only if a derived class
		/// returns true.
		/// </summary>
		public override bool ModelStorageEnabled {
			get {
				return false;
			}
		}

		/// <summary>
		/// Gives the model an empty search-criteria object and empty result and column trees, so
		/// later code that writes SearchCriteria.Value fields does not meet a null value.
		/// </summary>
		protected override void InitializeModelAttributes() {
			// Override this function in the derived class to initialize Model properties
this.Model.SearchCriteria.Value = new FileExtensionSearchQueryParametersModel();
// InitializeChildNodes runs right after each root is assigned, so the trees have child collections
// before any rows or columns are added.
this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
this.Model.CustomQueryResult.Value.InitializeChildNodes();
this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
this.Model.CustomQueryColumns.Value.InitializeChildNodes();
		}
		
		/// <summary>
		/// Handles a posted form: initializes a model if none exists, then applies the form values
		/// before the credit and meta-action checks run.
		/// </summary>
		public ActionResult PrintPDF(FormCollection frmData) {
			// No bound-arguments callback is passed, so the search criteria keep only their
			// defaults here, and _currentPerspective may still be null when CreateModel reads it.
			if (!ModelStorageEnabled && this.Model == null) {
				this.InitializeModel(false, null, null);
}
			// Form values are applied before the checks, so a re-rendered view after a failed
			// check still shows what the user posted.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			// The credit key and the meta-action name must match the action; if either check
			// fails, an AJAX request gets an EmptyResult with only the added message, while a
			// normal request gets the full view again.
			if (this.HasCreditsToPerformAction("FileExtensionManagement.PrintPDF")) {
				if (this.ExecuteBeforeActionMetaAction("PrintPDF")) {
					result = this.PrintPDFInternal(frmData);
					this.ExecuteAfterActionMetaAction("PrintPDF");
					// Credit is logged only after the after-action meta-action, and only when the
					// action reports success.
					if (this.IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FileExtensionManagement.PrintPDF", "FileExtensionManagement", "CommonLibrary");
					}
				} else {
AddExecuteBeforeActionFailedMessage("PrintPDF");
// AJAX callers get no markup back, so the elements are initialized only when a full view is
// rendered.
if (!Request.IsAjaxRequest()) {
InitializeElements();
result = View(this.ViewName, this.Model);
}
				}
			} else {
AddCreditsInsufficientMessage();
if (!Request.IsAjaxRequest()) {
InitializeElements();
result = View(this.ViewName, this.Model);
}
			}
			return result;
		}
		
		/// <summary>
		/// Default body renders the screen's view; a derived class overrides it to produce the
		/// actual print output.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData) {
			InitializeElements();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Fills the model wiht form data.
		/// </summary>
		/// <param name="frmData">The form data.</param>
		/// <remarks>The function is empty, but may be filled by the derived class, in order to update the model everytime a form is posted.</remarks>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
		}
		
		/// <summary>
		/// Main Form update reference data version (Only if is MetaObject)
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm() {
		}
		
		private void MainFormExtensibleAttributesUpdate() {
}
		
		/// <summary>
		/// Called by the base class during InitializeModel; it uses the field Index sets
		/// beforehand, so the model opens in the requested perspective.
		/// </summary>
		protected override FileExtensionManagementModel CreateModel() {
			return new FileExtensionManagementModel(FileExtensionManagementInitActionEnum.Index, _currentPerspective);
		}
		
		/// <summary>
		/// All arguments are optional query values; any argument left out stays null and later
		/// clears the matching model field.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(
				FileExtensionManagementPerspectiveEnum? perspective,
				string allWords2Search,
				int? pageNumber,
				long? startIdx,
				long? endIdx,
				int? currentPagingStyle,
				bool? displayAdvancedParams,
				FileExtensionSearchOrderParamDataContract? orderParam,
				bool? searchExecuted,
				string name,
				string extension,
				string icon,
				bool? restricted) {
			// The fields must be set before either model branch below, because both CreateModel
			// and ProcessIndexBoundArguments read them.
			_currentPerspective = perspective;
			_indexAllWords2Search = allWords2Search;
			_indexPageNumber = pageNumber;
			_indexStartIdx = startIdx;
			_indexEndIdx = endIdx;
			_indexCurrentPagingStyle = currentPagingStyle;
			_indexDisplayAdvancedParams = displayAdvancedParams;
			_indexOrderParam = orderParam;
			_indexSearchExecuted = searchExecuted;
			_indexName = name;
			_indexExtension = extension;
			_indexIcon = icon;
			_indexRestricted = restricted;
			// Explicit branch: it creates the model with LastModified when no perspective is
			// given, then applies attributes, bound arguments and defaults in that order, so the
			// defaults run after the request values are copied.
			if (this.ModelStorageEnabled) {
				this.BeforeModelInstanciation();
				this.Model = new FileExtensionManagementModel(FileExtensionManagementInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : FileExtensionManagementPerspectiveEnum.LastModified);
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				ProcessIndexBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			// Default path: the perspective is fixed first so CreateModel never receives null
			// here. For example, ?perspective=All&pageNumber=3 gives a model in All with
			// PageNumber.Value 3.
			if (!ModelStorageEnabled && this.Model == null) {
				if(!_currentPerspective.HasValue) {
					_currentPerspective = FileExtensionManagementPerspectiveEnum.LastModified;
				}
				this.InitializeModel(true, ProcessIndexBoundArguments, null);
				// The page title comes from the screen labels, with "File Extension Management" as
				// the sentence key.
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "File Extension Management"));
			}
			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("FileExtensionManagement.Index")) {
				if (this.ExecuteBeforeActionMetaAction("Index")) {
					result = this.IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");
					if (this.IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FileExtensionManagement.Index", "FileExtensionManagement", "CommonLibrary");
					}
				} else {
AddExecuteBeforeActionFailedMessage("Index");
if (!Request.IsAjaxRequest()) {
InitializeElements();
result = View(this.ViewName, this.Model);
}
				}
			} else {
AddCreditsInsufficientMessage();
if (!Request.IsAjaxRequest()) {
InitializeElements();
result = View(this.ViewName, this.Model);
}
			}
			return result;
		}
		
		/// <summary>
		/// Same as a request with no query values: the LastModified perspective and every filter
		/// and paging value null.
		/// </summary>
		public ActionResult Index() {
			return this.Index(FileExtensionManagementPerspectiveEnum.LastModified 
,null 
,default(int?) 
,default(long?) 
,default(long?) 
,default(int?) 
,default(bool?) 
,default(FileExtensionSearchOrderParamDataContract?) 
,default(bool?) 
,null 
,null 
,null 
,default(bool?) 
);
		}
		
		/// <summary>
		/// Copies each captured Index argument into the model, including nulls, so absent query
		/// values clear any earlier model values.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments() {
			if (_givenPerspective.HasValue) {
				this.Model.CurrentPerspective = _givenPerspective.Value;
			}
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			this.Model.PageNumber.Value = _indexPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			this.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			this.Model.SearchExecuted.Value = _indexSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = _indexName;
			this.Model.SearchCriteria.Value.Extension.Value = _indexExtension;
			this.Model.SearchCriteria.Value.Icon.Value = _indexIcon;
			this.Model.SearchCriteria.Value.Restricted.Value = _indexRestricted;
		}
		
		/// <summary>
		/// Builds a relative URL that reproduces the current Index state, appending only the values
		/// that are set.
		/// </summary>
		protected virtual string GetIndexHyperLink() {
			string result = null;
			StringBuilder urlBuilder = new StringBuilder();
			urlBuilder.Append("Documents/FileExtensionManagement/Index");
			// Perspective is always written first and opens the query string with '?', so every
			// later parameter must start with '&'.
			urlBuilder.Append(string.Format("?{0}={1}", "Perspective", Model.CurrentPerspective));
			// Stays false throughout, so each appended separator is '&'.
			bool concatenate = false;
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
				urlBuilder.Append(concatenate ? '?' : '&');
				// Free-text values such as words, name, extension and icon are URL-encoded;
				// numeric, boolean and enum values are written through their string formatting.
				urlBuilder.Append(string.Format("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString())));
				concatenate = false;
			}
			if (this.Model.PageNumber.HasValue) {
				urlBuilder.Append(concatenate ? '?' : '&');
				urlBuilder.Append(string.Format("PageNumber={0}", Model.PageNumber));
				concatenate = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue) {
				urlBuilder.Append(concatenate ? '?' : '&');
				urlBuilder.Append(string.Format("StartIdx={0}", Model.SearchCriteria.Value.StartIdx));
				concatenate = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue) {
				urlBuilder.Append(concatenate ? '?' : '&');
				urlBuilder.Append(string.Format("EndIdx={0}", Model.SearchCriteria.Value.EndIdx));
				concatenate = false;
			}
			if (this.Model.CurrentPagingStyle.HasValue) {
				urlBuilder.Append(concatenate ? '?' : '&');
				urlBuilder.Append(string.Format("CurrentPagingStyle={0}", Model.CurrentPagingStyle));
				concatenate = false;
			}
			if (this.Model.DisplayAdvancedParams.HasValue) {
				urlBuilder.Append(concatenate ? '?' : '&');
				urlBuilder.Append(string.Format("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams));
				concatenate = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue) {
				urlBuilder.Append(concatenate ? '?' : '&');
				urlBuilder.Append(string.Format("OrderParam={0}", Model.SearchCriteria.Value.OrderParam));
				concatenate = false;
			}
			if (this.Model.SearchExecuted.HasValue) {
				urlBuilder.Append(concatenate ? '?' : '&');
				urlBuilder.Append(string.Format("SearchExecuted={0}", Model.SearchExecuted));
				concatenate = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue) {
				urlBuilder.Append(concatenate ? '?' : '&');
				urlBuilder.Append(string.Format("Name={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.ToString())));
				concatenate = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Extension.HasValue) {
				urlBuilder.Append(concatenate ? '?' : '&');
				urlBuilder.Append(string.Format("Extension={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Extension.ToString())));
				concatenate = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Icon.HasValue) {
				urlBuilder.Append(concatenate ? '?' : '&');
				urlBuilder.Append(string.Format("Icon={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Icon.ToString())));
				concatenate = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Restricted.HasValue) {
				urlBuilder.Append(concatenate ? '?' : '&');
				urlBuilder.Append(string.Format("Restricted={0}", Model.SearchCriteria.Value.Restricted));
				concatenate = false;
			}
			result = urlBuilder.ToString();
			return result;
		}
		
		/// <summary>
		/// Returns null when there is no model or when the model was not initialized for Index.
		/// </summary>
		protected override string GetHyperLink() {
			string result = null;
			if (this.Model != null) {
				if (this.Model.InitAction == FileExtensionManagementInitActionEnum.Index) {
					result = this.GetIndexHyperLink();
				}
			}
			return result;
		}
		
		protected override bool IsMvcManagement() {
			return true;
		}
		
		/// <summary>
		/// Maps each perspective to a page identifier; any other perspective yields null.
		/// </summary>
		protected override string GetPageId() {
			string result = null;
			if (this.Model != null) {
				if (this.Model.CurrentPerspective == FileExtensionManagementPerspectiveEnum.Default) {
					result = "77000598";
				} else if (this.Model.CurrentPerspective == FileExtensionManagementPerspectiveEnum.LastModified) {
					result = "77000604";
				} else if (this.Model.CurrentPerspective == FileExtensionManagementPerspectiveEnum.All) {
					result = "77000613";
				}
			} else {
				// With no model, the Default perspective's identifier is used.
				result = "77000598";
			}
			return result;
		}
		
		/// <summary>
		/// Uses the same mapping as GetPageId with a "documents." prefix, but returns null when
		/// there is no model.
		/// </summary>
		protected override string GetPackageId() {
			string result = null;
			if (this.Model != null) {
				if (this.Model.CurrentPerspective == FileExtensionManagementPerspectiveEnum.Default) {
					result = "documents.77000598";
				} else if (this.Model.CurrentPerspective == FileExtensionManagementPerspectiveEnum.LastModified) {
					result = "documents.77000604";
				} else if (this.Model.CurrentPerspective == FileExtensionManagementPerspectiveEnum.All) {
					result = "documents.77000613";
				}
			}
			return result;
		}
	}
}
