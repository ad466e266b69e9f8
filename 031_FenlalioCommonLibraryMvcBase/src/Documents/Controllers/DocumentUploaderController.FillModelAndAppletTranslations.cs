/*
 * Prepares the document uploader's view model once the generated base class has filled it from the
 * init response. It sets defaults, creates empty lists where none exist, and sets flags from the
 * current perspective. In the four signature perspectives it preselects every listed document. It
 * then computes file count and total size, reads one flag from the request, and takes the size
 * limit from the cached file configuration. GetAppletTranslations builds an XML list of message
 * name/value pairs, which FillModel encodes as base64 into AppletTranslations for the client.
 */
using DocumentsMessages = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages;
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.CertificateValidator.Client;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Caching;
using Fenlalio.CommonLibrary.Common;
using System.Security.Cryptography.Pkcs;
using System.Xml;
using System.Text;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
	public partial class DocumentUploaderController : DocumentUploaderControllerGenerated
	{
        /// <summary>
        /// Runs base.FillModel first, then overwrites or completes the model. Several nodes, such
        /// as DocumentsSelected, SignaturesList and SignaturesSelected, are replaced on every call,
        /// so any earlier content in them is discarded.
        /// </summary>
        protected override void FillModel(InitDocumentUploaderModelResponseMessage resp)
        {
            // The null checks below keep any value already set and only create empty objects where
            // none exists, so the base fill has to happen before them.
            base.FillModel(resp);

			// Defaults
			Model.DocumentIndex.Value = 0;

			// When no single document is present, a placeholder is created with zero size,
			// unsigned, and marked to be saved to company docs.
			if (Model.SingleDocument.Value == null)
			{
				Model.SingleDocument.Value = new DocumentModel();
				Model.SingleDocument.Value.Size.Value = 0;
				Model.SingleDocument.Value.IsSigned.Value = false;
				// IsEnabled switches the control off rather than setting a value, so the
				// embedded-signature option is unavailable on the placeholder.
				Model.SingleDocument.Value.HasEmbeddedSignature.IsEnabled = false;
				Model.SingleDocument.Value.SaveToCompanyDocs.Value = true;
			}
			
			// The checkbox is forced to true on every fill, whether or not a single document
			// already existed.
			Model.SaveToCompanyDocsCheckBox.Value  = true;

            // Only the MultipleFileUploader and MultiInclude perspectives allow several files;
            // every other perspective sets the flag to false explicitly.
            if(Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude)
            {
                Model.AllowMultipleFiles.SetValue(true);
            }
            else
            {
                 Model.AllowMultipleFiles.SetValue(false);
            }

			// DocumentList must be non-null before the preselection loop and the fallback file
			// count below read ChildNodesCount.
			if (Model.DocumentList.Value == null)
			{
				Model.DocumentList.Value = new NodeBase<DocumentModelValueNode>();
			}

			if (Model.BlackList.Value == null)
			{
				Model.BlackList.Value = new NodeBase<FileExtensionModelValueNode>();
			}

			if (Model.AllowedList.Value == null)
			{
				Model.AllowedList.Value = new NodeBase<FileExtensionModelValueNode>();
			}
			
			// The XML is turned into UTF-8 bytes and then base64, so the client receives plain
			// ASCII text; for example, a two-byte character such as "é" becomes part of the base64
			// text and does not appear raw.
			Model.AppletTranslations.Value = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(GetAppletTranslations()));
			
			// Always starts empty, so a selection from an earlier fill is not carried over.
			Model.DocumentsSelected.Value = new NodeBase<Int64ValueNode>();
            
            // In the four signature perspectives every document in DocumentList is selected up
            // front, one Int64 node per document id, in list order.
            if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignature || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureInclude ||
            Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignature || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignatureInclude)
            {
                for (int i = 0; i < Model.DocumentList.Value.ChildNodesCount; i++)
                {
                    Model.DocumentsSelected.Value.AddChildNode(new Int64ValueNode(Model.DocumentList.Value[i].Value.Id.Value.Value));
                }
            }
		
			
			// Both signature collections start empty on each fill.
			Model.SignaturesList.Value = new NodeBase<SignatureModelValueNode>();
			Model.SignaturesSelected.Value = new NodeBase<Int64ValueNode>();
            
            // The count comes from DocumentListView when it has a value, otherwise from
            // DocumentList; for example, a view with 3 children and a list with 5 gives "3".
            if (Model.DocumentListView.HasValue)
            {
                Model.TotalFilesValue.Value = Model.DocumentListView.Value.ChildNodesCount.ToString();
            }
            else
            {
                Model.TotalFilesValue.Value = Model.DocumentList.Value.ChildNodesCount.ToString();
            }
            
            // The summed document size is formatted for display and stored as a string.
            Model.TotalSizeValue.Value = FormatBytes(GetDocumentsSize());

            // Only the MultiSignatureMessagesInclude perspective forces SignMessage off; other
            // perspectives keep whatever value is already there.
            if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude)
            {
                Model.SignMessage.Value = false;
            }
            
            // Cleared on every fill, so a certificate error never survives into a fresh model.
            Model.BadCertificateError.Value = false;
            // The request value is compared in lower case with "true", so "True" or "TRUE" turn
            // the flag on, while a missing parameter or any other text leaves it false.
            Model.CallbackUseOpenerWindowProxy.Value = HttpContext.Request["CallbackUseOpenerWindowProxy"] != null && HttpContext.Request["CallbackUseOpenerWindowProxy"].ToLower() == Boolean.TrueString.ToLower();

			// The cached configuration is cast to the generated data contract, and its megabyte
			// limit is stored as text, so a limit of 10 becomes "10".
			Model.FileMaxSize.Value = ((FileBaseConfigurationsDataContractGenerated)FileBaseConfigurationsCache.Instance.Get()).MaxAllowedFileSizeInMegaBytes.ToString();
			
        }


        /// <summary>
        /// Builds a Translations element holding one Translation child for each message: file
        /// exists, size, blacklist, allowed list, file in use, opening problems, certificate key
        /// usage, and maximum size. Each child carries the message's ScreenCode as Name and its
        /// text as Value, and the method returns the XML as a string.
        /// </summary>
        private string GetAppletTranslations()
        {
            string returnString = string.Empty;
            // Elements must be created from this document so they can be appended to it.
            var doc = new System.Xml.XmlDocument();
            XmlElement translations = doc.CreateElement("Translations");

            // Each pair follows the same steps: create the element, set Name and Value, and append
            // it in order under the root.
            XmlElement translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletFileAlreadyExists.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletFileAlreadyExists.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletFileAlreadyExistsTitle.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletFileAlreadyExistsTitle.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletInvalidFileSize.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletInvalidFileSize.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletInvalidFileSizeTitle.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletInvalidFileSizeTitle.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletBlackListFile.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletBlackListFile.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletBlackListFileTitle.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletBlackListFileTitle.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletAllowedListFile.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletAllowedListFile.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletAllowedListFileTitle.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletAllowedListFileTitle.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletFileInUse.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletFileInUse.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletFileInUseTitle.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletFileInUseTitle.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletFileHadOpeningProblems.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletFileHadOpeningProblems.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletFileHadOpeningProblemsTitle.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletFileHadOpeningProblemsTitle.Value);
            translations.AppendChild(translation);
            
            // The certificate key-usage messages come in variants with different suffixes, each
            // added as its own Translation.
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletCertificateKeyUsageA.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletCertificateKeyUsageA.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletCertificateKeyUsageAE.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletCertificateKeyUsageAE.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletCertificateKeyUsageAll.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletCertificateKeyUsageAll.Value);
            translations.AppendChild(translation);

            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletCertificateKeyUsageAS.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletCertificateKeyUsageAS.Value);
            translations.AppendChild(translation);

            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletCertificateKeyUsageASE.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletCertificateKeyUsageASE.Value);
            translations.AppendChild(translation);

            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletCertificateKeyUsageE.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletCertificateKeyUsageE.Value);
            translations.AppendChild(translation);

            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletCertificateKeyUsageOther.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletCertificateKeyUsageOther.Value);
            translations.AppendChild(translation);

            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletCertificateKeyUsageS.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletCertificateKeyUsageS.Value);
            translations.AppendChild(translation);

            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletCertificateKeyUsageSE.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletCertificateKeyUsageSE.Value);
            translations.AppendChild(translation);

            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletFileSizeMax.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletFileSizeMax.Value);
            translations.AppendChild(translation);
            
            translation = doc.CreateElement("Translation");
            translation.SetAttribute("Name", DocumentsMessages.AppletFileSizeMaxTitle.ScreenCode);
            translation.SetAttribute("Value", DocumentsMessages.AppletFileSizeMaxTitle.Value);
            translations.AppendChild(translation);
            
            translations.AppendChild(translation);

            // The root is attached to the document only after all its children are built, so the
            // document has a single Translations root element.
            doc.AppendChild(translations);

            // No XML declaration is created, so OuterXml starts directly with the Translations
            // element.
            returnString = doc.OuterXml;
            
            return returnString;
        }
	}

}
