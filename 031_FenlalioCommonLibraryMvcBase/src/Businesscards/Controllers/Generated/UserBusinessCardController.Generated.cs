/*
 * Serves the UserBusinessCard screen of the Businesscards area as an abstract MVC controller base
 * that subclasses extend through virtual hooks. Each of the six GET actions stores its query
 * arguments in private fields, which are exposed as properties. When model storage is enabled it
 * builds a fresh model tagged with that action, then runs a before-action check and renders the
 * one shared view. The model's InitAction steers later work: GetHyperLink picks the matching link
 * builder, and FillInitModelRequestMessage tells the service which action opened the screen.
 * InitModelInternal calls the Businesscards service, hands the response to FillModel and sets the
 * page name from a screen label.
 */
#region
#pragma warning disable 1591

#region using directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
    /// <summary>
    /// User Business Card Controller base
    /// </summary>
    public abstract class UserBusinessCardControllerGenerated : AlneDexMVCControllerBase<UserBusinessCardModel>
    {

        // Area Name used in URL generating
        private const String AREA_NAME = "Businesscards";

        // Controller Name used in URL generating

        private const String CONTROLLER_NAME = "UserBusinessCard";


        // View name for all View results.
        private const String VIEW_NAME = "UserBusinessCard";


        /// <summary>
        /// Perspective passed to CreateModel and, through GetValueOrDefault, to each action's model
        /// constructor; when it holds no value, GetValueOrDefault yields the enum's zero value.
        /// </summary>
        private UserBusinessCardPerspectiveEnum? _currentPerspective;


        /// <summary>
        /// Init action passed to CreateModel; the action methods do not use it and pass their own
        /// enum member to the model constructor instead.
        /// </summary>
        private UserBusinessCardInitActionEnum? _currentInitAction;


        /// <summary>
        /// Raw query arguments, one field per parameter of each action, written at the start of
        /// that action so its Process...BoundArguments override can read them through the matching
        /// public property.
        /// </summary>
        private String _userPhotoCode;
        private String _userPhotoLocation;
        private String _getPhotoImageHash;
        private String _getPhotoPhotoImage;
        private String _getPhotoCropData;
        private String _getPhotoImageHeight;
        private String _getPhotoImageWidth;
        private String _userFullNameCode;
        private String _businessCardCode;
        private String _businessCardCompanyCode;
        private String _businessCardFullCode;
        private String _businessCardFullCompanyCode;
        private String _businessCardFullImageHeight;
        private String _businessCardFullImageWidth;
        private String _publicUserBusinessCardFullCode;
        private String _publicUserBusinessCardFullCompanyCode;
        private String _publicUserBusinessCardFullImageHeight;
        private String _publicUserBusinessCardFullImageWidth;


        // Defines the AlneDex release this controller is included
        public override string ReleaseName
        {
            // Fixed release name reported to the base class; unlike the area, controller and view
            // names, it is not backed by a constant.
            get { return "CommonLibrary"; }
        }

        // Defines the area name Area

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        // Defines the controller name
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        // Defines the view name
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        // Defines the screen code.
        public override string ScreenCode
        {
            // Screen code made of release, area and controller names joined by dots;
            // InitModelInternal also passes it to GetScreenLabelSentenceValue to look up the page
            // name.
            get { return "CommonLibrary.Businesscards.UserBusinessCard"; }
        }


        /// <summary>
        /// Plain get/set wrapper over the field the UserPhoto action fills; the properties below
        /// follow the same pattern for the other actions' arguments.
        /// </summary>
        public String UserPhotoCode
        {
            get
            {
                return _userPhotoCode;
            }
             set
            {
                _userPhotoCode = value;
            } 
        }

        public String UserPhotoLocation
        {
            get
            {
                return _userPhotoLocation;
            }
             set
            {
                _userPhotoLocation = value;
            } 
        }

        public String GetPhotoImageHash
        {
            get
            {
                return _getPhotoImageHash;
            }
             set
            {
                _getPhotoImageHash = value;
            } 
        }

        public String GetPhotoPhotoImage
        {
            get
            {
                return _getPhotoPhotoImage;
            }
             set
            {
                _getPhotoPhotoImage = value;
            } 
        }

        public String GetPhotoCropData
        {
            get
            {
                return _getPhotoCropData;
            }
             set
            {
                _getPhotoCropData = value;
            } 
        }

        public String GetPhotoImageHeight
        {
            get
            {
                return _getPhotoImageHeight;
            }
             set
            {
                _getPhotoImageHeight = value;
            } 
        }

        public String GetPhotoImageWidth
        {
            get
            {
                return _getPhotoImageWidth;
            }
             set
            {
                _getPhotoImageWidth = value;
            } 
        }

        public String UserFullNameCode
        {
            get
            {
                return _userFullNameCode;
            }
             set
            {
                _userFullNameCode = value;
            } 
        }

        public String BusinessCardCode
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

        public String BusinessCardCompanyCode
        {
            get
            {
                return _businessCardCompanyCode;
            }
             set
            {
                _businessCardCompanyCode = value;
            } 
        }

        public String BusinessCardFullCode
        {
            get
            {
                return _businessCardFullCode;
            }
             set
            {
                _businessCardFullCode = value;
            } 
        }

        public String BusinessCardFullCompanyCode
        {
            get
            {
                return _businessCardFullCompanyCode;
            }
             set
            {
                _businessCardFullCompanyCode = value;
            } 
        }

        public String BusinessCardFullImageHeight
        {
            get
            {
                return _businessCardFullImageHeight;
            }
             set
            {
                _businessCardFullImageHeight = value;
            } 
        }

        public String BusinessCardFullImageWidth
        {
            get
            {
                return _businessCardFullImageWidth;
            }
             set
            {
                _businessCardFullImageWidth = value;
            } 
        }

        public String PublicUserBusinessCardFullCode
        {
            get
            {
                return _publicUserBusinessCardFullCode;
            }
             set
            {
                _publicUserBusinessCardFullCode = value;
            } 
        }

        public String PublicUserBusinessCardFullCompanyCode
        {
            get
            {
                return _publicUserBusinessCardFullCompanyCode;
            }
             set
            {
                _publicUserBusinessCardFullCompanyCode = value;
            } 
        }

        public String PublicUserBusinessCardFullImageHeight
        {
            get
            {
                return _publicUserBusinessCardFullImageHeight;
            }
             set
            {
                _publicUserBusinessCardFullImageHeight = value;
            } 
        }

        public String PublicUserBusinessCardFullImageWidth
        {
            get
            {
                return _publicUserBusinessCardFullImageWidth;
            }
             set
            {
                _publicUserBusinessCardFullImageWidth = value;
            } 
        }



        // stores all available Screen Codes
        private List<string> availableScreenCodes = null;

        // Get the Available Screen Codes
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Created lazily on first call and kept for the controller's lifetime, so every call
            // returns the same list and entries a caller adds stay there.
            if (availableScreenCodes == null)
                availableScreenCodes = new List<string>();

            // Nothing in this class adds entries, so the list starts empty.
            return availableScreenCodes;
        }

        protected override bool DisableAccessValidation()
        {
            return true;
        }

        public override void InitializeElements()
        {
            // Base elements are set up first so the OnAfterInitializeElements hook sees them
            // already in place.
            base.InitializeElements();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes the perspective place holder value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Starts as null and, because the switch has no cases, comes back null for every
            // perspective; overrides must supply any placeholder value for the key and element.
            IValueWrapper<string> val = null;

            switch (Model.CurrentPerspective)
            {
            }

            return val;
        }

        /// <summary>
        /// Initializes the perspective place holder help text.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Same pattern as the placeholder value: null for every perspective unless an override
            // returns help text for the key.
            IValueWrapper<string> val = null;

            switch (Model.CurrentPerspective)
            {
            }

            return val;
        }

        /// <summary>
        /// Initializes the perspective place holder tool tip.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Same pattern again, for the tool tip of the given key.
            IValueWrapper<string> val = null;

            switch (Model.CurrentPerspective)
            {
            }

            return val;
        }

        /// <summary>
        /// Empty virtual hook for subclasses; nothing in this class calls it.
        /// </summary>
        protected virtual void CleanElements()
        {
        }





        /// <summary>
        /// Empty here; each action calls it after its Process...BoundArguments hook, so overrides
        /// can set defaults that arguments did not supply.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Empty here; each action calls it right after the model is built and before arguments are
        /// processed.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        protected override UserBusinessCardModel CreateModel()
        {
            // Passes the nullable init action and perspective straight through, so the model may
            // receive no values for them.
            return new UserBusinessCardModel(_currentInitAction, _currentPerspective);
        }


        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UserPhoto(String code, String location)
        {
            // Arguments are stored before the model is built, so ProcessUserPhotoBoundArguments
            // can read them through UserPhotoCode and UserPhotoLocation.
            _userPhotoCode = code;
            _userPhotoLocation = location;

            // load the model to be used for next screen request (this way we can pass serialized arguments - and we avoid stateful approach!)
            if (ModelStorageEnabled)
            {
                // get model to be used on next screen request
                BeforeModelInstanciation();
                // A new model tagged UserPhoto replaces any current one; the tag later drives
                // GetHyperLink and FillInitModelRequestMessage.
                Model = new UserBusinessCardModel(UserBusinessCardInitActionEnum.UserPhoto, _currentPerspective.GetValueOrDefault());
                AfterModelInstanciation();

                // initialize all attributes from model and perform default startup propertyes
                InitializeModelAttributes();
                // Order matters: model attributes are initialized first, then arguments are
                // applied, then defaults are set, and the context URL is updated last.
                ProcessUserPhotoBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Stays an EmptyResult if the before-action check fails on an AJAX request, so such a
            // request gets no view.
            ActionResult res = new EmptyResult();

            // UserPhotoInternal runs, and the after-action step follows, only when the
            // before-action meta action reports success.
            if (ExecuteBeforeActionMetaAction("UserPhoto"))
            {
                res = UserPhotoInternal();
                ExecuteAfterActionMetaAction("UserPhoto");
            }
            else
            {
                // On failure a message is queued; a normal request then still renders the view
                // with the current model, while an AJAX request falls through to the EmptyResult.
                AddExecuteBeforeActionFailedMessage("UserPhoto");

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }

            return res;
        }

        /// <summary>
        /// User Photo.
        /// </summary>
        protected virtual ActionResult UserPhotoInternal()
        {
            // InitModel must run first; if it starts a redirect, no view is rendered over it.
            InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // Subclasses can set AvoidInitializingElements to skip element and view-action setup
            // and render the view with the model alone.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook; overrides read the stored UserPhoto arguments and copy them into the model.
        /// </summary>
        protected virtual void ProcessUserPhotoBoundArguments()
        {

        }


        protected virtual string GetUserPhotoHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();

            // Relative path with no leading slash, built from area, controller and action names.
            urlBuilder.Append("Businesscards/UserBusinessCard/UserPhoto");
            // Only the perspective is added as a query value; for example, a Default perspective
            // gives Businesscards/UserBusinessCard/UserPhoto?Perspective=Default, and code and
            // location are not included.
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return urlBuilder.ToString();
        }


        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetPhoto(String imageHash, String photoImage, String cropData, String imageHeight, String imageWidth)
        {
            // All five GetPhoto arguments are kept as strings, with no parsing, so height and
            // width remain text for the hook to convert.
            _getPhotoImageHash = imageHash;
            _getPhotoPhotoImage = photoImage;
            _getPhotoCropData = cropData;
            _getPhotoImageHeight = imageHeight;
            _getPhotoImageWidth = imageWidth;

            // load the model to be used for next screen request (this way we can pass serialized arguments - and we avoid stateful approach!)
            if (ModelStorageEnabled)
            {
                // get model to be used on next screen request
                BeforeModelInstanciation();
                // Same build sequence as UserPhoto, with the model tagged GetPhoto.
                Model = new UserBusinessCardModel(UserBusinessCardInitActionEnum.GetPhoto, _currentPerspective.GetValueOrDefault());
                AfterModelInstanciation();

                // initialize all attributes from model and perform default startup propertyes
                InitializeModelAttributes();
                // Overrides read the five stored GetPhoto values here, before defaults are
                // applied.
                ProcessGetPhotoBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult res = new EmptyResult();

            // Same check, then the GetPhoto body, then the after step; failure handling matches
            // UserPhoto.
            if (ExecuteBeforeActionMetaAction("GetPhoto"))
            {
                res = GetPhotoInternal();
                ExecuteAfterActionMetaAction("GetPhoto");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("GetPhoto");

                // A failed check on a non-AJAX request re-initializes the elements and renders the
                // shared view.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }

            return res;
        }

        /// <summary>
        /// Get Photo.
        /// </summary>
        protected virtual ActionResult GetPhotoInternal()
        {
            // Same body as UserPhotoInternal: initialize the model, stop on redirect, otherwise
            // optionally set up elements and render.
            InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for the GetPhoto arguments.
        /// </summary>
        protected virtual void ProcessGetPhotoBoundArguments()
        {

        }


        /// <summary>
        /// The doubled Get in the name comes from prefixing Get to the action name GetPhoto.
        /// </summary>
        protected virtual string GetGetPhotoHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();

            urlBuilder.Append("Businesscards/UserBusinessCard/GetPhoto");
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return urlBuilder.ToString();
        }


        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UserFullName(String code)
        {
            // UserFullName takes a single code argument, stored for
            // ProcessUserFullNameBoundArguments.
            _userFullNameCode = code;

            // load the model to be used for next screen request (this way we can pass serialized arguments - and we avoid stateful approach!)
            if (ModelStorageEnabled)
            {
                // get model to be used on next screen request
                BeforeModelInstanciation();
                // Model tagged UserFullName; the rest of the build sequence matches the other
                // actions.
                Model = new UserBusinessCardModel(UserBusinessCardInitActionEnum.UserFullName, _currentPerspective.GetValueOrDefault());
                AfterModelInstanciation();

                // initialize all attributes from model and perform default startup propertyes
                InitializeModelAttributes();
                ProcessUserFullNameBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult res = new EmptyResult();

            // Pre-check, body and post-step keyed by the action name UserFullName.
            if (ExecuteBeforeActionMetaAction("UserFullName"))
            {
                res = UserFullNameInternal();
                ExecuteAfterActionMetaAction("UserFullName");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("UserFullName");

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }

            return res;
        }

        /// <summary>
        /// Photo full name.
        /// </summary>
        protected virtual ActionResult UserFullNameInternal()
        {
            // Same model initialization and redirect check as the other Internal methods.
            InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for the UserFullName code argument.
        /// </summary>
        protected virtual void ProcessUserFullNameBoundArguments()
        {

        }


        /// <summary>
        /// Yields Businesscards/UserBusinessCard/UserFullName with the perspective added as its
        /// only query value.
        /// </summary>
        protected virtual string GetUserFullNameHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();

            urlBuilder.Append("Businesscards/UserBusinessCard/UserFullName");
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return urlBuilder.ToString();
        }


        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BusinessCard(String code, String companyCode)
        {
            // Code and company code are stored for ProcessBusinessCardBoundArguments.
            _businessCardCode = code;
            _businessCardCompanyCode = companyCode;

            // load the model to be used for next screen request (this way we can pass serialized arguments - and we avoid stateful approach!)
            if (ModelStorageEnabled)
            {
                // get model to be used on next screen request
                BeforeModelInstanciation();
                // Model tagged BusinessCard; the rest of the build sequence matches the other
                // actions.
                Model = new UserBusinessCardModel(UserBusinessCardInitActionEnum.BusinessCard, _currentPerspective.GetValueOrDefault());
                AfterModelInstanciation();

                // initialize all attributes from model and perform default startup propertyes
                InitializeModelAttributes();
                ProcessBusinessCardBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult res = new EmptyResult();

            // Pre-check, body and post-step keyed by the action name BusinessCard.
            if (ExecuteBeforeActionMetaAction("BusinessCard"))
            {
                res = BusinessCardInternal();
                ExecuteAfterActionMetaAction("BusinessCard");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("BusinessCard");

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }

            return res;
        }

        /// <summary>
        /// Business Card.
        /// </summary>
        protected virtual ActionResult BusinessCardInternal()
        {
            // Same model initialization and redirect check as the other Internal methods.
            InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for the BusinessCard code and company code.
        /// </summary>
        protected virtual void ProcessBusinessCardBoundArguments()
        {

        }


        /// <summary>
        /// Link for the BusinessCard action; only the perspective is added, not the code or company
        /// code.
        /// </summary>
        protected virtual string GetBusinessCardHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();

            urlBuilder.Append("Businesscards/UserBusinessCard/BusinessCard");
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return urlBuilder.ToString();
        }


        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BusinessCardFull(String code, String companyCode, String imageHeight, String imageWidth)
        {
            // Four arguments are stored, including image height and width as unparsed strings.
            _businessCardFullCode = code;
            _businessCardFullCompanyCode = companyCode;
            _businessCardFullImageHeight = imageHeight;
            _businessCardFullImageWidth = imageWidth;

            // load the model to be used for next screen request (this way we can pass serialized arguments - and we avoid stateful approach!)
            if (ModelStorageEnabled)
            {
                // get model to be used on next screen request
                BeforeModelInstanciation();
                // Model tagged BusinessCardFull; the rest of the build sequence matches the other
                // actions.
                Model = new UserBusinessCardModel(UserBusinessCardInitActionEnum.BusinessCardFull, _currentPerspective.GetValueOrDefault());
                AfterModelInstanciation();

                // initialize all attributes from model and perform default startup propertyes
                InitializeModelAttributes();
                ProcessBusinessCardFullBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult res = new EmptyResult();

            // Pre-check, body and post-step keyed by the action name BusinessCardFull.
            if (ExecuteBeforeActionMetaAction("BusinessCardFull"))
            {
                res = BusinessCardFullInternal();
                ExecuteAfterActionMetaAction("BusinessCardFull");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("BusinessCardFull");

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }

            return res;
        }

        /// <summary>
        /// Business Card Full.
        /// </summary>
        protected virtual ActionResult BusinessCardFullInternal()
        {
            // Same model initialization and redirect check as the other Internal methods.
            InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for the four BusinessCardFull arguments.
        /// </summary>
        protected virtual void ProcessBusinessCardFullBoundArguments()
        {

        }


        /// <summary>
        /// Link for the BusinessCardFull action; the image size arguments are not part of it.
        /// </summary>
        protected virtual string GetBusinessCardFullHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();

            urlBuilder.Append("Businesscards/UserBusinessCard/BusinessCardFull");
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return urlBuilder.ToString();
        }


        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PublicUserBusinessCardFull(String code, String companyCode, String imageHeight, String imageWidth)
        {
            // Takes the same four parameters as BusinessCardFull but keeps them in separate
            // fields, so the two actions' values do not mix.
            _publicUserBusinessCardFullCode = code;
            _publicUserBusinessCardFullCompanyCode = companyCode;
            _publicUserBusinessCardFullImageHeight = imageHeight;
            _publicUserBusinessCardFullImageWidth = imageWidth;

            // load the model to be used for next screen request (this way we can pass serialized arguments - and we avoid stateful approach!)
            if (ModelStorageEnabled)
            {
                // get model to be used on next screen request
                BeforeModelInstanciation();
                // Model tagged PublicUserBusinessCardFull, which GetHyperLink and
                // FillInitModelRequestMessage match below.
                Model = new UserBusinessCardModel(UserBusinessCardInitActionEnum.PublicUserBusinessCardFull, _currentPerspective.GetValueOrDefault());
                AfterModelInstanciation();

                // initialize all attributes from model and perform default startup propertyes
                InitializeModelAttributes();
                ProcessPublicUserBusinessCardFullBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult res = new EmptyResult();

            // Pre-check, body and post-step keyed by the action name PublicUserBusinessCardFull.
            if (ExecuteBeforeActionMetaAction("PublicUserBusinessCardFull"))
            {
                res = PublicUserBusinessCardFullInternal();
                ExecuteAfterActionMetaAction("PublicUserBusinessCardFull");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("PublicUserBusinessCardFull");

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }

            return res;
        }

        /// <summary>
        /// Business Card Full.
        /// </summary>
        protected virtual ActionResult PublicUserBusinessCardFullInternal()
        {
            // Same model initialization and redirect check as the other Internal methods.
            InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for the four PublicUserBusinessCardFull arguments.
        /// </summary>
        protected virtual void ProcessPublicUserBusinessCardFullBoundArguments()
        {

        }


        /// <summary>
        /// Link for the PublicUserBusinessCardFull action, carrying only the perspective.
        /// </summary>
        protected virtual string GetPublicUserBusinessCardFullHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();

            urlBuilder.Append("Businesscards/UserBusinessCard/PublicUserBusinessCardFull");
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return urlBuilder.ToString();
        }





        /// <summary>
        /// Gets the Hyperlink for the view
        /// </summary>
        protected override string GetHyperLink()
        {
            // Stays null when there is no model or when InitAction matches none of the six cases.
            string hyperLink = null;

            if (Model != null)
            {
                // Picks the link builder for the action that created the model; for example, a
                // model tagged BusinessCardFull gives
                // Businesscards/UserBusinessCard/BusinessCardFull?Perspective=... from
                // GetBusinessCardFullHyperLink.
                switch (Model.InitAction)
                {
                    case UserBusinessCardInitActionEnum.UserPhoto:
                        hyperLink = GetUserPhotoHyperLink();
                        break;

                    case UserBusinessCardInitActionEnum.GetPhoto:
                        hyperLink = GetGetPhotoHyperLink();
                        break;

                    case UserBusinessCardInitActionEnum.UserFullName:
                        hyperLink = GetUserFullNameHyperLink();
                        break;

                    case UserBusinessCardInitActionEnum.BusinessCard:
                        hyperLink = GetBusinessCardHyperLink();
                        break;

                    case UserBusinessCardInitActionEnum.BusinessCardFull:
                        hyperLink = GetBusinessCardFullHyperLink();
                        break;

                    case UserBusinessCardInitActionEnum.PublicUserBusinessCardFull:
                        hyperLink = GetPublicUserBusinessCardFullHyperLink();
                        break;
                }
            }

            return hyperLink;
        }

        protected override string GetPageId()
        {
            // Null unless a case below assigns it, so a model with any perspective other than
            // Default yields no page id.
            string pageId = null;

            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    // The Default perspective and the no-model case return the same id string.
                    case UserBusinessCardPerspectiveEnum.Default:
                        pageId = "77001153";
                        break;
                }
            }
            else
            {
                // With no model yet, the id is returned anyway, unlike GetPackageId, which returns
                // null in that case.
                pageId = "77001153";
            }

            return pageId;
        }

        protected override string GetPackageId()
        {
            // Non-null only for a model in the Default perspective; with no model the result is
            // null.
            string packageId = null;

            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case UserBusinessCardPerspectiveEnum.Default:
                        // Package id is the lower-case area name, a dot, and the same id string
                        // that GetPageId returns.
                        packageId = "businesscards.77001153";
                        break;
                }
            }

            return packageId;
        }

        /// <summary>
        /// Initializes the model internal.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the page name
            // is left unchanged.
            if (!AvoidCallingInitTransaction)
            {
                // Declared outside the using block so the response outlives the client, which is
                // disposed before FillModel runs.
                InitUserBusinessCardModelResponseMessage resp = null;
                // invoke service layer
                using (BusinesscardsServiceClient client = new BusinesscardsServiceClient())
                {
                    // The request is created with the current user context, then given the init
                    // action name before it is sent.
                    var req = new InitUserBusinessCardModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = client.InitUserBusinessCardModel(req);
                }
                // The response goes to FillModel; the base version here ignores it and only fires
                // OnAfterFillModel, so overrides do the mapping.
                FillModel(resp);

                // The page name is looked up with the screen code and the view name as keys and is
                // set after FillModel.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "UserBusinessCard"));
            }
        }

        /// <summary>
        /// Fills the model.
        /// </summary>
        /// <param name="resp">The response.</param>
        protected virtual void FillModel(InitUserBusinessCardModelResponseMessage resp)
        {
            // Fires the after-fill hook without touching the model, so an override that maps resp
            // should still call this hook or raise it itself.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills the init model request message.
        /// </summary>
        /// <param name="req">The req.</param>
        protected virtual void FillInitModelRequestMessage(InitUserBusinessCardModelRequestMessage req)
        {
            // Each check copies the enum member's name into the request; for example, InitAction
            // BusinessCard sets ControllerInitActionName to "BusinessCard".
            if (Model.InitAction == UserBusinessCardInitActionEnum.UserPhoto)
                req.ControllerInitActionName = UserBusinessCardInitActionEnum.UserPhoto.ToString();

            if (Model.InitAction == UserBusinessCardInitActionEnum.GetPhoto)
                req.ControllerInitActionName = UserBusinessCardInitActionEnum.GetPhoto.ToString();

            if (Model.InitAction == UserBusinessCardInitActionEnum.UserFullName)
                req.ControllerInitActionName = UserBusinessCardInitActionEnum.UserFullName.ToString();

            if (Model.InitAction == UserBusinessCardInitActionEnum.BusinessCard)
                req.ControllerInitActionName = UserBusinessCardInitActionEnum.BusinessCard.ToString();

            if (Model.InitAction == UserBusinessCardInitActionEnum.BusinessCardFull)
                req.ControllerInitActionName = UserBusinessCardInitActionEnum.BusinessCardFull.ToString();

            // At most one of the six checks matches; an InitAction outside them leaves
            // ControllerInitActionName as the request was constructed.
            if (Model.InitAction == UserBusinessCardInitActionEnum.PublicUserBusinessCardFull)
                req.ControllerInitActionName = UserBusinessCardInitActionEnum.PublicUserBusinessCardFull.ToString();
        }

    }
}
#pragma warning restore 1591
#endregion
