/*
 * Renders and serves the document-classification column of the upload grid, and sets the uploader
 * tag on a document. WriteDocClassifJS emits the addAutocomplete script, and WriteUploadDocClassif
 * emits per-file row markup whose hidden image calls it. Typing calls
 * ItemDocClassificationAutoCompleteAction, which filters Model.DocClassificationEntries into
 * Model.FilteredDocClassificationEntries and writes the suggestion list. Choosing a suggestion
 * calls RefreshItemDocClassifLookup, and the picker modal calls back
 * RefreshItemDocClassifLookupModal; both rewrite the inputs and register autocomplete again.
 * Element ids share the itemId/fileNameHash suffix, and IsDocClassifAvailable gates all three
 * column writers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentAlternateUploadController : DocumentAlternateUploadControllerGenerated
    {
        private static char[] SEPARATOR = new char[] { ',' };

        /// <summary>
        /// Built once when the type is initialized and then shared by every instance and request.
        /// </summary>
        public static Dictionary<string, string> translatorValues = SelectCertificateHelper.GetDocumentUploaderTranslatorValues();

        /// <summary>
        /// Sets the tag "UploadedByUserCode:" followed by the current user code, reusing an
        /// existing tag when one has that prefix. For example, user code U1 gives the tag
        /// "UploadedByUserCode:U1".
        /// </summary>
        private void CreateDocumentTagUploadedByUserCode(DocumentModel documentModel)
        {
            TagModelValueNode node = null;
            if (documentModel.Tags == null)
            {
                documentModel.Tags.Value = new NodeBase<TagModelValueNode>();
            }
            if (documentModel.Tags != null && documentModel.Tags.HasValue
                && documentModel.Tags.Value.Count() > 0)
            {
                // Only the first tag with the prefix is considered, so any further duplicates keep
                // their old value.
                node = documentModel.Tags.Value.FirstOrDefault(t => t.Value.Name.Value.StartsWith("UploadedByUserCode:"));
                if (node != null && node.HasValue)
                {
                    // The whole name is rewritten, so the prefix is kept and only the user code
                    // part changes.
                    node.Value.Name.Value = String.Format("{0}{1}", "UploadedByUserCode:", this.CurrentUserContext.GetUserCode());
                }
                else
                {
                    node = new TagModelValueNode();
                    node.Value = new TagModel();
                    node.Value.Name.Value = String.Format("{0}{1}", "UploadedByUserCode:",
                                                               this.CurrentUserContext.GetUserCode());
                    // The new tag points back to the document through its Id.
                    node.Value.DocumentTagsId.Value = documentModel.Id.Value;
                    documentModel.Tags.Value.AddChildNode(node);
                }
            }
            else
            {
                node = new TagModelValueNode();
                node.Value = new TagModel();
                node.Value.Name.Value = String.Format("{0}{1}", "UploadedByUserCode:",
                                                           this.CurrentUserContext.GetUserCode());
                node.Value.DocumentTagsId.Value = documentModel.Id.Value;
                // This branch covers a missing or empty tag collection and starts a fresh one
                // holding only the uploader tag.
                documentModel.Tags.Value = new NodeBase<TagModelValueNode>();
                documentModel.Tags.Value.AddChildNode(node);
            }
        }

        /// <summary>
        /// Answers an autocomplete request for one row. The markup goes out through the writer from
        /// CreateHtmlTextWriter, so an EmptyResult is returned instead of a view.
        /// </summary>
        public ActionResult ItemDocClassificationAutoCompleteAction(string inputString, string itemId)
        {
            // The filtered list is rebuilt on every call, so earlier searches leave nothing
            // behind.
            Model.FilteredDocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
            foreach (var entry in Model.DocClassificationEntries.Value)
            {
                // The match ignores case and can occur anywhere in the description. For example,
                // input "inv" matches "Tax Invoice".
                if (entry.Value.Desc.Value.ToUpper().Contains(inputString.ToUpper()))
                {
                    Model.FilteredDocClassificationEntries.Value.AddChildNode(entry);
                }
            }

            using (var writer = CreateHtmlTextWriter())
            {
                WriteDocClassifFiltered(writer, itemId);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Called after a suggestion is picked, with the chosen description and unique identifier.
        /// It writes the row's inputs again with those values.
        /// </summary>
        public ActionResult RefreshItemDocClassifLookup(string itemDocClassifDesc, string itemDocClassifUI, string itemId)
        {
            using (var writer = CreateHtmlTextWriter())
            {
                WriteDocClassifValues(writer, itemId, itemDocClassifDesc, itemDocClassifUI);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Callback from the picker modal. If popupModelKey is null or no
        /// SelectDocClassificationModel is stored under it, both values stay "" and the row's
        /// inputs are written empty.
        /// </summary>
        public ActionResult RefreshItemDocClassifLookupModal(string popupModelKey, string itemId)
        {
            string docClassifDesc = "";
            string docClassifUI = "";
            if (popupModelKey != null)
            {
                SelectDocClassificationModel model = GetModelInstance<SelectDocClassificationModel>(popupModelKey);
                if (model != null)
                {
                    docClassifDesc = model.SelectedDocClassificationDesc.Value;
                    docClassifUI = model.SelectedDocClassificationUniqueIdentifier.Value;
                }
            }
            using (var writer = CreateHtmlTextWriter())
            {
                WriteDocClassifValues(writer, itemId, docClassifDesc, docClassifUI);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Writes the visible description box and the hidden identifier field, using the same ids
        /// as the template in WriteUploadDocClassif so the client can swap them in. Attribute
        /// values are HTML-attribute encoded.
        /// </summary>
        private void WriteDocClassifValues(TextWriter writer, string itemId, string docClassifDesc, string docClassifUI)
        {
            writer.Write(
                String.Format(
                    "<input id=\"txtItemDocClassifLookupText_{0}\" name=\"DocClassifDesc\" type=\"text\" maxlength=\"300\" value=\"{1}\" autocomplete=\"off\" style=\"width: 90%;\">",
                    HttpUtility.HtmlAttributeEncode(itemId), HttpUtility.HtmlAttributeEncode(docClassifDesc)));
            writer.Write(
                String.Format(
                    "<input id=\"hdnItemDocClassifLookupHidden_{0}\" name=\"DocClassifUI\" type=\"hidden\" value=\"{1}\">",
                    HttpUtility.HtmlAttributeEncode(itemId), HttpUtility.HtmlAttributeEncode(docClassifUI)));
            // The replaced inputs have no autocomplete attached, so addAutocomplete runs again for
            // them. itemId is JavaScript-string encoded because it sits inside a quoted script
            // literal.
            writer.Write(String.Format("<script>addAutocomplete('{0}');</script>", HttpUtility.JavaScriptStringEncode(itemId)));
        }

        /// <summary>
        /// Writes one li per filtered entry, with ids numbered from 0 in list order.
        /// </summary>
        private void WriteDocClassifFiltered(TextWriter writer, string itemId)
        {
            writer.Write("<div class=\"FenlalioLookupAutoComplete\">");
            writer.Write(String.Format("<ul id=\"{0}_tbl\" class=\"FenlalioAutoComplete\">", HttpUtility.HtmlAttributeEncode(itemId)));
            int liNumber = 0;
            foreach (var entry in Model.FilteredDocClassificationEntries.Value)
            {
                // datakeys pairs HiddenValue with the unique identifier and TextValue with the
                // description, separated by "|@|". The description is JScript-escaped before
                // attribute encoding, which keeps the separators intact; the visible span text is
                // only HTML-encoded.
                writer.Write(
                    String.Format(
                        "<li id=\"{1}_li{0}\" datakeys=\"HiddenValue|=|{2}|@|TextValue|=|{4}\"><span><span id=\"spnItemDocClassifSpan_0_{0}\" class=\"FenlalioSpan\">{3}</span></span></li>",
                        liNumber++,
                        HttpUtility.HtmlAttributeEncode(itemId),
                        HttpUtility.HtmlAttributeEncode(entry.Value.UIdent.Value),
                        HttpUtility.HtmlEncode(entry.Value.Desc.Value),
                        HttpUtility.HtmlAttributeEncode(Microsoft.JScript.GlobalObject.escape(entry.Value.Desc.Value))));
            }
            writer.Write("</ul></div>");
        }

        /// <summary>
        /// Emits the addAutocomplete(fileNameHash) function, which binds autocomplete to one row's
        /// text box once the DOM is ready. Nothing is written when the feature is unavailable.
        /// </summary>
        private void WriteDocClassifJS(TextWriter tw)
        {
            if (!IsDocClassifAvailable())
            {
                return;
            }

            string itemDocClassifLookupUrl = "";
            string popupRefreshUrl = "";

            StringBuilder sb = new StringBuilder();

            // WriteUrl writes into sb through the writer. The text is read and sb cleared, so the
            // next URL starts empty.
            using (TextWriter writer = new StringWriter(sb))
            {
                MVCHelper.WriteUrl(writer, null, AreaName, ControllerName, "ItemDocClassificationAutoCompleteAction", false);
                itemDocClassifLookupUrl = sb.ToString();
                sb.Clear();
            }

            using (TextWriter writer = new StringWriter(sb))
            {
                MVCHelper.WriteUrl(writer, ModelKey.Value, AreaName, ControllerName, "RefreshItemDocClassifLookup", false);
                popupRefreshUrl = sb.ToString();
                sb.Clear();
            }

            // Produces a JavaScript string literal holding a percent-encoded expression: %27 is a
            // quote, %3F is ?, %3D is =, %26 is &, %20 is a space and %24 %28 %29 are $ ( ). The
            // plain quotes join fileNameHash into it at run time. Decoded, it reads
            // 'url?mkey=key&inputString=' + $.getURIVal('txtItemDocClassifLookupText_hash') +
            // '&itemId=hash'.
            string itemDocClassifLookupUrlString =
                String.Format(
                    "'%27{0}%3Fmkey%3D{1}%26inputString%3D%27%20+%20%24.getURIVal%28%27txtItemDocClassifLookupText_' + fileNameHash + '%27%29%20+%20%27%26itemId%3D' + fileNameHash + '%27'",
                    itemDocClassifLookupUrl, Model.ModelKey.Value);

            tw.WriteLine("<script type=\"text/javascript\">");

            tw.WriteLine("function addAutocomplete(fileNameHash) {");

            tw.WriteLine("$(function() {");
            tw.WriteLine(
                String.Format("$('#txtItemDocClassifLookupText_' + fileNameHash).autocomplete({0}, {{",
                              itemDocClassifLookupUrlString));
            tw.WriteLine("removeInputText: true,");
            tw.WriteLine("maxItemsToShow: 10,");
            tw.WriteLine("onItemSelect: function(data) {");
            // After the selected values are copied into the row's fields, getAction sends them to
            // RefreshItemDocClassifLookup, which writes the inputs again.
            tw.WriteLine("lookupSelectItem(data, 'txtItemDocClassifLookupText_' + fileNameHash, 'hdnItemDocClassifLookupHidden_' + fileNameHash);");
            tw.WriteLine(
                String.Format(
                    "getAction('{0}&itemDocClassifDesc=' + $.getURIVal('txtItemDocClassifLookupText_' + fileNameHash) + '&itemDocClassifUI=' + $.getURIVal('hdnItemDocClassifLookupHidden_' + fileNameHash) + '&itemId=' + fileNameHash, true);",
                    popupRefreshUrl));
            tw.WriteLine("}");
            tw.WriteLine("});");
            tw.WriteLine("});");
            tw.WriteLine("}");

            tw.WriteLine("</script>");
        }

        /// <summary>
        /// Writes the upload template cell. The {% %} blocks are left for the client template, so
        /// each file row gets its own fileNameHash-suffixed ids.
        /// </summary>
        private void WriteUploadDocClassif(TextWriter tw)
        {
            if (!IsDocClassifAvailable()) 
            {
                return;
            }

            string selectDocClassifUrl = "";
            string popupRefreshUrl = "";

            StringBuilder sb = new StringBuilder();

            using (TextWriter writer = new StringWriter(sb))
            {
                // The picker URL comes from the SelectDocClassification controller, not from this
                // one.
                MVCHelper.WriteUrl(writer, null, AreaName, "SelectDocClassification", "Index", false);
                selectDocClassifUrl = sb.ToString();
                sb.Clear();
            }

            using (TextWriter writer = new StringWriter(sb))
            {
                MVCHelper.WriteUrl(writer, ModelKey.Value, AreaName, ControllerName, "RefreshItemDocClassifLookupModal", false);
                popupRefreshUrl = sb.ToString();
                sb.Clear();
            }

            // Inside the onclick attribute "&amp;" decodes to "&". The separator before itemId
            // goes through encodeURIComponent, so itemId stays part of the CallBackUrl value
            // rather than becoming a parameter of the picker URL.
            string itemDocClassifLookupUrlString =
                String.Format(
                    "'{0}?onlyActive=true&amp;isModal=true&amp;asPopupView=true&amp;CallBackUrl={1}' + encodeURIComponent('&amp;') + 'itemId={{%=fileNameHash%}}'",
                    selectDocClassifUrl, popupRefreshUrl);

            // Builds the onclick script that opens an 800×450 modal iframe on the picker URL;
            // Escape and outside clicks do not close it.
            string js =
                String.Format(
                    "javascript:createAndOpenSupportModal({{modalId: 'ItemDocClassifModal', showTitle: true, cssClass: 'bModal FenlalioModalDialog', modalHeight: 450, modalWidth: 800, supportOptions: {{windowURL: {0}, modalOptions: {{scrollBar: false, escClose: false, modalClose: false, iframeScrollbar: true, closeClass: 'bClose'}}, windowName: 'ItemDocClassifModal_iframe'}}}});",
                    itemDocClassifLookupUrlString);

            tw.WriteLine(
                "<td class=\"file-upload-col-docClassif\">");
            // Rows whose file has an error get an empty cell without lookup controls.
            tw.WriteLine("{% if (!file.error) { %}");
            tw.WriteLine("<div style=\"white-space: nowrap;\">");
            // The hidden image's onload runs addAutocomplete once the row is in the page, because
            // the inserted template has no script of its own that runs.
            tw.WriteLine(String.Format("<img src=\"{0}\" style=\"display:none\" onload=\"addAutocomplete('{{%=fileNameHash%}}')\">", GenerateContentUrl("Images\\ArrowItem.gif")));
            tw.WriteLine("<input id=\"txtItemDocClassifLookupText_{%=fileNameHash%}\" name=\"DocClassifDesc\" type=\"text\" maxlength=\"300\" autocomplete=\"off\" style=\"width: 90%;\">");
            tw.WriteLine("<input id=\"hdnItemDocClassifLookupHidden_{%=fileNameHash%}\" name=\"DocClassifUI\" type=\"hidden\">");
            tw.WriteLine("<div class=\"FenlalioLookupAutoComplete\" style=\"display:none\">");
            tw.WriteLine("<ul id=\"{%=fileNameHash%}_tbl\" class=\"FenlalioAutoComplete\"></ul>");
            tw.WriteLine("</div>");
            // In the format string, {{%=fileNameHash%}} becomes the template placeholder
            // {%=fileNameHash%}.
            tw.WriteLine(String.Format("<input id=\"btnItemDocClassifLookupButton_{{%=fileNameHash%}}\" class=\"FenlalioLookupButton\" style=\"width: 20px; margin-bottom: 0px;\" onclick=\"{0}\" type=\"button\">", js));
            tw.WriteLine("</div>");
            tw.WriteLine("{% } %}");
            tw.WriteLine("</td>");
        }

        /// <summary>
        /// Writes the cell for finished files, showing the file's docClassifDesc or "-" when that
        /// value is empty or missing.
        /// </summary>
        private void WriteDownloadDocClassif(TextWriter tw)
        {
            if (!IsDocClassifAvailable()) 
            {
                return;
            }

            tw.WriteLine("<td class=\"file-upload-col-docClassif\">");
            tw.WriteLine("<span>{%=file.docClassifDesc || '-'%}</span>");
            tw.WriteLine("</td>");
        }

        /// <summary>
        /// Uses a throwaway button to ask the service action configuration about the resource
        /// "DocClassifAction".
        /// </summary>
        private bool IsDocClassifAvailable()
        {
            IList<string> resourceNameToReturn = new List<string>();
            resourceNameToReturn.Add("DocClassifAction");

            MVCViewButton button = new MVCViewButton(null);
            GetServiceActionConfiguration(resourceNameToReturn, button);
            // Unset InvisibleByResource and false both mean available; only an explicit true hides
            // the column.
            return !button.InvisibleByResource.HasValue || !button.InvisibleByResource.Value;
        }
    }
}
