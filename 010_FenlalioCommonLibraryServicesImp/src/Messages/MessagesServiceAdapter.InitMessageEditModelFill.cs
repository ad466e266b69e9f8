/*
 * Copies an InitMessageEditModel business-transaction output onto a response contract that the
 * caller has already created, one property at a time. Each property has its own null test, so a
 * null value in the output leaves whatever the response already held, and the other properties are
 * still copied. Simple values are assigned directly. Nested entities and lists go through
 * Transform overloads, either on this adapter or on the Certificatekb, Documents and Common
 * service adapters, picked by the argument's type. The one paged list of ids is wrapped in a
 * CustomListDataContract<long> so that its more-entities flag is kept.
 */
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    /// <summary>
    /// Fill for the InitMessageEditModel response, which Transform(InitMessageEditModelBusinessTransactionOuput) calls
    /// but no piece declared. As in the display-model Fill, a null output value leaves the contract's default.
    /// </summary>
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// The caller must construct dc before this runs. btOutput must not be null, because the
        /// first null test reads from it and a null would throw a NullReferenceException. A null dc
        /// throws only once some output value is non-null, since dc is touched only inside the
        /// guarded blocks. Steps run in source order, so if a nested Transform throws, the
        /// properties before it are already set on dc and the ones after it are left untouched.
        /// </summary>
        public static void Fill(InitMessageEditModelResponseMessage dc, InitMessageEditModelBusinessTransactionOuput btOutput)
        {
            // Every block below follows this pattern: test the output value and assign it only
            // when present. For example, with SignatureType null and MessageSignedSuccessfully
            // set, dc keeps its own SignatureType and receives only MessageSignedSuccessfully.
            if (btOutput.SignatureType != null)
            {
                dc.SignatureType = btOutput.SignatureType;
            }
            if (btOutput.MessageSignedSuccessfully != null)
            {
                dc.MessageSignedSuccessfully = btOutput.MessageSignedSuccessfully;
            }
            if (btOutput.Message != null)
            {
                // Message is not assigned as it stands; this adapter's own Transform overload for
                // the message type converts it, so the response gets the contract form rather than
                // the entity.
                dc.Message = Transform(btOutput.Message);
            }
            if (btOutput.MessageUniqueIdentifier != null)
            {
                dc.MessageUniqueIdentifier = btOutput.MessageUniqueIdentifier;
            }
            if (btOutput.SentByCompany != null)
            {
                dc.SentByCompany = btOutput.SentByCompany;
            }
            if (btOutput.PrevModelKey != null)
            {
                dc.PrevModelKey = btOutput.PrevModelKey;
            }
            if (btOutput.ModelKeyChildNodeIdToGetPPI != null)
            {
                dc.ModelKeyChildNodeIdToGetPPI = btOutput.ModelKeyChildNodeIdToGetPPI;
            }
            if (btOutput.SentByUser != null)
            {
                dc.SentByUser = btOutput.SentByUser;
            }
            if (btOutput.PrevCtxLbl != null)
            {
                dc.PrevCtxLbl = btOutput.PrevCtxLbl;
            }
            if (btOutput.PrevCtxUrl != null)
            {
                dc.PrevCtxUrl = btOutput.PrevCtxUrl;
            }
            if (btOutput.SerializedMessage != null)
            {
                dc.SerializedMessage = btOutput.SerializedMessage;
            }
            if (btOutput.SerializedMessageHash != null)
            {
                dc.SerializedMessageHash = btOutput.SerializedMessageHash;
            }
            if (btOutput.SerializedMessageFilename != null)
            {
                dc.SerializedMessageFilename = btOutput.SerializedMessageFilename;
            }
            if (btOutput.SerializedMessageSignatureFilename != null)
            {
                dc.SerializedMessageSignatureFilename = btOutput.SerializedMessageSignatureFilename;
            }
            if (btOutput.SerializedObjectSignatureContent != null)
            {
                dc.SerializedObjectSignatureContent = btOutput.SerializedObjectSignatureContent;
            }
            if (btOutput.IsSaved != null)
            {
                dc.IsSaved = btOutput.IsSaved;
            }
            if (btOutput.MessageTemplates != null)
            {
                // MessageTemplates, and MessageTypes and Receivers below, also go through this
                // adapter's Transform overloads. The compiler picks each overload from the static
                // type of the property passed in, so a change to one of those types needs a
                // matching overload.
                dc.MessageTemplates = Transform(btOutput.MessageTemplates);
            }
            if (btOutput.SelectedMessageTemplate != null)
            {
                dc.SelectedMessageTemplate = btOutput.SelectedMessageTemplate;
            }
            if (btOutput.MessageTypes != null)
            {
                dc.MessageTypes = Transform(btOutput.MessageTypes);
            }
            if (btOutput.BusinessCertificate != null)
            {
                // The certificate conversion lives on CertificatekbServiceAdapter and is reached
                // through its fully qualified global:: name. This response therefore depends on
                // that adapter's Transform overload for the certificate type.
                dc.BusinessCertificate = global::Fenlalio.CommonLibrary.Services.Implementation.Certificatekb.CertificatekbServiceAdapter.Transform(btOutput.BusinessCertificate);
            }
            if (btOutput.Receivers != null)
            {
                dc.Receivers = Transform(btOutput.Receivers);
            }
            if (btOutput.CanSend != null)
            {
                dc.CanSend = btOutput.CanSend;
            }
            if (btOutput.CanSignAndSend != null)
            {
                dc.CanSignAndSend = btOutput.CanSignAndSend;
            }
            if (btOutput.StorageType != null)
            {
                dc.StorageType = btOutput.StorageType;
            }
            if (btOutput.DocumentIds != null)
            {
                // DocumentIds, and the owner codes and owner types after it, are assigned with no
                // adapter call, so dc receives the same value that the output holds.
                dc.DocumentIds = btOutput.DocumentIds;
            }
            if (btOutput.SaveToCompanyDocs != null)
            {
                dc.SaveToCompanyDocs = btOutput.SaveToCompanyDocs;
            }
            if (btOutput.CustomOwnerCodes != null)
            {
                dc.CustomOwnerCodes = btOutput.CustomOwnerCodes;
            }
            if (btOutput.CustomOwnerTypes != null)
            {
                dc.CustomOwnerTypes = btOutput.CustomOwnerTypes;
            }
            if (btOutput.MessageAttachments != null)
            {
                // Attachments, company documents and both classification-entry lists each go
                // through a DocumentsServiceAdapter.Transform overload. Only null is skipped, so
                // an empty but non-null list still passes the guard and is transformed.
                dc.MessageAttachments = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(btOutput.MessageAttachments);
            }
            if (btOutput.CatalogName != null)
            {
                dc.CatalogName = btOutput.CatalogName;
            }
            if (btOutput.CompanyDocuments != null)
            {
                dc.CompanyDocuments = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(btOutput.CompanyDocuments);
            }
            if (btOutput.AddDocumentsFileSelection != null)
            {
                // The id list is not converted element by element. A new
                // CustomListDataContract<long> receives the output collection as Items, and the
                // HasMoreEntities flag read from that collection is copied alongside, so the
                // paging flag is carried into the contract. A new wrapper is built on every call
                // where the list is non-null, even when the list is empty.
                dc.AddDocumentsFileSelection = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>() { Items = btOutput.AddDocumentsFileSelection, HasMoreEntities = btOutput.AddDocumentsFileSelection.HasMoreEntities };
            }
            if (btOutput.CompanyDocumentsStartIndex != null)
            {
                // The start index, end index and page number are copied independently, so a
                // response can carry any one of them without the others; nothing here checks that
                // they agree.
                dc.CompanyDocumentsStartIndex = btOutput.CompanyDocumentsStartIndex;
            }
            if (btOutput.CompanyDocumentsEndIndex != null)
            {
                dc.CompanyDocumentsEndIndex = btOutput.CompanyDocumentsEndIndex;
            }
            if (btOutput.CompanyDocumentsPageNumber != null)
            {
                dc.CompanyDocumentsPageNumber = btOutput.CompanyDocumentsPageNumber;
            }
            if (btOutput.CompanyDocumentsInputText != null)
            {
                dc.CompanyDocumentsInputText = btOutput.CompanyDocumentsInputText;
            }
            if (btOutput.OpportunityDossierUniqueIdentifier != null)
            {
                dc.OpportunityDossierUniqueIdentifier = btOutput.OpportunityDossierUniqueIdentifier;
            }
            if (btOutput.BuyerDossierUniqueIdentifier != null)
            {
                dc.BuyerDossierUniqueIdentifier = btOutput.BuyerDossierUniqueIdentifier;
            }
            if (btOutput.ContractNoticeUniqueIdentifier != null)
            {
                dc.ContractNoticeUniqueIdentifier = btOutput.ContractNoticeUniqueIdentifier;
            }
            if (btOutput.CreateContractNoticePublicMessage != null)
            {
                dc.CreateContractNoticePublicMessage = btOutput.CreateContractNoticePublicMessage;
            }
            if (btOutput.CreatePublicMessage != null)
            {
                dc.CreatePublicMessage = btOutput.CreatePublicMessage;
            }
            if (btOutput.BuyerSide != null)
            {
                dc.BuyerSide = btOutput.BuyerSide;
            }
            if (btOutput.CheckTimestampBalance != null)
            {
                dc.CheckTimestampBalance = btOutput.CheckTimestampBalance;
            }
            if (btOutput.TimestampBalanceMessage != null)
            {
                dc.TimestampBalanceMessage = btOutput.TimestampBalanceMessage;
            }
            if (btOutput.ProviderName != null)
            {
                dc.ProviderName = btOutput.ProviderName;
            }
            if (btOutput.DocClassificationEntries != null)
            {
                dc.DocClassificationEntries = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(btOutput.DocClassificationEntries);
            }
            if (btOutput.FilteredDocClassificationEntries != null)
            {
                dc.FilteredDocClassificationEntries = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(btOutput.FilteredDocClassificationEntries);
            }
            if (btOutput.SelectedDocClassificationDesc != null)
            {
                dc.SelectedDocClassificationDesc = btOutput.SelectedDocClassificationDesc;
            }
            if (btOutput.SelectedDocClassificationUI != null)
            {
                dc.SelectedDocClassificationUI = btOutput.SelectedDocClassificationUI;
            }
            if (btOutput.SearchDocClassifDesc != null)
            {
                dc.SearchDocClassifDesc = btOutput.SearchDocClassifDesc;
            }
            if (btOutput.AddQuestionsSelected != null)
            {
                dc.AddQuestionsSelected = btOutput.AddQuestionsSelected;
            }
            if (btOutput.QuestionsType != null)
            {
                // QuestionsType is the only value converted through CommonServiceAdapter, so a
                // change to that adapter's overload for this type also changes this response.
                dc.QuestionsType = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.QuestionsType);
            }
            if (btOutput.ImportFileID != null)
            {
                dc.ImportFileID = btOutput.ImportFileID;
            }
        }
    }
}
