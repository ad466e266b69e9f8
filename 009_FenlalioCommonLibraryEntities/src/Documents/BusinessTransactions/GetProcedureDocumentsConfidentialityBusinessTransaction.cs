/*
 * Builds one list of documents with a confidentiality flag, plus the tags found on them, for a
 * single request reference and company code. It calls three tendering service operations in a
 * fixed order: contract documents, then reply documents, then message documents. Contract
 * documents are always taken. Reply and message documents are added only when their id is not
 * already listed and none of their rows carries the hide tag. Each reply or message row holds one
 * tag name, so the rows sharing a document id are grouped to read that document's tags. Because
 * earlier sources are listed first, they win on duplicate ids.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Services.Community.Contracts.Tendering;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// Holds the business logic of the transaction; Input, Output and CurrentContext are inherited,
    /// and Output is rebuilt from scratch on every ExecuteInternal call.
    /// </summary>
    public class GetProcedureDocumentsConfidentialityBusinessTransaction : GetProcedureDocumentsConfidentialityBusinessTransactionGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// 
        /// Use this constructor if you want the Business Transactions to keep the metadata.
        /// 
        /// The Input Context Info will be used to create this Business Transaction.
        ///  
        /// </summary>
        /// <param name="applicationInfo">Application Context Info of the calling service.</param>
        /// <param name="sessionInfo">Session Context Info of the calling service.</param>
        /// <param name="processInfo">Process Context Info of the calling service.</param>
        public GetProcedureDocumentsConfidentialityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {       
            // Runs after the base constructor, so the context infos are already stored when it is
            // called; the other two constructors end the same way.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor.
        /// 
        /// If a parent Business Transaction is passed in, the information will be copied for the MetaInfo. 
        /// 
        /// Use this constructor when the Business Transaction does not need the metadata.
        /// </summary>
        /// <param name="parent">Parent Business Transaction.</param>
        public GetProcedureDocumentsConfidentialityBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // A null parent fails before this line, because the base call reads its three context
            // infos.
            SetEventInfo();
        }

        /// <summary>
        ///  Constructor.
        ///  
        ///  Use this constructor when you want to create a Business Transaction programmatically. 
        ///  
        ///  Consider that the same identifiers as the Context Infos will be used.
        /// </summary>
        /// <param name="btName">Name of the Business Transaction to be recreated.</param>
        /// <param name="applicationInfo">Application Context Info of the called service.</param>
        /// <param name="sessionInfo">Session Context Info of the called service.</param>
        /// <param name="processInfo">Process Context Info of the called service.</param>
        /// <param name="isBillable">Boolean indicating whether this transaction should be counted as Billable or not.</param>
        public GetProcedureDocumentsConfidentialityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        #region Business Logic

        /// <see cref="BusinessTransaction.ExecuteInternal()"/>
        protected override void ExecuteInternal()
        {
            //Initialize output
            Output = new GetProcedureDocumentsConfidentialityBusinessTransactionOuput();
            // Both lists start empty, so callers get empty lists rather than null when every
            // service call returns nothing.
            Output.ProcedureDocuments = new CustomList<DocumentSimpleViewDataContract>();
            Output.ListTags = new CustomList<Tag>();

            // One client serves all three calls and is disposed when the block ends, also when a
            // call throws.
            using (var tenderingServiceClientClient = new TenderingServiceClient())
            {
                GetContractDocumentsByRequestReferenceResponseMessage getContractDocumentsByRequestReferenceResponse = null;

                // All three requests carry the same request reference and company code from Input.
                var getContractDocumentsByRequestReferenceRequest =
                    new GetContractDocumentsByRequestReferenceRequestMessage(CurrentContext)
                    {
                        RequestReference = Input.RequestReference,
                        CompanyCode = Input.CompanyCode
                    };
                
                getContractDocumentsByRequestReferenceResponse =
                    tenderingServiceClientClient.GetContractDocumentsByRequestReference(getContractDocumentsByRequestReferenceRequest);

                DocumentSimpleViewDataContract procedureDocument;

                // A null response, null result, or null or empty item list leaves the document
                // list unchanged and moves on to the next call.
                if (getContractDocumentsByRequestReferenceResponse != null && 
                    getContractDocumentsByRequestReferenceResponse.QueryResult != null && 
                    getContractDocumentsByRequestReferenceResponse.QueryResult.Items != null &&
                    getContractDocumentsByRequestReferenceResponse.QueryResult.Items.Count > 0)
                {
                    // Contract items are added without a duplicate check, so two items with the
                    // same id both appear.
                    foreach (var item in getContractDocumentsByRequestReferenceResponse.QueryResult.Items)
                    {
                        procedureDocument = new DocumentSimpleViewDataContract();
                        procedureDocument.Description = item.Description;
                        procedureDocument.Id = item.DocumentId;
                        // Confidentiality is the inverse of the public flag: an item with IsPublic
                        // false becomes confidential.
                        procedureDocument.IsConfidential = !item.IsPublic;
                        Output.ProcedureDocuments.Add(procedureDocument);
                    }
                }

                GetReplyDocumentsByRequestReferenceResponseMessage getReplyDocumentsByRequestReferenceResponseMessage = null;
                
                var replyDocumentRequestReference =
                    new GetReplyDocumentsByRequestReferenceRequestMessage(CurrentContext)
                    {
                        RequestReference = Input.RequestReference,
                        CompanyCode = Input.CompanyCode
                    };

                getReplyDocumentsByRequestReferenceResponseMessage =
                    tenderingServiceClientClient.GetReplyDocumentsByRequestReference(replyDocumentRequestReference);

                if (getReplyDocumentsByRequestReferenceResponseMessage != null && 
                    getReplyDocumentsByRequestReferenceResponseMessage.QueryResult != null && 
                    getReplyDocumentsByRequestReferenceResponseMessage.QueryResult.Items != null && 
                    getReplyDocumentsByRequestReferenceResponseMessage.QueryResult.Items.Count > 0)
                {
                    foreach (var replyDocument in getReplyDocumentsByRequestReferenceResponseMessage.QueryResult.Items)
                    {
                        // Besides skipping contract documents, this check makes the later rows of
                        // an already added reply document skip. Its tags are therefore copied
                        // once, on its first row. A document already listed contributes none of
                        // its reply tags.
                        if (!Output.ProcedureDocuments.Exists(doc => doc.Id == replyDocument.DocumentId))
                        {
                            // Collects every row of this document, including the current one, so
                            // the tag checks below see all its tags.
                            var tags = getReplyDocumentsByRequestReferenceResponseMessage.QueryResult.Items.Where(x => x.DocumentId == replyDocument.DocumentId).ToList();

                            // One hide-tag row is enough to leave the whole document out,
                            // whichever row is being processed.
                            if (!tags.Exists(t => t.TagName == "HideInReceiptAttachments"))
                            {
                                var attachmentFile = new DocumentSimpleViewDataContract();
                                attachmentFile.Description = replyDocument.Description;
                                attachmentFile.Id = replyDocument.DocumentId;
                                // For reply documents the flag stays false unless an
                                // accepted-confidentiality tag says otherwise.
                                attachmentFile.IsConfidential = false;

                                if (tags.Exists(t => t.TagName != null && t.TagName.StartsWith("AcceptedConfidentiality:")))
                                {
                                    var acceptedConfidentialityDocument = tags.FirstOrDefault(t => t.TagName != null && t.TagName.StartsWith("AcceptedConfidentiality:"));
                                    // Only the first matching tag is used; the prefix is removed,
                                    // so "AcceptedConfidentiality:true" gives "true". bool.Parse
                                    // accepts only true or false, in any case and with surrounding
                                    // spaces, and any other text throws FormatException out of the
                                    // transaction.
                                    attachmentFile.IsConfidential = bool.Parse(acceptedConfidentialityDocument.TagName.Replace("AcceptedConfidentiality:", ""));
                                }

                                // When at least one row has a name, every row is copied,
                                // null-named rows included; when all names are null, nothing is
                                // copied.
                                if (tags.Exists(x => x.TagName != null))
                                {
                                    foreach (var t in tags)
                                    {
                                        var tag = new Tag();
                                        tag.Id = t.TagId;
                                        tag.DocumentTagsId = t.TagDocId;
                                        tag.Name = t.TagName;
                                        Output.ListTags.Add(tag);
                                    }
                                }
                                
                                // Adding the document here is what makes the duplicate check skip
                                // its remaining rows.
                                Output.ProcedureDocuments.Add(attachmentFile);
                            }
                        }
                    }
                }

                GetMessagesDocumentsByRequestReferenceResponseMessage getMessagesDocumentsByRequestReferenceResponseMessage = null;

                var messageRequest =
                   new GetMessagesDocumentsByRequestReferenceRequestMessage(CurrentContext)
                   {
                       RequestReference = Input.RequestReference,
                       CompanyCode = Input.CompanyCode
                   };

                getMessagesDocumentsByRequestReferenceResponseMessage =
                   tenderingServiceClientClient.GetMessagesDocumentsByRequestReference(messageRequest);

                if (getMessagesDocumentsByRequestReferenceResponseMessage != null &&
                    getMessagesDocumentsByRequestReferenceResponseMessage.QueryResult != null &&
                    getMessagesDocumentsByRequestReferenceResponseMessage.QueryResult.Items != null && 
                    getMessagesDocumentsByRequestReferenceResponseMessage.QueryResult.Items.Count > 0)
                {
                    // Message documents follow the reply pattern, with extra tags that decide the
                    // flag.
                    foreach (var MessagesDocument in getMessagesDocumentsByRequestReferenceResponseMessage.QueryResult.Items)
                    {
                        if (!Output.ProcedureDocuments.Exists(doc => doc.Id == MessagesDocument.DocumentId))
                        {
                            // Rows are grouped by document id within the message results only;
                            // reply rows for the same id are not considered.
                            var tags = getMessagesDocumentsByRequestReferenceResponseMessage.QueryResult.Items.Where(x => x.DocumentId == MessagesDocument.DocumentId).ToList();

                            if (!tags.Exists(t => t.TagName == "HideInReceiptAttachments"))
                            {
                                var messagesFile = new DocumentSimpleViewDataContract();
                                messagesFile.Description = MessagesDocument.Description;
                                messagesFile.Id = MessagesDocument.DocumentId;
                                messagesFile.IsConfidential = false;

                                // The flag checks run in order and later ones override earlier
                                // ones. RequiresConfidentiality sets true, an
                                // accepted-confidentiality value then replaces it either way, and
                                // ReplyAnalysisConfidentialDocument forces true last.
                                if (tags.Exists(t => t.TagName == "RequiresConfidentiality"))
                                {                                   
                                    messagesFile.IsConfidential = true;
                                }

                                if (tags.Exists(t => t.TagName != null && t.TagName.StartsWith("AcceptedConfidentiality:")))
                                {
                                    var acceptedConfidentialityDocument = tags.FirstOrDefault(t => t.TagName != null && t.TagName.StartsWith("AcceptedConfidentiality:"));                                    
                                    // Example: tags RequiresConfidentiality and
                                    // "AcceptedConfidentiality:false" give false here. If the
                                    // document also has ReplyAnalysisConfidentialDocument, the
                                    // next check turns it back to true.
                                    messagesFile.IsConfidential = bool.Parse(acceptedConfidentialityDocument.TagName.Replace("AcceptedConfidentiality:", ""));
                                }

                                // Being last, this tag wins over an accepted value of false.
                                if (tags.Exists(t => t.TagName == "ReplyAnalysisConfidentialDocument"))
                                {
                                    messagesFile.IsConfidential = true;
                                }
                                                           
                                // Copies the same way as for reply documents, so the tag list can
                                // hold rows with null names.
                                if (tags.Exists(x => x.TagName != null))
                                {
                                    foreach (var t in tags)
                                    {
                                        var tag = new Tag();
                                        tag.Id = t.TagId;
                                        tag.DocumentTagsId = t.TagDocId;
                                        tag.Name = t.TagName;
                                        Output.ListTags.Add(tag);
                                    }
                                }

                                // Message documents are appended after every contract and reply
                                // document, keeping the output order contract, reply, message.
                                Output.ProcedureDocuments.Add(messagesFile);
                            }
                                                      
                        }

                    }
                }
            }
        }

        #endregion
    }
}
