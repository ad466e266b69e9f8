/*
 * Runs the system requirements check page. When the init form is set up, it emits a jQuery ready
 * script that swaps the no-JavaScript layout for collapsible widgets with loading images, then
 * calls one controller action per check (OS, Browser, Cookies, Popups, Java, PDF). Each of the six
 * Submit overrides takes the value posted back for its check, stores it in the model,
 * re-initializes that check's elements and writes only those elements as an HTML fragment. getURL
 * builds the action URLs that the script passes to the client helper.
 */
using System;
using System.Text;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    public class SystemRequirementsValidatorCommonController : SystemRequirementsValidatorCommonControllerGenerated
    {
        /// <summary>
        /// Builds the URL of an action on this controller with one argument whose value is the
        /// literal text {0}, so the URL carries a placeholder instead of a real value. For example,
        /// getURL("OSResultPlaceholder", "OSSubmit") targets OSSubmit with OSResultPlaceholder set
        /// to {0}. The output is collected in a StringBuilder through a StringWriter and returned
        /// as text.
        /// </summary>
        private string getURL(string arg, string action)
        {
            StringBuilder sb = new StringBuilder();
            TextWriter tw = new StringWriter(sb);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(arg, "{0}");
            // ModelKey.Value, AreaName and ControllerName come from the base controller, so the
            // URL points back at this same controller and model key.
            MVCHelper.WriteUrl(
                tw,
                ModelKey.Value,
                AreaName, ControllerName, action,
                parameters,
                true,
                null,
                false,
                false);
            return tw.ToString();
        }

        /// <summary>
        /// Extends the base init-form script with a document-ready handler. The order matters:
        /// elements used only without JavaScript are removed, and the widgets and loading images
        /// are shown, before any check is started, so every loading image is already visible when
        /// its call goes out.
        /// </summary>
        public override void InitializeSubmitJavascriptInitFormElement()
        {
            // Base setup runs first. The Text assigned at the end of this method replaces whatever
            // script text the base left on _scrSubmitJavascriptInitForm.
            base.InitializeSubmitJavascriptInitFormElement();
            
            StringBuilder script = new StringBuilder();
            script.Append("$(document).ready(function() {");
            // Removing the NotOK button and the no-additional-validations label, and showing the
            // OK button, records that JavaScript works, since this script can only run in a
            // browser with scripting on.
            script.Append("$('#divJavascriptValueButtonNotOK').remove();");
            script.Append("$('#lblNoAdditionalValidations').remove();");
            script.Append("$('#divJavascriptValueButtonOK').removeClass('Hidden');");
            script.Append("$('#sumJavascriptCollapsibleWidget').removeClass('Hidden');");
            // For each check the value label is hidden and its loading image and collapsible
            // widget are shown; the matching Submit action later renders the loading image and
            // label again.
            script.Append("$('#lblOSValueLabel').addClass('Hidden');");
            script.Append("$('#divOSLoadingImage').removeClass('Hidden');");
            script.Append("$('#sumOSCollapsibleWidget').removeClass('Hidden');");
            script.Append("$('#lblBrowserValueLabel').addClass('Hidden');");
            script.Append("$('#divBrowserLoadingImage').removeClass('Hidden');");
            script.Append("$('#sumBrowserCollapsibleWidget').removeClass('Hidden');");
            script.Append("$('#lblCookiesValueLabel').addClass('Hidden');");
            script.Append("$('#divCookiesLoadingImage').removeClass('Hidden');");
            script.Append("$('#sumCookiesCollapsibleWidget').removeClass('Hidden');");
            script.Append("$('#lblPopupsValueLabel').addClass('Hidden');");
            script.Append("$('#divPopupsLoadingImage').removeClass('Hidden');");
            script.Append("$('#sumPopupsCollapsibleWidget').removeClass('Hidden');");
            script.Append("$('#lblJavaValueLabel').addClass('Hidden');");
            script.Append("$('#divJavaLoadingImage').removeClass('Hidden');");
            script.Append("$('#sumJavaCollapsibleWidget').removeClass('Hidden');");
            script.Append("$('#lblPDFValueLabel').addClass('Hidden');");
            script.Append("$('#divPDFLoadingImage').removeClass('Hidden');");
            script.Append("$('#sumPDFCollapsibleWidget').removeClass('Hidden');");
            // The no-JavaScript diagnosis link is replaced by the button.
            script.Append("$('#lnkRunDiagnosisNoJavascript').remove();");
            script.Append("$('#btnrunDiagnosis').removeClass('Hidden');");
            // getURL's result is passed as a format argument, so its {0} placeholder is not
            // touched by this string.Format and reaches the client script unchanged.
            script.Append(string.Format("SystemRequirementsValidator.callControllerAction('OS', {0});", 
                getURL("OSResultPlaceholder", "OSSubmit")));
            script.Append(string.Format("SystemRequirementsValidator.callControllerAction('Browser', {0});", 
                getURL("BrowserResultPlaceholder", "BrowserSubmit")));
            script.Append(string.Format("SystemRequirementsValidator.callControllerAction('Cookies', {0});", 
                getURL("CookiesResultPlaceholder", "CookiesSubmit")));
            script.Append(string.Format("SystemRequirementsValidator.callControllerAction('Popups', {0});", 
                getURL("PopupsResultPlaceholder", "PopupsSubmit")));
            script.Append(string.Format("SystemRequirementsValidator.callControllerAction('Java', {0});", 
                getURL("JavaResultPlaceholder", "JavaSubmit")));
            script.Append(string.Format("SystemRequirementsValidator.callControllerAction('PDF', {0});", 
                getURL("PDFResultPlaceholder", "PDFSubmit")));
            // Closes the ready function opened at the start of the script.
            script.Append("})");

            this._scrSubmitJavascriptInitForm.Text = new StringValueWrapper(script.ToString());
        }

        /// <summary>
        /// The model's loading flag is cleared before the elements are re-initialized. The label
        /// text is set only after InitializeOSValueLabelElement, so the initializer cannot
        /// overwrite it.
        /// </summary>
        protected override ActionResult OSSubmitInternal()
        {
            Model.OSLoading.Value = false;
            InitializeOSLoadingImageElement();
            InitializeOSValueLabelElement();
            // The posted OSResultPlaceholder string becomes the result. A null, empty or
            // whitespace value leaves the label with whatever text its initializer gave it.
            Model.OSResult.Value = new StringValueNode(this.OSSubmitOSResultPlaceholder);
            if (Model.OSResult != null && Model.OSResult.HasValue && !String.IsNullOrWhiteSpace(Model.OSResult.Value))
            {
                this._lblOSValueLabel.Text = new StringValueWrapper(Model.OSResult.Value);
            }
            // Only the loading image and the label are written, as a fragment for the client call
            // rather than a full view. EmptyResult is returned because the markup has already gone
            // through the writer.
            using( var writer = CreateHtmlTextWriter())
            {
                this._divOSLoadingImage.Render(writer);
                this._lblOSValueLabel.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Same sequence as the OS check, using the posted BrowserResultPlaceholder.
        /// </summary>
        protected override ActionResult BrowserSubmitInternal()
        {
            Model.BrowserLoading.Value = false;
            InitializeBrowserLoadingImageElement();
            InitializeBrowserValueLabelElement();
            Model.BrowserResult.Value = new StringValueNode(this.BrowserSubmitBrowserResultPlaceholder);
            if (Model.BrowserResult != null && Model.BrowserResult.HasValue && !String.IsNullOrWhiteSpace(Model.BrowserResult.Value))
            {
                this._lblBrowserValueLabel.Text = new StringValueWrapper(Model.BrowserResult.Value);
            }
            using( var writer = CreateHtmlTextWriter())
            {
                this._divBrowserLoadingImage.Render(writer);
                this._lblBrowserValueLabel.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Cookies reports a yes/no result instead of text. The posted value is stored as is; when
        /// it has a value, true sets CookiesIsOK and false sets CookiesIsNotOK. With no value
        /// neither flag is touched.
        /// </summary>
        protected override ActionResult CookiesSubmitInternal()
        {
            Model.CookiesLoading.Value = false;
            InitializeCookiesLoadingImageElement();
            InitializeCookiesValueButtonOKElement();
            InitializeCookiesValueButtonNotOKElement();
            Model.CookiesResult.Value = this.CookiesSubmitCookiesResultPlaceholder;
            if (Model.CookiesResult != null && Model.CookiesResult.HasValue)
            {
                if (Model.CookiesResult.Value.Value)
                {
                    Model.CookiesIsOK.Value = true;
                }
                else
                {
                    Model.CookiesIsNotOK.Value = true;
                }
            }
            // Both buttons are rendered regardless of the result, after the loading image.
            using( var writer = CreateHtmlTextWriter())
            {
                this._divCookiesLoadingImage.Render(writer);
                this._divCookiesValueButtonOK.Render(writer);
                this._divCookiesValueButtonNotOK.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Popups follows the Cookies pattern, using PopupsIsOK and PopupsIsNotOK.
        /// </summary>
        protected override ActionResult PopupsSubmitInternal()
        {
            Model.PopupsLoading.Value = false;
            InitializePopupsLoadingImageElement();
            InitializePopupsValueButtonOKElement();
            InitializePopupsValueButtonNotOKElement();
            Model.PopupsResult.Value = this.PopupsSubmitPopupsResultPlaceholder;
            if (Model.PopupsResult != null && Model.PopupsResult.HasValue)
            {
                if (Model.PopupsResult.Value.Value)
                {
                    Model.PopupsIsOK.Value = true;
                }
                else
                {
                    Model.PopupsIsNotOK.Value = true;
                }
            }
            using( var writer = CreateHtmlTextWriter())
            {
                this._divPopupsLoadingImage.Render(writer);
                this._divPopupsValueButtonOK.Render(writer);
                this._divPopupsValueButtonNotOK.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Java has a text result and only a NotOK button. A non-blank posted value is shown in the
        /// label. A null, empty or whitespace value clears the label and sets JavaIsNotOK to true,
        /// so a blank result counts as a failure.
        /// </summary>
        protected override ActionResult JavaSubmitInternal()
        {
            Model.JavaLoading.Value = false;
            InitializeJavaLoadingImageElement();
            InitializeJavaValueLabelElement();
            InitializeJavaValueButtonNotOKElement();
            Model.JavaResult.Value = new StringValueNode(this.JavaSubmitJavaResultPlaceholder);
            if (Model.JavaResult != null && Model.JavaResult.HasValue && !String.IsNullOrWhiteSpace(Model.JavaResult.Value))
            {
                this._lblJavaValueLabel.Text = new StringValueWrapper(Model.JavaResult.Value);
            }
            else
            {
                this._lblJavaValueLabel.Text = new StringValueWrapper("");
                Model.JavaIsNotOK.Value = true;
            }
            using( var writer = CreateHtmlTextWriter())
            {
                this._divJavaLoadingImage.Render(writer);
                this._lblJavaValueLabel.Render(writer);
                this._divJavaValueButtonNotOK.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// PDF follows the Cookies pattern: a posted true sets PDFIsOK, false sets PDFIsNotOK, and
        /// no value sets neither.
        /// </summary>
        protected override ActionResult PDFSubmitInternal()
        {
            Model.PDFLoading.Value = false;
            InitializePDFLoadingImageElement();
            InitializePDFValueButtonOKElement();
            InitializePDFValueButtonNotOKElement();
            Model.PDFResult.Value = this.PDFSubmitPDFResultPlaceholder;
            if (Model.PDFResult != null && Model.PDFResult.HasValue)
            {
                if (Model.PDFResult.Value.Value)
                {
                    Model.PDFIsOK.Value = true;
                }
                else
                {
                    Model.PDFIsNotOK.Value = true;
                }
            }
            using( var writer = CreateHtmlTextWriter())
            {
                this._divPDFLoadingImage.Render(writer);
                this._divPDFValueButtonOK.Render(writer);
                this._divPDFValueButtonNotOK.Render(writer);
            }
            return new EmptyResult();
        }

    }
}
