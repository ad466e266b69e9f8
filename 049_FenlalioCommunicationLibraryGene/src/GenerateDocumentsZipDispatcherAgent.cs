/*
 * Collects stored files into four parallel lists and hands them to a business transaction that
 * builds an asynchronous zip. SendItem reads the job parameters from the outbox item's XML content
 * and picks the zip type from the first recipient's Other address field. A Message job takes that
 * message's attachments. A BuyerDossier job walks the dossier's messages, internal documents,
 * contract notices, other documents, opened replies and receipts. It files them under a folder
 * tree rooted at the dossier identifier, and prints PDFs for messages, contract notices and
 * receipts on the way. Folder labels and PDFs use the thread-static language and culture that
 * SendItem writes first. When nothing was gathered, the DocumentAsync record is deleted instead of
 * executing the transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.Entities.Community.Tendering;
using AlneDex.Entities.Marketplace.Office;
using AlneDex.Entities.Marketplace.Office.PDocPrint;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Services.Community.Implementation.Tendering;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Communication.Library.DispatcherAgent;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Communication.Library.GenerateDocumentsZipDispatcherAgent
{
    /// <summary>
    /// Dispatcher agent whose SendItem works for the first recipient only and returns the delivery
    /// reports built along the way.
    /// </summary>
    public class GenerateDocumentsZipDispatcherAgent : DispatcherAgentBase
    {
        #region Fields
        /// <summary>
        /// Thread-static and written on every SendItem call, so the language and culture used by
        /// folder labels and printed PDFs are those of the item processed on the current thread.
        /// </summary>
        [ThreadStatic]
        private static string languageCode;
        /// <summary>
        /// Set from the same item as languageCode and passed as the culture to each PDF print call
        /// in this class.
        /// </summary>
        [ThreadStatic]
        private static string cultureCode;
        #endregion

        #region BaseClass Methods
        /// <summary>
        /// A missing recipient or a missing Other field ends the call with one error report before
        /// the XML content is read. Otherwise it gathers files for the type named by the Other
        /// field and passes them to the zip transaction.
        /// </summary>
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, 
            bool isAsyncCall)
        {
            var reports = new List<DeliveryReport>();

            // Any recipients after the first are ignored.
            var communicationAddress = targetRecipients.FirstOrDefault();

            if (communicationAddress == null)
            {
                var message = "Recipients not found";
                // communicationAddress is null at this point, so the error report carries a null
                // recipient.
                AddErrorsToDeliveryReportList(reports, communicationAddress, message);
                return reports;
            }

            var fields = communicationAddress.Fields;

            // The value of this field is the DocumentAsyncTypeDataContract member name parsed
            // below.
            var field = fields.FirstOrDefault(addressField => addressField.Name == AddressFieldNameEnum.Other);

            if (field == null)
            {
                var message = "No addressType";
                AddErrorsToDeliveryReportList(reports, communicationAddress, message);
                return reports;
            }

            // ContentData must be XML with a DataFields root element holding every child read
            // below; a missing element makes the indexer return null and the property access
            // throw, before the try block.
            var documentDataFields = new XmlDocument();
            documentDataFields.LoadXml(item.ContentData);

            var usercode = documentDataFields["DataFields"]["usercode"].InnerText;
            var companycode = documentDataFields["DataFields"]["companycode"].InnerText;
            // Written before any folder label or PDF is produced, because GetFolderLabel and the
            // three PDF methods read these thread-static fields.
            languageCode = documentDataFields["DataFields"]["languageCode"].InnerText;
            cultureCode = documentDataFields["DataFields"]["cultureCode"].InnerText;
            var uniqueIdentifier = documentDataFields["DataFields"]["UniqueIdentifier"].InnerText;
            // DocAsyncId is required: Convert.ToInt64 throws on text that is not a number, while
            // Id below is optional.
            var docAsyncId = Convert.ToInt64(documentDataFields["DataFields"]["DocAsyncId"].InnerXml);

            long id = 0;
            // TryParse leaves id at 0 on failure; for example an empty Id element gives resultid
            // false and id 0, so the Message branch adds nothing and Input.Id is not set later.
            var resultid = long.TryParse(documentDataFields["DataFields"]["Id"].InnerXml, out id);

            // Enum.Parse is case-sensitive here and throws for a name that is not a member, still
            // outside the try block.
            var docType = (DocumentAsyncTypeDataContract)Enum.Parse(typeof(DocumentAsyncTypeDataContract), field.Value);
            var filename = documentDataFields["DataFields"]["filename"].InnerText;

            // Parallel lists: entry i of each describes one file (storage id, key location, name
            // inside the zip, folder path), so every addition must touch all four together.
            var fileIdList = new CustomList<string>();
            var keyLocationList = new CustomList<string>();
            var originalFilenameList = new CustomList<string>();
            var folderPathList = new CustomList<string>();

            // Stays null for a Message job without a usable id and for any type other than the two
            // handled below.
            string ppi = null;

            try
            {
                switch (docType)
                {
                    case DocumentAsyncTypeDataContract.Message:

                        // A parsed id of 0 is handled like a missing one.
                        if (resultid && id != 0)
                        {
                            Message msg = MessageGenerated.Repository.GetById(id);
                            ppi = msg.BuyerPPI;

                            foreach (Document doc in msg.Attachments)
                            {
                                // Attachments go to the zip root through an empty folder path;
                                // AddFileToZip still drops those without a file id or not in
                                // Available state.
                                AddFileToZip(ref fileIdList, ref keyLocationList, ref originalFilenameList, ref folderPathList, doc.FileId, doc.KeyLocation, doc.File.Name, string.Empty, doc.State, item.Id);
                            }
                        }

                        break;
                    case DocumentAsyncTypeDataContract.BuyerDossier:

                        // Fills the same four lists and returns the dossier's PPI for the
                        // transaction input.
                        ppi = GetAllDocumentsBuyerDossier(usercode, companycode, uniqueIdentifier, ref fileIdList, ref keyLocationList, ref originalFilenameList, ref folderPathList, item.Id);
                        break;

                    // Other types add no files, so the call below finds empty lists and deletes
                    // the DocumentAsync record.
                    default: break;
                }

                // Runs for every type, including when no file was gathered.
                CallBtmGenerateDocumentAsynchronousZipBusinessTransaction(companycode, usercode, uniqueIdentifier, docType, reports, communicationAddress, fileIdList, keyLocationList, originalFilenameList, folderPathList, id, docAsyncId, filename, ppi);
            }
            catch (Exception ex)
            {
                // Errors raised while gathering files become one error report with the full
                // exception text, and the transaction is not called.
                AddErrorsToDeliveryReportList(reports, communicationAddress, ex.ToString());
                LogHelper.Instance.Error(ex);
            }

            return reports;
        }
        #endregion
        #region PrivateMethos

        /// <summary>
        /// Adds files in this order: each message's documents followed by its printed PDF, then
        /// internal documents, then questionnaires and contract notice PDFs, then other segment
        /// documents, opened replies and printed receipts. Every folder path starts at the
        /// dossier's unique identifier.
        /// </summary>
        private static string GetAllDocumentsBuyerDossier(string usercode, string companycode, string uniqueIdentifier, ref CustomList<string> fileIdList, ref CustomList<string> keyLocationList, ref CustomList<string> originalFilenameList, ref CustomList<string> folderPathList, long outboxItemId)
        {
            var buyerDossier = BuyerDossierGenerated.Repository.GetByUniqueIdentifier(uniqueIdentifier);
            var PPI = buyerDossier.PPI;
            // Root of every folder path; for example DOS1 gives paths such as DOS1\<final report
            // label>\DOC9.
            var mainFolderStructrueName = buyerDossier.UniqueIdentifier;

            var query = ProcedureProfileInstanceGenerated.Repository.GetAllMessagesByPPI(PPI);

            // Rows come one per document; grouping by MessageId yields one group per message, and
            // its first row supplies the message type and the document identifier used for
            // folders.
            var resultGroupByMessageId = query.GroupBy(obj => obj.MessageId);

            foreach (var resultByMessageId in resultGroupByMessageId)
            {
                var monoResult = resultByMessageId.FirstOrDefault();

                string messageFolderStructrueName = null;

                var messageId = monoResult.MessageId;

                // Message type selects the translated label of the first-level folder; any type
                // not listed falls under the general Messages label.
                switch (monoResult.MessageType)
                {
                    case MessageTypeEnum.FinalReport:
                        messageFolderStructrueName = AddChildFolderStructure(mainFolderStructrueName, GetFolderLabel(FolderStructureTypeEnum.FinalReport));
                        break;
                    case MessageTypeEnum.PreliminaryReport:
                        messageFolderStructrueName = AddChildFolderStructure(mainFolderStructrueName, GetFolderLabel(FolderStructureTypeEnum.PreliminaryReport));
                        break;
                    case MessageTypeEnum.ErrorsAndOmissions:
                        messageFolderStructrueName = AddChildFolderStructure(mainFolderStructrueName, GetFolderLabel(FolderStructureTypeEnum.ErrorsAndOmissions));
                        break;
                    case MessageTypeEnum.Objections:
                        messageFolderStructrueName = AddChildFolderStructure(mainFolderStructrueName, GetFolderLabel(FolderStructureTypeEnum.Objections));
                        break;
                    case MessageTypeEnum.Clarifications:
                        // Clarifications messages are filed under the clarifications folder label.
                        messageFolderStructrueName = AddChildFolderStructure(mainFolderStructrueName, GetFolderLabel(FolderStructureTypeEnum.Clarifications));
                        break;
                    default:
                        messageFolderStructrueName = AddChildFolderStructure(mainFolderStructrueName, GetFolderLabel(FolderStructureTypeEnum.Messages));
                        break;
                }

                // Each message gets its own folder named by the first row's
                // DocumentUniqueIdentifier, below its type folder.
                var documentFolderStructrueName = AddChildFolderStructure(messageFolderStructrueName, monoResult.DocumentUniqueIdentifier);

                foreach (var query_variable in resultByMessageId)
                {
                    AddFileToZip(ref fileIdList, ref keyLocationList, ref originalFilenameList, ref folderPathList, query_variable.FileId, query_variable.KeyLocation, query_variable.DocumentName, documentFolderStructrueName, query_variable.DocumentState, outboxItemId);
                }

                // The message is loaded again so its own PDF can be printed into the same folder
                // as its documents.
                var message = MessageGenerated.Repository.GetById(messageId);

                if (message != null)
                {
                    // GenerateMessagePdf returns null when printing hits an
                    // ArchiveClientException; the message PDF is then left out of the zip.
                    var pdfMessage = GenerateMessagePdf(message);
                    if (pdfMessage != null)
                    {
                        AddFileToZip(ref fileIdList, ref keyLocationList, ref originalFilenameList, ref folderPathList, pdfMessage.FileId, pdfMessage.KeyLocation, pdfMessage.File.Name, documentFolderStructrueName, pdfMessage.State, outboxItemId);
                    }
                }
            }

            // Internal documents go straight into this ContractNotice-labelled folder;
            // questionnaires, notice PDFs and other segment documents go into per-request
            // subfolders of it.
            var internalDocsFolderStructrueName = AddChildFolderStructure(mainFolderStructrueName, GetFolderLabel(FolderStructureTypeEnum.ContractNotice));

            if (buyerDossier.InternalDocs != null && buyerDossier.InternalDocs.Count > 0)
            {
                foreach (var internalDoc in buyerDossier.InternalDocs)
                {
                    AddFileToZip(ref fileIdList, ref keyLocationList, ref originalFilenameList, ref folderPathList, internalDoc.FileId, internalDoc.KeyLocation, internalDoc.File.Name, internalDocsFolderStructrueName, internalDoc.State, outboxItemId);
                }
            }

            GetAllContractNoticesInfoByPPIResponseMessage contractNoticeInfoByPPI;

            // The client is disposed right after the call; the response is kept because the
            // receipt step later reads its market.
            using (var tenderingServiceClient = new TenderingServiceClient())
            {
                var requestMessage = new GetAllContractNoticesInfoByPPIRequestMessage(new RequestMessageInfo { ApplicationName = CommonSettings.ApplicationName, CompanyCode = companycode, UserCode = usercode, ProcessCodeBuyerSide = PPI, DocumentIdentifier = buyerDossier.UniqueIdentifier }) { PPI = PPI };

                contractNoticeInfoByPPI = tenderingServiceClient.GetAllContractNoticesInfoByPPI(requestMessage);
            }

            if (contractNoticeInfoByPPI != null && contractNoticeInfoByPPI.QueryResult != null && contractNoticeInfoByPPI.QueryResult.Items.Count > 0)
            {

                //Add questionnaire docs
                foreach (var contractNoticeInfo in contractNoticeInfoByPPI.QueryResult.Items)
                {
                    // One subfolder per contract notice item, named by its
                    // RequestUniqueIdentifier.
                    var supplierMessageFolderStructrueName = AddChildFolderStructure(internalDocsFolderStructrueName, contractNoticeInfo.RequestUniqueIdentifier);

                    if (!string.IsNullOrEmpty(contractNoticeInfo.QuestionnaireFileId))
                    {
                        // Added directly rather than through AddFileToZip, so no state check
                        // applies; the name gets an .xml suffix, e.g. Q1 becomes Q1.xml.
                        fileIdList.Add(contractNoticeInfo.QuestionnaireFileId);
                        keyLocationList.Add(contractNoticeInfo.QuestionnaireKeyLocation);
                        originalFilenameList.Add(contractNoticeInfo.QuestionnairePdfFileName + ".xml");
                        folderPathList.Add(supplierMessageFolderStructrueName);
                    }

                    // The item is converted to a ContractNotice entity and printed; a null result
                    // from a failed print is skipped.
                    var contractNoticeDocument = GenerateContractNoticePdf(TenderingServiceAdapter.Transform(contractNoticeInfo));

                    if (contractNoticeDocument != null)
                    {
                        AddFileToZip(ref fileIdList, ref keyLocationList, ref originalFilenameList, ref folderPathList, contractNoticeDocument.FileId, contractNoticeDocument.KeyLocation, contractNoticeDocument.File.Name, supplierMessageFolderStructrueName, contractNoticeDocument.State, outboxItemId);
                    }
                }
            }

            //Add Other Segments Documents
            GetContractNoticeDocumentsByPPIResponseMessage contractNoticeDocumentByPPIRequestMessage;

            using (var tenderingClient = new TenderingServiceClient())
            {
                var contractNoticeDocumentsByPPIRequestMessage = new GetContractNoticeDocumentsByPPIRequestMessage(new RequestMessageInfo { ApplicationName = CommonSettings.ApplicationName, CompanyCode = companycode, UserCode = usercode, ProcessCodeBuyerSide = PPI, DocumentIdentifier = buyerDossier.UniqueIdentifier }) { PPIUniqueIdentifier = PPI };

                contractNoticeDocumentByPPIRequestMessage = tenderingClient.GetContractNoticeDocumentsByPPI(contractNoticeDocumentsByPPIRequestMessage);
            }

            if (contractNoticeDocumentByPPIRequestMessage != null && contractNoticeDocumentByPPIRequestMessage.QueryResult != null && contractNoticeDocumentByPPIRequestMessage.QueryResult.Count > 0)
            {
                // Documents are grouped by RequestUniqueIdentifier so that each request gets one
                // folder named by that key.
                var queryGroupByCompany = contractNoticeDocumentByPPIRequestMessage.QueryResult.Items.GroupBy(obj => obj.RequestUniqueIdentifier);
                foreach (var resultByRequestIdentifier in queryGroupByCompany)
                {
                    var serviceProviderFolderStructrueName = AddChildFolderStructure(internalDocsFolderStructrueName, resultByRequestIdentifier.Key);

                    foreach (var query_variable in resultByRequestIdentifier)
                    {
                        // The service's document state is converted to DocumentStateEnum so
                        // AddFileToZip can apply its Available check.
                        AddFileToZip(ref fileIdList, ref keyLocationList, ref originalFilenameList, ref folderPathList, query_variable.FileId, query_variable.KeyLocation, query_variable.DocumentName, serviceProviderFolderStructrueName, DocumentsServiceAdapter.Transform(query_variable.DocumentState), outboxItemId);
                    }
                }
            }

            //Add Other Segments Documents

            //Add Replies
            var inboxEnvelopes = InboxEnvelopeGenerated.Repository.GetReplyAnalysisEnvelopesByPPI(PPI);

            // The Replies folder is built only when envelopes exist, and only envelopes whose
            // opening state is Opened contribute files.
            if (inboxEnvelopes != null && inboxEnvelopes.Count > 0)
            {
                var replyFolderStructrueName = AddChildFolderStructure(mainFolderStructrueName, GetFolderLabel(FolderStructureTypeEnum.Replies));

                foreach (var inboxEnvelope in inboxEnvelopes)
                {
                    if (inboxEnvelope.OpeningState.HasValue)
                    {
                        if (inboxEnvelope.OpeningState.Value == InboxEnvelopeOpeningStateEnum.Opened)
                        {
                            var replyIdentifierFolderStructrueName = AddChildFolderStructure(replyFolderStructrueName, inboxEnvelope.ReplyAnalysisIdentifier);

                            foreach (var parsedDocument in inboxEnvelope.ParsedDocuments)
                            {
                                // A document is left out when confidentiality was both requested
                                // and accepted; documents that did not request it, or whose
                                // request was not accepted, are included.
                                if (parsedDocument.RequestedConfidentiality)
                                {
                                    if (parsedDocument.AcceptedConfidentiality.Value)
                                    {
                                        continue;
                                    }
                                }

                                AddFileToZip(ref fileIdList, ref keyLocationList, ref originalFilenameList, ref folderPathList, parsedDocument.FileId, parsedDocument.KeyLocation, parsedDocument.Name, replyIdentifierFolderStructrueName, parsedDocument.State, outboxItemId);
                            }
                        }
                    }
                }
            }
            //Add Replies

            //Recibos
            string market = null;
            // The market of the first contract notice item selects the receipt print template; it
            // stays null when no notice was returned.
            if (contractNoticeInfoByPPI != null && contractNoticeInfoByPPI.QueryResult != null && contractNoticeInfoByPPI.QueryResult.Items.Count > 0)
            {
                market = contractNoticeInfoByPPI.QueryResult.Items[0].Market;
            }

            // Receipts are matched on both the job's company code and the dossier's PPI.
            var fenlalioReceipts = FenlalioReceiptGenerated.Repository.GetReceiptsByCompanyCodeAndPPI(companycode, PPI);

            if (fenlalioReceipts != null && fenlalioReceipts.Count > 0)
            {
                var receiptFolderStructureName = AddChildFolderStructure(mainFolderStructrueName, GetFolderLabel(FolderStructureTypeEnum.Receipts));

                foreach (var fenlalioReceipt in fenlalioReceipts)
                {
                    // Receipts are printed fresh and added without the state check; a failed print
                    // returns null and the receipt is left out of the zip.
                    var generatedFenlalioReceipt = GenerateReceiptPdf(fenlalioReceipt, market);
                    if (generatedFenlalioReceipt != null)
                    {
                        fileIdList.Add(generatedFenlalioReceipt.FileId);
                        keyLocationList.Add(generatedFenlalioReceipt.KeyLocation);
                        originalFilenameList.Add(generatedFenlalioReceipt.File.Name);
                        folderPathList.Add(receiptFolderStructureName);
                    }
                }
            }

            //Recibos

            return PPI;
        }

        /// <summary>
        /// Joins with one backslash; for example ("DOS1", "Replies") gives "DOS1\Replies", and a
        /// null folderName gives "DOS1\".
        /// </summary>
        private static string AddChildFolderStructure(string mainFolder, string folderName)
        {
            var completeFolderStructureName = $"{mainFolder}\\{folderName}";
            return completeFolderStructureName;
        }

        /// <summary>
        /// Translates the key CommonLibrary.Documents.FolderStructureType.&lt;enum name&gt; into
        /// the current thread's languageCode; for example Replies looks up
        /// CommonLibrary.Documents.FolderStructureType.Replies.
        /// </summary>
        private static string GetFolderLabel(FolderStructureTypeEnum value)
        {
            return TranslatorManager.GetSpecificSentenceValue(string.Concat("CommonLibrary.Documents.FolderStructureType.", value.ToString()), languageCode, SentenceTypeDataContract.LovItemLabel, null, value.ToString());
        }

        /// <summary>
        /// Adds one entry to each of the four lists only when fileId is non-empty and the state is
        /// Available. A file in any other state is logged as a warning with the outbox item id and
        /// the intended folder, and an empty fileId is skipped without a log.
        /// </summary>
        private static void AddFileToZip(ref CustomList<string> fileIdList, ref CustomList<string> keyLocationList, ref CustomList<string> originalFilenameList, ref CustomList<string> folderPathList, string fileId, string keyLocation, string fileName, string folderName, DocumentStateEnum documentState, long outboxItemId)
        {
            if (!string.IsNullOrEmpty(fileId))
            {
                if (documentState == DocumentStateEnum.Available)
                {
                    fileIdList.Add(fileId);
                    keyLocationList.Add(keyLocation);
                    originalFilenameList.Add(fileName);
                    folderPathList.Add(folderName);
                }
                else
                {
                    LogHelper.Instance.Warn($"File Id { fileId} with Key Location { keyLocation } was not in available state for outbox item { outboxItemId.ToString() }. The zip folder location intended was {folderName }.");
                }
            }
        }

        /// <summary>
        /// Runs the GenerateDocumentAsynchronousZip business transaction as the Scheduler
        /// application, on behalf of the job's user and company, and records one success or error
        /// report for the recipient.
        /// </summary>
        private void CallBtmGenerateDocumentAsynchronousZipBusinessTransaction(string companycode, string usercode, string uniqueIdentifier, DocumentAsyncTypeDataContract docType, List<DeliveryReport> reports, CommunicationAddress recipient, CustomList<string> fileIdList, CustomList<string> keyLocationList, CustomList<string> originalFilenameList, CustomList<string> folderPathList, long? id, long docAsyncId, string fileName, string ppi)
        {
            const string definitionKey = "GenerateDocumentAsynchronousZip";
            var applicationInfo = new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.Scheduler };
            // The codes are trimmed of spaces only. This line sits outside the inner try, so a
            // failure here reaches the catch in SendItem.
            using (var businessTransaction = new BusinessTransaction(definitionKey, applicationInfo, new SessionInfo { ResponsibleUser = usercode.Trim(' '), LoggedCompanyCode = companycode.Trim(' ') }, new ProcessInfo(), false))
            using (var btmGenerateDocumentAsynchronousZip = new GenerateDocumentAsynchronousZipBusinessTransaction(businessTransaction))
            {
                try
                {
                    // Non-empty lists become the transaction input and are executed; with no files
                    // there is nothing to zip, so the DocumentAsync record named by docAsyncId is
                    // deleted.
                    if (fileIdList.Count > 0)
                    {
                        btmGenerateDocumentAsynchronousZip.Input = new GenerateDocumentAsynchronousZipBusinessTransactionInput();
                        btmGenerateDocumentAsynchronousZip.Input.FileIdList = fileIdList;
                        btmGenerateDocumentAsynchronousZip.Input.KeyLocationsList = keyLocationList;
                        btmGenerateDocumentAsynchronousZip.Input.OriginalFileNameList = originalFilenameList;
                        btmGenerateDocumentAsynchronousZip.Input.FolderPathList = folderPathList;
                        btmGenerateDocumentAsynchronousZip.Input.UniqueIdentifier = uniqueIdentifier;
                        btmGenerateDocumentAsynchronousZip.Input.DocumentAsyncType = DocumentsServiceAdapter.Transform(docType);
                        btmGenerateDocumentAsynchronousZip.Input.DocAsyncId = docAsyncId;
                        btmGenerateDocumentAsynchronousZip.Input.FileName = fileName;
                        btmGenerateDocumentAsynchronousZip.Input.PPI = ppi;

                        // Id is set only when positive; for example the 0 left by a failed parse
                        // keeps Input.Id unset.
                        if (id != null && id > 0)
                        {
                            btmGenerateDocumentAsynchronousZip.Input.Id = id;
                        }

                        btmGenerateDocumentAsynchronousZip.Execute();
                    }
                    else
                    {
                        DocumentAsyncGenerated.Repository.Delete(DocumentAsyncGenerated.Repository.GetById(docAsyncId));
                    }

                    // Reached after either the execution or the delete, so both outcomes report
                    // success.
                    AddSuccessToDeliveryReportList(reports, recipient, AcknowledgeTypeEnum.SameProtocol);
                }
                catch (Exception ex)
                {
                    // Failures inside this try become an error report here, so the catch in
                    // SendItem does not add a second one.
                    AddErrorsToDeliveryReportList(reports, recipient, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Prints the notice with the template for its managing authority and market, in the
        /// thread's language and culture. Returns the printed Document, or null after logging when
        /// the archive client throws; other exceptions propagate to the caller.
        /// </summary>
        private static Document GenerateContractNoticePdf(ContractNotice cn)
        {
            // The template lookup sits outside the try, so its failures are not turned into a null
            // result.
            var template = getPdocPrintTemplate(PDocTargetEnum.ContractNoticeOutput, cn.ManagingAuthorityCompanyCode, cn.Market);

            Document ret = null;

            var uniqueIdentifiers = new List<string>();
            var entityFullNames = new List<string>();
            uniqueIdentifiers.Add(cn.UniqueIdentifier);
            // Identifier and entity-name arrays are index-aligned, one entry for the entity being
            // printed.
            entityFullNames.Add("ContractNotice");

            try
            {
                PDocPrintResult output = PDocPrint.Print(cn, template, template.OutputType, uniqueIdentifiers.ToArray(), entityFullNames.ToArray(), languageCode, cultureCode, true);
                ret = output.PrintDocument;
            }

            catch (ArchiveClientException ex)
            {
                LogHelper.Instance.Error(ex);
            }

            return ret;
        }

        /// <summary>
        /// Works like the contract notice print, with the template keyed by the company that
        /// executed the receipt and the market passed in, which may be null.
        /// </summary>
        private static Document GenerateReceiptPdf(FenlalioReceipt receipt, string market)
        {
            var template = getPdocPrintTemplate(PDocTargetEnum.FenlalioReceiptOutput, receipt.CompanyThatExecute, market);

            var uniqueIdentifiers = new List<string>();
            var entityFullNames = new List<string>();
            uniqueIdentifiers.Add(receipt.UniqueIdentifier);
            entityFullNames.Add("FenlalioReceipt");

            Document ret = null;

            try
            {
                PDocPrintResult output = PDocPrint.Print(receipt, template, template.OutputType, uniqueIdentifiers.ToArray(), entityFullNames.ToArray(), languageCode, cultureCode, true);
                ret = output.PrintDocument;
            }

            catch (ArchiveClientException ex)
            {
                LogHelper.Instance.Error(ex);
            }

            return ret;
        }

        /// <summary>
        /// The template is chosen by the sending company and the message's market; the message's
        /// unique identifier is converted to a string for the print call.
        /// </summary>
        private static Document GenerateMessagePdf(Message msg)
        {
            var template = getPdocPrintTemplate(PDocTargetEnum.MessageOutput, msg.SentByCompanyCode, msg.Market);


            var uniqueIdentifiers = new List<string>();
            var entityFullNames = new List<string>();
            Document ret = null;

            uniqueIdentifiers.Add(msg.UniqueIdentifier.ToString());
            entityFullNames.Add("Message");
            try
            {
                PDocPrintResult output = PDocPrint.Print(msg, template, template.OutputType, uniqueIdentifiers.ToArray(), entityFullNames.ToArray(), languageCode, cultureCode, true);
                ret = output.PrintDocument;
            }
            catch (ArchiveClientException ex)
            {
                LogHelper.Instance.Error(ex);
            }

            return ret;
        }

        /// <summary>
        /// Searches templates by company, market and target, then loads the full template by the id
        /// of the first search result, so the search order decides which template wins when several
        /// match.
        /// </summary>
        private static PDocPrintTemplate getPdocPrintTemplate(PDocTargetEnum pdocTarget, string companyCode, string market)
        {
            var filter = new PDocPrintTemplateSearchTemplateQueryParameters();
            filter.CompanyCode = companyCode;
            filter.MarketCode = market;
            filter.Target = pdocTarget;

            var list = PDocPrintTemplateGenerated.Repository.PDocPrintTemplateSearchTemplate(filter);

            var template = PDocPrintTemplateGenerated.Repository.GetById(list[0].Id);

            return template;
        }
        #endregion
    }
}
