/*
 * Fills the receipt general-info display model from the init response that the service layer
 * returns. FillModel walks the response field by field and copies each non-null value into the
 * matching model field, setting Value and OriginalValue together so every filled field starts out
 * unchanged. The receipt and document list go through adapter Transform calls instead of being
 * assigned directly. After all fields are set, FillModel calls the OnAfterFillModel hook.
 * FillInitModelRequestMessage is the virtual step on the request side, before the service call.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    #region Usings

    using System.Security;
    using System.Xml.Serialization;

    using Fenlalio.Receiver.Mvc;
    using Fenlalio.Receiver.Entities;
    using Fenlalio.Receiver.Entities.Core;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    #endregion

    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        #region Methods
        /// <summary>
        /// Each block follows the same pattern: it checks the response field for null, writes
        /// Value, then copies Value into OriginalValue. A field whose response value is null keeps
        /// both its current Value and OriginalValue, so calling this twice merges responses rather
        /// than resetting the model.
        /// </summary>
        protected virtual void FillModel(Fenlalio.Receiver.Services.Contracts.Core.InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage resp)
        {
            // The null check is what lets a partial response leave earlier model values in place.
            // Removing it would overwrite them with null.
            if (resp.PreviousPageModelKey != null)
            {
                this.Model.PreviousPageModelKey.Value = resp.PreviousPageModelKey;
                // OriginalValue is read from Value after the assignment, so both hold the same
                // reference. A later edit that replaces Value can then be detected against
                // OriginalValue.
                this.Model.PreviousPageModelKey.OriginalValue = this.Model.PreviousPageModelKey.Value;
            }
            if (resp.FenlalioReceiverReceipt != null)
            {
                // Transform receives the model's current receipt value as well as the response
                // entity. Its result replaces Value, and OriginalValue is taken from that result,
                // not from the raw response object.
                this.Model.FenlalioReceiverReceipt.Value = Fenlalio.Receiver.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.FenlalioReceiverReceipt.Value, resp.FenlalioReceiverReceipt);
                this.Model.FenlalioReceiverReceipt.OriginalValue = this.Model.FenlalioReceiverReceipt.Value;
            }
            if (resp.Authority != null)
            {
                this.Model.Authority.Value = resp.Authority;
                this.Model.Authority.OriginalValue = this.Model.Authority.Value;
            }
            if (resp.HashData != null)
            {
                this.Model.HashData.Value = resp.HashData;
                this.Model.HashData.OriginalValue = this.Model.HashData.Value;
            }
            if (resp.TimeStampResponseField != null)
            {
                this.Model.TimeStampResponseField.Value = resp.TimeStampResponseField;
                this.Model.TimeStampResponseField.OriginalValue = this.Model.TimeStampResponseField.Value;
            }
            if (resp.DocumentInformationDescription != null)
            {
                this.Model.DocumentInformationDescription.Value = resp.DocumentInformationDescription;
                this.Model.DocumentInformationDescription.OriginalValue = this.Model.DocumentInformationDescription.Value;
            }
            if (resp.DocumentInformationName != null)
            {
                this.Model.DocumentInformationName.Value = resp.DocumentInformationName;
                this.Model.DocumentInformationName.OriginalValue = this.Model.DocumentInformationName.Value;
            }
            if (resp.DocumentInformationHash != null)
            {
                this.Model.DocumentInformationHash.Value = resp.DocumentInformationHash;
                this.Model.DocumentInformationHash.OriginalValue = this.Model.DocumentInformationHash.Value;
            }
            if (resp.SignatureInformationType != null)
            {
                this.Model.SignatureInformationType.Value = resp.SignatureInformationType;
                this.Model.SignatureInformationType.OriginalValue = this.Model.SignatureInformationType.Value;
            }
            if (resp.SignatureInformationDate != null)
            {
                this.Model.SignatureInformationDate.Value = resp.SignatureInformationDate;
                this.Model.SignatureInformationDate.OriginalValue = this.Model.SignatureInformationDate.Value;
            }
            if (resp.SignatureInformationDocumentHash != null)
            {
                this.Model.SignatureInformationDocumentHash.Value = resp.SignatureInformationDocumentHash;
                this.Model.SignatureInformationDocumentHash.OriginalValue = this.Model.SignatureInformationDocumentHash.Value;
            }
            if (resp.SignatureInformationValIdation != null)
            {
                this.Model.SignatureInformationValIdation.Value = resp.SignatureInformationValIdation;
                this.Model.SignatureInformationValIdation.OriginalValue = this.Model.SignatureInformationValIdation.Value;
            }
            if (resp.SignatureInformationDetail != null)
            {
                this.Model.SignatureInformationDetail.Value = resp.SignatureInformationDetail;
                this.Model.SignatureInformationDetail.OriginalValue = this.Model.SignatureInformationDetail.Value;
            }
            if (resp.CertificateInformationSerialNumber != null)
            {
                this.Model.CertificateInformationSerialNumber.Value = resp.CertificateInformationSerialNumber;
                this.Model.CertificateInformationSerialNumber.OriginalValue = this.Model.CertificateInformationSerialNumber.Value;
            }
            if (resp.CertificateInformationIssuedTo != null)
            {
                this.Model.CertificateInformationIssuedTo.Value = resp.CertificateInformationIssuedTo;
                this.Model.CertificateInformationIssuedTo.OriginalValue = this.Model.CertificateInformationIssuedTo.Value;
            }
            if (resp.CertificateInformationIssuer != null)
            {
                this.Model.CertificateInformationIssuer.Value = resp.CertificateInformationIssuer;
                this.Model.CertificateInformationIssuer.OriginalValue = this.Model.CertificateInformationIssuer.Value;
            }
            // CertificateInformationValIdFrom/ValIdUntil and
            // CertificateInformationValidFrom/ValidUntil further down are distinct model fields.
            // Each is filled only from its own response property.
            if (resp.CertificateInformationValIdFrom != null)
            {
                this.Model.CertificateInformationValIdFrom.Value = resp.CertificateInformationValIdFrom;
                this.Model.CertificateInformationValIdFrom.OriginalValue = this.Model.CertificateInformationValIdFrom.Value;
            }
            if (resp.CertificateInformationValIdUntil != null)
            {
                this.Model.CertificateInformationValIdUntil.Value = resp.CertificateInformationValIdUntil;
                this.Model.CertificateInformationValIdUntil.OriginalValue = this.Model.CertificateInformationValIdUntil.Value;
            }
            if (resp.CertificateInformationState != null)
            {
                this.Model.CertificateInformationState.Value = resp.CertificateInformationState;
                this.Model.CertificateInformationState.OriginalValue = this.Model.CertificateInformationState.Value;
            }
            if (resp.CertificateInformationValidFrom != null)
            {
                this.Model.CertificateInformationValidFrom.Value = resp.CertificateInformationValidFrom;
                this.Model.CertificateInformationValidFrom.OriginalValue = this.Model.CertificateInformationValidFrom.Value;
            }
            if (resp.CertificateInformationValidUntil != null)
            {
                this.Model.CertificateInformationValidUntil.Value = resp.CertificateInformationValidUntil;
                this.Model.CertificateInformationValidUntil.OriginalValue = this.Model.CertificateInformationValidUntil.Value;
            }
            // SignatureInformationValidation is separate from SignatureInformationValIdation
            // above. Each is copied only when its own response value is non-null.
            if (resp.SignatureInformationValidation != null)
            {
                this.Model.SignatureInformationValidation.Value = resp.SignatureInformationValidation;
                this.Model.SignatureInformationValidation.OriginalValue = this.Model.SignatureInformationValidation.Value;
            }
            if (resp.SignatureData != null)
            {
                this.Model.SignatureData.Value = resp.SignatureData;
                this.Model.SignatureData.OriginalValue = this.Model.SignatureData.Value;
            }
            if (resp.CertificateData != null)
            {
                this.Model.CertificateData.Value = resp.CertificateData;
                this.Model.CertificateData.OriginalValue = this.Model.CertificateData.Value;
            }
            // Unlike the other fields, an empty list is skipped as well as null. A response with
            // zero documents therefore leaves the model's existing document list untouched. With
            // three documents, the adapter builds the new Value and OriginalValue points to that
            // same result.
            if (resp.Documents != null && resp.Documents.Count > 0)
            {
                this.Model.Documents.Value = Fenlalio.Receiver.Mvc.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.Documents.Value, resp.Documents);
                this.Model.Documents.OriginalValue = this.Model.Documents.Value;
            }

            // The hook runs last, so an override sees every field already filled. It runs even
            // when every response field was null and nothing was copied.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Receives the request message before it is sent to the service. The base version reads
        /// the model's InitAction into a local and writes nothing to req, so any request fields
        /// must be set by an override.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(Fenlalio.Receiver.Services.Contracts.Core.InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessage req)
        {
            var phState = this.Model.InitAction;
        }
        #endregion
    }
}
