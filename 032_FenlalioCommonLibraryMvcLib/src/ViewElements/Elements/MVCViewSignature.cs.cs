/*
 * Builds a digital-signature panel as a div. The user picks a certificate either from the local
 * store or from a file on disk, and the panel holds certificate detail labels, confirm and cancel
 * buttons, three status messages and a block of hidden data fields. Callers fill TranslatorValues,
 * the trigger properties, Mode, Action and the element ids before rendering. RenderInternal then
 * calls InitializeInnerElements to build every inner element, lets the base render the tag with
 * WriteChildren laying out the form, and appends the hidden fields. The markup calls client
 * functions such as PreSelectCertificateType and SignWithCertificate, and WriteChildren ends by
 * including the FenlalioSignature script; RenderApplets separately injects a Java applet into the
 * page.
 */
using Fenlalio.CommonLibrary.Common.Helpers.StaticStrings;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using System.Web.UI;
using System.Configuration;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewSignature : MVCViewElement
    {
        private const char pathDelimiter = '|';

        /// <summary>
        /// Supplies every visible text by key. InitializeInnerElements reads Title,
        /// DefaultSelectText, StoreInstructions, DiskInstructions, RefreshList, Browse, Cancel and
        /// either Confirm or Continue, and WriteChildren reads more. The Dictionary indexer throws
        /// KeyNotFoundException for a missing key, so every one of these keys must be present
        /// before rendering.
        /// </summary>
        public Dictionary<string, string> TranslatorValues { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// When true, the confirm button reads Confirm instead of Continue, and WriteChildren wraps
        /// the form in a fieldset headed by Title.
        /// </summary>
        public bool IsPopUp { get; set; }
        /// <summary>
        /// Mode and Action are written in lowercase as the first two quoted arguments of the
        /// SignWithCertificate call.
        /// </summary>
        public SignatureModeEnum Mode { get; set; }
        public SignatureActionEnum Action { get; set; }
        /// <summary>
        /// These ids are passed as single-quoted strings into SignWithCertificate.
        /// FileNameToSignElementId may be null, which is written as the literal null.
        /// </summary>
        public string InputElementId { get; set; }
        public string OutputElementId { get; set; }
        public string FileNameToSignElementId { get; set; }
        /// <summary>
        /// Written unquoted, as a JavaScript expression, into both CancelSign(...) and
        /// SignWithCertificate(...). When null, the first becomes CancelSign() and the second gets
        /// a literal null as its last argument.
        /// </summary>
        public string CallBackFunction { get; set; }
        /// <summary>
        /// Caller-supplied triggers that InitializeInnerElements attaches to the matching hidden
        /// elements. When CallBackActionTrigger is null, no CallBackAction element is created at
        /// all.
        /// </summary>
        public MVCViewElementPostBackTrigger PreValidateCertificateActionTrigger { get; set; }
        public MVCViewElementPostBackTrigger ValidateCertificateActionTrigger { get; set; }
        public MVCViewElementPostBackTrigger CallBackActionTrigger { get; set; }
        /// <summary>
        /// Every inner element from here down is replaced each time InitializeInnerElements runs,
        /// so values assigned to these properties beforehand are discarded.
        /// </summary>
        public MVCViewLabel StoreInstructions { get; set; }
        public MVCViewSelect CertificateList { get; set; }
        public MVCViewLabel CertificateIssuedTo { get; set; }
        public MVCViewLabel CertificateIssuer { get; set; }
        public MVCViewLabel CertificateValidFrom { get; set; }
        public MVCViewLabel CertificateValidUntil { get; set; }
        public MVCViewLabel CertificateKeyUsage { get; set; }
        public MVCViewLabel DiskInstructions { get; set; }
        public MVCViewTextBox DiskFile { get; set; }
        public MVCViewButton BrowseDisk { get; set; }
        public MVCViewPassword DiskPassword { get; set; }
        public MVCViewButton RefreshList { get; set; }
        public MVCViewButton CancelSignature { get; set; }
        public MVCViewButton ConfirmSignature { get; set; }
        public MVCViewLabel SelectedCertificate { get; set; }
        public MVCViewLabel WarningMessage { get; set; }
        public MVCViewHidden CertificateData { get; set; }
        public MVCViewHidden OCSPRequestData { get; set; }
        public MVCViewHidden Issuers { get; set; }
        public MVCViewHidden IssuerThumbprints { get; set; }
        public MVCViewHidden DeviceData { get; set; }
        public MVCViewHidden PerformSignatureAction { get; set; }
        public MVCViewHidden PreValidateCertificateAction { get; set; }
        public MVCViewHidden ValidateCertificateAction { get; set; }
        public MVCViewHidden CallBackAction { get; set; }

        public MVCViewSignature(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
        }

        protected override string TagName
        {
            get { return "div"; }
        }

        /// <summary>
        /// Writes the applet loader straight to the response output, and only while the element is
        /// visible.
        /// </summary>
        public void RenderApplets(HtmlHelper helper)
        {
            if (IsVisible.Value.Value){
                // This writer is flushed but not disposed, so the response's output writer it wraps stays open.
                HtmlTextWriter writer = new HtmlTextWriter(helper.ViewContext.HttpContext.Response.Output);
                RenderApplets(writer);
                writer.Flush();
            }
        }

        /// <summary>
        /// Reads the applet location and two version strings; one of them comes from the XML file
        /// named by the SignatureAppletFile app setting. The archive path is location +
        /// "packed/SignatureAppletAll_" + XML version + ".jar.pack.gz" + props version. For
        /// example, location A, XML version B and props version C give
        /// Apacked/SignatureAppletAll_B.jar.pack.gzC.
        /// </summary>
        public void RenderApplets(HtmlTextWriter writer)
        {
            string appletLocation = MVCHelper.GetAppletLocation();
            string appletVersionProps = MVCHelper.GetAppletVersionFromProps();
            string appletVersionXml = MVCHelper.GetAppletVersionFromXml(ConfigurationManager.AppSettings["SignatureAppletFile"]);

            // The placeholder is written at once. The script below shows a blocking loading
            // message on the window load event and only then swaps the placeholder's outerHTML for
            // the applet markup.
            writer.Write("<div id=\"appletPlaceHolder\"></div>");
            string appletHTML = string.Format("<applet id=\"certificateApplet\" name=\"certificateApplet\" codebase=\".\" code=\"com.alnedex.applet.signature.Signature.class\" archive=\"{0}packed/SignatureAppletAll_{1}.jar.pack.gz{2}\" width=\"1\" height=\"1\" mayscript=\"true\" MAYSCRIPT><PARAM name=\"permissions\" value=\"all-permissions\" /><PARAM name=\"java_arguments\" value=\"-Dfile.encoding=UTF-8 -Dsun.jnu.encoding=UFT-8 -Xmx1024m\"></applet>", appletLocation, appletVersionXml, appletVersionProps);
            // The applet markup and the translated loading text are placed inside single-quoted
            // JavaScript strings; the applet markup must not contain an unescaped single quote, and
            // the loading text is encoded as a script string.
            string writerLoad = "<script type=\"text/javascript\">$(window).load(function () { var msg = '" + System.Web.HttpUtility.JavaScriptStringEncode(Controller.GetGlobalSentenceValue("CommonLibrary.Documents.DocumentsMessages.Loading", "Loading...")) + "'; BlockMessageWithImage(msg,true); document.getElementById(\"appletPlaceHolder\").outerHTML ='" + appletHTML + "'; });</script>";
            writer.Write(writerLoad);
        }

        /// <summary>
        /// The inner elements must exist before the base rendering and the data block below use
        /// them, so they are built first. Because this runs on every render, each render produces
        /// fresh elements and fresh triggers.
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            InitializeInnerElements();

            base.RenderInternal(writer);

            // The hidden data fields and action holders are written after the base rendering, in a
            // div whose id is the client id followed by _Data.
            writer.Write("<div id=\"" + ClientId + "_Data\">");
            CertificateData.Render(writer);
            OCSPRequestData.Render(writer);
            Issuers.Render(writer);
            IssuerThumbprints.Render(writer);
            DeviceData.Render(writer);
            PreValidateCertificateAction.Render(writer);
            ValidateCertificateAction.Render(writer);
            PerformSignatureAction.Render(writer);
            // CallBackAction exists only when CallBackActionTrigger was set, hence the null check.
            if (CallBackAction != null) CallBackAction.Render(writer);
            writer.Write("</div>");
        }

        /// <summary>
        /// Public, and also called by RenderInternal. It reads TranslatorValues, IsPopUp,
        /// Controller, the three triggers, Mode, Action, the element ids and CallBackFunction, so
        /// all of them must be set before it runs.
        /// </summary>
        public void InitializeInnerElements()
        {
            #region Title
            Title = TranslatorValues["Title"];
            #endregion

            #region CertificateList
            // The list's first option is the DefaultSelectText entry, and choosing an entry calls
            // the client method SelectCertificateFromList.
            CertificateList = new MVCViewSelect
            {
                Id = "selCertificateList",
                Name = "selCertificateList",
                CssClass = "FenlalioCertificateList",
                ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TreeModel.ValueNodes.StringValueNode, string>(new TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<TreeModel.ValueNodes.StringValueNode, string>()),
                DefaultFirstOptionText = TranslatorValues["DefaultSelectText"]
            };
            CertificateList.OnChange.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "SelectCertificateFromList" });
            #endregion

            #region Store Instructions
            StoreInstructions = new MVCViewLabel { Id = "lblStoreInstructions", Text = new StringValueWrapper(TranslatorValues["StoreInstructions"]) };
            #endregion

            #region Disk Instructions
            DiskInstructions = new MVCViewLabel { Id = "lblDiskInstructions", Text = new StringValueWrapper(TranslatorValues["DiskInstructions"]) };
            #endregion

            #region Certificate Informations
            // All certificate detail labels start with empty text.
            CertificateIssuedTo = new MVCViewLabel { Id = "lblCertificateIssuedTo", Text = new StringValueWrapper("") };
            CertificateIssuer = new MVCViewLabel { Id = "lblCertificateIssuer", Text = new StringValueWrapper("") };
            CertificateValidFrom = new MVCViewLabel { Id = "lblCertificateValidFrom", Text = new StringValueWrapper("") };
            CertificateValidUntil = new MVCViewLabel { Id = "lblCertificateValidUntil", Text = new StringValueWrapper("") };
            CertificateKeyUsage = new MVCViewLabel { Id = "lblCertificateKeyUsage", Text = new StringValueWrapper("") };
            #endregion

            #region Disk File
            DiskFile = new MVCViewTextBox { Id = "txtDiskFile", Name = "txtDiskFile", IsReadOnly = true };
            #endregion

            #region RefreshList
            RefreshList = new MVCViewButton { Id = "btnRefreshList", CssClass = "btn btn-sm btn-main", Text = new StringValueWrapper(TranslatorValues["RefreshList"]) };
            RefreshList.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "LoadCertificateStore" });
            #endregion

            #region BrowseDisk
            BrowseDisk = new MVCViewButton { Id = "btnBrowseDisk", CssClass = "btn btn-sm btn-main", Text = new StringValueWrapper(TranslatorValues["Browse"]) };
            BrowseDisk.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "BrowseDiskCertificate" });
            #endregion

            #region Disk Password
            DiskPassword = new MVCViewPassword { Id = "pwdDiskPassword", Name = "pwdDiskPassword" };
            #endregion

            #region ConfirmSignature
            // The button text depends on IsPopUp: Confirm inside a popup, Continue otherwise.
            string text = "";
            if (IsPopUp)
                text = TranslatorValues["Confirm"];
            else
                text = TranslatorValues["Continue"];

            // Contains is an ordinal, case-sensitive substring test, so any controller name that
            // contains DocumentUploader takes this branch, not only an exact match. That branch
            // makes the button send an AJAX POST to ValidateDocuments in the Documents area,
            // carrying the multi-selection of grdMultipleSFilesGrid as
            // grdMultipleSFilesGridSelection. Every other controller gets a client call to
            // ValidateCertificate instead.
            if (Controller.ControllerName.Contains("DocumentUploader"))
            {
                ConfirmSignature = new MVCViewButton { Id = "btnConfirmSignature", HasFixedId = BooleanValueWrapper.TRUE, Text = new StringValueWrapper(text), Controller = Controller };
                MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger
                {
                    ControllerName = "DocumentUploader",
                    ActionName = "ValidateDocuments",
                    AreaName = "Documents",
                    Method = HttpVerbs.Post,
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            Name = "grdMultipleSFilesGridSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = "grdMultipleSFilesGrid",
                                MultiSelection = true,
                            },
                        },
                    },
                };
                ConfirmSignature.OnClick.Add(trigger);
            }
            else
            {
                ConfirmSignature = new MVCViewButton { Id = "btnConfirmSignature", HasFixedId = BooleanValueWrapper.TRUE, Text = new StringValueWrapper(text) };
                ConfirmSignature.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "ValidateCertificate" });
            }
            #endregion

            #region CancelSignature
            CancelSignature = new MVCViewButton { Id = "btnCancelSignature", Text = new StringValueWrapper(TranslatorValues["Cancel"]) };
            // String.Format writes a null CallBackFunction as empty text, so the handler becomes
            // CancelSign(). A value such as onDone gives CancelSign(onDone), a reference rather
            // than a quoted string.
            CancelSignature.OnClick.Add(new MVCViewElementJavascriptTrigger { Javascript = String.Format("CancelSign({0})", CallBackFunction) });
            #endregion

            #region SelectedCertificate
            SelectedCertificate = new MVCViewLabel { Id = "lblSelectedCertificate", Text = new StringValueWrapper("") };
            #endregion

            #region WarningMessage
            WarningMessage = new MVCViewLabel { Id = "lblWarningMessage", Text = new StringValueWrapper("") };
            #endregion

            #region Internal Data
            // The hidden fields for certificate, OCSP request, issuer, issuer thumbprint and
            // device data get fixed ids and matching names, independent of the client id.
            CertificateData = new MVCViewHidden { Id = "hdnCertificateData", Name = "hdnCertificateData" };
            OCSPRequestData = new MVCViewHidden { Id = "hdnOCSPRequestData", Name = "hdnOCSPRequestData" };
            Issuers = new MVCViewHidden { Id = "hdnIssuers", Name = "hdnIssuers" };
            IssuerThumbprints = new MVCViewHidden { Id = "hdnIssuerThumbprints", Name = "hdnIssuerThumbprints" };
            DeviceData = new MVCViewHidden { Id = "hdnDeviceData", Name = "hdnDeviceData" };
            #endregion

            #region Actions
            // The hidden action holders receive Controller and carry the caller-supplied triggers
            // as click handlers.
            PreValidateCertificateAction = new MVCViewHidden { Id = "hdnPreValidateCertificateAction", Name = "hdnPreValidateCertificateAction", Controller = Controller };
            PreValidateCertificateAction.OnClick.Add(PreValidateCertificateActionTrigger);
            ValidateCertificateAction = new MVCViewHidden { Id = "hdnValidateCertificateAction", Name = "hdnValidateCertificateAction", Controller = Controller };
            ValidateCertificateAction.OnClick.Add(ValidateCertificateActionTrigger);
            if (CallBackActionTrigger != null)
            {
                CallBackAction = new MVCViewHidden { Id = "hdnCallBackAction", Name = "hdnCallBackAction", Controller = Controller };
                CallBackAction.OnClick.Add(CallBackActionTrigger);
            }

            PerformSignatureAction = new MVCViewHidden { Id = "hdnPerformSignatureAction", Name = "hdnPerformSignatureAction", Controller = Controller };
            // Worked example: with InputElementId txtIn, OutputElementId txtOut,
            // FileNameToSignElementId doc and CallBackFunction null, the script is
            // SignWithCertificate('<mode>', '<action>', 'txtIn', 'txtOut', 'doc', null), where
            // mode and action are the lowercased enum names. The ids are single-quoted but the
            // callback is not.
            PerformSignatureAction.OnClick.Add(
                new MVCViewElementJavascriptTrigger
                {
                    Javascript = String.Format("SignWithCertificate('{0}', '{1}', '{2}', '{3}', {4}, {5});",
                        Mode.ToString().ToLower(),
                        Action.ToString().ToLower(),
                        InputElementId,
                        OutputElementId,
                        (FileNameToSignElementId != null ? String.Format("'{0}'", FileNameToSignElementId) : "null"),
                        CallBackFunction != null ? CallBackFunction : "null")
                });
            #endregion
        }

        #region MVCViewElement overrides

        #region WriteChildren

        /// <summary>
        /// Lays out the form as one table. It holds two radio buttons choosing store or disk, a
        /// store section and a disk section that both start hidden, the button line, and three
        /// message boxes, of which only the select-a-certificate warning starts visible.
        /// TranslatorValues must also hold SELComputer, SELFile, InstalledCertificates,
        /// CertificateInformation, IssuedTo, Issuer, ValidFrom, ValidUntil, KeyUsage,
        /// BrowseCertificate, CertificateFile, CertificatePassword, SELCertificate, OKMessageP1 and
        /// OKMessageP2.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (IsPopUp)
            {
                writer.Write("<fieldset><legend style=\"display: none;\">" + Title + "</legend><h3>" + Title + "</h3>");
            }
            writer.Write("<table class=\"Form\">");

            // Certificate type (Store)
            writer.Write("<tr><td><input type=\"radio\" value=\"store\" name=\"rdbgCertificateType\" id=\"rdbgCertificateType_0\" onclick=\"PreSelectCertificateType(this)\"/>");
            writer.Write(TranslatorValues["SELComputer"]);
            writer.Write("</td></tr>");

            // Certificate type (Disk)
            writer.Write("<tr><td><input type=\"radio\" value=\"disk\" name=\"rdbgCertificateType\" id=\"rdbgCertificateType_1\" onclick=\"PreSelectCertificateType(this)\"/>");
            writer.Write(TranslatorValues["SELFile"]);
            writer.Write("</td></tr>");

            // Blank line
            WriteLineSeparator(writer);

            // Select Certificate from Store
            writer.Write("<tr id=\"trStoreCertificate\" style=\"display:none\"><td>");
            // The legend is hidden and the same text is repeated as a visible h3; each fieldset
            // below follows the same pattern.
            writer.Write("<fieldset><legend style=\"display: none;\">");
            writer.Write(TranslatorValues["InstalledCertificates"]);
            writer.Write("</legend><h3>");
            writer.Write(TranslatorValues["InstalledCertificates"]);
            writer.Write("</h3><table class=\"Form\">");
            writer.Write("<tr><td colspan=\"2\">");
            StoreInstructions.Render(writer);
            writer.Write("</td></tr>");

            // Blank line
            writer.Write("<tr><td colspan=\"2\">&nbsp;</td></tr>");

            // Certificate list
            writer.Write("<tr><td style=\"width: 100%;\">");
            CertificateList.Render(writer);
            writer.Write("</td><td style=\"width: 100px; text-align: left;\">");
            RefreshList.Render(writer);
            writer.Write("</td></tr>");

            // Certificate information
            writer.Write("<tr><td colspan=\"2\"><fieldset><legend style=\"display: none;\">");
            writer.Write(TranslatorValues["CertificateInformation"]);
            writer.Write("</legend><h3>");
            writer.Write(TranslatorValues["CertificateInformation"]);
            writer.Write("</h3><table class=\"Form\">");

            // Issued to
            writer.Write("<tr><td class=\"Label\"><b>");
            writer.Write(TranslatorValues["IssuedTo"]);
            writer.Write("</b></td><td colspan=\"2\" class=\"Field\">");
            CertificateIssuedTo.Render(writer);
            writer.Write("</td></tr>");

            // Issuer
            writer.Write("<tr><td class=\"Label\"><b>");
            writer.Write(TranslatorValues["Issuer"]);
            writer.Write("</b></td><td colspan=\"2\" class=\"Field\">");
            CertificateIssuer.Render(writer);
            writer.Write("</td></tr>");

            // Valid from
            writer.Write("<tr><td class=\"Label\"><b>");
            writer.Write(TranslatorValues["ValidFrom"]);
            writer.Write("</b></td><td class=\"Field\">");
            CertificateValidFrom.Render(writer);
            writer.Write("</td><td class=\"Validation\"/></tr>");

            // Valid until
            writer.Write("<tr><td class=\"Label\"><b>");
            writer.Write(TranslatorValues["ValidUntil"]);
            writer.Write("</b></td><td class=\"Field\">");
            CertificateValidUntil.Render(writer);
            writer.Write("</td><td class=\"Validation\"/></tr>");

            // Key usage
            writer.Write("<tr><td class=\"Label\"><b>");
            writer.Write(TranslatorValues["KeyUsage"]);
            // Key usage gets an empty div with id divCertificateKeyUsage as its value cell, not a
            // rendered label.
            writer.Write("</b></td><td class=\"Field\"><div id=\"divCertificateKeyUsage\"></div></td><td class=\"Validation\"/></tr>");

            // Closes the certificate-information fieldset; the next write closes the store
            // section.
            writer.Write("</table></fieldset></td></tr>");

            writer.Write("</table></fieldset></td></tr>");

            // Select Certificate from Disk
            writer.Write("<tr id=\"trDiskCertificate\" style=\"display:none\"><td>");
            writer.Write("<fieldset><legend style=\"display: none;\">");
            writer.Write(TranslatorValues["BrowseCertificate"]);
            writer.Write("</legend><h3>");
            writer.Write(TranslatorValues["BrowseCertificate"]);
            writer.Write("</h3><table class=\"Form\">");
            writer.Write("<tr><td colspan=\"3\">");
            DiskInstructions.Render(writer);
            writer.Write("</td></tr>");

            // Blank line
            WriteLineSeparator(writer);

            // Disk file
            writer.Write("<tr><td class=\"Label\"><b>");
            writer.Write(TranslatorValues["CertificateFile"]);
            writer.Write("</b></td><td class=\"Field\">");
            DiskFile.Render(writer);
            writer.Write("</td><td class=\"Validation\">");
            BrowseDisk.Render(writer);
            writer.Write("</td></tr>");

            // Certificate password
            writer.Write("<tr><td class=\"Label\"><b>");
            writer.Write(TranslatorValues["CertificatePassword"]);
            writer.Write("</b></td><td class=\"Field\">");
            DiskPassword.Render(writer);
            writer.Write("</td><td class=\"Validation\">");
            writer.Write("</td></tr>");

            writer.Write("</table></fieldset></td></tr>");

            // Buttons
            writer.Write("<tr><td><div class=\"FenlalioButtonLine\">");
            ConfirmSignature.Render(writer);
            CancelSignature.Render(writer);
            writer.Write("</div></td></tr>");

            // Messages
            writer.Write("<tr><td>");

            // Message that a certificate should be selected
            writer.Write("<div id=\"divCertificateMessage\" class=\"DIVMessage\" style=\"display: block;\">");
            writer.Write("<table class=\"DIVMessage Warning\">");
            writer.Write("<tr>");
            // The icon URLs come from Controller.GenerateContentUrl, so Controller must be set by
            // render time.
            writer.Write("<td class=\"DIVMessageImage\"><img id=\"selectCertIcon\" src=\"" + Controller.GenerateContentUrl("Images/dialog_alert_mini.gif") + "\" alt=\"warning\" /></td>");
            writer.Write("<td>");
            writer.Write(TranslatorValues["SELCertificate"]);
            writer.Write("</td>");
            writer.Write("</tr>");
            writer.Write("</table>");
            writer.Write("</div>");

            // Message that certificate is invalid
            writer.Write("<div id=\"divCertificateInvalid\" class=\"DIVMessage\" style=\"display: none;\">");
            writer.Write("<table class=\"DIVMessage Invalid\">");
            writer.Write("<tr>");
            writer.Write("<td class=\"DIVMessageImage\"><img src=\"" + Controller.GenerateContentUrl("Images/dialog_wrong_mini.gif") + "\" alt=\"invalid\" /></td>");
            writer.Write("<td>");
            WarningMessage.Render(writer);
            writer.Write("</td>");
            writer.Write("</tr>");
            writer.Write("</table>");
            writer.Write("</div>");

            // Message that certificate is valid
            writer.Write("<div id=\"divCertificateValid\" class=\"DIVMessage\" style=\"display: none;\">");
            writer.Write("<table class=\"DIVMessage Valid\">");
            writer.Write("<tr>");
            writer.Write("<td class=\"DIVMessageImage\"><img src=\"" + Controller.GenerateContentUrl("Images/dialog_correct_mini.gif") + "\" alt=\"valid\" /></td>");
            writer.Write("<td><b>");
            // The valid message reads OKMessageP1, then the selected certificate in literal double
            // quotes, then OKMessageP2.
            writer.Write(TranslatorValues["OKMessageP1"]);
            writer.Write("</b>\"");
            SelectedCertificate.Render(writer);
            writer.Write("\"<b>");
            writer.Write(TranslatorValues["OKMessageP2"]);
            writer.Write("</b></td>");
            writer.Write("</tr>");
            writer.Write("</table>");
            writer.Write("</div>");

            writer.Write("</td></tr>");
            writer.Write("</table>");

            if (IsPopUp)
            {
                writer.Write("</fieldset>");
            }

            writer.WriteLine("<script type=\"text/javascript\">");
            // parentElement is the client id with the element's own Id removed; for example,
            // ClientId form1_sig with Id sig gives form1_. Replace removes every occurrence of Id,
            // not only a trailing one.
            writer.WriteLine("    var parentElement = \"" + ClientId.Replace(Id, "") + "\";");
            writer.WriteLine("</script>");

            // The signature script is included after all the markup, with
            // ArchiveStrings.MINEXTENSION inserted before .js in its file name.
            MVCHelper.WriteIncludeScriptFile(writer, string.Format("FenlalioSignature{0}.js", ArchiveStrings.MINEXTENSION), Controller);
        }

        /// <summary>
        /// Writes a single-cell spacer row classed LineSeparator.
        /// </summary>
        private static void WriteLineSeparator(HtmlTextWriter writer)
        {
            writer.Write("<tr class=\"LineSeparator\"><td>&nbsp;</td></tr>");
        }

        #endregion

        #endregion
    }
}
