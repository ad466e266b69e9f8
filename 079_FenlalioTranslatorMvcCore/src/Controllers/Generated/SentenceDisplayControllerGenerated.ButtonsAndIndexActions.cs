/*
 * Part of a partial controller for a sentence display screen: it builds the screen's buttons, help
 * link and screen-number span, and runs the Index and IndexGroup GET actions. Each element
 * initializer builds its element only while the backing field is null, stores it in ViewData under
 * its id and attaches click triggers. InitializeElements calls the base initializer, then each
 * element initializer in a fixed order, then OnAfterInitializeElements. Both actions follow the
 * same pipeline: record the id, optionally rebuild the model, check credits, run the before meta
 * action, run the internal logic, run the after meta action and, on success, record the view
 * against credits. The model's current perspective selects the placeholder texts, hyperlink query,
 * page id and package id, and CleanElements resets the cached fields so the elements can be built
 * again.
 */
using System;
using System.Text;
using System.Configuration;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using System.Text.RegularExpressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Controller for the 'Index' view.
    /// </summary>
    public abstract partial class SentenceDisplayControllerGenerated : TranslatorControllerBase<SentenceDisplayModel>
    {
        #region Initialize Elements

        #region InitializeEditGroupElement
        /// <summary>
        /// Initializes the EditGroup element.
        /// </summary>
        public virtual void InitializeEditGroupElement()
        {
            #region Element Initialization
            // The null check makes this initializer idempotent: InitializeElements can run on
            // several paths, and later calls reuse the existing button until CleanElements sets
            // the field back to null.
            if (_btnEditGroup == null)
            {
                // Help text, title and caption are plain fixed wrappers with the same text, so the
                // three always match.
                var elementHelpText = new StringValueWrapper("Edit Group");
                var elementTitle = new StringValueWrapper("Edit Group");
                var elementText = new StringValueWrapper("Edit Group");

                // The constructor argument uses the same dotted key pattern as the codes passed to
                // SetSentenceCode further down.
                _btnEditGroup = new MVCViewButton("Translator.Core.SentenceDisplay.btnEditGroup")
                {
                    Controller = this,
                    Id = "btnEditGroup",
                    HelpText = elementHelpText,
                    Title = elementTitle,
                    Text = elementText,
                };

                // The format values are serialized only when Text is a StringFormatValueWrapper or
                // a type derived from it.
                if (_btnEditGroup.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceValuesWrapper = _btnEditGroup.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceValuesWrapper.Values)
                    {
                        sentenceValues.Add(new { Name = String.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    // SerializeToHtmlAttribute produces JSON that can be placed in an HTML
                    // attribute, so the view can read the values from data-sentencevalues.
                    _btnEditGroup.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // The redirect targets SentenceEdit.UpdateGroup in this controller's area and
                // passes Model.CurrentGroup.Value.Id as "id". The id is read now, at
                // initialization rather than at click time, so Model.CurrentGroup must already
                // hold a value when this runs.
                _btnEditGroup.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SentenceEdit",
                    ActionName = "UpdateGroup",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "id",
                            Value = Model.CurrentGroup.Value.Id
                        }
                    )
                }
                );

                // The view finds the element in ViewData under its id.
                ViewData["btnEditGroup"] = _btnEditGroup;
                // The target action name, in Controller.Action form, is handed to the base class
                // together with the button, after the button is fully configured.
                GetServiceActionConfiguration(new[] { "SentenceEdit.UpdateGroup" }, _btnEditGroup);
            }
            #endregion Element Initialization
        }
        #endregion InitializeEditGroupElement

        #region InitializeCancelElement
        /// <summary>
        /// Initializes the Cancel element.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            #region Element Initialization
            // This uses the same lazy-build guard as the other elements, so the button is rebuilt
            // only after CleanElements.
            if (_btnCancel == null)
            {
                var elementHelpText = new StringValueWrapper("Back");
                var elementTitle = new StringValueWrapper("Back");
                var elementText = new StringValueWrapper("Back");

                _btnCancel = new MVCViewButton("Translator.Core.SentenceDisplay.btnCancel")
                {
                    Controller = this,
                    Id = "btnCancel",
                    HelpText = elementHelpText,
                    Title = elementTitle,
                    Text = elementText,
                };

                if (_btnCancel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceValuesWrapper = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceValuesWrapper.Values)
                    {
                        sentenceValues.Add(new { Name = String.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _btnCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // Back is handled on the client by the historyGoBack JavaScript method instead of
                // a server redirect. Because no server action is targeted, no
                // GetServiceActionConfiguration call follows.
                _btnCancel.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "historyGoBack",
                }
                );

                ViewData["btnCancel"] = _btnCancel;
            }
            #endregion Element Initialization
        }
        #endregion InitializeCancelElement

        #region InitializeScreenNumberElement
        /// <summary>
        /// Initializes the ScreenNumber element.
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            #region Element Initialization
            if (_spnScreenNumber == null)
            {

                // No key is passed to the constructor. A sentence code is attached later by
                // InitializePerspectivePlaceholderValue, and only in the Default perspective.
                _spnScreenNumber = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnScreenNumber",
                    HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"),
                    Title = InitializePerspectivePlaceholderToolTip("ScreenNumber"),
                };
                // In the Default perspective the span gets the text "TBD" and the
                // Default_ScreenNumber sentence code. In Display or DisplayGroup the key
                // "ScreenNumber" matches no case, so Text, HelpText and Title all stay null.
                this._spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);


                var elementValue = InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);

                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
            #endregion Element Initialization
        }
        #endregion InitializeScreenNumberElement

        #region InitializeHelpElement
        /// <summary>
        /// Initializes the Help element.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            #region Element Initialization
            if (_lnkHelp == null)
            {
                var elementHelpText = new StringValueWrapper("Help");
                var elementTitle = new StringValueWrapper("Help");
                var elementText = new StringValueWrapper("Help");

                // OpenInNewWindow is a delegate wrapper that is evaluated when read and always
                // yields false, so the link opens in the current window.
                _lnkHelp = new MVCViewLink("Translator.Core.SentenceDisplay.lnkHelp")
                {
                    Controller = this,
                    Id = "lnkHelp",
                    HelpText = elementHelpText,
                    Title = elementTitle,
                    Text = elementText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    }
                                    ),
                };

                if (_lnkHelp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceValuesWrapper = _lnkHelp.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceValuesWrapper.Values)
                    {
                        sentenceValues.Add(new { Name = String.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _lnkHelp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // Unlike the Edit Group button, the Help redirect uses the fixed "Common" area
                // rather than AREA_NAME and passes no arguments.
                _lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "Help",
                    ActionName = "Index",
                }
                );

                ViewData["lnkHelp"] = _lnkHelp;
                GetServiceActionConfiguration(new[] { "Help.Index" }, _lnkHelp);
            }
            #endregion Element Initialization
        }
        #endregion InitializeHelpElement

        /// <summary>
        /// Initializes all controller elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are built first, and OnAfterInitializeElements runs last so it
            // sees every element built here. InitializeFallbackSentenceElement and
            // InitializeFallBackSentenceElement are distinct methods despite their near-identical
            // names.
            base.InitializeElements();
            this.InitializeFallbackSentenceElement();
            this.InitializeSentenceInformationElement();
            this.InitializeTranslationElement();
            this.InitializeMainFormElement();
            this.InitializeScreenNumberElement();
            this.InitializeHelpElement();
            this.InitializePageTitleElement();
            this.InitializeBackToManagementElement();
            this.InitializeTopEditElement();
            this.InitializeTopEditGroupElement();
            this.InitializeSentenceGroupCodeElement();
            this.InitializeSentenceGroupTypeElement();
            this.InitializeSentencesElement();
            this.InitializeLinkChangePagingStyleElement();
            this.InitializeCodeElement();
            this.InitializeSentenceTypeElement();
            this.InitializeFallBackSentenceElement();
            this.InitializeScopeElement();
            this.InitializeSentenceValuesElement();
            this.InitializeEditElement();
            this.InitializeEditGroupElement();
            this.InitializeCancelElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// This switches on the model's perspective and then on the key, returning a fixed text
        /// wrapper and tagging the element with a matching sentence code. Any other combination
        /// returns null and leaves the element untouched. For example, Display with "Title" gives
        /// "Sentence Information" and the Display_Title code, while Display with "ScreenNumber"
        /// gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> returnValue = null;

            switch (this.Model.CurrentPerspective)
            {
                case SentenceDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        returnValue = new StringValueWrapper("TBD");
                        // Because of the null guard, callers can ask for the text without an
                        // element to tag.
                        if (element != null) element.SetSentenceCode("Translator.Core.SentenceDisplay.Default_ScreenNumber");
                    }
                    break;

                case SentenceDisplayPerspectiveEnum.Display:
                    if (key == "Title")
                    {
                        returnValue = new StringValueWrapper("Sentence Information");
                        if (element != null) element.SetSentenceCode("Translator.Core.SentenceDisplay.Display_Title");
                    }
                    break;

                case SentenceDisplayPerspectiveEnum.DisplayGroup:
                    if (key == "Title")
                    {
                        returnValue = new StringValueWrapper("Sentence Group Information");
                        if (element != null) element.SetSentenceCode("Translator.Core.SentenceDisplay.DisplayGroup_Title");
                    }
                    break;

            }

            return returnValue;
        }

        /// <summary>
        /// This returns an empty-text wrapper for the same perspective and key pairs that
        /// InitializePerspectivePlaceholderValue handles, and null for every other pair.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> returnValue = null;

            switch (this.Model.CurrentPerspective)
            {
                case SentenceDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    break;

                case SentenceDisplayPerspectiveEnum.Display:
                    if (key == "Title")
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    break;

                case SentenceDisplayPerspectiveEnum.DisplayGroup:
                    if (key == "Title")
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    break;

            }

            return returnValue;
        }

        /// <summary>
        /// This mirrors InitializePerspectivePlaceholderHelpText case for case, supplying the
        /// tooltip instead of the help text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> returnValue = null;

            switch (this.Model.CurrentPerspective)
            {
                case SentenceDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    break;

                case SentenceDisplayPerspectiveEnum.Display:
                    if (key == "Title")
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    break;

                case SentenceDisplayPerspectiveEnum.DisplayGroup:
                    if (key == "Title")
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    break;

            }

            return returnValue;
        }

        #endregion Initialize Elements

        #region Clean Logic

        /// <summary>
        /// Setting these cached element fields to null makes the matching Initialize*Element
        /// methods build new instances on their next call. Entries already placed in ViewData are
        /// not removed here.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._spnFallbackSentence = null;
            this._spnSentenceInformation = null;
            this._spnTranslation = null;
            this._frmMainForm = null;
            this._spnPageTitle = null;
            this._lnkBackToManagement = null;
            this._btnTopEdit = null;
            this._btnTopEditGroup = null;
            this._txtSentenceGroupCode = null;
            this._txtSentenceGroupType = null;
            this._lnkLinkChangePagingStyle = null;
            this._txtCode = null;
            this._txtSentenceType = null;
            this._txtFallBackSentence = null;
            this._selScope = null;
            this._btnEdit = null;
            this._btnEditGroup = null;
            this._btnCancel = null;
            this._spnScreenNumber = null;
            this._lnkHelp = null;
        }

        #endregion Clean Logic

        #region Controller Logic

        /// <summary>
        /// Initializes all model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        #region SetModelDefaultValues

        /// <summary>
        /// Sets all model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Only properties without a value are filled. Index and IndexGroup call this after the
            // bound-argument processing, so values set there are kept.
            if (!this.Model.CurrentPagingStyle.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue)
            {
                // The setting is parsed with Int32.Parse, so a missing key throws
                // ArgumentNullException and a non-numeric value throws FormatException. A setting
                // of 20, for example, gives StartIndex 1 and EndIndex 20.
                this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!this.Model.PageNumber.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
        }

        #endregion SetModelDefaultValues

        #region Model Initialization

        #region Main Form Management

        /// <summary>
        /// This does nothing here and, being virtual, can be overridden.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }


        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion

        /// <summary>
        /// Initializes the model.
        /// </summary>
        protected override SentenceDisplayModel CreateModel()
        {
            // The model is built from the _currentInitAction and _currentPerspective fields
            // instead of fixed values.
            return new SentenceDisplayModel(initAction: _currentInitAction, initPerspective: _currentPerspective);
        }
        #endregion Model Initialization

        #region Index 

        /// <summary>
        /// Index action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? id)
        {
            // The id is kept in a field; none of the calls below receive it as an argument.
            _indexId = id;
            // With model storage enabled, a new model is built for the Index init action, and the
            // perspective falls back to Display when _currentPerspective has no value. Bound
            // arguments are processed before SetModelDefaultValues, so values they set are not
            // overwritten by the defaults.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new SentenceDisplayModel(initAction: SentenceDisplayInitActionEnum.Index, initPerspective: _currentPerspective.HasValue ? _currentPerspective.Value : SentenceDisplayPerspectiveEnum.Display);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // EmptyResult stays the result on the failure paths for Ajax requests, which receive
            // only the added message.
            ActionResult result = new EmptyResult();

            // The credit check is keyed by "SentenceDisplay.Index", and the before meta action can
            // still stop the action.
            if (this.HasCreditsToPerformAction("SentenceDisplay.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                    // The after meta action runs once IndexInternal has returned. Credits are
                    // recorded only if IsActionSuccesful reports success.
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        // The credit key is the screen code followed by ".SentenceDisplay.Index";
                        // a ScreenCode of "X", for example, gives "X.SentenceDisplay.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, String.Concat(this.ScreenCode, @".SentenceDisplay.Index"), "SentenceDisplay", "Translator");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // Non-Ajax requests still get the full view, with elements built, so the
                    // failure message is shown on the page.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Index action internal logic.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // If InitModel started a redirect, an empty result is returned so that no view is
            // rendered over it.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, both the elements and the view actions are
            // skipped, and the view is returned without them.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Process the arguments passed throught the bound argument collection.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Core/SentenceDisplay/Index");
            // The enum is formatted by name, so the Display perspective gives
            // "Core/SentenceDisplay/Index?Perspective=Display".
            hyperLink.AppendFormat(@"?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        #endregion Index

        #region Index Group 

        /// <summary>
        /// IndexGroup action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult IndexGroup(long? id)
        {
            // This works like Index, but with the IndexGroup init action, the
            // "SentenceDisplay.IndexGroup" credit key and DisplayGroup as the fallback
            // perspective.
            _indexGroupId = id;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // When _currentPerspective has no value, DisplayGroup is used, which selects the
                // "Sentence Group Information" title placeholder.
                this.Model = new SentenceDisplayModel(initAction: SentenceDisplayInitActionEnum.IndexGroup, initPerspective: _currentPerspective.HasValue ? _currentPerspective.Value : SentenceDisplayPerspectiveEnum.DisplayGroup);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexGroupBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("SentenceDisplay.IndexGroup"))
            {
                if (this.ExecuteBeforeActionMetaAction("IndexGroup"))
                {
                    result = this.IndexGroupInternal();
                    this.ExecuteAfterActionMetaAction("IndexGroup");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, String.Concat(this.ScreenCode, @".SentenceDisplay.IndexGroup"), "SentenceDisplay", "Translator");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("IndexGroup");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// IndexGroup action internal logic.
        /// </summary>
        protected virtual ActionResult IndexGroupInternal()
        {
            // This follows the same steps as IndexInternal: initialize the model, return empty if
            // redirecting, optionally build the elements, then render the view.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Process the arguments passed throught the bound argument collection.
        /// </summary>
        protected virtual void ProcessIndexGroupBoundArguments()
        {
        }

        protected virtual string GetIndexGroupHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Core/SentenceDisplay/IndexGroup");
            // With the DisplayGroup perspective, for example, this gives
            // "Core/SentenceDisplay/IndexGroup?Perspective=DisplayGroup".
            hyperLink.AppendFormat(@"?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        #endregion IndexGroup

        /// <summary>
        /// The link is chosen by the model's init action, not its perspective. It is null when
        /// Model is null or InitAction is neither Index nor IndexGroup.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == SentenceDisplayInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
                else if (this.Model.InitAction == SentenceDisplayInitActionEnum.IndexGroup)
                {
                    hyperLink = GetIndexGroupHyperLink();
                }
            }
            return hyperLink;
        }

        /// <summary>
        /// Each of the three perspectives maps to its own page id. A null model falls back to the
        /// Default perspective's id, and any other perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string returnValue = null;

            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == SentenceDisplayPerspectiveEnum.Default)
                {
                    returnValue = "18000245";
                }
                else if (this.Model.CurrentPerspective == SentenceDisplayPerspectiveEnum.Display)
                {
                    returnValue = "18000254";
                }
                else if (this.Model.CurrentPerspective == SentenceDisplayPerspectiveEnum.DisplayGroup)
                {
                    returnValue = "18000263";
                }
            }
            else
            {
                returnValue = "18000245";
            }

            return returnValue;
        }

        /// <summary>
        /// Each id is the matching GetPageId value prefixed with "core.". Unlike GetPageId, a null
        /// model returns null here instead of the Default id.
        /// </summary>
        protected override string GetPackageId()
        {
            string returnValue = null;

            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == SentenceDisplayPerspectiveEnum.Default)
                {
                    returnValue = "core.18000245";
                }
                else if (this.Model.CurrentPerspective == SentenceDisplayPerspectiveEnum.Display)
                {
                    returnValue = "core.18000254";
                }
                else if (this.Model.CurrentPerspective == SentenceDisplayPerspectiveEnum.DisplayGroup)
                {
                    returnValue = "core.18000263";
                }
            }

            return returnValue;
        }
        #endregion Controller Logic
    }
}
