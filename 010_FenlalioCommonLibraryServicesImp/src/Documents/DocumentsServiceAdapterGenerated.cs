/*
 * Converts the outputs of document-related business transactions into service response messages.
 * Each Transform overload returns null for a null input; otherwise it creates a new response and
 * passes it to the Fill overload for the same pair of types, which copies the fields across.
 * Nested values go through further Transform overloads, either in this partial class or in the
 * common and certificate adapters. The InitDocumentDisplayModel Fill has no Transform beside it,
 * so callers must supply the message themselves. No Fill checks its two parameters for null, and
 * only some Fill overloads skip unset source fields.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Copies only the source fields that are set, so a null reference or empty Nullable in
        /// btOutput leaves dc's current value in place rather than clearing it. For example, if
        /// dc.Status was already set and btOutput.Status is null, dc.Status keeps its earlier
        /// value. A null btOutput throws NullReferenceException at the first property read.
        /// </summary>
        public static void Fill(InitDocumentDisplayModelResponseMessage dc, InitDocumentDisplayModelBusinessTransactionOuput btOutput)
        {
        #region Properties Processing

            if (btOutput.SignatureType != null)
            {
                dc.SignatureType = btOutput.SignatureType;
            }

            if (btOutput.AppletInitData != null)
            {
                dc.AppletInitData = btOutput.AppletInitData;
            }

            if (btOutput.DocumentToDisplay != null)
            {
                // The Transform overload used here is picked at compile time from the static type
                // of DocumentToDisplay. The tags, signatures and entry lists below follow the same
                // rule.
                dc.DocumentToDisplay = Transform(btOutput.DocumentToDisplay);
            }

            if (btOutput.DocumentUploadedBy != null)
            {
                dc.DocumentUploadedBy = btOutput.DocumentUploadedBy;
            }

            if (btOutput.DocumentTags != null)
            {
                dc.DocumentTags = Transform(btOutput.DocumentTags);
            }

            if (btOutput.DocumentSignatures != null)
            {
                dc.DocumentSignatures = Transform(btOutput.DocumentSignatures);
            }

            if (btOutput.SelectedSignatures != null)
            {
                // Unlike the other list fields, SelectedSignatures is not transformed. It is
                // wrapped in a new CustomListDataContract<long> built from the source list.
                dc.SelectedSignatures = new CustomListDataContract<long>(btOutput.SelectedSignatures);
            }

            if (btOutput.DocumentUsageList != null)
            {
                // Usage entries are converted by the common adapter, which is named with its full
                // global:: path.
                dc.DocumentUsageList = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.DocumentUsageList);
            }

            if (btOutput.IsSigned != null)
            {
                dc.IsSigned = btOutput.IsSigned;
            }

            if (btOutput.Status != null)
            {
                dc.Status = btOutput.Status;
            }

            if (btOutput.HasEmbeded != null)
            {
                dc.HasEmbeded = btOutput.HasEmbeded;
            }

            if (btOutput.OCSPAddress != null)
            {
                dc.OCSPAddress = btOutput.OCSPAddress;
            }

            if (btOutput.OCSPRequest != null)
            {
                dc.OCSPRequest = btOutput.OCSPRequest;
            }

            if (btOutput.BusinessCertificate != null)
            {
                // The certificate is converted by the certificate adapter's Transform rather than
                // assigned as is.
                dc.BusinessCertificate = global::Fenlalio.CommonLibrary.Services.Implementation.Certificatekb.CertificatekbServiceAdapter.Transform(btOutput.BusinessCertificate);
            }

            if (btOutput.CertificateChain != null)
            {
                dc.CertificateChain = btOutput.CertificateChain;
            }

            // From here on, fields checked with HasValue are Nullable value types. The check has
            // the same effect as the null tests above, and the nullable value is assigned
            // directly.
            if (btOutput.InCommunity.HasValue)
            {
                dc.InCommunity = btOutput.InCommunity;
            }

            if (btOutput.ShowEdit.HasValue)
            {
                dc.ShowEdit = btOutput.ShowEdit;
            }

            if (btOutput.UploadedByBuyerSide.HasValue)
            {
                dc.UploadedByBuyerSide = btOutput.UploadedByBuyerSide;
            }

            if (btOutput.ShowDownloadDocument.HasValue)
            {
                dc.ShowDownloadDocument = btOutput.ShowDownloadDocument;
            }

            if (btOutput.DocId.HasValue)
            {
                dc.DocId = btOutput.DocId;
            }

            if (btOutput.ProcessCodeBuyer != null)
            {
                dc.ProcessCodeBuyer = btOutput.ProcessCodeBuyer;
            }

            if (btOutput.ProcessCodeSupplier != null)
            {
                dc.ProcessCodeSupplier = btOutput.ProcessCodeSupplier;
            }

            if (btOutput.CheckTimestampBalance.HasValue)
            {
                dc.CheckTimestampBalance = btOutput.CheckTimestampBalance;
            }

            if (btOutput.ParentUniqueIdentifier != null)
            {
                dc.ParentUniqueIdentifier = btOutput.ParentUniqueIdentifier;
            }

            if (btOutput.Market != null)
            {
                dc.Market = btOutput.Market;
            }

            if (btOutput.UserEntries != null)
            {
                dc.UserEntries = Transform(btOutput.UserEntries);
            }

            if (btOutput.UsersGroupEntries != null)
            {
                dc.UsersGroupEntries = Transform(btOutput.UsersGroupEntries);
            }

            if (btOutput.BusinessUnitEntries != null)
            {
                dc.BusinessUnitEntries = Transform(btOutput.BusinessUnitEntries);
            }

            if (btOutput.AllUsersHaveAccess.HasValue)
            {
                dc.AllUsersHaveAccess = btOutput.AllUsersHaveAccess;
            }

            if (btOutput.UsersAccessString != null)
            {
                dc.UsersAccessString = btOutput.UsersAccessString;
            }

            if (btOutput.DocumentUploadedByUserCode != null)
            {
                dc.DocumentUploadedByUserCode = btOutput.DocumentUploadedByUserCode;
            }

        #endregion

        }

        /// <summary>
        /// Same pattern as the other Transform overloads: a null input gives a null result, and no
        /// empty message is produced.
        /// </summary>
        public static SignaturesValidResponseMessage Transform(SignaturesValidBusinessTransactionOuput btOutput)
        {
            SignaturesValidResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new SignaturesValidResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(SignaturesValidResponseMessage dc, SignaturesValidBusinessTransactionOuput btOutput)
        {
        #region Properties Processing

            // This Fill has no null checks, so both fields are always overwritten. That is
            // harmless here because Transform always passes a freshly created message.
            dc.AllValid = btOutput.AllValid;

            // A new list wrapper is built from InvalidSignaturesId on every call instead of
            // sharing the source reference.
            dc.InvalidSignaturesId = new CustomListDataContract<long>(btOutput.InvalidSignaturesId);

        #endregion

        }

        /// <summary>
        /// Returns null for null input; otherwise the new message is filled only with a converted
        /// QueryResult.
        /// </summary>
        public static DocumentGetByIdsOwnerModelListResponseMessage Transform(DocumentGetByIdsOwnerModelListBusinessTransactionOuput btOutput)
        {
            DocumentGetByIdsOwnerModelListResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new DocumentGetByIdsOwnerModelListResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(DocumentGetByIdsOwnerModelListResponseMessage dc, DocumentGetByIdsOwnerModelListBusinessTransactionOuput btOutput)
        {
        #region Properties Processing

            // QueryResult goes through the Transform overload that matches its type. When it is
            // null, dc.QueryResult keeps its default.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }

        #endregion

        }

        /// <summary>
        /// Builds the recheck-availability response the same way as the owner-model list response
        /// above.
        /// </summary>
        public static RecheckDocumentAvailabilityResponseMessage Transform(RecheckDocumentAvailabilityBusinessTransactionOuput btOutput)
        {
            RecheckDocumentAvailabilityResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new RecheckDocumentAvailabilityResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(RecheckDocumentAvailabilityResponseMessage dc, RecheckDocumentAvailabilityBusinessTransactionOuput btOutput)
        {
        #region Properties Processing

            // Same conversion as the owner-model list. A null QueryResult leaves the property
            // unset.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }

        #endregion

        }

        /// <summary>
        /// Creates and fills the response only for non-null input; its Fill copies every field
        /// without conversion.
        /// </summary>
        public static GetSignatureDocumentResponseMessage Transform(GetSignatureDocumentBusinessTransactionOuput btOutput)
        {
            GetSignatureDocumentResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetSignatureDocumentResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(GetSignatureDocumentResponseMessage dc, GetSignatureDocumentBusinessTransactionOuput btOutput)
        {
        #region Properties Processing

            // Every field below is copied unconditionally, so nulls in btOutput overwrite whatever
            // dc held. With a message fresh from Transform, that just keeps the defaults.
            dc.FileURIParameters = btOutput.FileURIParameters;

            dc.FileData = btOutput.FileData;

            dc.ContentType = btOutput.ContentType;

            dc.FileName = btOutput.FileName;

            dc.DocumentDescription = btOutput.DocumentDescription;

            dc.DocumentName = btOutput.DocumentName;

            dc.MasterFileHash = btOutput.MasterFileHash;

            dc.MasterFileHashSha1 = btOutput.MasterFileHashSha1;

            dc.IsValid = btOutput.IsValid;

            dc.ValidationError = btOutput.ValidationError;

            dc.LastValidation = btOutput.LastValidation;

            dc.OCSPRequest = btOutput.OCSPRequest;

            dc.OCSPAddress = btOutput.OCSPAddress;

        #endregion

        }

        /// <summary>
        /// Returns null for null input; otherwise the new message is filled by the overload below.
        /// </summary>
        public static InitUserImageUploaderModelResponseMessage Transform(InitUserImageUploaderModelBusinessTransactionOuput btOutput)
        {
            InitUserImageUploaderModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitUserImageUploaderModelResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(InitUserImageUploaderModelResponseMessage dc, InitUserImageUploaderModelBusinessTransactionOuput btOutput)
        {
        #region Properties Processing

            // Reference fields are copied only when non-null, as in the display-model Fill. A
            // partly populated btOutput therefore leaves the remaining dc values unchanged.
            if (btOutput.UserImagePath != null)
            {
                dc.UserImagePath = btOutput.UserImagePath;
            }

            if (btOutput.UserImage != null)
            {
                dc.UserImage = btOutput.UserImage;
            }

            if (btOutput.UserPhotoFileId != null)
            {
                dc.UserPhotoFileId = btOutput.UserPhotoFileId;
            }

            if (btOutput.ImageData != null)
            {
                dc.ImageData = btOutput.ImageData;
            }

            if (btOutput.WhiteListIds != null)
            {
                dc.WhiteListIds = btOutput.WhiteListIds;
            }

            // ShowBlockForm is guarded with a null comparison, like the reference fields above it.
            if (btOutput.ShowBlockForm != null)
            {
                dc.ShowBlockForm = btOutput.ShowBlockForm;
            }

            // UserPhotoDocId is a Nullable value checked with HasValue; an empty value leaves dc's
            // value as it was.
            if (btOutput.UserPhotoDocId.HasValue)
            {
                dc.UserPhotoDocId = btOutput.UserPhotoDocId;
            }

            // InCommunity is the one field here copied without a check, so it always overwrites
            // dc's value.
            dc.InCommunity = btOutput.InCommunity;

        #endregion

        }

    }
}
