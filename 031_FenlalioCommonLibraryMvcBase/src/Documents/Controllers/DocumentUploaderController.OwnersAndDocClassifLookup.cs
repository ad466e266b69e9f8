/*
 * Provides the document uploader controller's helpers for document owners, byte-size text, total
 * document size and signature dates, plus the actions that check a signing request and redraw the
 * document classification lookups. Each lookup action first updates `this.Model`, either filtering
 * the classification entries or storing the chosen description and identifier. It then rebuilds
 * the lookup element and renders it into the HTML writer, so the markup reaches the client through
 * that writer and every action returns an `EmptyResult`. The per-row actions take a 1-based
 * `itemIndex` and convert it to the 0-based position in `DocumentListView`. The static fields are
 * shared by every controller instance and request.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using System.Linq;
using System.IO;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.Xml.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
using System.Security.Cryptography;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using System.Linq.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
	using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

    public partial class DocumentUploaderController : DocumentUploaderControllerGenerated
    {
        /// <summary>
        /// Field used to store instance of the Client Archive object
        /// </summary>
        public static ClientArchive pdfCA = null;
        /// <summary>
        /// Field used to store instance of SignerThreadData object
        /// </summary>
        public static AlneDex.Services.Archive.SignerThreadData pdfResp = null;

        /// <summary>
        /// Field to store the translator values
        /// </summary>
        public static Dictionary<string, string> translatorValues = SelectCertificateHelper.GetDocumentUploaderTranslatorValues();

        // document repository
        private static DirectoryInfo repository = new DirectoryInfo(ConfigurationManager.AppSettings["MagicBucket"]);

        private static string[] SEPARATOR = new string[] { "," };

        // format the client document size
        protected override string GetFileSize4(object parameter0)
        {
            // Unwraps the node's 64-bit value and formats it; any other node type makes the cast
            // throw `InvalidCastException`.
            return FormatBytes(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode)parameter0).Value.Value);
        }

        // format bytes
        private string FormatBytes(long number)
        {
            var formattedNumber = string.Empty;
            double doubleNumber = number;
            double calculatedNumber = 0;

            // The thresholds are 1024 cubed, squared and to the first power, and the comparisons
            // are strictly greater. For example, 1536 gives "1.50 KB", exactly 1024 gives "1024
            // bytes", and exactly 1048576 gives "1,024.00 KB", with the group separator taken from
            // the current culture.
            if (doubleNumber > 1073741824)
            {
                calculatedNumber = doubleNumber / 1073741824;
                formattedNumber = calculatedNumber.ToString("N2") + " GB";
            }
            else if (doubleNumber > 1048576)
            {
                calculatedNumber = doubleNumber / 1048576;
                formattedNumber = calculatedNumber.ToString("N2") + " MB";
            }
            else if (doubleNumber > 1024)
            {
                calculatedNumber = doubleNumber / 1024;
                formattedNumber = calculatedNumber.ToString("N2") + " KB";
            }
            else
            {
                // Values up to 1024 keep their raw count, for example 512 gives "512 bytes".
                formattedNumber = doubleNumber.ToString() + " bytes";
            }
            return formattedNumber;
        }

        /// <summary>
        /// Returns an empty list when `saveToCompanyDocs` is false. Otherwise it returns two owners
        /// in a fixed order: the current user as "User", then the current company as "Company".
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel> GetDocOwners(bool saveToCompanyDocs)
        {
            Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel> docOwners =
                new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel>();

            if (saveToCompanyDocs == true)
            {
                Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel newOwner = new Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel();
                newOwner.Code.Value = this.CurrentUserContext.UserCode;
                newOwner.OwnerType.Value = "User";
                docOwners.Add(newOwner);

                newOwner = new Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel();
                newOwner.Code.Value = this.CurrentUserContext.CurrentCompanyCode;
                newOwner.OwnerType.Value = "Company";
                docOwners.Add(newOwner);
            }
            return docOwners;
        }

        private Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel> GetOwners()
        {
            Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel> docOwners =
                new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel>();

            // Builds a new list holding each owner value from the model in the model's order.
            foreach (var owner in this.Model.Owners.Value)
            {
                docOwners.Add(owner.Value);
            }

            return docOwners;
        }

        // calculate document size
        private Int64 GetDocumentsSize()
        {
            Int64 totalSize = 0;

            // Only one list is summed: `DocumentListView` when it has a value, otherwise
            // `DocumentList`, so a document present in both is not counted twice.
            if (this.Model.DocumentListView.HasValue)
            {
                foreach (var document in this.Model.DocumentListView.Value)
                {
                    totalSize += document.Value.Size.Value.Value;
                }
            }
            else
            {
                foreach (var document in this.Model.DocumentList.Value)
                {
                    totalSize += document.Value.Size.Value.Value;
                }
            }

            return totalSize;
        }

       
        /// <summary>
        /// Gets the document digital signature date parameter
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private DateTime GetSignatureDate(string date)
        {
            // The `UtcNow` default is always overwritten by `Parse`. A null or unparsable string
            // throws instead of falling back to it.
            DateTime signatureDate = DateTime.UtcNow;
            signatureDate = DateTime.Parse(date);

            // Ensures the date is in UTC format
            if (signatureDate.Kind != DateTimeKind.Utc)
            {
                // A string with no zone information parses as `Unspecified`, and `ToUniversalTime`
                // treats that as local time, so the result shifts by the server's UTC offset.
                signatureDate = signatureDate.ToUniversalTime();
            }

            return signatureDate;
        }
        /// <summary>
        /// Validate and create de string data to sign
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ValidateDocumentsInternal()
        {
            // Defaults to true, so only the `MultiSignatureInclude` perspective can block
            // validation, and only when no document nodes are selected.
            var selectedDocuments = true;
            string messageValue = string.Empty;

            // Multi-Signature case
            if (this.Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureInclude)
            {
                selectedDocuments = this.Model.DocumentsSelected.HasValue && this.Model.DocumentsSelected.Value.ChildNodesCount > 0;

                if (!selectedDocuments)
                {
                    messageValue = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages.DocumentUploaderSignNoDocumentSelected.Value;
                }
            }

            if (selectedDocuments)
            {
                using (var htmlWriter = this.CreateHtmlTextWriter())
                {
                    // Emits a call to the client-side `ValidateCertificate()` function, so
                    // certificate validation continues in the browser rather than in this action.
                    this.WriteScript("ValidateCertificate()", htmlWriter);
                }
            }
            else
            {
                // When the selection is empty, no script is written and only the error message is
                // shown.
                this.AddMessageToPanel(CommonLibrary.Messages.MessageType.Error, messageValue);
            }

            return new EmptyResult();
        }

        public ActionResult DocClassificationAutoCompleteAction(string inputString)
        {
            // Replaced on every call so that matches from an earlier keystroke do not pile up.
            this.Model.FilteredDocClassificationEntries.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>();
            foreach (var docClassifcation in this.Model.DocClassificationEntries.Value)
            {
                // Matches case-insensitively by upper-casing both sides, so "inv" matches
                // "Invoice". An empty input matches every entry, and a null input throws
                // `NullReferenceException`.
                if (docClassifcation.Value.Desc.Value.ToUpper().Contains(inputString.ToUpper()))
                {
                    this.Model.FilteredDocClassificationEntries.Value.AddChildNode(docClassifcation);
                }
            }

            // The element is built after the filtered list is filled, and only its `AutoComplete`
            // part is rendered back to the client.
            this.InitializeDocClassifLookupElement();

            using (var htmlWriter = this.CreateHtmlTextWriter())
            {
                _lkpDocClassifLookup.AutoComplete.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        public ActionResult RefreshDocClassifLookup(string docClassifDesc, string docClassifUI)
        {
            // Stores the description and identifier posted by the client unchanged, then
            // re-renders the whole lookup.
            this.Model.SingleDocument.Value.DocClassificationDesc.Value = docClassifDesc;
            this.Model.SingleDocument.Value.DocClassificationUI.Value = docClassifUI;

            this.InitializeDocClassifLookupElement();

            using (var htmlWriter = this.CreateHtmlTextWriter())
            {
                _lkpDocClassifLookup.Render(htmlWriter);
            }

            return new EmptyResult();
        }


        public ActionResult RefreshDocClassifLookupModal(string popupModelKey)
        {
            // Cleared first, so a missing popup key or an expired popup model leaves the lookup
            // empty rather than showing the previous choice.
            this.Model.SingleDocument.Value.DocClassificationDesc.Value = "";
            this.Model.SingleDocument.Value.DocClassificationUI.Value = null;

            // Set popup model selected values if there is any
            if (popupModelKey != null)
            {
                // Reads the classification chosen in the popup from the model stored under the
                // given key.
                SelectDocClassificationModel popupModel = GetModelInstance<SelectDocClassificationModel>(popupModelKey);
                if (popupModel != null)
                {
                    this.Model.SingleDocument.Value.DocClassificationDesc.Value = popupModel.SelectedDocClassificationDesc.Value;
                    this.Model.SingleDocument.Value.DocClassificationUI.Value = popupModel.SelectedDocClassificationUniqueIdentifier.Value;
                }
            }

            this.InitializeDocClassifLookupElement();

            using (var htmlWriter = this.CreateHtmlTextWriter())
            {
                _lkpDocClassifLookup.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        public ActionResult ItemDocClassificationAutoCompleteAction(string inputString, int itemIndex)
        {
            // Uses the same filtering as the single-document autocomplete, but renders the lookup
            // of one grid row.
            this.Model.FilteredDocClassificationEntries.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>();
            foreach (var docClassifcation in this.Model.DocClassificationEntries.Value)
            {
                if (docClassifcation.Value.Desc.Value.ToUpper().Contains(inputString.ToUpper()))
                {
                    this.Model.FilteredDocClassificationEntries.Value.AddChildNode(docClassifcation);
                }
            }

            // `itemIndex` is 1-based, so row 1 maps to child node 0. A value outside the list
            // range fails when the node is fetched or used.
            var currentItem = this.Model.DocumentListView.Value.GetChildNodeAt(itemIndex - 1);
                      
            // Passes no column element; the row node and its 0-based index are enough to build the
            // row's lookup.
            MVCViewLookup itemDocClassifLookup = this.InitializeItemDocClassifLookupElement(null, currentItem, itemIndex - 1);
            using (var htmlWriter = this.CreateHtmlTextWriter())
            {
                itemDocClassifLookup.AutoComplete.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        public ActionResult RefreshItemDocClassifLookup(string itemDocClassifDesc, string itemDocClassifUI, int itemIndex)
        {
            // Set item doc classification
            var currentItem = this.Model.DocumentListView.Value.GetChildNodeAt(itemIndex - 1);
            // Writes the posted values straight into the row's document model, so they persist in
            // the model beyond this render.
            currentItem.Value.DocClassificationDesc.Value = itemDocClassifDesc;
            currentItem.Value.DocClassificationUI.Value = itemDocClassifUI;
         
            MVCViewLookup itemDocClassifLookup = this.InitializeItemDocClassifLookupElement(null, currentItem, itemIndex-1);

            using (var htmlWriter = this.CreateHtmlTextWriter())
            {
                itemDocClassifLookup.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        public ActionResult RefreshItemDocClassifLookupModal(string popupModelKey, int itemIndex)
        {
            // Set item doc classification
            var currentItem = this.Model.DocumentListView.Value.GetChildNodeAt(itemIndex - 1);
            // As in the single-document modal refresh, the row is cleared before the popup
            // selection is applied, so a cancelled popup leaves it blank.
            currentItem.Value.DocClassificationDesc.Value = "";
            currentItem.Value.DocClassificationUI.Value = null;

            // Set popup model selected values if there is any
            if (popupModelKey != null)
            {
                SelectDocClassificationModel popupModel = GetModelInstance<SelectDocClassificationModel>(popupModelKey);
                if (popupModel != null)
                {
                    currentItem.Value.DocClassificationDesc.Value = popupModel.SelectedDocClassificationDesc.Value;
                    currentItem.Value.DocClassificationUI.Value = popupModel.SelectedDocClassificationUniqueIdentifier.Value;
                }
            }

            // Rebuilt through the overriding method, which blanks a description that has no
            // identifier.
            MVCViewLookup itemDocClassifLookup = this.InitializeItemDocClassifLookupElement(null, currentItem, itemIndex - 1);

            using (var htmlWriter = this.CreateHtmlTextWriter())
            {
                itemDocClassifLookup.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup InitializeItemDocClassifLookupElement(
            MVCViewElement docClassifColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxMultipleFilesGrid)
        {
            // Keeps a description from being shown without an identifier: when
            // `DocClassificationUI` has no value, the description is emptied before the base
            // builds the element.
            if (!item.Value.DocClassificationUI.HasValue)
            {
                item.Value.DocClassificationDesc.Value = "";
            }

            return base.InitializeItemDocClassifLookupElement(docClassifColColumn, item, rowIdxMultipleFilesGrid);
        }

		protected override System.Web.Mvc.ActionResult UpdateWorkingInternal()
		{
			// Copies the base class's working state into the model so that the view sees the
			// current value.
			this.Model.Working.Value = base.UpdateWorkingWorking;
			return new EmptyResult();
		}
    }
}
