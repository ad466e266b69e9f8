using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// This class interacts with the PrimeTime smart card and Token driver implemented by Fenlalio
    /// The class implements display of all available certificates and can process through MVC's post back logic(serializing and deserializing form contents to temp data)
    ///
    /// NOTE: This class only handles client side emulation of smart card manipulation. It does not manipulate server side files and smart card content.
    /// For file processing use Fenlalio.CommonLibrary.MvcLib.Mappers.MVCCommanMapper.ReadValuesFromRun(...) and any Fenlalio.CommonLibrary.FileProcessing.FileExtensionProcessor.SignDocument(...)
    ///  functions.
    /// </summary>
    public class MVCViewSelectedCertificate : MVCViewElement
    {
        /// <summary>
        /// Renders a div with the smart card certificate list, refresh and confirm buttons, and
        /// hidden fields that carry certificate data and action triggers through postback.
        /// </summary>
        private const char pathDelimiter = '|';

        public MVCViewSelectedCertificate(string sentenceCode = null) : base(sentenceCode) { }

        #region Properties

        /// <summary>
        /// Values used by the class(Extracted from web.config)
        /// </summary>
        public Dictionary<string, string> TranslatorValues { get; set; }

        /// <summary>
        /// The title of the Cert store panel
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Flag for defining if widget is to be displayed as PopUp
        /// </summary>
        public bool IsPopUp { get; set; }

        /// <summary>
        /// Defines if class is to work with a buffer or single file
        /// </summary>
        public SelectedCertificateModeEnum Mode { get; set; }

        /// <summary>
        /// What kind of temporary storage contains the selected file
        /// </summary>
        public SelectedCertificateActionEnum Action { get; set; }

        /// <summary>
        /// Defines the input element id where file/uploads file indexes are stored(when implemented,
        /// can be populated with a multidenominator(ie: a filepath, a stream buffer id, a session id, etc))
        /// </summary>
        public string InputElementId { get; set; }

        /// <summary>
        /// Defines the output element  id where the result of the process is to be stored
        /// Id can be derived from MVCViewHidden element id property
        /// </summary>
        public string OutputElementId { get; set; }

        /// <summary>
        /// Defines the file name of the original to be signed when content resides in a memory/session stream
        /// </summary>
        public string FileNameToSignElementId { get; set; }

        /// <summary>
        /// Defines a javascript callback function to be called after the finish of the selected certificate flow(ie: on success of a sign event)
        /// </summary>
        public string CallBackFunction { get; set; }

        /// <summary>
        /// Generates a javascript postback action delegates, repräsented as MVCViewElementTrigger types,
        /// to be fired before the validation of the certificate, after it has been selected
        /// </summary>
        public MVCViewElementPostBackTrigger PreValidateCertificateActionTrigger { get; set; }

        /// <summary>
        /// Generates a javascript postback action delegates, repräsented as MVCViewElementTrigger types,
        /// to be fired after validation of the certificate, after it has been selected
        /// </summary>
        public MVCViewElementPostBackTrigger ValidateCertificateActionTrigger { get; set; }

        /// <summary>
        /// Generates a javascript callback action delegate, represented as a MVCViewElementTrigger type
        /// to be fired after the selected certificate has been  successfully validated
        /// </summary>
        public MVCViewElementPostBackTrigger CallBackActionTrigger { get; set; }

        #region Visual Elements

        /// <summary>
        /// Instructions for the window section where active signatures and environment settings are selected
        /// </summary>
        public MVCViewLabel StoreInstructions { get; set; }

        /// <summary>
        /// List of all eligible(Signing) certificates installed on client system
        /// </summary>
        public MVCViewSelect CertificateList { get; set; }

        /// <summary>
        /// The CN of the selected certificate(Issued to)
        /// </summary>
        public MVCViewLabel CertificateIssuedTo { get; set; }

        /// <summary>
        /// The CN of the selected certificate issuer(Issued by)
        /// </summary>
        public MVCViewLabel CertificateIssuer { get; set; }

        /// <summary>
        /// The date from which the certificate is valid(ie: before this date certificate cannot be used)
        /// </summary>
        public MVCViewLabel CertificateValidFrom { get; set; }

        /// <summary>
        /// The date by which certificate is valid(ie: after this date, certificate cannot be used)
        /// </summary>
        public MVCViewLabel CertificateValidUntil { get; set; }


        public MVCViewLabel CertificateKeyUsage { get; set; }

        /// <summary>
        /// Instructions for the window section where environment parameters(Certificate on disk, contratual details, etc) are defined
        /// </summary>
        public MVCViewLabel DiskInstructions { get; set; }

        /// <summary>
        /// Local path to certificate to be used
        /// </summary>
        public MVCViewTextBox DiskFile { get; set; }

        /// <summary>
        /// Upons pressing a directory parser with certificate filters(Extensions/files) are shown. User can locate and add a certificate file to be used
        /// </summary>
        public MVCViewButton BrowseDisk { get; set; }

        /// <summary>
        /// The password used for certificate file installation
        /// </summary>
        public MVCViewPassword DiskPassword { get; set; }

        /// <summary>
        /// Refreshes the certificates the system shows
        /// </summary>
        public MVCViewButton RefreshList { get; set; }

        /// <summary>
        /// Cancels the selected certificate and window
        /// </summary>
        public MVCViewButton CancelSelectedCertificate { get; set; }

        /// <summary>
        /// Confirms selected certificate and continues
        /// </summary>
        public MVCViewButton ConfirmSelectedCertificate { get; set; }

        /// <summary>
        /// Label shown when modal is exited and selected certificate to be used is shown
        /// </summary>
        public MVCViewLabel SelectedCertificate { get; set; }

        /// <summary>
        /// Warning message regarding certificate validation. Ex(Expires within the next month)
        /// </summary>
        public MVCViewLabel WarningMessage { get; set; }

        #endregion Visual Elements

        #region Content Elements

        /// <summary>
        /// Hidden element that duplicates the Certificate data(Issuer, Issued to,etc) necessary for POST back of this class
        /// </summary>
        public MVCViewHidden CertificateData { get; set; }

        /// <summary>
        /// Hidden element that duplicates the OCSP response data necessary for POST back of this class
        /// </summary>
        public MVCViewHidden OCSPRequestData { get; set; }

        /// <summary>
        /// Hidden element that duplicates the Certificate Issuers information necessary for POST back of this class
        /// </summary>
        public MVCViewHidden Issuers { get; set; }

        /// <summary>
        /// Hidden element that duplicates the Certificate Issuer thumbprints information necessary for POST back of this class
        /// </summary>
        public MVCViewHidden IssuerThumbprints { get; set; }

        /// <summary>
        /// Hidden element that duplicates the Device Data information necessary for POST back of this class
        /// </summary>
        public MVCViewHidden DeviceData { get; set; }

        /// <summary>
        /// Hidden element that executes the javascript certificate SIGN trigger
        /// </summary>
        public MVCViewHidden PerformSelectedCertificateAction { get; set; }

        /// <summary>
        /// Hidden element that executes the javascript pre-validate certificate trigger
        /// </summary>
        public MVCViewHidden PreValidateCertificateAction { get; set; }

        /// <summary>
        /// Hidden element that executes the javascript validate certificate trigger
        /// </summary>
        public MVCViewHidden ValidateCertificateAction { get; set; }

        /// <summary>
        /// Hidden element that executes the javascript callback trigger
        /// </summary>
        public MVCViewHidden CallBackAction { get; set; }

        #endregion Content Elements

        #endregion Properties

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
        }

        protected override string TagName
        {
            get
            {
                return "div";
            }
        }

        #region Rendering

        /// <summary>
        /// Renders the Applet used by the certificate selection for fetching and signing process(HtmlHelper version)
        /// </summary>
        /// <param name="helper"></param>
        public void RenderApplets(HtmlHelper helper)
        {
            // IsVisible is dereferenced twice with .Value, so it must hold a value or this throws.
            if (this.IsVisible.Value.Value)
            {
                // Disposing the HtmlTextWriter also disposes the response output writer it wraps.
                using (var writer = new HtmlTextWriter(helper.ViewContext.HttpContext.Response.Output))
                {
                    RenderApplets(writer);
                }
            }
        }

        /// <summary>
        /// Renders the Applet used by the certificate selection for fetching and signing process
        /// </summary>
        /// <param name="writer"></param>
        public void RenderApplets(HtmlTextWriter writer)
        {
            string cdnURL = MVCHelper.GetAppletLocation();
            string cdnVersion = MVCHelper.GetAppletVersionFromProps();
            string xmlVersion = MVCHelper.GetAppletVersionFromXml(System.Configuration.ConfigurationManager.AppSettings["SignatureAppletFile"]);
                
            writer.Write("<div id=\"appletPlaceHolder\"></div>");
            // The applet tag is inserted later through outerHTML from inside a single-quoted
            // script string, so it must contain no single quotes.
            string APPLET = $"<applet id=\"certificateApplet\" name=\"certificateApplet\" codebase=\".\" code=\"com.alnedex.applet.signature.Signature.class\" archive=\"{cdnURL}packed/SignatureAppletAll_{xmlVersion}.jar.pack.gz{cdnVersion}\" width=\"1\" height=\"1\" mayscript=\"true\" MAYSCRIPT>"
                            + "<PARAM name=\"permissions\" value=\"all-permissions\" />"
                            + "<PARAM name=\"java_arguments\" value=\"-Dfile.encoding=UTF-8 -Dsun.jnu.encoding=UTF-8 -Xmx1024m\">"
                            + "</applet>";

            // The applet is inserted only after window load, once a blocking loading message is
            // shown.
            string script = "<script type=\"text/javascript\">"
                + "$(window).load(function () { "
                + "var msg = '" + System.Web.HttpUtility.JavaScriptStringEncode(Controller.GetGlobalSentenceValue("CommonLibrary.Documents.DocumentsMessages.Loading", "Loading...")) + "'; "
                + $"BlockMessageWithImage(msg,true); document.getElementById(\"appletPlaceHolder\").outerHTML ='{APPLET}'; }});"
                + "</script>";
            writer.Write(script);
        }

        /// <summary>
        /// Renders the MVCViewSelectedCertificate widget
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            //initialize class components
            this.InitializeInnerElements();

            base.RenderInternal(writer);

            // Hidden data fields sit in their own div named after ClientId plus "_Data", after the
            // table written by WriteChildren.
            writer.Write("<div id=\"" + this.ClientId + "_Data\">");
            //write data elements
            this.CertificateData.Render(writer);
            this.OCSPRequestData.Render(writer);
            this.Issuers.Render(writer);
            this.IssuerThumbprints.Render(writer);
            this.DeviceData.Render(writer);
            this.PreValidateCertificateAction.Render(writer);
            this.ValidateCertificateAction.Render(writer);
            this.PerformSelectedCertificateAction.Render(writer);
            // CallBackAction exists only when CallBackActionTrigger was set during initialization.
            if (this.CallBackAction != null)
            {
                this.CallBackAction.Render(writer);
            }
            writer.Write("</div>");
        }

        #endregion Rendering

        /// <summary>
        /// Initializes components of this class with defaults and adds triggers
        /// </summary>
        public void InitializeInnerElements()
        {
            //organizational title panel
            Title = TranslatorValues["Title"];

            //certificate list
            CertificateList = new MVCViewSelect() { Id = "selCertificateList", Name = "selCertificateList", CssClass = "FenlalioCertificateList", Controller = this.Controller, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(new PrimitiveValueNodeCollectionBase<StringValueNode, string>()) };
            //create the javascript action list for this element
            MVCViewElementJavascriptMethodCallTrigger trigger = new MVCViewElementJavascriptMethodCallTrigger();
            trigger.MethodName = "SelectPTCertificateFromList";

            //add the trigger to the certificate list
            CertificateList.OnChange.Add(trigger);

            //certificate instructions
            StoreInstructions = new MVCViewLabel() { Id = "lblStoreInstructions", Text = new StringValueWrapper(TranslatorValues["StoreInstructions"]) };

            //disk instructions
            DiskInstructions = new MVCViewLabel() { Id = "lblDiskInstructions", Text = new StringValueWrapper(TranslatorValues["DiskInstructions"]) };

            //certificate issued to
            CertificateIssuedTo = new MVCViewLabel() { Id = "lblCertificateIssuedTo", Text = new StringValueWrapper("") };

            //certificate issued by
            CertificateIssuer = new MVCViewLabel() { Id = "lblCertificateIssuer", Text = new StringValueWrapper("") };

            //certificate valid from
            CertificateValidFrom = new MVCViewLabel() { Id = "lblCertificateValidFrom", Text = new StringValueWrapper("") };

            //certificate valid until
            CertificateValidUntil = new MVCViewLabel() { Id = "lblCertificateValidUntil", Text = new StringValueWrapper("") };

            CertificateKeyUsage = new MVCViewLabel() { Id = "lblCertificateKeyUsage", Text = new StringValueWrapper("") };
            //disk certificate file
            DiskFile = new MVCViewTextBox() { Id = "txtDiskFile", Name = "txtDiskFile", IsReadOnly = true };

            //refresh the certificate list
            RefreshList = new MVCViewButton() { Id = "btnRefreshList", CssClass= "btn btn-sm btn-main", Text = new StringValueWrapper(TranslatorValues["RefreshList"]) };
            //create the javascript action list for this element
            trigger = new MVCViewElementJavascriptMethodCallTrigger();
            trigger.MethodName = "LoadCertificateStore";

            //add the trigger
            RefreshList.OnClick.Add(trigger);

            //browse for a certificate file on disk
            BrowseDisk = new MVCViewButton() { Id = "btnBrowseDisk", CssClass = "btn btn-sm btn-main", Text = new StringValueWrapper(TranslatorValues["Browse"]) };
            //create the javascript action for this element
            MVCViewElementJavascriptMethodCallTrigger btrigger = new MVCViewElementJavascriptMethodCallTrigger();
            btrigger.MethodName = "BrowseDiskCertificate";

            //add the trigger
            BrowseDisk.OnClick.Add(btrigger);

            //certificate file password on disk
            DiskPassword = new MVCViewPassword() { Id = "pwdDiskPassword", Name = "pwdDiskPassword", };

            string confirmation = "";

            // A popup shows the Confirm text on the button; an inline widget shows Continue.
            if (IsPopUp)
            {
                confirmation = TranslatorValues["Confirm"];
            }
            else
            {
                confirmation = TranslatorValues["Continue"];
            }

            //button for confirming selection
            ConfirmSelectedCertificate = new MVCViewButton() { Id = "btnConfirmSelectedCertificate", Text = new StringValueWrapper(confirmation) };
            //create the javascript action for this element

            MVCViewElementJavascriptMethodCallTrigger ctrigger = new MVCViewElementJavascriptMethodCallTrigger();
            //call the validation javascript method as a trigger
            ctrigger.MethodName = "ValidateCertificate";

            //add the validation trigger
            ConfirmSelectedCertificate.OnClick.Add(ctrigger);


            //button for canceling action
            CancelSelectedCertificate = new MVCViewButton() { Id = "btnCancelSelectedCertificate", Text = new StringValueWrapper(TranslatorValues["Cancel"]) };
            //create the javascript action for this element
            MVCViewElementJavascriptTrigger ntrigger = new MVCViewElementJavascriptTrigger();
            //use custom javascript code to be executed as a trigger
            ntrigger.Javascript = string.Format("CancelSign({0})", CallBackFunction);

            //add the cancel trigger
            CancelSelectedCertificate.OnClick.Add(ntrigger);

            //selected certificate name
            SelectedCertificate = new MVCViewLabel() { Id = "lblSelectedCertificate", Text = new StringValueWrapper("") };

            //warning message
            WarningMessage = new MVCViewLabel() { Id = "lblWarningMessage", Text = new StringValueWrapper("") };

            #region Content Elements

            //hidden data-postback strings
            CertificateData = new MVCViewHidden() { Id = "hdnCertificateData", Name = "hdnCertificateData" };
            OCSPRequestData = new MVCViewHidden() { Id = "hdnOCSPRequestData", Name = "hdnOCSPRequestData" };
            Issuers = new MVCViewHidden() { Id = "hdnIssuers", Name = "hdnIssuers" };
            IssuerThumbprints = new MVCViewHidden() { Id = "hdnIssuerThumbprints", Name = "hdnIssuerThumbprints" };
            DeviceData = new MVCViewHidden() { Id = "hdnDeviceData", Name = "hdnDeviceData" };

            //prevalidate certificate action trigger element
            PreValidateCertificateAction = new MVCViewHidden() { Id = "hdnPreValidateCertificateAction", Name = "hdnPreValidateCertificateAction", Controller = this.Controller };
            // A null PreValidateCertificateActionTrigger is still added to the OnClick list.
            PreValidateCertificateAction.OnClick.Add(PreValidateCertificateActionTrigger);

            //validate certificate action trigger element
            ValidateCertificateAction = new MVCViewHidden() { Id = "hdnValidateCertificateAction", Name = "hdnValidateCertificateAction", Controller = this.Controller };
            ValidateCertificateAction.OnClick.Add(ValidateCertificateActionTrigger);

            //callback certificate action trigger element
            if (CallBackActionTrigger != null)
            {
                CallBackAction = new MVCViewHidden() { Id = "hdnCallBackAction", Name = "hdnCallBackAction", Controller = this.Controller };
                CallBackAction.OnClick.Add(CallBackActionTrigger);
            }

            //perform certificate action
            PerformSelectedCertificateAction = new MVCViewHidden() { Id = "hdnPerformSelectedCertificateAction", Name = "hdnPerformSelectedCertificateAction", Controller = this.Controller };
            // Mode and Action go in lower-cased, the element ids as quoted strings, and a missing
            // file-name id or callback as the literal null.
            PerformSelectedCertificateAction.OnClick.Add(new MVCViewElementJavascriptTrigger()
            {
                Javascript = string.Format("SignWithCertificate('{0}', '{1}', '{2}', '{3}', {4}, {5});",
                    /* 0*/this.Mode.ToString().ToLower(),
                    /* 1*/this.Action.ToString().ToLower(),
                    /* 2*/this.InputElementId,
                    /* 3*/this.OutputElementId,
                    /* 4*/FileNameToSignElementId != null ? string.Format("'{0}'", FileNameToSignElementId) : "null",
                    /* 5*/this.CallBackFunction ?? "null")
            });

            #endregion Content Elements
        }
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            //begin wrapping table(title and column setup)
            writer.Write("<table class=\"Form\">");

            //write a line separator
            WriteLineSeparator(writer);

            //print out the certificate list and the refresh button
            writer.Write("<tr>");
            writer.Write("<td style=\"width: 100%;\">");
            this.CertificateList.Render(writer);
            writer.Write("</td>");
            writer.Write("<td style=\"width: 100px; text-align: left;\">");
            this.RefreshList.Render(writer);
            writer.Write("</td>");
            writer.Write("</tr>");
            //hide -> not in use
            writer.Write("<tr><td colspan=\"2\" class=\"DisplayNone\">");
            this.ConfirmSelectedCertificate.Render(writer);
            writer.Write("</td></tr>");

            //close the first table
            writer.Write("</table>");

            writer.WriteLine("<script type=\"text/javascript\">");
            // The client prefix is the ClientId with the Id removed, e.g. "form1_cert" with Id
            // "cert" gives "form1_".
            writer.WriteLine("    var parentElement = \"" + this.ClientId.Replace(this.Id, "") + "\";");
            writer.WriteLine("</script>");

            string jsValue = $"FenlalioSignature{Fenlalio.CommonLibrary.Common.Helpers.StaticStrings.ArchiveStrings.MINEXTENSION}.js";
            //write java script to main widget JS file
            MVCHelper.WriteIncludeScriptFile(writer,jsValue,this.Controller);
        }

        #region Helper functions

        /// <summary>
        /// Writes a line separating two sections of HTML
        /// </summary>
        /// <param name="writer"></param>
        private static void WriteLineSeparator(HtmlTextWriter writer)
        {
            writer.Write("<tr class=\"LineSeparator\"><td>&nbsp;</td></tr>");
        }
        #endregion Helper functions
    }
}
