/*
 * Encrypts the documents of a reply envelope named by an outbox item. ParseContentData fills the
 * instance properties from the item's XML, and EncryptEnvelope and SetEnvelopeFailureState then
 * read them, so parsing must come first. EncryptEnvelope collects the envelope's unencrypted
 * original files and sends them in batches of up to five to the archive client's EncryptFiles. It
 * stores each returned ciphered file id on the matching documents and sets the envelope's encrypt
 * state to Success. When any step fails and the item has reached its retry limit, the envelope's
 * encrypt state is set to Failed.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Archive.Client;
using Fenlalio.Communication.Library.DispatcherAgent;
using System.Linq;

namespace Fenlalio.Communication.Library.EnvelopeDecryptionDispatcherAgent
{
    
    public class EnvelopeEncryptionDispatcherAgent : DispatcherAgentBase
    {    
        /// <summary>
        /// The list that SetEnvelopeFailureState writes its not-found error into.
        /// </summary>
        private List<DeliveryReport> reports = new List<DeliveryReport>();
       

        public long? EnvelopeId { get; set; }
        public string ProcedureRequestUID { get; set; }
        public string UserCode { get; set; }
        public string CompanyCode { get; set; }

        public string BuyerPPI { get; set; }
        public string SupplierPPI { get; set; }
        public string ReplyUID { get; set; }
        public string ReplyClassName { get; set; }

        private const string DATA_FIELD_NOT_FOUND = "DataField in ContentData of outbox \"{0}\" not found.";

        private const string ENVELOPE_NOT_FOUND = "InboxEnvelope \"{0}\" not found.";

        /// <summary>
        /// Only the first recipient is used. A parse failure, a false result from encryption and an
        /// exception all run the same failure handling and add an error entry. Success adds an
        /// AsyncExecution acknowledgement.
        /// </summary>
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            if (item.Recipients == null || item.Recipients.Count == 0)
            {
                throw new Exception("Item must have at least one recipient.");
            }

            List<DeliveryReport> reports = new List<DeliveryReport>();

            CommunicationAddress recipient = item.Recipients.First();

            string failureMsg = null;
            if (ParseContentData(item, out failureMsg))
            {
                try
                {
                    if (EncryptEnvelope(out failureMsg))
                    {
                        AddSuccessToDeliveryReportList(reports, recipient, AcknowledgeTypeEnum.AsyncExecution);
                    }
                    else
                    {
                        this.SetEnvelopeFailureState(item, recipient);
                        // The "Open : " prefix marks errors that came from encryption rather than
                        // from parsing.
                        this.AddErrorsToDeliveryReportList(reports, recipient, string.Format("Open : {0}", failureMsg));
                    }
                }
                catch (Exception ex)
                {
                    SetEnvelopeFailureState(item, recipient);
                    this.AddErrorsToDeliveryReportList(reports, recipient, ex.ToString());
                }
            }
            else
            {
                SetEnvelopeFailureState(item, recipient);
                this.AddErrorsToDeliveryReportList(reports, recipient, failureMsg);
            }

            return reports;
        }

        private void SetEnvelopeFailureState(OutboxItem item, CommunicationAddress recipient)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            if (recipient == null)
            {
                throw new ArgumentNullException("recipient");
            }

            // Below the retry limit the envelope state is left as it is. For example, a
            // RetryCounter of 1 with a limit of 3 only produces the error report.
            if (item.RetryCounter >= MaxNumberOfRetries)
            {
                if (EnvelopeId != null)
                {
                    var envelope = ReplyEnvelope.Repository.GetById((long)EnvelopeId, false);
                    if (envelope != null)
                    {
                        // Only the encrypt state changes here, and the envelope's other fields
                        // stay as loaded.
                        envelope.ReplyEnvelopeEncrypt = ReplyEnvelopeEncryptStateEnum.Failed;
                        envelope.Persist();
                    }
                    else
                    {
                        string msg = string.Format(ENVELOPE_NOT_FOUND, EnvelopeId.Value);
                        this.AddErrorsToDeliveryReportList(reports, recipient, msg);
                    }
                }
            }
        }
        
        private bool EncryptEnvelope(out string errorMessage)
        {
            errorMessage = string.Empty;
                        
            // This runs outside the try. A missing envelope or a null EnvelopeId throws here or in
            // the loop below, and SendItem's catch turns that into an error report.
            var envelope = ReplyEnvelope.Repository.GetById((long)EnvelopeId, false);

            List<Dictionary<string, string>> filesToEncryptIdNamePairList = new List<Dictionary<string, string>>();
            List<ReplyEnvelopeItemDoc> docsToBeEncrypted = new List<ReplyEnvelopeItemDoc>();
            foreach (var item in envelope.Items)
            {
                foreach (var itemDoc in item.Documents)
                {
                    if (itemDoc.OriginalDocument != null)
                    {
                        // In a signed envelope only signed originals qualify, while in an unsigned
                        // envelope every original qualifies. A null IsEncrypted counts as not yet
                        // encrypted.
                        if (!envelope.IsSigned || itemDoc.OriginalDocument.IsSigned)
                        {
                            if (itemDoc.IsEncrypted == null || !(bool)itemDoc.IsEncrypted)
                            {
                                string name = itemDoc.OriginalDocument.Name;
                                string docId = itemDoc.OriginalDocument.FileId;
                                // A FileId shared by several documents is sent for encryption only
                                // once. Every such document is still added to docsToBeEncrypted,
                                // so they all receive the ciphered id.
                                if (!filesToEncryptIdNamePairList.Exists(i => i.ContainsKey(docId)))
                                {
                                    // A new batch starts whenever the last one holds five entries.
                                    // For example, 12 distinct files form batches of 5, 5 and 2,
                                    // giving three EncryptFiles calls.
                                    if (filesToEncryptIdNamePairList.Count == 0 || filesToEncryptIdNamePairList.Last().Count >= 5)
                                    {
                                        filesToEncryptIdNamePairList.Add(new Dictionary<string, string>());
                                    }
                                    filesToEncryptIdNamePairList.Last().Add(docId, name);
                                }
                                docsToBeEncrypted.Add(itemDoc);
                            }
                        }
                    }
                }
            }
            try
            {                
                var API = new ClientArchive();
                EntityList<ReplyEnvelopeItemDoc> envelopeDocsToSave = new EntityList<ReplyEnvelopeItemDoc>();
                // Any empty value in a result clears this flag. The remaining batches are still
                // sent and their successful files are still stored.
                bool allEncrypted = true;
                foreach (var filesToEncryptDictionaryInPackage in filesToEncryptIdNamePairList)
                {
                    var result = API.EncryptFiles(filesToEncryptDictionaryInPackage, ProcedureRequestUID, UserCode, CompanyCode, BuyerPPI, SupplierPPI, ReplyUID, ReplyClassName);
                    foreach (var item in result)
                    {
                        if (!string.IsNullOrEmpty(item.Value))
                        {
                            // Matches by original FileId, so every document sharing that file gets
                            // the same ciphered id.
                            List<ReplyEnvelopeItemDoc> tmpList = docsToBeEncrypted.FindAll(d => d.OriginalDocument.FileId == item.Key);
                            foreach (var docItem in tmpList)
                            {
                                docItem.IsEncrypted = true;
                                docItem.CipheredFileId = item.Value;
                            }
                            envelopeDocsToSave.AddRange(tmpList);
                        }
                        else
                        {
                            allEncrypted = false;
                        }
                    }
                    // Saves after each batch, so files from finished batches keep their ciphered
                    // ids even if a later batch throws.
                    ReplyEnvelopeItemDoc.Repository.Save(envelopeDocsToSave);
                }

                // On a partial failure the stored ciphered ids remain, but the envelope is not
                // marked Success and the caller treats the outcome as a failure.
                if (!allEncrypted)
                {
                    errorMessage = string.Format("Some documents of envelope \"{0}\" were not encrypted.", EnvelopeId.Value);
                    return false;
                }

                // Loads the envelope again before writing the Success state.
                var envelopeMarkUpdate = ReplyEnvelope.Repository.GetById((long)EnvelopeId, false);
                if (envelopeMarkUpdate != null)
                {
                    envelopeMarkUpdate.ReplyEnvelopeEncrypt = ReplyEnvelopeEncryptStateEnum.Success;
                    envelopeMarkUpdate.Persist();
                }
                else
                {
                    errorMessage = string.Format(ENVELOPE_NOT_FOUND, EnvelopeId.Value);
                }
                return true;
            }
            catch (Exception ex)
            {                
                LogHelper.Instance.Error(ex);
                // The full exception goes to the log, while the caller's error report gets only
                // the stack trace.
                errorMessage = ex.StackTrace;
                return false;
                
            }
        }      

        /// <summary>
        /// EnvelopeId and all seven string fields are required, and requestUID fills
        /// ProcedureRequestUID. A missing element throws when its InnerXml is read and ends up as
        /// failureReason.
        /// </summary>
        private bool ParseContentData(OutboxItem item, out string failureReason)
        {
            bool parsedSucceed = false;
            failureReason = string.Empty;
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.LoadXml(item.ContentData);
                XmlNode dataFields = xdoc["DataFields"];
                if (dataFields != null)
                {
                    EnvelopeId = long.Parse(dataFields["envelopeId"].InnerXml);
                    CompanyCode = dataFields["companycode"].InnerXml;
                    UserCode = dataFields["usercode"].InnerXml;
                    BuyerPPI = dataFields["buyerPPI"].InnerXml;
                    SupplierPPI = dataFields["supplierPPI"].InnerXml;
                    ReplyUID = dataFields["replyUID"].InnerXml;
                    ReplyClassName = dataFields["replyClassName"].InnerXml;
                    ProcedureRequestUID = dataFields["requestUID"].InnerXml;
                    parsedSucceed = true;
                }
                else
                {
                    failureReason = string.Format(DATA_FIELD_NOT_FOUND, item.Id);
                }
            }
            catch (Exception ex)
            {
                failureReason = ex.ToString();
            }
            return parsedSucceed;
        }

    }
}
