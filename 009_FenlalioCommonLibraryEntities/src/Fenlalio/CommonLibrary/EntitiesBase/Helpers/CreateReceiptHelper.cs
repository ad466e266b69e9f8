/*
 * Builds receipt records for a message by filling a ProcessReceiptEventBusinessTransactionInput
 * and executing the transaction. CreateMessageReceipt makes a persisted submission receipt, and
 * CreateMessageReceivedReceipt makes an unpersisted received receipt and returns it. Both hash the
 * message's XML form with SHA-1, look up legal names and VAT numbers through TSAClient and
 * CompaniesServiceClient, and then call GetSetupMessageAttachments. That method writes the
 * instance fields documents and attachments, which the caller then copies into the input. Because
 * those fields are shared, calls on one instance must not overlap. The static
 * SendReceiptToContractNotice clones a receipt, strips it with ClearReceipt, converts it and
 * passes it to the tendering client.
 */
using System;
using System.Linq;
using System.IO;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.Community.TSA;
using ApplicationNamesEnum = AlneDex.Community.TSA.ApplicationNamesEnum;
using Fenlalio.CommonLibrary.Entities.Events;
using Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Collections;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    /// <summary>
    /// Its only state is the two public fields below, and every call to GetSetupMessageAttachments
    /// replaces both of them.
    /// </summary>
    public class CreateReceiptHelper
    {
        /// <summary>
        /// Filled by GetSetupMessageAttachments and then handed to the transaction input. They are
        /// null when the last message processed had neither attachments nor a signature.
        /// </summary>
        public CustomList<Document> documents;
        /// <summary>
        /// Kept parallel to documents but with one extra leading Header entry. For example, a
        /// signed message with attachments a and b gives documents [signed, a, b] and attachments
        /// [Header, signed, a, b].
        /// </summary>
        public CustomList<FenlalioReceiptAttachment> attachments;
        /// <summary>
        /// Produces a submission receipt and saves it through the transaction (PersistReceipt is
        /// true). The transaction and all service lookups run under
        /// BusinessTransaction.CurrentContext. Nothing is returned.
        /// </summary>
        public void CreateMessageReceipt(Message message, string catalogName, string ProviderName)
        {
            // The transaction is disposed when this using block ends, after Execute has run.
            using (ProcessReceiptEventBusinessTransaction bto = new ProcessReceiptEventBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext))
            {
                bto.Input = new ProcessReceiptEventBusinessTransactionInput();
                // The responsible user and login company come from the message's sender, not from
                // the current context. The input's CompanyCode is then copied from
                // LoginCompanyCode.
                bto.ResponsibleUser = message.SentByUserCode;
                bto.LoginCompanyCode = message.SentByCompanyCode;
                MemoryStream outputStream = new MemoryStream();
                message.SerializeToXml(outputStream);
                // ToArray copies the bytes out before Close, so the closed stream is no longer
                // needed.
                byte[] MemStreamBinary = outputStream.ToArray();
                outputStream.Close();
                byte[] hashBuffer = SHA1.Create().ComputeHash(MemStreamBinary);
                // A SHA-1 digest is 20 bytes, so its Base64 form is always 28 characters (7 groups
                // of 4, the last one padded).
                bto.Input.Hash = Convert.ToBase64String(hashBuffer);
                bto.Input.Market = message.Market;
                bto.Input.CompanyCode = bto.LoginCompanyCode;
                // Looks up the sender company's legal name. The current context's company and user
                // are passed as the caller identity.
                bto.Input.CompanyLegalNameThatExecute = AlneDex.Community.TSA.Client.TSAClient.GetCompanyLegalName(bto.LoginCompanyCode, (AlneDex.Community.TSA.ApplicationNamesEnum)Enum.ToObject(typeof(AlneDex.Community.TSA.ApplicationNamesEnum), CommonSettings.ApplicationName), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode(), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser);
                using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceCompanies = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                {
                    // Asks for the sending company's record. Its VAT is copied only when the
                    // response, its QueryResult and the VAT are all present and non-empty;
                    // otherwise CompanyThatExecuteVAT keeps whatever the new input holds.
                    var responseCompanyToken = serviceCompanies.GetCompanyByCode(new AlneDex.Services.Community.Contracts.Companies.GetCompanyByCodeRequestMessage(BusinessTransaction.CurrentContext) { Code = bto.LoginCompanyCode });
                    if (responseCompanyToken != null && responseCompanyToken.QueryResult != null && !string.IsNullOrEmpty(responseCompanyToken.QueryResult.VAT))
                    {
                        bto.Input.CompanyThatExecuteVAT = responseCompanyToken.QueryResult.VAT;
                    }
                }
                bto.Input.Portal = CommonSettings.PortalCode;

                bto.Input.CatalogName = catalogName;
                bto.Input.ProviderName = ProviderName;

                // Maps the message's boolean flag onto the two-valued IsSignedEnum.
                if (message.isSigned)
                {
                    bto.Input.IsSigned = IsSignedEnum.Yes;
                }
                else
                {
                    bto.Input.IsSigned = IsSignedEnum.No;
                }
                bto.Input.UserNameThatExecute = AlneDex.Community.TSA.Client.TSAClient.GetCurrentUserDisplayName(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser, (AlneDex.Community.TSA.ApplicationNamesEnum)Enum.ToObject(typeof(AlneDex.Community.TSA.ApplicationNamesEnum), CommonSettings.ApplicationName), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode(), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser);
                bto.Input.Hidden = false;
                bto.Input.ProcedureUniqueIdentifier = message.ProcedureUniqueIdentifier;
                bto.Input.ProcedureReference = message.ProcedureReference;
                // Buyer fields are filled only when the message carries a non-empty buyer company
                // code. The buyer's legal name and VAT are then looked up the same way as the
                // sender's.
                if (!string.IsNullOrEmpty(message.BuyerCompanyNonPersistableForReceipt))
                {
                    bto.Input.BuyerEntity = message.BuyerCompanyNonPersistableForReceipt;
                    bto.Input.BuyerCompanyThatExecute = AlneDex.Community.TSA.Client.TSAClient.GetCompanyLegalName(message.BuyerCompanyNonPersistableForReceipt, (AlneDex.Community.TSA.ApplicationNamesEnum)Enum.ToObject(typeof(AlneDex.Community.TSA.ApplicationNamesEnum), CommonSettings.ApplicationName), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode(), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser);
                    using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceCompanies = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                    {
                        var responseCompanyToken = serviceCompanies.GetCompanyByCode(new AlneDex.Services.Community.Contracts.Companies.GetCompanyByCodeRequestMessage(BusinessTransaction.CurrentContext) { Code = message.BuyerCompanyNonPersistableForReceipt });
                        if (responseCompanyToken != null && responseCompanyToken.QueryResult != null && !string.IsNullOrEmpty(responseCompanyToken.QueryResult.VAT))
                        {
                            bto.Input.BuyerCompanyThatExecuteVAT = responseCompanyToken.QueryResult.VAT;
                        }
                    }
                }

                bto.Input.Scope = ScopeEnum.Procedure;
                // Event code for the submission receipt. The received receipt uses "TSAEV.29"
                // instead.
                bto.Input.TSAEvent = "TSAEV.6";
                bto.Input.DocumentReference = message.ObjectReference;
                bto.Input.DocumentDescription = message.Subject;
                bto.Input.DocumentType = DocumentTypeEnum.Message;
                bto.Input.ReceiptEvent = ReceiptEventEnum.Submission;
                {
                    var recipients = message.Recipients;
                    // Count is read here before any null test, so a message whose Recipients is
                    // null throws at this line.
                    LogHelper.Instance.Debug(string.Format("[CreateMessageReceipt] Found {0} recipients from {1} message (submission receipt)...", recipients.Count, message.Subject));
                    if (recipients.Count > 0)
                    {
                        // From here on the list exists even if the VAT lookup below adds nothing.
                        // When the message has no recipients, this assignment is skipped and
                        // Recipients is left as the new input holds it.
                        bto.Input.Recipients = new CustomList<FenlalioReceiptRecipient>();
                        if (message.Recipients != null && message.Recipients.Count > 0)
                        {
                            using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceCompanies = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                            {
                                // Makes one batch call for the VATs of all recipient company
                                // codes, rather than one call per recipient.
                                var responseCompanyToken = serviceCompanies.GetCompaniesVATsByCodes(new AlneDex.Services.Community.Contracts.Companies.GetCompaniesVATsByCodesRequestMessage(BusinessTransaction.CurrentContext) { CompanyCodes = new StringListDataRecord(message.Recipients.Select(inList => inList.CompanyCode)) });
                                // When the service returns nothing, no recipients are added and
                                // the list stays empty.
                                if (responseCompanyToken != null && responseCompanyToken.QueryResult != null && responseCompanyToken.QueryResult.Count > 0)
                                {
                                    foreach (var recipient in message.Recipients)
                                    {
                                        // First takes the first returned item whose Code equals
                                        // the recipient's code, and throws
                                        // InvalidOperationException if none matches. For example,
                                        // recipients A and B with returned items {A, B} give two
                                        // entries, each carrying its own VAT.
                                        bto.Input.Recipients.Add(new FenlalioReceiptRecipient { CompanyCode = recipient.CompanyCode, CompanyName = recipient.Friendlyname, CompanyVAT = responseCompanyToken.QueryResult.Items.First(inList => inList.Code == recipient.CompanyCode).VAT });
                                    }
                                }
                            }
                        }
                        LogHelper.Instance.Debug(String.Format("[CreateMessageReceipt] Added {0} recipients to  transaction input.", bto.Input.Recipients.Count));
                    }

                    bto.Input.MessageType = message.MessageType;

                    // Must run before the next two lines, because it is what assigns documents and
                    // attachments for this message. Without it, the values left over from an
                    // earlier call would be read.
                    GetSetupMessageAttachments(message);

                    // Both may be null, which happens when the message has neither attachments nor
                    // a signature.
                    bto.Input.Documents = documents;
                    bto.Input.Attachements = attachments;
                    bto.Input.BuyerPPI = message.BuyerPPI;
                    bto.Input.SupplierPPI = message.SupplierPPI;
                    bto.Input.MessageSide = message.MessageSide;
                    // Marks this receipt to be saved. The received receipt sets this to false and
                    // returns its receipt instead.
                    bto.Input.PersistReceipt = true;
                    bto.Execute();
                }
            }
        }

        /// <summary>
        /// Always replaces both fields. They get fresh lists when the message has attachments or is
        /// signed, and null otherwise. Nothing is returned; results are read back from the fields.
        /// </summary>
        public void GetSetupMessageAttachments(Message message)
        {
            // Clones are marked as new and have their parents cleaned, so the receipt holds copies
            // instead of the message's own attachment entities.
            var cloneConfig = new EntityCloneConfiguration { MarkAsNew = true, CleanParents = true };
            // Ensures the Header entry, and the signed-message entry when present, are added once,
            // ahead of the first attachment.
            bool first = true;

            if (message.Attachments != null && message.Attachments.Count > 0)
            {
                documents = new CustomList<Document>();
                attachments = new CustomList<FenlalioReceiptAttachment>();
                foreach (Document doc in message.Attachments)
                {
                    Document Doc = doc.Clone(cloneConfig);
                    // Explicitly drops the clone's link back to the message's attachment
                    // collection.
                    Doc.MessageAttachments = null; // clean parent
                    if (first)
                    {
                        attachments.Add(new FenlalioReceiptAttachment() { AttachmentType = AttachmentTypeEnum.Header, Name = "MessageAttachments" });
                        first = false;
                        // When isSigned is true, SignedMessage is dereferenced, so a signed
                        // message must carry a SignedMessage.
                        if (message.isSigned)
                        {
                            Document SignedDoc = message.SignedMessage.Clone(cloneConfig);
                            documents.Add(SignedDoc);
                            attachments.Add(new FenlalioReceiptAttachment() { AttachmentType = AttachmentTypeEnum.File, Name = SignedDoc.Name, Description = SignedDoc.Description, ItemId = SignedDoc.Id, ItemUniqueIdentifier = SignedDoc.FileId, IsSigned = SignedDoc.IsSigned, IsEncrypted = SignedDoc.IsEncrypted, Signatures = GetSignatures(SignedDoc) });
                        }
                    }
                    // Each attachment is appended after any header and signed entry, keeping
                    // documents and the File entries of attachments in the same order.
                    documents.Add(Doc);
                    attachments.Add(new FenlalioReceiptAttachment() { AttachmentType = AttachmentTypeEnum.File, Name = Doc.Name, Description = Doc.Description, ItemId = Doc.Id, ItemUniqueIdentifier = Doc.FileId, IsSigned = Doc.IsSigned, IsEncrypted = Doc.IsEncrypted, Signatures = GetSignatures(Doc) });
                }
            }
            else
            {
                // With no attachments, a signed message still gets a header and the signed message
                // entry. With neither, the documents and attachments fields are set to null.
                documents = null;
                attachments = null;
                // A signed message with no attachments yields documents [signed] and attachments
                // [Header, signed].
                if (message.isSigned)
                {
                    documents = new CustomList<Document>();
                    attachments = new CustomList<FenlalioReceiptAttachment>();
                    attachments.Add(new FenlalioReceiptAttachment() { AttachmentType = AttachmentTypeEnum.Header, Name = "MessageAttachments" });
                    Document SignedDoc = message.SignedMessage.Clone(cloneConfig);
                    documents.Add(SignedDoc);
                    attachments.Add(new FenlalioReceiptAttachment() { AttachmentType = AttachmentTypeEnum.File, Name = SignedDoc.Name, Description = SignedDoc.Description, ItemId = SignedDoc.Id, ItemUniqueIdentifier = SignedDoc.FileId, IsSigned = SignedDoc.IsSigned, IsEncrypted = SignedDoc.IsEncrypted, Signatures = GetSignatures(SignedDoc) });
                }
            }
        }

        /// <summary>
        /// Always returns a new list, which is empty when the document has no signatures, and never
        /// null. Each signature is cloned with its back-reference and that reference's id cleared,
        /// so the copies are not tied to the source document.
        /// </summary>
        public EntityList<Signature> GetSignatures(Document doc)
        {
            EntityList<Signature> result = new EntityList<Signature>();
            if (doc.Signatures != null)
            {
                Signature Signature;
                foreach (Signature sign in doc.Signatures)
                {
                    Signature = sign.Clone(true);
                    Signature.DocumentSignatures = null;
                    Signature.DocumentSignaturesId = null;
                    result.Add(Signature);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a received receipt without saving it (PersistReceipt is false) and returns the
        /// transaction's Output.Receipt. The transaction runs under the supplied application,
        /// session and process info, but the name and VAT lookups still use
        /// BusinessTransaction.CurrentContext.
        /// </summary>
        public FenlalioReceipt CreateMessageReceivedReceipt(Message message, string catalogName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, string destinationCompanyCode, string destinationCompanyLegalName)
        {
            FenlalioReceipt fenlalioReceipt = null;
            using (ProcessReceiptEventBusinessTransaction bto = new ProcessReceiptEventBusinessTransaction(applicationInfo, sessionInfo, processInfo))
            {
                bto.Input = new ProcessReceiptEventBusinessTransactionInput();
                MemoryStream outputStream = new MemoryStream();
                message.SerializeToXml(outputStream);
                byte[] MemStreamBinary = outputStream.ToArray();
                outputStream.Close();
                // As for the submission receipt, the responsible user and login company come from
                // the message's sender.
                bto.ResponsibleUser = message.SentByUserCode;
                bto.LoginCompanyCode = message.SentByCompanyCode;
                // Uses the same SHA-1 and Base64 hashing as CreateMessageReceipt, so the same
                // message serialization gives the same 28-character Hash.
                byte[] hashBuffer = SHA1.Create().ComputeHash(MemStreamBinary);
                bto.Input.Hash = Convert.ToBase64String(hashBuffer);
                bto.Input.Market = message.Market;
                bto.Input.CompanyCode = bto.LoginCompanyCode;
                bto.Input.CompanyLegalNameThatExecute = AlneDex.Community.TSA.Client.TSAClient.GetCompanyLegalName(bto.LoginCompanyCode, (AlneDex.Community.TSA.ApplicationNamesEnum)Enum.ToObject(typeof(AlneDex.Community.TSA.ApplicationNamesEnum), CommonSettings.ApplicationName), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode(), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser);
                using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceCompanies = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                {
                    var responseCompanyToken = serviceCompanies.GetCompanyByCode(new AlneDex.Services.Community.Contracts.Companies.GetCompanyByCodeRequestMessage(BusinessTransaction.CurrentContext) { Code = bto.LoginCompanyCode });
                    if (responseCompanyToken != null && responseCompanyToken.QueryResult != null && !string.IsNullOrEmpty(responseCompanyToken.QueryResult.VAT))
                    {
                        bto.Input.CompanyThatExecuteVAT = responseCompanyToken.QueryResult.VAT;
                    }
                }

                // The destination company is taken from the caller, and its VAT is looked up
                // separately. DestinationCompanyVAT stays unset when the service returns no VAT.
                bto.Input.DestinationCompanyCode = destinationCompanyCode;

                using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceCompanies = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                {
                    var responseCompanyToken = serviceCompanies.GetCompanyByCode(new AlneDex.Services.Community.Contracts.Companies.GetCompanyByCodeRequestMessage(BusinessTransaction.CurrentContext) { Code = destinationCompanyCode });
                    if (responseCompanyToken != null && responseCompanyToken.QueryResult != null && !string.IsNullOrEmpty(responseCompanyToken.QueryResult.VAT))
                    {
                        bto.Input.DestinationCompanyVAT = responseCompanyToken.QueryResult.VAT;
                    }
                }
                bto.Input.Portal = CommonSettings.PortalCode;
                bto.Input.CatalogName = catalogName;

                // Maps the message's boolean flag onto IsSignedEnum, the same way as the
                // submission receipt.
                if (message.isSigned)
                {
                    bto.Input.IsSigned = IsSignedEnum.Yes;
                }
                else
                {
                    bto.Input.IsSigned = IsSignedEnum.No;
                }
                bto.Input.Hidden = false;
                bto.Input.UserNameThatExecute = AlneDex.Community.TSA.Client.TSAClient.GetCurrentUserDisplayName(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser, (AlneDex.Community.TSA.ApplicationNamesEnum)Enum.ToObject(typeof(AlneDex.Community.TSA.ApplicationNamesEnum), CommonSettings.ApplicationName), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode(), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser);
                bto.Input.ProcedureUniqueIdentifier = message.ProcedureUniqueIdentifier;
                bto.Input.ProcedureReference = message.ProcedureReference;

                bto.Input.Scope = ScopeEnum.Procedure;
                // Event code for the received receipt. The submission receipt uses "TSAEV.6".
                bto.Input.TSAEvent = "TSAEV.29";

                // Buyer lookup is identical to the submission path and runs only for a non-empty
                // buyer code.
                if (!string.IsNullOrEmpty(message.BuyerCompanyNonPersistableForReceipt))
                {
                    bto.Input.BuyerEntity = message.BuyerCompanyNonPersistableForReceipt;
                    bto.Input.BuyerCompanyThatExecute = AlneDex.Community.TSA.Client.TSAClient.GetCompanyLegalName(message.BuyerCompanyNonPersistableForReceipt, (AlneDex.Community.TSA.ApplicationNamesEnum)Enum.ToObject(typeof(AlneDex.Community.TSA.ApplicationNamesEnum), CommonSettings.ApplicationName), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode(), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser);
                    using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceCompanies = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                    {
                        var responseCompanyToken = serviceCompanies.GetCompanyByCode(new AlneDex.Services.Community.Contracts.Companies.GetCompanyByCodeRequestMessage(BusinessTransaction.CurrentContext) { Code = message.BuyerCompanyNonPersistableForReceipt });
                        if (responseCompanyToken != null && responseCompanyToken.QueryResult != null && !string.IsNullOrEmpty(responseCompanyToken.QueryResult.VAT))
                        {
                            bto.Input.BuyerCompanyThatExecuteVAT = responseCompanyToken.QueryResult.VAT;
                        }
                    }
                }
                bto.Input.DocumentReference = message.ObjectReference;
                bto.Input.DocumentDescription = message.Subject;
                bto.Input.DocumentType = DocumentTypeEnum.Message;
                // Unlike the submission path, no recipients list and no ProviderName are set here.
                bto.Input.ReceiptEvent = ReceiptEventEnum.Received;
                bto.Input.BuyerPPI = message.BuyerPPI;
                bto.Input.SupplierPPI = message.SupplierPPI;
                bto.Input.MessageSide = message.MessageSide;
                bto.Input.MessageType = message.MessageType;

                // Sets the shared fields, which the next two lines read, so this call must stay
                // before them.
                GetSetupMessageAttachments(message);
                bto.Input.Documents = documents;
                bto.Input.Attachements = attachments;
                // The receipt is not saved here; the caller receives it through the return value.
                bto.Input.PersistReceipt = false;

                bto.Execute();
                // Output is read only after Execute, which is what fills it.
                fenlalioReceipt = bto.Output.Receipt;
            }
            return fenlalioReceipt;
        }

        /// <summary>
        /// ClearReceipt is applied to the result of receipt.Clone(true), not to the argument
        /// itself. The cleared receipt is converted by TenderingClientHelper and sent, and the
        /// tendering client's result is returned.
        /// </summary>
        public static bool SendReceiptToContractNotice(FenlalioReceipt receipt, string ppiUniqueIdentifier, string procedureRequestUniqueIdentifier)
        {
            bool result = false;
            FenlalioReceipt Receipt = receipt.Clone(true);
            ClearReceipt(Receipt);
            var Receipt1 = TenderingClientHelper.GetFenlalioReceipt(Receipt);
            // The application setting is turned into the TSA enum and then cast to the Tendering
            // enum. The cast carries the underlying numeric value across. Caller identity here
            // uses GetUserCode rather than ResponsibleUser.
            result = AlneDex.Community.Tendering.Client.TenderingClient.AddMessageReceipt(ppiUniqueIdentifier, procedureRequestUniqueIdentifier, Receipt1, (AlneDex.Community.Tendering.Client.ApplicationNamesEnum)Enum.ToObject(typeof(AlneDex.Community.TSA.ApplicationNamesEnum), CommonSettings.ApplicationName), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode(), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetUserCode());
            return result;
        }

        /// <summary>
        /// Clears two link ids on every document and empties the receipt's owners. Null or empty
        /// Documents skips the loop. ReceiptOwners is cleared without a null test, so it must be
        /// non-null.
        /// </summary>
        public static void ClearReceipt(FenlalioReceipt p_receipt)
        {
            if (p_receipt.Documents != null && p_receipt.Documents.Count > 0)
            {
                foreach (Document Document in p_receipt.Documents)
                {
                    Document.MessageAttachmentsId = null;
                    Document.EnvelopeDocumentsId = null;
                }
            }
            p_receipt.ReceiptOwners.Clear();
        }
    }
}
