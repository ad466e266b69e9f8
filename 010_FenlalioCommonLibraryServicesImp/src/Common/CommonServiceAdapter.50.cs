using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Entities = Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	/// <summary>
	/// Holds the conversions between the common library's internal entities and the common service
	/// contract types.
	/// </summary>
	public class CommonServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Maps an internal date kind to the value the service contracts expose. It is static, so
		/// it needs no adapter instance, and it has no side effects. The result depends only on the
		/// argument, so calling it twice with the same value gives the same result. Every value
		/// either maps to exactly one contract member or throws.
		/// </summary>
		public static DateTypeDataContract Transform(DateTypeEnum enumValue)
		{
			// Each case returns the DateTypeDataContract member of the same name. The mapping is
			// by name, never by numeric value, so the two enums may number their members
			// differently without breaking this method. Renaming a member on only one side stops
			// the build; removing a member from the contract enum also stops the build while its
			// case is still here.
			switch (enumValue)
			{
				
				// The cases are not in any sorted order, so a new member can go anywhere before
				// the closing brace of the switch. Duplicate case labels are a compile error,
				// which keeps each source value mapped once.
				case DateTypeEnum.AsessDataControl:
					return DateTypeDataContract.AsessDataControl;
				case DateTypeEnum.Notification:
					return DateTypeDataContract.Notification;
				case DateTypeEnum.Application:
					return DateTypeDataContract.Application;
				case DateTypeEnum.ApplicationValidity:
					return DateTypeDataContract.ApplicationValidity;

                case DateTypeEnum.Registration:
					return DateTypeDataContract.Registration;
				
				case DateTypeEnum.AddServiceBPublication:
					return DateTypeDataContract.AddServiceBPublication;
				
				case DateTypeEnum.AddServiceBOfferPartRegion:
					return DateTypeDataContract.AddServiceBOfferPartRegion;
				
				case DateTypeEnum.AddServiceBOfferPartMunicipality:
					return DateTypeDataContract.AddServiceBOfferPartMunicipality;
				
				case DateTypeEnum.AddPreEvaluationAvailability:
					return DateTypeDataContract.AddPreEvaluationAvailability;
				
				case DateTypeEnum.ChangePRORegionPostalServices:
					return DateTypeDataContract.ChangePRORegionPostalServices;
				
				case DateTypeEnum.NetworkExtensionUniversalService:
					return DateTypeDataContract.NetworkExtensionUniversalService;
				
				case DateTypeEnum.NetworkExtension:
					return DateTypeDataContract.NetworkExtension;
				
				case DateTypeEnum.ExtensionManifestationInterest:
					return DateTypeDataContract.ExtensionManifestationInterest;
				
				case DateTypeEnum.DocumentValidity:
					return DateTypeDataContract.DocumentValidity;
				
				case DateTypeEnum.SalesIndicator:
					return DateTypeDataContract.SalesIndicator;
				
				case DateTypeEnum.Report:
					return DateTypeDataContract.Report;
				
				case DateTypeEnum.AddMethod:
					return DateTypeDataContract.AddMethod;
				
				case DateTypeEnum.EditMethod:
					return DateTypeDataContract.EditMethod;
				
				case DateTypeEnum.ReportConfirmation:
					return DateTypeDataContract.ReportConfirmation;
				
				case DateTypeEnum.Assessment:
					return DateTypeDataContract.Assessment;
				
				case DateTypeEnum.Information:
					return DateTypeDataContract.Information;
				
				case DateTypeEnum.Determination:
					return DateTypeDataContract.Determination;
				
				case DateTypeEnum.AnnualFlow:
					return DateTypeDataContract.AnnualFlow;
				
				case DateTypeEnum.TNAMDOperations:
					return DateTypeDataContract.TNAMDOperations;
				
				// RealUsePlanSubmission1 and RealUsePlanSubmission2 are separate members, and each
				// maps to the contract member with its own suffix. They must not be merged.
				case DateTypeEnum.RealUsePlanSubmission1:
					return DateTypeDataContract.RealUsePlanSubmission1;
				
				case DateTypeEnum.Testimony:
					return DateTypeDataContract.Testimony;
				
				case DateTypeEnum.ExemptionConsent:
					return DateTypeDataContract.ExemptionConsent;
				
				case DateTypeEnum.ExemptionOpposition:
					return DateTypeDataContract.ExemptionOpposition;
				
				case DateTypeEnum.ExemptionOppositionProposal:
					return DateTypeDataContract.ExemptionOppositionProposal;
				
				case DateTypeEnum.ExemptionCancellationPetition:
					return DateTypeDataContract.ExemptionCancellationPetition;
				
				case DateTypeEnum.ExemptionCancellationProposal:
					return DateTypeDataContract.ExemptionCancellationProposal;
				
				case DateTypeEnum.QualificationValidity:
					return DateTypeDataContract.QualificationValidity;
				
				case DateTypeEnum.RealUsePlanSubmission2:
					return DateTypeDataContract.RealUsePlanSubmission2;
				
				case DateTypeEnum.Notice:
					return DateTypeDataContract.Notice;
				
				case DateTypeEnum.ReportYear:
					return DateTypeDataContract.ReportYear;
				
				case DateTypeEnum.Communication:
					return DateTypeDataContract.Communication;
				
				case DateTypeEnum.PaymentLimit:
					return DateTypeDataContract.PaymentLimit;
				
				case DateTypeEnum.MonthlySales:
					return DateTypeDataContract.MonthlySales;
				
				case DateTypeEnum.RequestLimit:
					return DateTypeDataContract.RequestLimit;
				
				case DateTypeEnum.PaymentLimitPostpone:
					return DateTypeDataContract.PaymentLimitPostpone;
				
				case DateTypeEnum.ExpirationDate:
					return DateTypeDataContract.ExpirationDate;
				
				case DateTypeEnum.Payment:
					return DateTypeDataContract.Payment;
				
				case DateTypeEnum.ActualSalesRegistration:
					return DateTypeDataContract.ActualSalesRegistration;
				
				case DateTypeEnum.AcceptInterestLimit:
					return DateTypeDataContract.AcceptInterestLimit;
				
				case DateTypeEnum.Receipt:
					return DateTypeDataContract.Receipt;
				
				case DateTypeEnum.HistoricDate:
					return DateTypeDataContract.HistoricDate;
				
				case DateTypeEnum.NotificationReplyLimit:
					return DateTypeDataContract.NotificationReplyLimit;
				
				case DateTypeEnum.Pronouncement:
					return DateTypeDataContract.Pronouncement;
				
				case DateTypeEnum.RegistrationLimit:
					return DateTypeDataContract.RegistrationLimit;
				
				case DateTypeEnum.Assign:
					return DateTypeDataContract.Assign;
				
				case DateTypeEnum.Terminate:
					return DateTypeDataContract.Terminate;
				
				case DateTypeEnum.Convert:
					return DateTypeDataContract.Convert;
				
				case DateTypeEnum.PRORegionPostalServices:
					return DateTypeDataContract.PRORegionPostalServices;
				
				case DateTypeEnum.Interest:
					return DateTypeDataContract.Interest;
				
				case DateTypeEnum.TallyingOperationStart:
					return DateTypeDataContract.TallyingOperationStart;
				
				case DateTypeEnum.NotificationNotProduction:
					return DateTypeDataContract.NotificationNotProduction;
				
				case DateTypeEnum.TNAMDEmission:
					return DateTypeDataContract.TNAMDEmission;
				
				case DateTypeEnum.TertiaryProcedureStart:
					return DateTypeDataContract.TertiaryProcedureStart;
				
				case DateTypeEnum.TertiaryProcedureEnd:
					return DateTypeDataContract.TertiaryProcedureEnd;
				
				case DateTypeEnum.ExteriorCommunication:
					return DateTypeDataContract.ExteriorCommunication;
				
				case DateTypeEnum.ExteriorSubmission:
					return DateTypeDataContract.ExteriorSubmission;
				
				case DateTypeEnum.CorrectionDate:
					return DateTypeDataContract.CorrectionDate;
				
				case DateTypeEnum.PublicConsultationStart:
					return DateTypeDataContract.PublicConsultationStart;
				
				case DateTypeEnum.PublicConsultationFinish:
					return DateTypeDataContract.PublicConsultationFinish;
				
				case DateTypeEnum.NationalSecurityRequest:
					return DateTypeDataContract.NationalSecurityRequest;
				
				case DateTypeEnum.NationalSecurityResponse:
					return DateTypeDataContract.NationalSecurityResponse;
				
				case DateTypeEnum.Verification:
					return DateTypeDataContract.Verification;
				
				case DateTypeEnum.TransmissionPRPDgert:
					return DateTypeDataContract.TransmissionPRPDgert;
				
				case DateTypeEnum.AssociationSubmission:
					return DateTypeDataContract.AssociationSubmission;
				
				case DateTypeEnum.AcceptNotification:
					return DateTypeDataContract.AcceptNotification;
				
				case DateTypeEnum.RestrictionsSubmission:
					return DateTypeDataContract.RestrictionsSubmission;
				
				case DateTypeEnum.Analysis:
					return DateTypeDataContract.Analysis;
				
				case DateTypeEnum.NTAMDCalculation:
					return DateTypeDataContract.NTAMDCalculation;
				
				case DateTypeEnum.AdmissibilityCheckCompany:
					return DateTypeDataContract.AdmissibilityCheckCompany;
				
				case DateTypeEnum.AdmissibilityCheckGERT:
					return DateTypeDataContract.AdmissibilityCheckGERT;
				
				case DateTypeEnum.AcceptApplication:
					return DateTypeDataContract.AcceptApplication;
				
				case DateTypeEnum.TransmissionOperatorProposal:
					return DateTypeDataContract.TransmissionOperatorProposal;
				
				case DateTypeEnum.DueDate:
					return DateTypeDataContract.DueDate;
				
				case DateTypeEnum.ActiveForPublication:
					return DateTypeDataContract.ActiveForPublication;
				
				// Application2Validity is a member apart from ApplicationValidity and has its own
				// contract counterpart.
				case DateTypeEnum.Application2Validity:
					return DateTypeDataContract.Application2Validity;
				
				case DateTypeEnum.Acknowledgement:
					return DateTypeDataContract.Acknowledgement;
				
				case DateTypeEnum.TransmissionOperatorEmission:
					return DateTypeDataContract.TransmissionOperatorEmission;
				
				case DateTypeEnum.InvestmentPlanCompany:
					return DateTypeDataContract.InvestmentPlanCompany;
				
				case DateTypeEnum.LicensingCompany:
					return DateTypeDataContract.LicensingCompany;
				
				case DateTypeEnum.PRPDTransportCompany:
					return DateTypeDataContract.PRPDTransportCompany;
				
				case DateTypeEnum.DeliverableApproval:
					return DateTypeDataContract.DeliverableApproval;
				
				case DateTypeEnum.DeliveryAAL:
					return DateTypeDataContract.DeliveryAAL;
				
				case DateTypeEnum.PaymentConsignmentNote:
					return DateTypeDataContract.PaymentConsignmentNote;
				
				case DateTypeEnum.CancellationConsignmentNote:
                    return DateTypeDataContract.CancellationConsignmentNote;
				
			}



			// Reached for any value that no case above matches, including a DateTypeEnum member
			// that has no case here and a number cast to the enum that names no member. The caller
			// gets NotSupportedException with no message and no fallback value. Because of this, a
			// new member added to DateTypeEnum fails at run time, not at build time, until a case
			// is written for it.
			throw new System.NotSupportedException();
		}

			
	}



	
}
