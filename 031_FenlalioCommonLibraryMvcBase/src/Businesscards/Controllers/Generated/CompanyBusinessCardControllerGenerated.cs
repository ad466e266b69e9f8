/*
 * Serves the company business card screen of the Businesscards area as an abstract MVC controller
 * that subclasses extend through its virtual hooks. Each GET action first copies its query
 * arguments into private fields, which matching properties expose. When model storage is enabled,
 * six of the actions then build a new CompanyBusinessCardModel tagged with their own init action
 * and run the model hooks in a fixed order. A before-action meta action gates the real work. On
 * success the Internal method loads the model through a BusinesscardsServiceClient round trip in
 * InitModelInternal and renders the one shared view. The model's init action later decides which
 * hyperlink is built and which action name is sent to the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcBase.Controllers;


using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;










namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
/// <summary>
/// Abstract, so it is only used through a subclass; the generic argument fixes the base Model to
/// CompanyBusinessCardModel, which the perspective, link and service methods below read.
/// </summary>
public abstract class CompanyBusinessCardControllerGenerated : AlneDexMVCControllerBase<CompanyBusinessCardModel>
{
#region Fields

    /// <summary>
    /// Returned by AreaName; the Get...HyperLink methods write the same area and controller
    /// segments as literals instead of reading these constants.
    /// </summary>
    private const string AREA_NAME = "Businesscards";

    private const string CONTROLLER_NAME = "CompanyBusinessCard";

    /// <summary>
    /// Every action renders this one view, so the actions differ only in the model's init action
    /// and in what the hooks do with it.
    /// </summary>
    private const string VIEW_NAME = "CompanyBusinessCard";

    /// <summary>
    /// Nullable, so "not chosen" is kept apart from Default; the GET actions substitute Default
    /// when it is null, while CreateModel passes it through unchanged.
    /// </summary>
    private CompanyBusinessCardPerspectiveEnum? _currentPerspective = null;

    /// <summary>
    /// Passed to the model only by CreateModel; the GET actions ignore it and pass their own init
    /// action value instead.
    /// </summary>
    private CompanyBusinessCardInitActionEnum? _currentInitAction = null;

    /// <summary>
    /// The argument fields below are written by the GET action with the same prefix before any
    /// model hook runs, so a Process...BoundArguments override can read them through the
    /// properties; they hold values only for as long as this controller instance lives.
    /// </summary>
    private string _companyLogoCode;

    private string _companyLogoName;

    private string _companyLogoLocation;

    /// <summary>
    /// Stays null when the query has no ignoreNullLogo value, which a bool? parameter allows.
    /// </summary>
    private bool? _companyLogoIgnoreNullLogo;

    private string _companyLogoURLCode;

    private string _companyFullNameCode;

    private string _companyContactsCode;

    private string _businessCardCode;

    private string _businessCardType;

    private string _businessCardModelKey;

    private string _businessCardDetailLinkPrint;

    private string _businessCardCurrentCompanyCode;

    private string _companyEvaluationCode;

    /// <summary>
    /// long? lets the action run when fileId is missing from the query, which leaves this field
    /// null.
    /// </summary>
    private long? _downloadFenlalioTrustDocumentFileId;

    private long? _cancelMembershipId;

    private string _cancelMembershipCompanyCode;

    private string _requestMembershipCompanyCode;
#endregion

#region Catalogue accessors
    /// <summary>
    /// Same value as the first segment of ScreenCode.
    /// </summary>
    public override string ReleaseName
    {
        get
        {
            return "CommonLibrary";
        }
    }

    public override string AreaName
    {
        get
        {
            return AREA_NAME;
        }
    }

    public override string ControllerName
    {
        get
        {
            return CONTROLLER_NAME;
        }
    }

    public override string ViewName
    {
        get
        {
            return VIEW_NAME;
        }
    }

    /// <summary>
    /// Release, area and controller joined by dots; InitModelInternal passes it to
    /// GetScreenLabelSentenceValue to find the page name.
    /// </summary>
    public override string ScreenCode
    {
        get
        {
            return "CommonLibrary.Businesscards.CompanyBusinessCard";
        }
    }

#endregion

#region Arguments accessors
    /// <summary>
    /// Plain pass-through accessors over the argument fields; assigning one after the action has
    /// run does not run the bound-argument hook again.
    /// </summary>
    public string CompanyLogoCode
    {
        get
        {
            return _companyLogoCode;
        }
        set
        {
           _companyLogoCode = value;
        }
    }
    public string CompanyLogoName
    {
        get
        {
            return _companyLogoName;
        }
        set
        {
           _companyLogoName = value;
        }
    }
    public string CompanyLogoLocation
    {
        get
        {
            return _companyLogoLocation;
        }
        set
        {
           _companyLogoLocation = value;
        }
    }
    public bool? CompanyLogoIgnoreNullLogo
    {
        get
        {
            return _companyLogoIgnoreNullLogo;
        }
        set
        {
           _companyLogoIgnoreNullLogo = value;
        }
    }
    public string CompanyLogoURLCode
    {
        get
        {
            return _companyLogoURLCode;
        }
        set
        {
           _companyLogoURLCode = value;
        }
    }
    public string CompanyFullNameCode
    {
        get
        {
            return _companyFullNameCode;
        }
        set
        {
           _companyFullNameCode = value;
        }
    }
    public string CompanyContactsCode
    {
        get
        {
            return _companyContactsCode;
        }
        set
        {
           _companyContactsCode = value;
        }
    }
    public string BusinessCardCode
    {
        get
        {
            return _businessCardCode;
        }
        set
        {
           _businessCardCode = value;
        }
    }
    public string BusinessCardType
    {
        get
        {
            return _businessCardType;
        }
        set
        {
           _businessCardType = value;
        }
    }
    public string BusinessCardModelKey
    {
        get
        {
            return _businessCardModelKey;
        }
        set
        {
           _businessCardModelKey = value;
        }
    }
    public string BusinessCardDetailLinkPrint
    {
        get
        {
            return _businessCardDetailLinkPrint;
        }
        set
        {
           _businessCardDetailLinkPrint = value;
        }
    }
    public string BusinessCardCurrentCompanyCode
    {
        get
        {
            return _businessCardCurrentCompanyCode;
        }
        set
        {
           _businessCardCurrentCompanyCode = value;
        }
    }
    public string CompanyEvaluationCode
    {
        get
        {
            return _companyEvaluationCode;
        }
        set
        {
           _companyEvaluationCode = value;
        }
    }
    public long? DownloadFenlalioTrustDocumentFileId
    {
        get
        {
            return _downloadFenlalioTrustDocumentFileId;
        }
        set
        {
           _downloadFenlalioTrustDocumentFileId = value;
        }
    }
    public long? CancelMembershipId
    {
        get
        {
            return _cancelMembershipId;
        }
        set
        {
           _cancelMembershipId = value;
        }
    }
    public string CancelMembershipCompanyCode
    {
        get
        {
            return _cancelMembershipCompanyCode;
        }
        set
        {
           _cancelMembershipCompanyCode = value;
        }
    }
    public string RequestMembershipCompanyCode
    {
        get
        {
            return _requestMembershipCompanyCode;
        }
        set
        {
           _requestMembershipCompanyCode = value;
        }
    }
#endregion

    /// <summary>
    /// Filled lazily by BreadCrumbAvailabledScreenCodes.
    /// </summary>
    private List<string> availableScreenCodes;

    /// <summary>
    /// Creates the list on the first call and returns that same instance afterwards, so items a
    /// caller adds stay for the life of the controller; nothing here adds any, so it starts empty.
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
        if (availableScreenCodes == null)
        {
            availableScreenCodes = new List<String>();
        }

        return availableScreenCodes;
    }

    /// <summary>
    /// Always true for this screen; a subclass overrides it to return false.
    /// </summary>
    protected override bool DisableAccessValidation()
    {
        return true;
    }

    /// <summary>
    /// The base setup runs first, so OnAfterInitializeElements always runs after it and sees its
    /// results.
    /// </summary>
    public override void InitializeElements()
    {
        base.InitializeElements();
        OnAfterInitializeElements();
    }

    /// <summary>
    /// Always returns null here for every key and element. It reads Model.CurrentPerspective, so
    /// Model must be set before the call, or a NullReferenceException follows; an override supplies
    /// per-perspective values.
    /// </summary>
    protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
    {
        IValueWrapper<String> value = null;


        CompanyBusinessCardPerspectiveEnum currentPersp = this.Model.CurrentPerspective;
        return value;
    }

    /// <summary>
    /// Same pattern as the placeholder value: null for every key, and it needs a non-null Model.
    /// </summary>
    protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(string key)
    {
        IValueWrapper<String> value = null;


        CompanyBusinessCardPerspectiveEnum currentPersp = this.Model.CurrentPerspective;
        return value;
    }

    /// <summary>
    /// Same pattern again for tooltips: null for every key, and it needs a non-null Model.
    /// </summary>
    protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(string key)
    {
        IValueWrapper<String> value = null;


        CompanyBusinessCardPerspectiveEnum currentPersp = this.Model.CurrentPerspective;
        return value;
    }

    /// <summary>
    /// Empty extension point; it does nothing unless a subclass overrides it.
    /// </summary>
    protected virtual void CleanElements()
    {
    }

    /// <summary>
    /// Empty here. The GET actions call it after the bound arguments are processed, so an override
    /// sees the query values already applied.
    /// </summary>
    protected override void SetModelDefaultValues()
    {
    }

    /// <summary>
    /// Called right after the new model is created and before the bound arguments are processed, so
    /// an override can prepare attributes that the argument processing then fills.
    /// </summary>
    protected override void InitializeModelAttributes()
    {
    }

    /// <summary>
    /// Uses the stored perspective and init action as they are, nulls included, unlike the GET
    /// actions, which fall back to Default.
    /// </summary>
    protected override CompanyBusinessCardModel CreateModel()
    {
        return new CompanyBusinessCardModel(_currentInitAction, _currentPerspective);
    }
/// <summary>
/// Stores the four logo arguments and then rebuilds the model for the CompanyLogo init action.
/// Example: the query ?code=A&amp;ignoreNullLogo=true sets _companyLogoCode to "A",
/// _companyLogoIgnoreNullLogo to true, and leaves name and location null.
/// </summary>
[HttpGet]
    public ActionResult CompanyLogo(string code, string name, string location, bool? ignoreNullLogo)
    {
        _companyLogoCode = code;
        _companyLogoName = name;
        _companyLogoLocation = location;
        _companyLogoIgnoreNullLogo = ignoreNullLogo;
        // When model storage is off, none of the model hooks run, and the action goes on with the
        // existing Model.
        if (ModelStorageEnabled)
        {
            BeforeModelInstanciation();
            // Before and after hooks bracket the new model; the perspective falls back to Default
            // because the stored one is nullable.
            Model = new CompanyBusinessCardModel(CompanyBusinessCardInitActionEnum.CompanyLogo, _currentPerspective == null ? CompanyBusinessCardPerspectiveEnum.Default : _currentPerspective.Value);
            AfterModelInstanciation();
            InitializeModelAttributes();
            // This order matters: attributes first, then the bound arguments, then the defaults,
            // and the context URL update last, once the model carries its init action.
            ProcessCompanyLogoBoundArguments();
            SetModelDefaultValues();
            UpdateCurrentContextUrl();
        }
        // Stays empty only when the gate fails on an AJAX request.
        ActionResult result = new EmptyResult();
        // The meta action named by the action string must succeed before the Internal method runs;
        // the after meta action runs only on that success path.
        if (ExecuteBeforeActionMetaAction("CompanyLogo"))
        {
            result = CompanyLogoInternal();
            ExecuteAfterActionMetaAction("CompanyLogo");
        }
        else
        {
            // On a normal request a failed gate queues the failure message and re-renders the full
            // view with the current model; an AJAX request gets the empty result instead.
            AddExecuteBeforeActionFailedMessage("CompanyLogo");
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
        }
        return result;
    }

    /// <summary>
    /// InitModel must run first. If it starts a redirect, an empty result is returned so no view is
    /// rendered with it. AvoidInitializingElements skips only element and view-action setup; the
    /// view is still returned.
    /// </summary>
    protected virtual ActionResult CompanyLogoInternal()
    {
        InitModel();
        if (IsRequestBeingRedirected)
        {
            return new EmptyResult();
        }
        if (!AvoidInitializingElements)
        {
            InitializeElements();
            InitializeViewActions();
        }
        return View(ViewName, Model);
    }

    /// <summary>
    /// Empty hook; it runs only when model storage is enabled, between InitializeModelAttributes
    /// and SetModelDefaultValues.
    /// </summary>
    protected virtual void ProcessCompanyLogoBoundArguments()
    {
    }
    /// <summary>
    /// Builds a relative link that carries only the perspective, not the logo arguments. Example:
    /// the Default perspective gives
    /// Businesscards/CompanyBusinessCard/CompanyLogo?Perspective=Default.
    /// </summary>
    protected virtual string GetCompanyLogoHyperLink()
    {
        StringBuilder link = new StringBuilder();
        link.Append("Businesscards/CompanyBusinessCard/CompanyLogo");
            link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
        
        return link.ToString();
    }
/// <summary>
/// Same pipeline as CompanyLogo, with a single code argument and the CompanyLogoURL init action.
/// </summary>
[HttpGet]
    public ActionResult CompanyLogoURL(string code)
    {
        _companyLogoURLCode = code;
        if (ModelStorageEnabled)
        {
            BeforeModelInstanciation();
            Model = new CompanyBusinessCardModel(CompanyBusinessCardInitActionEnum.CompanyLogoURL, _currentPerspective == null ? CompanyBusinessCardPerspectiveEnum.Default : _currentPerspective.Value);
            AfterModelInstanciation();
            InitializeModelAttributes();
            ProcessCompanyLogoURLBoundArguments();
            SetModelDefaultValues();
            UpdateCurrentContextUrl();
        }
        ActionResult result = new EmptyResult();
        if (ExecuteBeforeActionMetaAction("CompanyLogoURL"))
        {
            result = CompanyLogoURLInternal();
            ExecuteAfterActionMetaAction("CompanyLogoURL");
        }
        else
        {
            AddExecuteBeforeActionFailedMessage("CompanyLogoURL");
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
        }
        return result;
    }

    /// <summary>
    /// Same redirect check and element setup as CompanyLogoInternal.
    /// </summary>
    protected virtual ActionResult CompanyLogoURLInternal()
    {
        InitModel();
        if (IsRequestBeingRedirected)
        {
            return new EmptyResult();
        }
        if (!AvoidInitializingElements)
        {
            InitializeElements();
            InitializeViewActions();
        }
        return View(ViewName, Model);
    }

    protected virtual void ProcessCompanyLogoURLBoundArguments()
    {
    }
    /// <summary>
    /// Only the perspective goes into the query; the code argument is not included.
    /// </summary>
    protected virtual string GetCompanyLogoURLHyperLink()
    {
        StringBuilder link = new StringBuilder();
        link.Append("Businesscards/CompanyBusinessCard/CompanyLogoURL");
            link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
        
        return link.ToString();
    }
/// <summary>
/// Same pipeline as CompanyLogo, with one code argument and the CompanyFullName init action.
/// </summary>
[HttpGet]
    public ActionResult CompanyFullName(string code)
    {
        _companyFullNameCode = code;
        if (ModelStorageEnabled)
        {
            BeforeModelInstanciation();
            Model = new CompanyBusinessCardModel(CompanyBusinessCardInitActionEnum.CompanyFullName, _currentPerspective == null ? CompanyBusinessCardPerspectiveEnum.Default : _currentPerspective.Value);
            AfterModelInstanciation();
            InitializeModelAttributes();
            ProcessCompanyFullNameBoundArguments();
            SetModelDefaultValues();
            UpdateCurrentContextUrl();
        }
        ActionResult result = new EmptyResult();
        if (ExecuteBeforeActionMetaAction("CompanyFullName"))
        {
            result = CompanyFullNameInternal();
            ExecuteAfterActionMetaAction("CompanyFullName");
        }
        else
        {
            AddExecuteBeforeActionFailedMessage("CompanyFullName");
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
        }
        return result;
    }

    /// <summary>
    /// Same redirect check and element setup as the other model-building actions.
    /// </summary>
    protected virtual ActionResult CompanyFullNameInternal()
    {
        InitModel();
        if (IsRequestBeingRedirected)
        {
            return new EmptyResult();
        }
        if (!AvoidInitializingElements)
        {
            InitializeElements();
            InitializeViewActions();
        }
        return View(ViewName, Model);
    }

    protected virtual void ProcessCompanyFullNameBoundArguments()
    {
    }
    /// <summary>
    /// Only the perspective goes into the query; the code argument is not included.
    /// </summary>
    protected virtual string GetCompanyFullNameHyperLink()
    {
        StringBuilder link = new StringBuilder();
        link.Append("Businesscards/CompanyBusinessCard/CompanyFullName");
            link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
        
        return link.ToString();
    }
/// <summary>
/// Same pipeline as CompanyLogo, with one code argument and the CompanyContacts init action.
/// </summary>
[HttpGet]
    public ActionResult CompanyContacts(string code)
    {
        _companyContactsCode = code;
        if (ModelStorageEnabled)
        {
            BeforeModelInstanciation();
            Model = new CompanyBusinessCardModel(CompanyBusinessCardInitActionEnum.CompanyContacts, _currentPerspective == null ? CompanyBusinessCardPerspectiveEnum.Default : _currentPerspective.Value);
            AfterModelInstanciation();
            InitializeModelAttributes();
            ProcessCompanyContactsBoundArguments();
            SetModelDefaultValues();
            UpdateCurrentContextUrl();
        }
        ActionResult result = new EmptyResult();
        if (ExecuteBeforeActionMetaAction("CompanyContacts"))
        {
            result = CompanyContactsInternal();
            ExecuteAfterActionMetaAction("CompanyContacts");
        }
        else
        {
            AddExecuteBeforeActionFailedMessage("CompanyContacts");
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
        }
        return result;
    }

    protected virtual ActionResult CompanyContactsInternal()
    {
        InitModel();
        if (IsRequestBeingRedirected)
        {
            return new EmptyResult();
        }
        if (!AvoidInitializingElements)
        {
            InitializeElements();
            InitializeViewActions();
        }
        return View(ViewName, Model);
    }

    protected virtual void ProcessCompanyContactsBoundArguments()
    {
    }
    /// <summary>
    /// Only the perspective goes into the query; the code argument is not included.
    /// </summary>
    protected virtual string GetCompanyContactsHyperLink()
    {
        StringBuilder link = new StringBuilder();
        link.Append("Businesscards/CompanyBusinessCard/CompanyContacts");
            link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
        
        return link.ToString();
    }
/// <summary>
/// Stores all five card arguments before any hook runs, so the BusinessCard bound-argument hook can
/// read every one of them; any argument missing from the query stays null.
/// </summary>
[HttpGet]
    public ActionResult BusinessCard(string code, string type, string modelKey, string detailLinkPrint, string currentCompanyCode)
    {
        _businessCardCode = code;
        _businessCardType = type;
        _businessCardModelKey = modelKey;
        _businessCardDetailLinkPrint = detailLinkPrint;
        _businessCardCurrentCompanyCode = currentCompanyCode;
        if (ModelStorageEnabled)
        {
            BeforeModelInstanciation();
            Model = new CompanyBusinessCardModel(CompanyBusinessCardInitActionEnum.BusinessCard, _currentPerspective == null ? CompanyBusinessCardPerspectiveEnum.Default : _currentPerspective.Value);
            AfterModelInstanciation();
            InitializeModelAttributes();
            ProcessBusinessCardBoundArguments();
            SetModelDefaultValues();
            UpdateCurrentContextUrl();
        }
        ActionResult result = new EmptyResult();
        if (ExecuteBeforeActionMetaAction("BusinessCard"))
        {
            result = BusinessCardInternal();
            ExecuteAfterActionMetaAction("BusinessCard");
        }
        else
        {
            AddExecuteBeforeActionFailedMessage("BusinessCard");
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
        }
        return result;
    }

    /// <summary>
    /// Same redirect check and element setup as the other model-building actions.
    /// </summary>
    protected virtual ActionResult BusinessCardInternal()
    {
        InitModel();
        if (IsRequestBeingRedirected)
        {
            return new EmptyResult();
        }
        if (!AvoidInitializingElements)
        {
            InitializeElements();
            InitializeViewActions();
        }
        return View(ViewName, Model);
    }

    protected virtual void ProcessBusinessCardBoundArguments()
    {
    }
    /// <summary>
    /// None of the five card arguments go into the link; only the perspective does.
    /// </summary>
    protected virtual string GetBusinessCardHyperLink()
    {
        StringBuilder link = new StringBuilder();
        link.Append("Businesscards/CompanyBusinessCard/BusinessCard");
            link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
        
        return link.ToString();
    }
/// <summary>
/// Same pipeline as CompanyLogo, with one code argument and the CompanyEvaluation init action.
/// </summary>
[HttpGet]
    public ActionResult CompanyEvaluation(string code)
    {
        _companyEvaluationCode = code;
        if (ModelStorageEnabled)
        {
            BeforeModelInstanciation();
            Model = new CompanyBusinessCardModel(CompanyBusinessCardInitActionEnum.CompanyEvaluation, _currentPerspective == null ? CompanyBusinessCardPerspectiveEnum.Default : _currentPerspective.Value);
            AfterModelInstanciation();
            InitializeModelAttributes();
            ProcessCompanyEvaluationBoundArguments();
            SetModelDefaultValues();
            UpdateCurrentContextUrl();
        }
        ActionResult result = new EmptyResult();
        if (ExecuteBeforeActionMetaAction("CompanyEvaluation"))
        {
            result = CompanyEvaluationInternal();
            ExecuteAfterActionMetaAction("CompanyEvaluation");
        }
        else
        {
            AddExecuteBeforeActionFailedMessage("CompanyEvaluation");
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
        }
        return result;
    }

    protected virtual ActionResult CompanyEvaluationInternal()
    {
        InitModel();
        if (IsRequestBeingRedirected)
        {
            return new EmptyResult();
        }
        if (!AvoidInitializingElements)
        {
            InitializeElements();
            InitializeViewActions();
        }
        return View(ViewName, Model);
    }

    protected virtual void ProcessCompanyEvaluationBoundArguments()
    {
    }
    /// <summary>
    /// Only the perspective goes into the query; the code argument is not included.
    /// </summary>
    protected virtual string GetCompanyEvaluationHyperLink()
    {
        StringBuilder link = new StringBuilder();
        link.Append("Businesscards/CompanyBusinessCard/CompanyEvaluation");
            link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
        
        return link.ToString();
    }
    /// <summary>
    /// Picks the link builder that matches Model.InitAction. It returns null when there is no model
    /// or when the init action is none of the six handled here.
    /// </summary>
    protected override string GetHyperLink()
    {
        string result = null;
        if (Model != null)
        {
                if (Model.InitAction == CompanyBusinessCardInitActionEnum.CompanyLogo)
                {
                    result = GetCompanyLogoHyperLink();
                }
                else if (Model.InitAction == CompanyBusinessCardInitActionEnum.CompanyLogoURL)
                {
                    result = GetCompanyLogoURLHyperLink();
                }
                else if (Model.InitAction == CompanyBusinessCardInitActionEnum.CompanyFullName)
                {
                    result = GetCompanyFullNameHyperLink();
                }
                else if (Model.InitAction == CompanyBusinessCardInitActionEnum.CompanyContacts)
                {
                    result = GetCompanyContactsHyperLink();
                }
                else if (Model.InitAction == CompanyBusinessCardInitActionEnum.BusinessCard)
                {
                    result = GetBusinessCardHyperLink();
                }
                else if (Model.InitAction == CompanyBusinessCardInitActionEnum.CompanyEvaluation)
                {
                    result = GetCompanyEvaluationHyperLink();
                }
        }
        return result;
    }

    /// <summary>
    /// With no model the id is returned unconditionally; with a model it is returned only for the
    /// Default perspective, and any other perspective gives null.
    /// </summary>
    protected override string GetPageId()
    {
        string result = null;
        if (Model != null)
        {
                if (Model.CurrentPerspective == CompanyBusinessCardPerspectiveEnum.Default)
                {
                    result = "77001162";
                }
        }
        else
        {
                    result = "77001162";
        }
        return result;
    }

    /// <summary>
    /// Unlike GetPageId, a missing model gives null here, and only the Default perspective gets a
    /// package id.
    /// </summary>
    protected override string GetPackageId()
    {
        string result = null;
        if (Model != null)
        {
                if (Model.CurrentPerspective == CompanyBusinessCardPerspectiveEnum.Default)
                {
                    result = "businesscards.77001162";
                }
        }
        return result;
    }

/// <summary>
/// Unlike the six model actions, it never builds a new model or calls InitModel. With storage
/// enabled it runs only the bound-argument hook and the context URL update, then goes through the
/// same gate with the existing Model.
/// </summary>
[HttpGet]
    public ActionResult DownloadFenlalioTrustDocument(long? fileId)
    {
        _downloadFenlalioTrustDocumentFileId = fileId;
        if (ModelStorageEnabled)
        {
            ProcessDownloadFenlalioTrustDocumentBoundArguments();
            UpdateCurrentContextUrl();
        }
        ActionResult result = new EmptyResult();
        if (ExecuteBeforeActionMetaAction("DownloadFenlalioTrustDocument"))
        {
            result = DownloadFenlalioTrustDocumentInternal();
            ExecuteAfterActionMetaAction("DownloadFenlalioTrustDocument");
        }
        else
        {
            AddExecuteBeforeActionFailedMessage("DownloadFenlalioTrustDocument");
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
        }
        return result;
    }

    /// <summary>
    /// Always initializes elements and view actions, with no redirect check and no
    /// AvoidInitializingElements flag, then returns the shared view.
    /// </summary>
    protected virtual ActionResult DownloadFenlalioTrustDocumentInternal()
    {
        InitializeElements();
        InitializeViewActions();
        return View(ViewName, Model);
    }

    protected virtual void ProcessDownloadFenlalioTrustDocumentBoundArguments()
    {
    }
/// <summary>
/// Same reduced pipeline as DownloadFenlalioTrustDocument: it stores id and companyCode, builds no
/// new model and does not call InitModel.
/// </summary>
[HttpGet]
    public ActionResult CancelMembership(long? id, string companyCode)
    {
        _cancelMembershipId = id;
        _cancelMembershipCompanyCode = companyCode;
        if (ModelStorageEnabled)
        {
            ProcessCancelMembershipBoundArguments();
            UpdateCurrentContextUrl();
        }
        ActionResult result = new EmptyResult();
        if (ExecuteBeforeActionMetaAction("CancelMembership"))
        {
            result = CancelMembershipInternal();
            ExecuteAfterActionMetaAction("CancelMembership");
        }
        else
        {
            AddExecuteBeforeActionFailedMessage("CancelMembership");
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
        }
        return result;
    }

    /// <summary>
    /// Same unconditional element setup as DownloadFenlalioTrustDocumentInternal.
    /// </summary>
    protected virtual ActionResult CancelMembershipInternal()
    {
        InitializeElements();
        InitializeViewActions();
        return View(ViewName, Model);
    }

    protected virtual void ProcessCancelMembershipBoundArguments()
    {
    }
/// <summary>
/// Same reduced pipeline again; it stores only companyCode and keeps the existing Model.
/// </summary>
[HttpGet]
    public ActionResult RequestMembership(string companyCode)
    {
        _requestMembershipCompanyCode = companyCode;
        if (ModelStorageEnabled)
        {
            ProcessRequestMembershipBoundArguments();
            UpdateCurrentContextUrl();
        }
        ActionResult result = new EmptyResult();
        if (ExecuteBeforeActionMetaAction("RequestMembership"))
        {
            result = RequestMembershipInternal();
            ExecuteAfterActionMetaAction("RequestMembership");
        }
        else
        {
            AddExecuteBeforeActionFailedMessage("RequestMembership");
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
        }
        return result;
    }

    /// <summary>
    /// Same unconditional element setup as the other non-model actions.
    /// </summary>
    protected virtual ActionResult RequestMembershipInternal()
    {
        InitializeElements();
        InitializeViewActions();
        return View(ViewName, Model);
    }

    protected virtual void ProcessRequestMembershipBoundArguments()
    {
    }
    /// <summary>
    /// Skipped entirely when AvoidCallingInitTransaction is set, which leaves Model and its page
    /// name as they were. Otherwise it builds the request from CurrentUserContext, lets
    /// FillInitModelRequestMessage add the action name and calls InitCompanyBusinessCardModel.
    /// </summary>
    protected override void InitModelInternal()
    {
        if (!AvoidCallingInitTransaction)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Businesscards.InitCompanyBusinessCardModelResponseMessage resp = null;
            // The using block disposes the client as soon as the call returns, before FillModel
            // reads the response.
            using(Fenlalio.CommonLibrary.Services.Contracts.Businesscards.BusinesscardsServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Businesscards.BusinesscardsServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Businesscards.InitCompanyBusinessCardModelRequestMessage req = new Fenlalio.CommonLibrary.Services.Contracts.Businesscards.InitCompanyBusinessCardModelRequestMessage(CurrentUserContext);
                FillInitModelRequestMessage(req);
                resp = client.InitCompanyBusinessCardModel(req);
            }
            // If the service call throws, the exception leaves this method before FillModel and
            // the page name are set.
            FillModel(resp);
            // Set after FillModel, so any CurrentPageName an override assigns there is replaced by
            // the label looked up under ScreenCode with "CompanyBusinessCard" as the key.
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyBusinessCard"));
        }
    }
    /// <summary>
    /// Copies nothing here; an override maps the response into Model, and OnAfterFillModel still
    /// runs only if the override calls this base method.
    /// </summary>
    protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Businesscards.InitCompanyBusinessCardModelResponseMessage resp)
    {
        OnAfterFillModel();
    }
    /// <summary>
    /// Sends the init action's enum name; for example BusinessCard sends "BusinessCard". The checks
    /// are separate ifs, but at most one matches because InitAction holds one value. An init action
    /// outside these six leaves ControllerInitActionName as the request constructor set it, and
    /// Model must already exist.
    /// </summary>
    protected virtual void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Businesscards.InitCompanyBusinessCardModelRequestMessage req)
    {
        if (Model.InitAction == CompanyBusinessCardInitActionEnum.CompanyLogo)
        {
            req.ControllerInitActionName = CompanyBusinessCardInitActionEnum.CompanyLogo.ToString();
        }
        if (Model.InitAction == CompanyBusinessCardInitActionEnum.CompanyLogoURL)
        {
            req.ControllerInitActionName = CompanyBusinessCardInitActionEnum.CompanyLogoURL.ToString();
        }
        if (Model.InitAction == CompanyBusinessCardInitActionEnum.CompanyFullName)
        {
            req.ControllerInitActionName = CompanyBusinessCardInitActionEnum.CompanyFullName.ToString();
        }
        if (Model.InitAction == CompanyBusinessCardInitActionEnum.CompanyContacts)
        {
            req.ControllerInitActionName = CompanyBusinessCardInitActionEnum.CompanyContacts.ToString();
        }
        if (Model.InitAction == CompanyBusinessCardInitActionEnum.BusinessCard)
        {
            req.ControllerInitActionName = CompanyBusinessCardInitActionEnum.BusinessCard.ToString();
        }
        if (Model.InitAction == CompanyBusinessCardInitActionEnum.CompanyEvaluation)
        {
            req.ControllerInitActionName = CompanyBusinessCardInitActionEnum.CompanyEvaluation.ToString();
        }
    }
}
}
