using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract class GoogleReCaptchaControllerGenerated : AlneDexMVCControllerBase<GoogleReCaptchaModel>
    {
        #region Static Members

        /// <summary>
        //// Area name constant. Used for Routing.
        /// </summary>
        private const string AREA_NAME = "Common";

        /// <summary>
        //// Controller name constant. Used for Routing.
        /// </summary>
        private const string CONTROLLER_NAME = "GoogleReCaptcha";

        /// <summary>
        //// View name constant. Used for returning the expected view name while returning a ViewResult.
        /// </summary>
        private const string VIEW_NAME = "GoogleReCaptcha";

        /// <summary>
        //// Current Perspective variable to be set before the model is instanciated.
        /// </summary>
        private GoogleReCaptchaPerspectiveEnum? _currentPerspective = null;

        #endregion

        #region Model Elements

        /// <summary>
        /// Main Div
        /// </summary>
        protected MVCViewDiv _divmainDiv;

        /// <summary>
        /// DivRecaptchaSpan
        /// </summary>
        protected MVCViewDiv _divmainDivDivRecaptchaSpan;

        /// <summary>
        /// RecaptchaTitle
        /// </summary>
        protected MVCViewSpan _spnRecaptchaTitle;

        /// <summary>
        /// SpanBreakLine
        /// </summary>
        protected MVCViewBreakline _divmainDivDivRecaptchaSpanBrkSpanBreakLine;

        /// <summary>
        /// Submit
        /// </summary>
        protected MVCViewScript _scrSubmit;

        /// <summary>
        /// RecaptchaApi
        /// </summary>
        protected MVCViewScript _scrRecaptchaApi;

        /// <summary>
        /// responseKey
        /// </summary>
        protected MVCViewTextArea _txaresponseKey;

        /// <summary>
        /// Captcha
        /// </summary>
        protected MVCViewForm _divmainDivFrmCaptcha;

        /// <summary>
        /// GoogleReCaptcha
        /// </summary>
        protected MVCViewDiv _divGoogleReCaptcha;

        /// <summary>
        /// CaptchaCheckButton
        /// </summary>
        protected MVCViewButton _btnCaptchaCheckButton;

        #endregion

        #region Misc

        /// <summary>
        //// Release name constant. Used for retrieving secured methods' configuration.
        /// </summary>
        public override string ReleaseName
        {
            get { return "CommonLibrary"; }
        }

        /// <summary>
        //// Area name constant. Used for Routing.
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        //// Controller name constant. Used for Routing.
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        //// View Name constant. Used for returning the expected view name while returning a ViewResult.
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        //// Screen Code constant. Used for retrieving Sentences and Sentence Values.
        /// </summary>
        public override string ScreenCode
        {
            get { return "CommonLibrary.Common.GoogleReCaptcha"; }
        }
        /// <summary>
        /// Captcha Check responseKey.
        /// </summary>
        public string CaptchaCheckresponseKey
        {
            get { return _captchaCheckresponseKey; }
            set { _captchaCheckresponseKey = value; }
        }

        private string _indexPreviousUrl;
        private string _captchaCheckresponseKey;

        /// <summary>
        /// Returns the Screen Codes of the available pages, to be used in the breadcrumb path.
        /// </summary>
        /// <returns>A List of ScreenCodes.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
                availableScreenCodes = new List<string>();

            return availableScreenCodes;
        }
        private List<String> availableScreenCodes;

        /// <summary>
        /// This method let the controller know if he should disable all the access validations.
        /// </summary>
        /// <returns>Returns true is the controller should disable all the access validations.</returns>
        protected override bool DisableAccessValidation()
        {
            // Returning true turns off all access validations for this controller, so the captcha
            // page is reachable before the user passes the usual checks.
            return true;
        }

        #endregion

        #region View Elements

        /// <summary>
        //// Method to initialize the element.
        /// </summary>
        public virtual void InitializemainDivElement()
        {
            // Each Initialize method builds its element only once and returns early after that;
            // CleanElements resets the fields so the tree can be rebuilt.
            if (_divmainDiv == null)
            {
				
				
                _divmainDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divmainDiv",
                };

                // Children render in the order added: the prompt, the two scripts, the hidden
                // token field, then the form. The scripts come before the form so onSubmit exists
                // when the widget calls it.
                _divmainDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializemainDivRecaptchaSpanElement();
                _divmainDiv.ChildElements.Add(_divmainDivDivRecaptchaSpan);
                InitializeSubmitElement();
                _divmainDiv.ChildElements.Add(_scrSubmit);
                InitializeRecaptchaApiElement();
                _divmainDiv.ChildElements.Add(_scrRecaptchaApi);
                InitializeresponseKeyElement();
                _divmainDiv.ChildElements.Add(_txaresponseKey);
                InitializemainDivCaptchaElement();

                _divmainDiv.ChildElements.Add(_divmainDivFrmCaptcha);

                // Stores the finished tree in ViewData so the view can render it under this key.
                ViewData["divmainDiv"] = _divmainDiv;
            }
        }

        /// <summary>
        //// Method to initialize the element.
        /// </summary>
        public virtual void InitializemainDivRecaptchaSpanElement()
        {
            if (_divmainDivDivRecaptchaSpan == null)
            {
				
				
                _divmainDivDivRecaptchaSpan = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divmainDiv_divRecaptchaSpan",
                    ParentElement = _divmainDiv,
                };

                _divmainDivDivRecaptchaSpan.AddAttributes[new StringValueWrapper("align")] = new StringValueWrapper("center");
                _divmainDivDivRecaptchaSpan.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRecaptchaTitleElement();
                _divmainDivDivRecaptchaSpan.ChildElements.Add(_spnRecaptchaTitle);
                InitializemainDivRecaptchaSpanSpanBreakLineElement();

                _divmainDivDivRecaptchaSpan.ChildElements.Add(_divmainDivDivRecaptchaSpanBrkSpanBreakLine);
            }
        }

        /// <summary>
        //// Method to initialize the element.
        /// </summary>
        public virtual void InitializeRecaptchaTitleElement()
        {
            if (_spnRecaptchaTitle == null)
            {
				
				
				var  text = new StringValueWrapper("Por favor complete a validação para aceber à página. ");
                _spnRecaptchaTitle = new MVCViewSpan("CommonLibrary.Common.GoogleReCaptcha.spnRecaptchaTitle")
                {
                    Controller = this,
                    Id = "spnRecaptchaTitle",
                    CssClass = "FenlalioSpan",
                    ParentElement = _divmainDivDivRecaptchaSpan,
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                // A plain StringValueWrapper never passes this test, so the sentence-values
                // attribute is only written when the text is a format wrapper.
                if (_spnRecaptchaTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var stringFormatValue = _spnRecaptchaTitle.Text as StringFormatValueWrapper;

                    foreach (var value in stringFormatValue.Values)
                    {
                        // Placeholder values that have none are sent as empty strings so the
                        // serialized list keeps one entry per value.
                        sentenceValues.Add(new { Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _spnRecaptchaTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        //// Method to initialize the element.
        /// </summary>
        public virtual void InitializemainDivRecaptchaSpanSpanBreakLineElement()
        {
            if (_divmainDivDivRecaptchaSpanBrkSpanBreakLine == null)
            {
				
				
                _divmainDivDivRecaptchaSpanBrkSpanBreakLine = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "divmainDiv_divRecaptchaSpan_brkSpanBreakLine",
                    ParentElement = _divmainDivDivRecaptchaSpan,
                };
            }
        }

        /// <summary>
        //// Method to initialize the element.
        /// </summary>
        public virtual void InitializeSubmitElement()
        {
            if (_scrSubmit == null)
            {
				
				
                _scrSubmit = new MVCViewScript(null)
                {
                    Controller = this,
                    Id = "scrSubmit",
                    ParentElement = _divmainDiv,
                    Text = new StringValueWrapper("function\u00A0onSubmit(){document.getElementById('txaresponseKey').value = document.getElementById('g-recaptcha-response').value; document.getElementById('btnCaptchaCheckButton').click(); }"),
                };
            }
        }

        /// <summary>
        //// Method to initialize the element.
        /// </summary>
        public virtual void InitializeRecaptchaApiElement()
        {
            if (_scrRecaptchaApi == null)
            {
				
				
                _scrRecaptchaApi = new MVCViewScript(null)
                {
                    Controller = this,
                    Id = "scrRecaptchaApi",
                    ParentElement = _divmainDiv,
                    Text = new StringValueWrapper("(function(d, script) { script = d.createElement('script'); script.type = 'text/javascript'; script.async = true; script.onload = function(){ /*remote script has loaded*/ }; script.src = 'https://www.google.com/recaptcha/api.js'; d.getElementsByTagName('head')[0].appendChild(script); }(document));"),
                };
            }
        }

        /// <summary>
        //// Method to initialize the element.
        /// </summary>
        public virtual void InitializeresponseKeyElement()
        {
            if (_txaresponseKey == null)
            {
				
				
				var  text = new StringValueWrapper("");
                _txaresponseKey = new MVCViewTextArea("CommonLibrary.Common.GoogleReCaptcha.txaresponseKey")
                {
                    Controller = this,
                    Id = "txaresponseKey",
                    Name = "null",
                    ParentElement = _divmainDiv,
                    HelpText = text,
                    Title = text
                };

                // Hidden because it only carries the captcha token between the widget and the
                // post; the user does not edit it.
                _txaresponseKey.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("display:none;");
            }
        }

        /// <summary>
        //// Method to initialize the element.
        /// </summary>
        public virtual void InitializemainDivCaptchaElement()
        {
            if (_divmainDivFrmCaptcha == null)
            {
				
				
                _divmainDivFrmCaptcha = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "divmainDiv_frmCaptcha",
                    ParentElement = _divmainDiv,
                };

                _divmainDivFrmCaptcha.AddAttributes[new StringValueWrapper("align")] = new StringValueWrapper("center");
                // Relative action, so the form posts to CaptchaCheck on the current controller's
                // path.
                _divmainDivFrmCaptcha.AddAttributes[new StringValueWrapper("action")] = new StringValueWrapper("CaptchaCheck");
                _divmainDivFrmCaptcha.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGoogleReCaptchaElement();
                _divmainDivFrmCaptcha.ChildElements.Add(_divGoogleReCaptcha);
                InitializeCaptchaCheckButtonElement();

                _divmainDivFrmCaptcha.ChildElements.Add(_btnCaptchaCheckButton);
            }
        }

        /// <summary>
        //// Method to initialize the element.
        /// </summary>
        public virtual void InitializeGoogleReCaptchaElement()
        {
            if (_divGoogleReCaptcha == null)
            {
				
				
                _divGoogleReCaptcha = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divGoogleReCaptcha",
                    ParentElement = _divmainDivFrmCaptcha,
                };

                _divGoogleReCaptcha.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("transform:scale(1.0);");
                _divGoogleReCaptcha.AddAttributes[new StringValueWrapper("align")] = new StringValueWrapper("center");
                _divGoogleReCaptcha.AddAttributes[new StringValueWrapper("class")] = new StringValueWrapper("g-recaptcha");
                // A missing Recaptcha_Site_Key setting gives a null value here, so the widget
                // renders without a usable site key.
                _divGoogleReCaptcha.AddAttributes[new StringValueWrapper("data-sitekey")] = new StringValueWrapper(System.Configuration.ConfigurationManager.AppSettings["Recaptcha_Site_Key"]);
                // Must name the function defined by the Submit script; renaming either one breaks
                // the post after the captcha is solved.
                _divGoogleReCaptcha.AddAttributes[new StringValueWrapper("data-callback")] = new StringValueWrapper("onSubmit");
            }
        }

        /// <summary>
        //// Method to initialize the element.
        /// </summary>
        public virtual void InitializeCaptchaCheckButtonElement()
        {
            if (_btnCaptchaCheckButton == null)
            {
				
				
				var  text = new StringValueWrapper("Verify");
                _btnCaptchaCheckButton = new MVCViewButton("CommonLibrary.Common.GoogleReCaptcha.btnCaptchaCheckButton")
                {
                    Controller = this,
                    Id = "btnCaptchaCheckButton",
                    ParentElement = _divmainDivFrmCaptcha,
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                if (_btnCaptchaCheckButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var stringFormatValue = _btnCaptchaCheckButton.Text as StringFormatValueWrapper;

                    foreach (var value in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new { Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _btnCaptchaCheckButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The button is hidden because the captcha callback clicks it; the user never
                // presses it directly.
                _btnCaptchaCheckButton.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("display:none;");
		_btnCaptchaCheckButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
		    AreaName = AREA_NAME,
                    ControllerName = "GoogleReCaptcha",
                    ActionName = "CaptchaCheck",
                    UseAjax = false,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument()
                        {
                            // The argument name must match the responseKey parameter of the
                            // CaptchaCheck action, or model binding leaves it null.
                            Name = "responseKey",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txaresponseKey,
                                AddEncodeUri = true
                            }
                        }
                    })
                });

                // Applies any service action configuration for CaptchaCheck to the button.
                GetServiceActionConfiguration(new string[] { "GoogleReCaptcha.CaptchaCheck" }, _btnCaptchaCheckButton);
            }
        }

        #endregion

        #region Z Initialization Methods

        /// <summary>
        /// Method used to initialize all elements.
        /// This method must be defined in all the derived controllers  calling "this.OnAfterInitializeElements()" before returning.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializemainDivElement();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// This method initializes the value of the placeholder associated with model's perspective.
        /// <param name="key">Model's propery name for the fiven element.</param>
        /// <param name="element">Element being initialized with its default perspective.</param>
        /// <returns>Expression value for the given element.</returns>
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> retVal = null;

            switch (Model.CurrentPerspective)
            {
                case GoogleReCaptchaPerspectiveEnum.Index:
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("Index");

                        if (element != null)
                        {
                            element.SetSentenceCode("CommonLibrary.Common.GoogleReCaptcha.Index_Title");
                        }
                    }
                    break;
                case GoogleReCaptchaPerspectiveEnum.CaptchaCheck:
                    if (key == "CaptchaCheck")
                    {
                        retVal = new StringValueWrapper("CaptchaCheck");

                        if (element != null)
                        {
                            element.SetSentenceCode("CommonLibrary.Common.GoogleReCaptcha.CaptchaCheck_CaptchaCheck");
                        }
                    }
                    break;
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// This method initializes the value of the help text associated with model's perspective.
        /// <param name="key">Model's propery name for the fiven element.</param>
        /// <returns>Expression value for the given element.</returns>
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retVal = null;

            switch (Model.CurrentPerspective)
            {
                case GoogleReCaptchaPerspectiveEnum.Index:
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                case GoogleReCaptchaPerspectiveEnum.CaptchaCheck:
                    if (key == "CaptchaCheck")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// This method initializes the value of the tooltip associated with model's perspective.
        /// <param name="key">Model's propery name for the fiven element.</param>
        /// <returns>Expression value for the given element.</returns>
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retVal = null;

            switch (Model.CurrentPerspective)
            {
                case GoogleReCaptchaPerspectiveEnum.Index:
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                case GoogleReCaptchaPerspectiveEnum.CaptchaCheck:
                    if (key == "CaptchaCheck")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Internal method to clean all elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            _divmainDiv = null;
            _divmainDivDivRecaptchaSpan = null;
            _spnRecaptchaTitle = null;
            _divmainDivDivRecaptchaSpanBrkSpanBreakLine = null;
            _scrSubmit = null;
            _scrRecaptchaApi = null;
            _txaresponseKey = null;
            _divmainDivFrmCaptcha = null;
            _divGoogleReCaptcha = null;
            _btnCaptchaCheckButton = null;
        }

        /// <summary>
        /// Internal method to set model values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Internal method to set the model's attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        #endregion

        #region Model Chainable Methods

        /// <summary>
        /// Public method for filling the model with the received form data, so it can be exposed to be used outside the known web application front-end.
        /// <param name="frmData">Object encapsulating the data received from a possible invocation.</param>
        /// </summary>
        public virtual void FillModelWithCaptchaFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// This method is used to update all references to model's reference data version in order to default new version model.
        /// </summary>
        private void CaptchaUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// This method is used to update extensible attributes associated with 'Captcha' perspective.
        /// </summary>
        private void CaptchaExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// This method creates the GoogleReCaptchaModel model object.
        /// </summary> 
        /// <returns>
        /// A GoogleReCaptchaModel with all its attributes and collections initialized.
        /// </returns>
        protected override GoogleReCaptchaModel CreateModel()
        {
            // The model created here uses whatever perspective was set before instancing, which
            // may be null.
            return new GoogleReCaptchaModel(GoogleReCaptchaInitActionEnum.Index, _currentPerspective);
        }

        #endregion

        #region Public Action Methods

        /// <summary>
        //// Index action method for the GoogleReCaptcha controller.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Index(string previousUrl)
        {
            
                _indexPreviousUrl = previousUrl;
                if (ModelStorageEnabled)
                {
                    BeforeModelInstanciation();
                    // When no perspective was set before instancing, the Index perspective is
                    // used.
                    Model = new GoogleReCaptchaModel(GoogleReCaptchaInitActionEnum.Index, _currentPerspective == null ? GoogleReCaptchaPerspectiveEnum.Index : (GoogleReCaptchaPerspectiveEnum)_currentPerspective);
                    AfterModelInstanciation();

                    // Attributes are set up before the bound arguments are copied in, and defaults
                    // are applied afterwards.
                    InitializeModelAttributes();
                    ProcessIndexBoundArguments();
                    SetModelDefaultValues();
                    this.UpdateCurrentContextUrl();
                }

            ActionResult actionResult = new EmptyResult();

            // Credits are checked before anything runs. They are only charged when the
            // before-action meta action passes and the action reports success.
            if (HasCreditsToPerformAction("GoogleReCaptcha.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {

                    actionResult = IndexInternal();

                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GoogleReCaptcha.Index", "GoogleReCaptcha", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // For ajax requests only the message is added and an EmptyResult is returned;
                    // full requests re-render the view with the current model.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }

            return actionResult;
        } 

        /// <summary>
        /// Internal method for testing purposes. <para> To be updated manually!</para>
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            
            InitModel();

            // InitModel may already have started a redirect, and rendering the view then would
            // conflict with it.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// This method process the Index action arguments and can be extended in a partial class.
        /// <param name="previousUrl">Used to transition back to previous page.</param>
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
			Model.PreviousUrl.Value = _indexPreviousUrl;
        }
        
        /// <summary>
        /// Internal method to get the Index hyperlink.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Common/GoogleReCaptcha/Index");
            // Perspective is always the first query argument, so later arguments start with '&'.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			
            // first starts as false, so '&' is always appended here. For example, with perspective
            // Index and PreviousUrl x, the link is
            // Common/GoogleReCaptcha/Index?Perspective=Index&PreviousUrl=x.
            bool first = false;
            if(Model.PreviousUrl.HasValue)
			{
				sb.Append(first ? '?' : '&');

				sb.AppendFormat("PreviousUrl={0}", HttpUtility.UrlEncode(Model.PreviousUrl.Value));
				first = false;
			}

            return sb.ToString();
        }

        /// <summary>
        /// Internal method for retrieving the controller hyperlink.
        /// </summary>
        /// <returns>A string representing the controller hyperlink.</returns>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            if (Model != null && Model.InitAction == GoogleReCaptchaInitActionEnum.Index)
            {
                hyperLink = this.GetIndexHyperLink();
            }

            return hyperLink;
        }

        /// <summary>
        /// Internal method for retrieving the controller page Id.
        /// </summary>
        /// <returns>A string representing the controller page Id.</returns>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                // A perspective outside these three leaves pageId null. Only a null model falls
                // back to the Default id.
                if (Model.CurrentPerspective == GoogleReCaptchaPerspectiveEnum.Default)
                {
					pageId = "77001339";
                }
                else if (Model.CurrentPerspective == GoogleReCaptchaPerspectiveEnum.Index)
                {
					pageId = "77001348";
                }
                else if (Model.CurrentPerspective == GoogleReCaptchaPerspectiveEnum.CaptchaCheck)
                {
					pageId = "77001357";
                }
            }
			else
			{
				pageId = "77001339";
			}

            return pageId;
        }

        /// <summary>
        /// Internal method for retrieving the controller package Id.
        /// </summary>
        /// <returns>A string representing the controller package Id.</returns>
        protected override string GetPackageId()
        {
            string packageId = null;

            // Unlike GetPageId, a null model gives a null package id here.
            if (Model != null)
            {
                if (Model.CurrentPerspective == GoogleReCaptchaPerspectiveEnum.Default)
                {
					packageId = "common.77001339";
                }
                else if (Model.CurrentPerspective == GoogleReCaptchaPerspectiveEnum.Index)
                {
					packageId = "common.77001348";
                }
                else if (Model.CurrentPerspective == GoogleReCaptchaPerspectiveEnum.CaptchaCheck)
                {
					packageId = "common.77001357";
                }
            }

            return packageId;
        }

        #endregion

        #region Web Service Actions
	
        /// <summary>
        //// CaptchaCheck action method for the GoogleReCaptcha controller.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CaptchaCheck(string responseKey)
        {
            
                _captchaCheckresponseKey = responseKey;
                // Unlike Index, no new model is built here, so the stored model from an earlier
                // request is used as is.
                if (ModelStorageEnabled)
                {
                    ProcessCaptchaCheckBoundArguments();
                    this.UpdateCurrentContextUrl();
                }

            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("GoogleReCaptcha.CaptchaCheck"))
            {
                if (ExecuteBeforeActionMetaAction("CaptchaCheck"))
                {

                    actionResult = CaptchaCheckInternal();

                    ExecuteAfterActionMetaAction("CaptchaCheck");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GoogleReCaptcha.CaptchaCheck", "GoogleReCaptcha", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CaptchaCheck");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }

            return actionResult;
        } 

        /// <summary>
        /// Internal method for testing purposes. <para> To be updated manually!</para>
        /// </summary>
        protected virtual ActionResult CaptchaCheckInternal()
        {
            
            // Always rebuilds the view elements and returns the page; the posted key is only
            // stored in the controller field.
            this.InitializeElements();
            this.InitializeViewActions();
            
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// This method process the CaptchaCheck action arguments and can be extended in a partial class.
        /// <param name="responseKey">Captcha Check responseKey.</param>
        /// </summary>
        protected virtual void ProcessCaptchaCheckBoundArguments()
        {
        }
        
        #endregion

        #region Z Service Connector Methods

        /// <summary>
        /// Method used to perform the initialization trough an InitTransaction call to the SOA
        /// and fill the model properties with the ones received from the proper service 
        /// class of the BLL. After a successful call this method will make all the necessary
        /// steps to keep all the model states (original, navigation) unified, meaning that the
        /// model will be ready for a new initialization or for testing purposes, where the tester 
        /// can, for instance, compare the model returned from an InitTransaction call with the 
        /// one in session without having the problem of the navigation or validation order.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When skipped, the model keeps whatever values it already had and CurrentPageName is
            // not refreshed.
            if (!AvoidCallingInitTransaction)
            {
                InitGoogleReCaptchaModelResponseMessage resp = null;

                // The client is disposed as soon as the call returns; the response is used after
                // the using block.
                using (CommonServiceClient serv = new CommonServiceClient())
                {
                    InitGoogleReCaptchaModelRequestMessage req = new InitGoogleReCaptchaModelRequestMessage(this.CurrentUserContext);

                    FillInitModelRequestMessage(req);

                    resp = serv.InitGoogleReCaptchaModel(req);
                }

                // FillModel reads resp without a null check, so the service must return a response
                // object.
                FillModel(resp);

                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "ReCaptcha"));
            }
        }

        /// <summary>
        /// Method actually used to fill the model properties with the ones received from the proper service 
        /// class of the BLL.
        /// <param name="resp">Response message received from BLL's service class.</param> 
        /// </summary>
        protected virtual void FillModel(InitGoogleReCaptchaModelResponseMessage resp)
        {
            // Only non-null values overwrite the model. Each copied value is also stored as
            // OriginalValue, so a freshly loaded model has no pending changes.
            if (resp.PreviousUrl != null)
            {
                Model.PreviousUrl.Value = resp.PreviousUrl;
                Model.PreviousUrl.OriginalValue = Model.PreviousUrl.Value;
            }
            if (resp.responseKey != null)
            {
                Model.responseKey.Value = resp.responseKey;
                Model.responseKey.OriginalValue = Model.responseKey.Value;
            }
            
            OnAfterFillModel();
            
        }

        /// <summary>
        /// Method used to fill the request message. As this controller/model has no input data for the Init operation,
        /// this method will simply fill the user context.
        /// </summary>
        /// <param name="req">Request message that is going to be sent to the BLL.</param>
        protected virtual void FillInitModelRequestMessage(InitGoogleReCaptchaModelRequestMessage req)
        {
            switch (Model.InitAction)
            {
                // The Index init action adds nothing to the request beyond the user context set in
                // its constructor.
                case GoogleReCaptchaInitActionEnum.Index:
                    break;
            }
        }
        #endregion
    }
}
