using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Helper class for transforming data contract enumerations
    /// to internal enums.
    /// </summary>
    public class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a data-contract field type to the internal enum of the same name. Each member is
        /// matched by name in its own case, never by casting the underlying number. This keeps the
        /// result right even if the two enums number their members differently. The parameter is a
        /// value type, so there is no null case. Any value without a case, including an integer
        /// cast to the enum that matches no member, ends in NotSupportedException rather than a
        /// default result.
        /// </summary>
        public static ContractDetailModificationDetailFieldTypeEnum Transform(ContractDetailModificationDetailFieldTypeDataContract enumDcValue)
        {
            // Each case returns directly, so there is no fall-through, and order does not affect
            // the result. Case labels must be unique, so adding a member twice is a compile error.
            // Two members that share one underlying value would also collide here.
            switch (enumDcValue)
            {
                // The first cases cover settings and activity "AppliesTo" types. Keep each
                // data-contract member paired with the internal member of the same name. Pairing
                // it with a neighbour would silently store the wrong field type.
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SettingsTypeAccessModifiers:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.SettingsTypeAccessModifiers;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SettingsTypeAccessRights:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.SettingsTypeAccessRights;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SettingsTypeAppliesTo:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.SettingsTypeAppliesTo;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ActivityStatusTypeAppliesTo:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ActivityStatusTypeAppliesTo;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OperatorType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.OperatorType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PackageType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.PackageType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AmountAssessmentModeType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.AmountAssessmentModeType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BidEvaluationMethodType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.BidEvaluationMethodType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TemplateEvaluationStatusType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.TemplateEvaluationStatusType;
                // CandidateStatusTypeChangeHistory and CandidateStatusType are separate members
                // with separate cases further down. Mapping one to the other would merge two field
                // types that callers tell apart.
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CandidateStatusTypeChangeHistory:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CandidateStatusTypeChangeHistory;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CandidateGradeType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CandidateGradeType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractParticipantType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractParticipantType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ResultType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ResultType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractInvoicingStatusType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractInvoicingStatusType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractStatusType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractStatusType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractForTypeAppliesTo:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractForTypeAppliesTo;
                // ExternalStatusHistory, ExternalRefreshType and ExternalRefresh each keep their
                // own internal member. Similar names here do not mean the values can share a case.
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExternalStatusHistory:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ExternalStatusHistory;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExternalRefreshType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ExternalRefreshType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AwardStateType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.AwardStateType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractAddress:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractAddress;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FolderElementType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.FolderElementType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FolderNode:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.FolderNode;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SignatureType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.SignatureType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProcurementApproachType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ProcurementApproachType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MarketInfo:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.MarketInfo;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MarketInfoSellerInformation:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.MarketInfoSellerInformation;
                // Vat and VatAssessmentMode, and PriceValue and ContractValue, are distinct
                // members, each with its own case below.
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Vat:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.Vat;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PriceValue:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.PriceValue;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CurrencyChangeHistory:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CurrencyChangeHistory;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DateTimeOffset:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.DateTimeOffset;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractValue:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractValue;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AssessmentCriteriaEvaluation:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.AssessmentCriteriaEvaluation;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractStandardTemplate:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractStandardTemplate;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractTemplateSignature:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractTemplateSignature;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CandidateProcurementInfoHistory:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CandidateProcurementInfoHistory;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CandidateMarketInfo:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CandidateMarketInfo;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Template:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.Template;
                // BpmnVersionMap and the notification members are mapped one to one like the rest.
                // A member added to the data contract without a case here will throw at runtime,
                // not at compile time.
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BpmnVersionMap:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.BpmnVersionMap;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.NotificationEvent:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.NotificationEvent;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.NotificationTrigger:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.NotificationTrigger;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Notification:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.Notification;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CandidateOffer:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CandidateOffer;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ActivityType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ActivityType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExternalTransaction:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ExternalTransaction;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CurrencyType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CurrencyType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SalesTax:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.SalesTax;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractAssessmentApproval:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractAssessmentApproval;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PackageTypeMapping:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.PackageTypeMapping;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CandidateStatusType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CandidateStatusType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CandidateStatusTransition:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CandidateStatusTransition;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ParticipantApproval:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ParticipantApproval;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExchangeRate:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ExchangeRate;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractRef:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractRef;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AssessmentContract:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.AssessmentContract;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Country:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.Country;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ItemCriticality:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ItemCriticality;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProductUnit:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ProductUnit;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.LotInApproach:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.LotInApproach;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractTeam:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractTeam;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExternalMasterData:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ExternalMasterData;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FolderElementSigning:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.FolderElementSigning;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.IncoTerms:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.IncoTerms;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProductLine:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ProductLine;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AttributeScore:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.AttributeScore;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractApprovalHistory:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractApprovalHistory;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CostCenter:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CostCenter;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DeliveryTerms:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.DeliveryTerms;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FolderPermission:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.FolderPermission;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ItemAssessment:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ItemAssessment;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PackageComponent:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.PackageComponent;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TenderStatus:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.TenderStatus;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.VatAssessmentMode:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.VatAssessmentMode;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExternalRefresh:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ExternalRefresh;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FolderElement:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.FolderElement;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ItemFilterFieldSearchCriterion:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ItemFilterFieldSearchCriterion;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OfferServiceMethodology:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.OfferServiceMethodology;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProductsPerOrg:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ProductsPerOrg;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TenderStatusType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.TenderStatusType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CommodityGroup:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CommodityGroup;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractTemplate:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractTemplate;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CriticalityLevel:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CriticalityLevel;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EmailTemplate:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.EmailTemplate;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FolderElementLinking:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.FolderElementLinking;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FolderTemplate:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.FolderTemplate;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ItemFilterFieldSearchOption:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ItemFilterFieldSearchOption;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RiskCriteria:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.RiskCriteria;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RiskCriteriaAssessment:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.RiskCriteriaAssessment;
                // Some member names are spelled as they stand in both enums, such as
                // CandidateAssesment, ProductClasification and LicenceKeyGenenrationResult. A case
                // compiles only while both enums keep the same spelling. Renaming one side alone
                // breaks the build here.
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CandidateAssesment:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CandidateAssesment;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractStandardTemplateValue:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractStandardTemplateValue;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CustomObjectDefinition:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CustomObjectDefinition;
                // GenericLicenceKeyData and LicenceKeyGenenrationResult map straight across like
                // every other member. No value is changed or combined on the way.
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.GenericLicenceKeyData:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.GenericLicenceKeyData;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ItemGroupAssessment:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ItemGroupAssessment;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractApprovalView:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractApprovalView;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractStandardValue:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractStandardValue;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CustomObjectRelationDefinition:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CustomObjectRelationDefinition;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EmailTemplateTriggerAlert:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.EmailTemplateTriggerAlert;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExternalServiceSynchronization:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ExternalServiceSynchronization;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FolderElementSearchResult:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.FolderElementSearchResult;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ItemFilterFieldSearchCriteria:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ItemFilterFieldSearchCriteria;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OfferProcessUsedBy:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.OfferProcessUsedBy;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProceduresPerOrg:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ProceduresPerOrg;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RiskCriteriaOption:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.RiskCriteriaOption;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TenderProductLine:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.TenderProductLine;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExternalServiceAffectedEntities:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ExternalServiceAffectedEntities;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FolderElementPackage:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.FolderElementPackage;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ItemFilterFieldsSearch:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ItemFilterFieldsSearch;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OfferProcessUsedByTransaction:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.OfferProcessUsedByTransaction;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProductClasification:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ProductClasification;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProductType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ProductType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TenderProductLineApprover:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.TenderProductLineApprover;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExternalServiceString:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ExternalServiceString;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FolderElementSigningResult:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.FolderElementSigningResult;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ItemFilterFieldsSearchOption:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ItemFilterFieldsSearchOption;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OfferZeroFailureApplied:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.OfferZeroFailureApplied;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProductUnitUnitDimension:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ProductUnitUnitDimension;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SelectionBusinessType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.SelectionBusinessType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TeamMemberViewModel:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.TeamMemberViewModel;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExternalSourceValue:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ExternalSourceValue;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FolderElementSigningResultCandidate:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.FolderElementSigningResultCandidate;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ItemQuantityUnitOption:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ItemQuantityUnitOption;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OfferZeroFailureSequence:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.OfferZeroFailureSequence;
                // The repeated words in ProductUnitUnitUnitExpression and ProductUnitUnitDimension
                // are part of the member names in both enums. Keep them exactly as they are so the
                // case still matches.
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProductUnitUnitUnitExpression:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ProductUnitUnitUnitExpression;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SelectionBusinessTypeGroup:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.SelectionBusinessTypeGroup;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TeamMemberViewModelTemplate:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.TeamMemberViewModelTemplate;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExternalSourceValueContract:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ExternalSourceValueContract;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FolderElementSigningResultTeamMember:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.FolderElementSigningResultTeamMember;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.KeyCustomDataValue:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.KeyCustomDataValue;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OriginalCreatorInformation:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.OriginalCreatorInformation;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProductWorksheetImportError:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ProductWorksheetImportError;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SelectionType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.SelectionType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ThresholdCriterium:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ThresholdCriterium;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.WeightAttribute:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.WeightAttribute;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExternalSourceValueContractValue:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ExternalSourceValueContractValue;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FolderPermissionAction:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.FolderPermissionAction;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.LicenceKeyGenenrationResult:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.LicenceKeyGenenrationResult;
                // ContractResultType is separate from ResultType, and ContractInvoicingStatus is
                // separate from ContractInvoicingStatusType. Each pair needs both of its cases.
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractResultType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractResultType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CriticalityLevelType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.CriticalityLevelType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ItemCriticalityType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ItemCriticalityType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ItemSelectionType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ItemSelectionType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OfferActiveStatus:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.OfferActiveStatus;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OfferParticipant:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.OfferParticipant;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OfferWorksheet:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.OfferWorksheet;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SignatureCandidate:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.SignatureCandidate;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TitleValue:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.TitleValue;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractInvoicingStatus:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractInvoicingStatus;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractProcRejectionInfo:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractProcRejectionInfo;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ItemGroupSelectionType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ItemGroupSelectionType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OfferParticipantType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.OfferParticipantType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OfferWorksheetType:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.OfferWorksheetType;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SignatureUserCandidate:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.SignatureUserCandidate;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.UniqueNameValidator:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.UniqueNameValidator;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ItemGroupSelectionTypeAttribute:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ItemGroupSelectionTypeAttribute;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OfferParticipantTransaction:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.OfferParticipantTransaction;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SignatureUserCandidateCollection:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.SignatureUserCandidateCollection;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.UniqueNameValidatorContract:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.UniqueNameValidatorContract;
                // The contract extension, renewal, amendment and detail members continue the same
                // one-to-one pattern. When a member is added to both enums, add its case here too,
                // or requests carrying it will throw NotSupportedException.
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractExtension:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractExtension;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractRenewal:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractRenewal;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractAmendment:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractAmendment;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractPenalty:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractPenalty;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractGuarantee:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractGuarantee;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractDeliverable:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractDeliverable;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractMilestone:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractMilestone;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractPaymentTerms:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractPaymentTerms;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractDuration:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractDuration;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractObject:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractObject;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractDescription:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractDescription;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractSupplier:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractSupplier;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractBuyer:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractBuyer;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractCategory:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractCategory;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractStartDate:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractStartDate;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractEndDate:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractEndDate;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractSignatureDate:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractSignatureDate;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractReference:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractReference;
                case Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractNotes:
                    return Entities.Common.ContractDetailModificationDetailFieldTypeEnum.ContractNotes;
                // This branch is reached for any value with no case above. That includes
                // data-contract members that were added without a mapping, and integers that match
                // no member. The exception carries no message naming the value, so callers see
                // only the exception type.
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
