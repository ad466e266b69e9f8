/*
 * Converts business-transaction output objects from the receiver core into service response
 * messages, as one part of the partial CoreServiceAdapter class. The Transform methods are the
 * null-safe entry points: they return null for null input, and otherwise create an empty response
 * message and hand it to the matching Fill overload. Each Fill copies values one property at a
 * time from the output, reached through its ...Generated type, to the message, reached through its
 * ...ResponseMessageGenerated type, and skips nulls. Nested values go through further Transform
 * overloads, on this class for FenlalioReceiverReceipt and on DocumentsServiceAdapter for
 * Documents, so converting one result walks down its object graph. No state is kept between calls,
 * and callers need no particular order.
 */
using System.ServiceModel;
using global::Fenlalio.CommonLibrary.Common;
using global::Fenlalio.CommonLibrary.EntitiesBase;
using global::Fenlalio.CommonLibrary.Services.Implementation;
using global::Fenlalio.CommonLibrary.Services.Contracts;
using global::Fenlalio.Receiver.Entities;
using global::Fenlalio.Receiver.Services.Contracts;

namespace Fenlalio.Receiver.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Copies the attachments-information output onto a response message that already exists.
        /// Neither argument is checked, so a null btOutput or dc throws NullReferenceException at
        /// the first property access; callers must pass both. Only non-null source values are
        /// written, and a null one leaves the destination property as it was, so Fill overlays onto
        /// a message rather than resetting it. For example, if PreviousPageModelKey is null and
        /// DocumentInformationName holds "a.pdf", the message keeps its old key and takes the new
        /// name.
        /// </summary>
        public static void Fill(global::Fenlalio.Receiver.Services.Contracts.Core.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage dc,
            global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuput btOutput)
        {
            // Both sides are reached through casts to their ...Generated types, which is where
            // these properties are accessed. If an argument's runtime type is not that type, the
            // cast throws InvalidCastException before anything has been copied. Every block below
            // repeats the same pair of casts.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).PreviousPageModelKey != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).PreviousPageModelKey = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).PreviousPageModelKey;
            }
            // Apart from Documents, the receipt is the only member here that is converted rather
            // than assigned. Overload resolution picks the CoreServiceAdapter.Transform that takes
            // the receipt entity's type, so the message carries a contract object and not the
            // entity itself. The guard means Transform never sees a null receipt from this path.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).FenlalioReceiverReceipt != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).FenlalioReceiverReceipt = CoreServiceAdapter.Transform(((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).FenlalioReceiverReceipt);
            }
            // The description, name and hash of the document, in this block and the next two, are
            // assigned with no conversion, so the message holds exactly the values the business
            // transaction produced.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).DocumentInformationDescription != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).DocumentInformationDescription = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).DocumentInformationDescription;
            }
            // Each property has its own guard, so a name can reach the message without a
            // description, or the other way round.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).DocumentInformationName != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).DocumentInformationName = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).DocumentInformationName;
            }
            // Assigned as it is. This method neither computes nor checks the hash; it only passes
            // on whatever the output contains.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).DocumentInformationHash != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).DocumentInformationHash = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).DocumentInformationHash;
            }
            // The signature-information blocks, from this one through SignatureInformationDetail,
            // follow the same rule: each is guarded separately, so any subset can be present
            // without affecting the others.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationType != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).SignatureInformationType = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationType;
            }
            // The date is passed over unchanged. Any formatting or time-zone handling depends on
            // the property types on each side, not on this method.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationDate != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).SignatureInformationDate = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationDate;
            }
            // This document hash belongs to the signature group and is a separate member from
            // DocumentInformationHash above, so each is copied under its own null check.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationDocumentHash != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).SignatureInformationDocumentHash = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationDocumentHash;
            }
            // The validation value is assigned as produced. A null value leaves whatever the
            // message already held for this field.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationValidation != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).SignatureInformationValidation = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationValidation;
            }
            // SignatureInformationDetail completes the signature group, and nothing after this
            // block reads any of the values written so far.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationDetail != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).SignatureInformationDetail = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationDetail;
            }
            // The certificate-information blocks copy serial number, IssuedTo, issuer, validity
            // bounds and state independently of each other.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationSerialNumber != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).CertificateInformationSerialNumber = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationSerialNumber;
            }
            // IssuedTo and Issuer are two distinct members, and each is copied only when its own
            // source value is non-null.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationIssuedTo != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).CertificateInformationIssuedTo = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationIssuedTo;
            }
            // Like the other certificate fields, the issuer is assigned directly with no
            // conversion.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationIssuer != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).CertificateInformationIssuer = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationIssuer;
            }
            // The two validity bounds are guarded separately. An output with ValidFrom set and
            // ValidUntil null gives a message with only the first bound written.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationValidFrom != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).CertificateInformationValidFrom = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationValidFrom;
            }
            // The upper validity bound is copied on its own terms and is not compared with
            // ValidFrom here.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationValidUntil != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).CertificateInformationValidUntil = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationValidUntil;
            }
            // The certificate state is assigned as produced, and this method does not derive it
            // from the validity dates above.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationState != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).CertificateInformationState = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationState;
            }
            // SignatureData and CertificateData, in this block and the next, are assigned as they
            // are, with no transformation in this method.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureData != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).SignatureData = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureData;
            }
            // CertificateData is copied under its own null check, so it can be present even when
            // every certificate-information field above is null.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateData != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).CertificateData = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateData;
            }
            // Documents goes to DocumentsServiceAdapter.Transform, a separate adapter, so that
            // class decides the shape of the documents in the message. Thanks to the guard, that
            // call only ever receives a non-null value from here.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).Documents != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).Documents = global::Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).Documents);
            }
            // In this method Authority, HashData and TimeStampResponseField come last, while the
            // general-info Fill copies the same three before the document information. Each block
            // writes its own property, so the order of the blocks does not change the resulting
            // message.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).Authority != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).Authority = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).Authority;
            }
            // HashData is assigned directly. It is a separate member from the document and
            // signature hashes copied earlier.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).HashData != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).HashData = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).HashData;
            }
            // This is the last block. Fill returns nothing, and its only effect is what it has
            // written into dc.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).TimeStampResponseField != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessageGenerated)dc).TimeStampResponseField = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated)btOutput).TimeStampResponseField;
            }
        }

        /// <summary>
        /// Null-safe entry point for the general-info output. A null btOutput returns null instead
        /// of an empty message, so callers must check the result before using it. Otherwise it
        /// builds a fresh message and fills it, so every property that Fill skips keeps the message
        /// type's default.
        /// </summary>
        public static global::Fenlalio.Receiver.Services.Contracts.Core.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage Transform(global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuput btOutput)
        {
            // result starts as null, so the null-input path returns without creating a message.
            global::Fenlalio.Receiver.Services.Contracts.Core.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage result = null;
            // This guard is needed because Fill reads btOutput's properties without checking it
            // for null.
            if (btOutput != null)
            {
                // A new instance means no values from earlier calls can carry over. Because Fill
                // writes only non-null sources, every skipped property is left at its default.
                result = new global::Fenlalio.Receiver.Services.Contracts.Core.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage();
                // Overload resolution picks the Fill that takes the general-info message and
                // output types, defined just below.
                Fill(result, btOutput);
            }
            // The result is either null or a filled message. If Fill throws, the exception
            // propagates and nothing is returned.
            return result;
		}

        /// <summary>
        /// Copies the general-info output onto an existing message under the same rules as the
        /// attachments Fill: neither argument is checked for null, and only non-null values are
        /// written. It covers the same properties in a different order, plus three more spelled
        /// SignatureInformationValIdation, CertificateInformationValIdFrom and
        /// CertificateInformationValIdUntil.
        /// </summary>
        public static void Fill(global::Fenlalio.Receiver.Services.Contracts.Core.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage dc,
            global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuput btOutput)
        {
            // As in the attachments variant, PreviousPageModelKey is the first value copied, and a
            // null key leaves the message's existing one in place.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).PreviousPageModelKey != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).PreviousPageModelKey = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).PreviousPageModelKey;
            }
            // The receipt goes through the same CoreServiceAdapter.Transform overload used for the
            // attachments message. A null receipt skips the call entirely instead of assigning a
            // null result.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).FenlalioReceiverReceipt != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).FenlalioReceiverReceipt = CoreServiceAdapter.Transform(((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).FenlalioReceiverReceipt);
            }
            // In this method Authority, HashData and TimeStampResponseField are copied before the
            // document information. Each block targets its own property, so moving a block does
            // not change the outcome.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).Authority != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).Authority = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).Authority;
            }
            // HashData is assigned directly with no conversion.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).HashData != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).HashData = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).HashData;
            }
            // TimeStampResponseField is passed on unchanged under its own null check.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).TimeStampResponseField != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).TimeStampResponseField = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).TimeStampResponseField;
            }
            // The document description, name and hash, in this block and the next two, are
            // assigned directly, as in the attachments Fill.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).DocumentInformationDescription != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).DocumentInformationDescription = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).DocumentInformationDescription;
            }
            // The name is copied independently of the description, so either one can be absent.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).DocumentInformationName != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).DocumentInformationName = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).DocumentInformationName;
            }
            // The document hash is assigned as produced and is not checked against any signature
            // hash.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).DocumentInformationHash != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).DocumentInformationHash = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).DocumentInformationHash;
            }
            // The signature-information group starts here, and each member is guarded on its own.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationType != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).SignatureInformationType = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationType;
            }
            // The signature date is passed over unchanged.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationDate != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).SignatureInformationDate = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationDate;
            }
            // The signature's document hash is a separate member from DocumentInformationHash, so
            // each is copied under its own check.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationDocumentHash != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).SignatureInformationDocumentHash = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationDocumentHash;
            }
            // C# names are case-sensitive, so SignatureInformationValIdation is a different
            // property from SignatureInformationValidation, which is copied further down. Each has
            // its own guard, so the message can carry either one, both or neither.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationValIdation != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).SignatureInformationValIdation = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationValIdation;
            }
            // The detail field is assigned directly, as in the attachments variant.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationDetail != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).SignatureInformationDetail = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationDetail;
            }
            // The certificate-information group begins here. Serial number, IssuedTo and issuer
            // are each copied only when non-null.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationSerialNumber != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).CertificateInformationSerialNumber = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationSerialNumber;
            }
            // IssuedTo is copied on its own terms, separate from the issuer.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationIssuedTo != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).CertificateInformationIssuedTo = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationIssuedTo;
            }
            // The issuer is assigned without conversion.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationIssuer != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).CertificateInformationIssuer = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationIssuer;
            }
            // CertificateInformationValIdFrom and CertificateInformationValIdUntil are separate
            // members from the ValidFrom and ValidUntil copied further down. Each pair is copied
            // on its own, and no block falls back from one spelling to the other.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationValIdFrom != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).CertificateInformationValIdFrom = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationValIdFrom;
            }
            // The ValIdUntil bound is guarded independently of ValIdFrom, so it can be written
            // alone.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationValIdUntil != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).CertificateInformationValIdUntil = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationValIdUntil;
            }
            // The certificate state is assigned as produced.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationState != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).CertificateInformationState = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationState;
            }
            // This ValidFrom and ValidUntil pair uses the same names as the attachments message.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationValidFrom != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).CertificateInformationValidFrom = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationValidFrom;
            }
            // ValidUntil is copied under its own check, with no comparison against ValidFrom.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationValidUntil != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).CertificateInformationValidUntil = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateInformationValidUntil;
            }
            // SignatureInformationValidation is copied here, separately from the ValIdation member
            // copied earlier.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationValidation != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).SignatureInformationValidation = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureInformationValidation;
            }
            // SignatureData and CertificateData, in this block and the next, are assigned as they
            // are, with no transformation.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureData != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).SignatureData = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).SignatureData;
            }
            // CertificateData can be present even when every certificate-information field is
            // null, because each is checked separately.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateData != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).CertificateData = ((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).CertificateData;
            }
            // Documents goes to DocumentsServiceAdapter.Transform, as in the attachments variant.
            // This is the last block, so the message is complete once it runs.
            if (((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).Documents != null)
            {
                ((global::Fenlalio.Receiver.Services.Contracts.Core.Generated.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessageGenerated)dc).Documents = global::Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(((global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated)btOutput).Documents);
            }
        }
		
        /// <summary>
        /// Follows the same null-safe pattern for the proposal edit output: a null input returns
        /// null, and otherwise a fresh message is passed to the Fill overload for these two types.
        /// </summary>
        public static global::Fenlalio.Receiver.Services.Contracts.Core.InitProposalEditModelResponseMessage Transform(global::Fenlalio.Receiver.Entities.Core.BusinessTransactions.InitProposalEditModelBusinessTransactionOuput btOutput)
        {
            // result starts as null so that a null input returns null without creating a message.
            global::Fenlalio.Receiver.Services.Contracts.Core.InitProposalEditModelResponseMessage result = null;
            // This guard keeps a null output away from Fill, which reads its argument without
            // checking it.
            if (btOutput != null)
            {
                // A fresh message means every property that Fill leaves alone keeps its default
                // value.
                result = new global::Fenlalio.Receiver.Services.Contracts.Core.InitProposalEditModelResponseMessage();
                // The compiler picks the Fill overload from the static types of result and
                // btOutput.
                Fill(result, btOutput);
            }
            // Returns null or the filled message. Any exception from Fill propagates to the
            // caller.
            return result;
		}
    }
}
