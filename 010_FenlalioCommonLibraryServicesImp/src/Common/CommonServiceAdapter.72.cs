namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using Entities.Common;
    using SOA;

    /// <summary>
    /// This holds only the static mapping for contract-field change types. No instance state is
    /// read or written, so the mapping gives the same answer for the same input on any thread.
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps each change type of the entity enum to the data-contract member of the same name,
        /// so modification records can be reported through the service layer. The match is by
        /// member name, never by number: the underlying values of the two enums are never compared
        /// or cast. This means the two enums may number their members differently without breaking
        /// the mapping. The chain is a flat series of exact equality tests, each returning at once.
        /// For distinct values the order does not change the result. If two entity members share an
        /// underlying value, the first test reached wins and the later one becomes unreachable.
        /// Cost grows with position: AQConclusionNone is found after 1 comparison,
        /// P1LAdditionalInformation after 174, and an unknown value also runs all 174 before the
        /// throw. A new change type needs three things: a member in the entity enum, a same-named
        /// member in the data contract, and a test here. Without the test the new member compiles
        /// but fails at run time with the exception below.
        /// </summary>
        public static Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract Transform(
            ContractDetailModificationDetailFieldTypeEnum enumValue)
        {
            // The two AQConclusion members are separate change types and each must keep its own
            // test. Merging them would report a value change as a "none" change or the reverse.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AQConclusionNone)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AQConclusionNone;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AQConclusionValue)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AQConclusionValue;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVModifiedLotMain)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVModifiedLotMain;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVModifiedLotSupplementary)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVModifiedLotSupplementary;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVModifiedLocationBasedLotMain)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVModifiedLocationBasedLotMain;

            // The Creator and Remover members here and further down come in pairs. Each side of a
            // pair has its own test, so swapping the returned members would report an addition as
            // a removal without any compile error.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ConstrainCreator)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ConstrainCreator;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ConstrainRemover)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ConstrainRemover;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractingAuthority)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractingAuthority;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractingAuthorityD2)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractingAuthorityD2;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVLot)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVLot;

			// Bidder is distinct from TENBidder, TENAwardedBidder and TENBidderContractor further
			// down. Each keeps its own member on both sides and must not be folded into this test.
			if (enumValue == ContractDetailModificationDetailFieldTypeEnum.Bidder)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Bidder;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVSpecialPurchasingArea)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVSpecialPurchasingArea;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVSimilarContract)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVSimilarContract;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CATermCreator)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CATermCreator;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CATermRemover)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CATermRemover;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplaintFailure)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplaintFailure;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplaintFailureAppeal)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplaintFailureAppeal;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.COLLotCreator)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.COLLotCreator;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.COLLotRemover)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.COLLotRemover;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVRestrictedLot)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVRestrictedLot;

            // LBLot and the LocationLot pair that follows are separate change types with separate
            // tests. The shared wording does not make one cover the other.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.LBLot)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.LBLot;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.LocationLotCreator)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.LocationLotCreator;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.LocationLotRemover)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.LocationLotRemover;

            // RTLot and RTProcElectronicOperations are tested here, apart from the later RT block.
            // Moving them does not change any result, since every test is an exact match.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTLot)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTLot;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTProcElectronicOperations)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTProcElectronicOperations;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.COMLotCriterionWeight)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.COMLotCriterionWeight;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVMainLot)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVMainLot;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVAdditionalLot)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVAdditionalLot;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVProcurementReasonCPV)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVProcurementReasonCPV;

            // Member names such as FIAContractFullIdExternalAccessNumber must be spelled
            // identically in both enums. Renaming one side alone stops this file compiling, which
            // is how a mismatch shows up.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FIAContractFullIdExternalAccessNumber)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FIAContractFullIdExternalAccessNumber;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PDFullAccessExternalUserList)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PDFullAccessExternalUserList;

            // Each test from here on carries a trailing number in its own comment. Those numbers
            // are not read by the code, so changing or removing them has no effect on the mapping.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVERPFCProcurementProductsCPV)//32
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVERPFCProcurementProductsCPV;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVRoadsProcedureCPV)//33
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVRoadsProcedureCPV;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVRoadsCPV)//34
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVRoadsCPV;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVProcurementMovableCPV)//35
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVProcurementMovableCPV;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FIAContractRegisterCharacterReference)//36
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FIAContractRegisterCharacterReference;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EETenderLotCreator)//37
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EETenderLotCreator;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.COMLotWhoEvaluate)//38
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.COMLotWhoEvaluate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AQForCompany)//39
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AQForCompany;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AQCompanies)//40
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AQCompanies;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CLaModCompanies)//41
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CLaModCompanies;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CRCRewardLot)//42
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CRCRewardLot;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CRCReqUserList)//43
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CRCReqUserList;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EMFormLot)//44
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EMFormLot;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EMSelectionCriteria)//45
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EMSelectionCriteria;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FIAContractLocation)//46
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FIAContractLocation;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FIAContractLocalSubTag)//47
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FIAContractLocalSubTag;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FIAContractLocalSubType)//48
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FIAContractLocalSubType;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FIADelayType)//49
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FIADelayType;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FIAContractConstructionLaw)//50
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FIAContractConstructionLaw;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FIAContractInvoice)//51
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FIAContractInvoice;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FIAApplicationType)//52
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FIAApplicationType;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.HAQRequestVersionNumber)//53
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.HAQRequestVersionNumber;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MODApplicationForm)//54
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MODApplicationForm;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MODCategory)//55
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MODCategory;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.OPEOptionReasonsCpv)//56
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OPEOptionReasonsCpv;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.OPEWorks)//57
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.OPEWorks;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PDAsContractingAuthority)//58
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PDAsContractingAuthority;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PDInUseFromDateTime)//59
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PDInUseFromDateTime;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PDInUseToDateTime)//60
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PDInUseToDateTime;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CaseLaw)//61
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CaseLaw;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PREPrincipal)//62
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PREPrincipal;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PREProves)//63
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PREProves;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PRETendPackages)//64
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PRETendPackages;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PRETendPackRoles)//65
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PRETendPackRoles;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PRETenderLotGuideline)//66
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PRETenderLotGuideline;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PREPrinter)//67
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PREPrinter;

            // PREAgrement, PRE3thParty and similar names are used exactly as declared. Correcting
            // the spelling on one side only breaks the build here, and correcting it on the
            // data-contract side also changes the name that service clients see.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PREAgrement)//68
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PREAgrement;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PRE3thParty)//69
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PRE3thParty;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PRECustO)//70
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PRECustO;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PREProd)//71
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PREProd;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PREProcOfficer)//72
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PREProcOfficer;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PRETenderPackRole)//73
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PRETenderPackRole;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PREProvesLot)//74
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PREProvesLot;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PLPlanLocation)//75
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PLPlanLocation;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PLCategory)//76
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PLCategory;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.QCQueryCategory)//77
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.QCQueryCategory;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.QCReportQAnswer)//78
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.QCReportQAnswer;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTAgreementCon)//79
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTAgreementCon;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTAgreementFinRef)//80
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTAgreementFinRef;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTAgreementFinRefCriteria)//81
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTAgreementFinRefCriteria;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTAgreementMethod)//82
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTAgreementMethod;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTAgreementType)//83
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTAgreementType;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTAgreementRelation)//84
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTAgreementRelation;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTProcedureType)//85
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTProcedureType;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTAgreement)//86
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTAgreement;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTTenderEvaluation)//87
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTTenderEvaluation;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTLotCondition)//88
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTLotCondition;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTMeasure)//89
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTMeasure;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTLotConditionDescription)//90
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTLotConditionDescription;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTMeasureDescription)//91
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTMeasureDescription;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTProcReasonNotRestrictedCPVCodes)//92
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTProcReasonNotRestrictedCPVCodes;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RTLotGukAttachment)//93
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RTLotGukAttachment;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SCSiteAccess)//94
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SCSiteAccess;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SCLot)//95
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SCLot;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SCNote)//96
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SCNote;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SCTask)//97
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SCTask;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.TEMCategory)//98
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TEMCategory;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.TEMContractType)//99
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TEMContractType;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.TENBidder)//100
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TENBidder;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.TENAwardedBidder)//101
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TENAwardedBidder;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.TENContractType)//102
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TENContractType;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.TENBidderContractor)//103
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TENBidderContractor;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CCOCoordinator)//104
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CCOCoordinator;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.VIVCreator)//105
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.VIVCreator;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.QADeviationRecord)//106
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.QADeviationRecord;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.QAPond)//107
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.QAPond;

            // CPVForms218 and CPVTenderForms218 further down are different members with different
            // tests. A value meant for one must never be returned for the other.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVForms218)//108
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVForms218;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.TENWorkflowRoleTypeHelper)//109
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TENWorkflowRoleTypeHelper;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.TENWorkflowRoleHelper)//110
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.TENWorkflowRoleHelper;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.NewOrModifiedProc)//111
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.NewOrModifiedProc;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PRECustRecord)//112
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PRECustRecord;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PREEvalRecord)//113
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PREEvalRecord;

            // The CPVLockTR1T members come in three forms: an Original, a Manual, and a plain
            // member without a suffix further down. All three are separate change types and each
            // maps only to its own counterpart.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVLockTR1TAnnounceMultOriginal)//114
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVLockTR1TAnnounceMultOriginal;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVLockTR1TAnnounceMultManual)//115
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVLockTR1TAnnounceMultManual;

            // The Auward spelling in these member names is shared by both enums and must stay the
            // same on both sides for this test to compile.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVLockTR1TAuwardWinnerOriginal)//116
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVLockTR1TAuwardWinnerOriginal;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVLockTR1TAuwardWinnerManual)//117
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVLockTR1TAuwardWinnerManual;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVLockTR1TRequestPartStateOriginal)//118
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVLockTR1TRequestPartStateOriginal;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVLockTR1TRequestPartStateManual)//119
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVLockTR1TRequestPartStateManual;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVLockTR1TCancelTenderOriginal)//120
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVLockTR1TCancelTenderOriginal;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVLockTR1TCancelTenderManual)//121
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVLockTR1TCancelTenderManual;

            // CPVTenderForms218Original and CPVTenderForms218Manual map separately from the plain
            // CPVTenderForms218 below. Removing one of these tests makes that variant fail at run
            // time rather than fall through to the plain member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVTenderForms218Original)//122
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVTenderForms218Original;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVTenderForms218Manual)//123
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVTenderForms218Manual;

            // The IsAwardCriterion and AwardCriterionName members follow the same Original, Manual
            // and plain pattern. Keep all three tests for each when editing this block.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVIsAwardCriterion2520YesOriginal)//124
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVIsAwardCriterion2520YesOriginal;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVIsAwardCriterion2520YesManual)//125
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVIsAwardCriterion2520YesManual;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVAwardCriterionName2518Original)//126
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVAwardCriterionName2518Original;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVAwardCriterionName2518Manual)//127
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVAwardCriterionName2518Manual;

            // The plain members in this block sit after their Original and Manual variants. The
            // order does not affect the result, because each comparison is an exact match.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVTenderForms218)//128
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVTenderForms218;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVIsAwardCriterion2520Yes)//129
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVIsAwardCriterion2520Yes;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVAwardCriterionName2518)//130
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVAwardCriterionName2518;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVLockTR1TAnnounceMult)//131
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVLockTR1TAnnounceMult;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVLockTR1TAuwardWinner)//132
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVLockTR1TAuwardWinner;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVLockTR1TRequestPartState)//133
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVLockTR1TRequestPartState;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CPVLockTR1TCancelTender)//134
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CPVLockTR1TCancelTender;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.QRCQuestion)//135
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.QRCQuestion;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EPScheduler)//136
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EPScheduler;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CRMVenue)//137
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CRMVenue;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.CRMOffer)//138
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.CRMOffer;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FIAContractContractIssue)//139
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FIAContractContractIssue;

            // The AQ members in this group (Awards, Valuations, Claims, Comments) are independent
            // of the AQConclusion and AQCompanies members tested earlier.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AQAwards)//140
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AQAwards;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AQValuations)//141
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AQValuations;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AQClaims)//142
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AQClaims;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AQComments)//143
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AQComments;

            // MepPrDemMarkActiveField and MepPrDemMarkInactiveField are opposite states held as
            // two members. Returning the wrong one reverses what the client sees without any
            // error.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepPrDemMarkActiveField)//144
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepPrDemMarkActiveField;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepPrDemMarkInactiveField)//145
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepPrDemMarkInactiveField;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepPrDemForm)//146
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepPrDemForm;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepUpUploadProtocol)//147
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepUpUploadProtocol;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepSpPlannedAmount)//148
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepSpPlannedAmount;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepBcBill)//149
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepBcBill;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepPrDemCan)//150
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepPrDemCan;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepPrDemOtherReason)//151
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepPrDemOtherReason;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepDmRejectReason)//152
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepDmRejectReason;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepWorkflowReason)//153
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepWorkflowReason;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepSpActualAmount)//154
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepSpActualAmount;

            // MepCcCanRejectReason and MepCcRejectReason differ only by one part of their names.
            // They are distinct members, and each must return its own counterpart.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepCcCanRejectReason)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepCcCanRejectReason;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepCcRejectReason)//156
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepCcRejectReason;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepAccJustificationActivity)//157
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepAccJustificationActivity;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepAccJustificationSupplier)//158
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepAccJustificationSupplier;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.MepCcRejectProduct)//159
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.MepCcRejectProduct;

            // The P1LStartDate members (Low, Month and the one ending in 0) are three separate
            // change types. The trailing 0 is part of the member name and must match exactly on
            // both sides.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LStartDateLow)//160
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LStartDateLow;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LStartDateMonth)//161
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LStartDateMonth;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LStartDate0)//162
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LStartDate0;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LPrincipalContractID)//163
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LPrincipalContractID;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LLongDescription)//164
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LLongDescription;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LExtendenDescription)//165
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LExtendenDescription;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LExternalReferenceID)//166
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LExternalReferenceID;

            // P1LEventType and P1LEventType0 are separate members. Dropping either test sends that
            // value to the exception at the end of the method.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LEventType)//167
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LEventType;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LEventType0)//168
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LEventType0;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LEstAmountVAT)//169
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LEstAmountVAT;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LEstimatedValueNET)//170
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LEstimatedValueNET;

            // P1LDealProbabylity and P1LExtendenDescription above are used as declared in both
            // enums. Their names must stay in step on both sides for this file to compile.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LDealProbabylity)//171
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LDealProbabylity;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LCrAmount)//172
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LCrAmount;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LCoZ)//173
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LCoZ;

            // This is the last match, reached after 173 failed comparisons. Anything that does not
            // equal this member goes to the exception below.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.P1LAdditionalInformation)//174
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.P1LAdditionalInformation;

            // Reaching this point means the value matched none of the 174 equality tests above, so
            // the exception is the only outcome for it. That covers a member of the entity enum
            // that was added without a matching test here. It also covers a number cast to the
            // enum type that names no member, because C# lets an enum variable hold any value of
            // its underlying type. The exception carries no message, so the rejected value is not
            // reported from here. A caller that wants to log or skip unknown change types has to
            // catch NotSupportedException around this call.
            throw new System.NotSupportedException();
        }
    }
}
