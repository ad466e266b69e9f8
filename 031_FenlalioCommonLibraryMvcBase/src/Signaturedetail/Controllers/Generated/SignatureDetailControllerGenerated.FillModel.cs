/* Service Generated code, do not edit. */
namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail;
	using Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	
	/// <summary>
	/// Controller class for SignatureDetail_c.
	///</summary>
	public abstract partial class SignatureDetailControllerGenerated: AlneDexMVCControllerBase<SignatureDetailModel>
	{
		/// <summary>
		/// Fill Model with data from InitSignatureDetailModelResponseMessage.
		///</summary>
		protected virtual void FillModel(InitSignatureDetailModelResponseMessage resp)
		{
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureId != null)
			{
				Model.SignatureId.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureId;
				Model.SignatureId.OriginalValue = Model.SignatureId.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).FileId != null)
			{
				Model.FileId.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).FileId;
				Model.FileId.OriginalValue = Model.FileId.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).DocumentId != null)
			{
				Model.DocumentId.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).DocumentId;
				Model.DocumentId.OriginalValue = Model.DocumentId.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).IsEncrypted != null)
			{
				Model.IsEncrypted.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).IsEncrypted;
				Model.IsEncrypted.OriginalValue = Model.IsEncrypted.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).OtherValidation != null)
			{
				Model.OtherValidation.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).OtherValidation;
				Model.OtherValidation.OriginalValue = Model.OtherValidation.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).CanValidate != null)
			{
				Model.CanValidate.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).CanValidate;
				Model.CanValidate.OriginalValue = Model.CanValidate.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).Is4Community != null)
			{
				Model.Is4Community.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).Is4Community;
				Model.Is4Community.OriginalValue = Model.Is4Community.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).DocumentInformationDescription != null)
			{
				Model.DocumentInformationDescription.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).DocumentInformationDescription;
				Model.DocumentInformationDescription.OriginalValue = Model.DocumentInformationDescription.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).DocumentInformationName != null)
			{
				Model.DocumentInformationName.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).DocumentInformationName;
				Model.DocumentInformationName.OriginalValue = Model.DocumentInformationName.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).DocumentInformationHash != null)
			{
				Model.DocumentInformationHash.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).DocumentInformationHash;
				Model.DocumentInformationHash.OriginalValue = Model.DocumentInformationHash.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureInformationType != null)
			{
				Model.SignatureInformationType.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureInformationType;
				Model.SignatureInformationType.OriginalValue = Model.SignatureInformationType.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureInformationDate != null)
			{
				Model.SignatureInformationDate.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureInformationDate;
				Model.SignatureInformationDate.OriginalValue = Model.SignatureInformationDate.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureInformationDocumentModified != null)
			{
				Model.SignatureInformationDocumentModified.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureInformationDocumentModified;
				Model.SignatureInformationDocumentModified.OriginalValue = Model.SignatureInformationDocumentModified.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureRepresentative != null)
			{
				Model.SignatureRepresentative.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureRepresentative;
				Model.SignatureRepresentative.OriginalValue = Model.SignatureRepresentative.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureInformationValidation != null)
			{
				Model.SignatureInformationValidation.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureInformationValidation;
				Model.SignatureInformationValidation.OriginalValue = Model.SignatureInformationValidation.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureInformationDetail != null)
			{
				Model.SignatureInformationDetail.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureInformationDetail;
				Model.SignatureInformationDetail.OriginalValue = Model.SignatureInformationDetail.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateInformationSerialNumber != null)
			{
				Model.CertificateInformationSerialNumber.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateInformationSerialNumber;
				Model.CertificateInformationSerialNumber.OriginalValue = Model.CertificateInformationSerialNumber.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateInformationIssuedTo != null)
			{
				Model.CertificateInformationIssuedTo.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateInformationIssuedTo;
				Model.CertificateInformationIssuedTo.OriginalValue = Model.CertificateInformationIssuedTo.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateInformationIssuer != null)
			{
				Model.CertificateInformationIssuer.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateInformationIssuer;
				Model.CertificateInformationIssuer.OriginalValue = Model.CertificateInformationIssuer.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateInformationValidFrom != null)
			{
				Model.CertificateInformationValidFrom.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateInformationValidFrom;
				Model.CertificateInformationValidFrom.OriginalValue = Model.CertificateInformationValidFrom.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateInformationValidUntil != null)
			{
				Model.CertificateInformationValidUntil.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateInformationValidUntil;
				Model.CertificateInformationValidUntil.OriginalValue = Model.CertificateInformationValidUntil.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateInformationState != null)
			{
				Model.CertificateInformationState.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateInformationState;
				Model.CertificateInformationState.OriginalValue = Model.CertificateInformationState.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureData != null)
			{
				Model.SignatureData.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureData;
				Model.SignatureData.OriginalValue = Model.SignatureData.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateData != null)
			{
				Model.CertificateData.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).CertificateData;
				Model.CertificateData.OriginalValue = Model.CertificateData.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).OCSPRequest != null)
			{
				Model.OCSPRequest.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).OCSPRequest;
				Model.OCSPRequest.OriginalValue = Model.OCSPRequest.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).OCSPAddress != null)
			{
				Model.OCSPAddress.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).OCSPAddress;
				Model.OCSPAddress.OriginalValue = Model.OCSPAddress.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).Representative != null)
			{
				Model.Representative.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).Representative;
				Model.Representative.OriginalValue = Model.Representative.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeDocumentModifiedIcon != null)
			{
				Model.ResumeDocumentModifiedIcon.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeDocumentModifiedIcon;
				Model.ResumeDocumentModifiedIcon.OriginalValue = Model.ResumeDocumentModifiedIcon.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeDocumentModified != null)
			{
				Model.ResumeDocumentModified.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeDocumentModified;
				Model.ResumeDocumentModified.OriginalValue = Model.ResumeDocumentModified.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeCertificateValidIcon != null)
			{
				Model.ResumeCertificateValidIcon.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeCertificateValidIcon;
				Model.ResumeCertificateValidIcon.OriginalValue = Model.ResumeCertificateValidIcon.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeCertificateValid != null)
			{
				Model.ResumeCertificateValid.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeCertificateValid;
				Model.ResumeCertificateValid.OriginalValue = Model.ResumeCertificateValid.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeSignatureTimestampIcon != null)
			{
				Model.ResumeSignatureTimestampIcon.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeSignatureTimestampIcon;
				Model.ResumeSignatureTimestampIcon.OriginalValue = Model.ResumeSignatureTimestampIcon.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeSignatureTimestamp != null)
			{
				Model.ResumeSignatureTimestamp.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeSignatureTimestamp;
				Model.ResumeSignatureTimestamp.OriginalValue = Model.ResumeSignatureTimestamp.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).ValidationHeader != null)
			{
				Model.ValidationHeader.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).ValidationHeader;
				Model.ValidationHeader.OriginalValue = Model.ValidationHeader.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).ValidationDate != null)
			{
				Model.ValidationDate.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).ValidationDate;
				Model.ValidationDate.OriginalValue = Model.ValidationDate.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeSignedBy != null)
			{
				Model.ResumeSignedBy.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).ResumeSignedBy;
				Model.ResumeSignedBy.OriginalValue = Model.ResumeSignedBy.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).BCUserCode != null)
			{
				Model.BCUserCode.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).BCUserCode;
				Model.BCUserCode.OriginalValue = Model.BCUserCode.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureUniqueIdentifier != null)
			{
				Model.SignatureUniqueIdentifier.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).SignatureUniqueIdentifier;
				Model.SignatureUniqueIdentifier.OriginalValue = Model.SignatureUniqueIdentifier.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).ProcessCodeBuyer != null)
			{
				Model.ProcessCodeBuyer.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).ProcessCodeBuyer;
				Model.ProcessCodeBuyer.OriginalValue = Model.ProcessCodeBuyer.Value;
			}
			if (((InitSignatureDetailModelResponseMessageGenerated)resp).ProcessCodeSupplier != null)
			{
				Model.ProcessCodeSupplier.Value = ((InitSignatureDetailModelResponseMessageGenerated)resp).ProcessCodeSupplier;
				Model.ProcessCodeSupplier.OriginalValue = Model.ProcessCodeSupplier.Value;
			}
			OnAfterFillModel();
		}
	}
	}
