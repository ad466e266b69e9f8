/*
 * Defines the fixed code sets that service contracts exchange: contract document and execution
 * types, notice states, counters and their owners, credit packs and credit transactions, date rule
 * kinds, and the fields a contract modification can touch. Every enum carries both Serializable
 * and DataContract, and every member carries EnumMember without a Value, so the
 * DataContractSerializer writes each member by its declared name while code that stores, casts or
 * compares these types works with the explicit integer. The types hold no state and no behavior;
 * they only fix the names and numbers that both ends of a call must agree on. Several enums leave
 * gaps in their numbering, and an integer that falls in a gap belongs to no member, so the data
 * contract serializer refuses to write it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// With a single member at 0, every default-initialized field of this type already holds
    /// ExecutionDocument. Any other integer cast into it has no member and cannot be written by the
    /// data contract serializer.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum ContractDocumentTypeDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        ExecutionDocument = 0,
    }

    /// <summary>
    /// Percentage is 0 and is therefore what an unset field holds; ItemReception at 1 travels only
    /// when assigned. Because EnumMember has no Value, the serialized text is the member name
    /// itself, so renaming either member changes what the other side must read.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum ContractExecutionTypeDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        Percentage = 0,
        [System.Runtime.Serialization.EnumMember]
        ItemReception = 1,
    }

    /// <summary>
    /// The numbers are sparse and rise in declaration order (0, 9, 10, 50, 60, 70, 100, 210). A
    /// numeric comparison therefore ranks states in this order: for example, state &gt;= Published
    /// is true for Published, ClosedForReplies, Awarded, Canceled and Deprecated, and false for the
    /// first three. Integers between the members, such as 20 or 55, are not members, so a stored
    /// number must be one of these eight to serialize.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum ContractNoticeStateDataContract
    {
        /// <summary>
        /// Being 0, this is the value a new or never-assigned notice state holds, and it is what
        /// goes on the wire when the field was not set.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        DoNotUse = 0,
        [System.Runtime.Serialization.EnumMember]
        WaitingToFinishPublish = 9,
        [System.Runtime.Serialization.EnumMember]
        WaitingPublish = 10,
        [System.Runtime.Serialization.EnumMember]
        Published = 50,
        [System.Runtime.Serialization.EnumMember]
        ClosedForReplies = 60,
        [System.Runtime.Serialization.EnumMember]
        Awarded = 70,
        [System.Runtime.Serialization.EnumMember]
        Canceled = 100,
        [System.Runtime.Serialization.EnumMember]
        Deprecated = 210,
    }

    /// <summary>
    /// Two members only. Company is 0, so a field that is never assigned reads as Company.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum CounterObjectTypeDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        Company = 0,
        [System.Runtime.Serialization.EnumMember]
        User = 1,
    }

    /// <summary>
    /// Numbered consecutively from 0 to 17 with no gaps, so a range test of 0 to 17 accepts exactly
    /// the declared counters. Members with Buyer, Supplier and other prefixes are interleaved
    /// rather than grouped by number: for example, BuyerClarifications is 9 and
    /// SupplierClarifications is 10, while BuyerPendingTask comes after both at 11.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum CounterTypeDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        BuyerProceduresInEdition = 0,
        [System.Runtime.Serialization.EnumMember]
        BuyerPublished = 1,
        [System.Runtime.Serialization.EnumMember]
        BuyerActiveRequests = 2,
        [System.Runtime.Serialization.EnumMember]
        BuyerUnderApproval = 3,
        [System.Runtime.Serialization.EnumMember]
        MessagesUnread = 4,
        [System.Runtime.Serialization.EnumMember]
        SupplierProposalInEdition = 5,
        [System.Runtime.Serialization.EnumMember]
        SuppliersInterested = 6,
        [System.Runtime.Serialization.EnumMember]
        SupplierDirectInvitations = 7,
        [System.Runtime.Serialization.EnumMember]
        SupplierPendingAwards = 8,
        [System.Runtime.Serialization.EnumMember]
        BuyerClarifications = 9,
        [System.Runtime.Serialization.EnumMember]
        SupplierClarifications = 10,
        [System.Runtime.Serialization.EnumMember]
        BuyerPendingTask = 11,
        [System.Runtime.Serialization.EnumMember]
        SupplierNewReports = 12,
        [System.Runtime.Serialization.EnumMember]
        CompanyCredits = 13,
        [System.Runtime.Serialization.EnumMember]
        RequestProposals = 14,
        [System.Runtime.Serialization.EnumMember]
        OpportunityDossierCreatedProposals = 15,
        [System.Runtime.Serialization.EnumMember]
        OpportunityDossierSubmitedProposals = 16,
        [System.Runtime.Serialization.EnumMember]
        OpportunityDossierInStateProposals = 17,
    }

    /// <summary>
    /// TimeFrame is 0 and is thus the value of an unset expiration period; DatePeriod at 1 must be
    /// assigned explicitly.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum CreditPackExpirationPeriodDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        TimeFrame = 0,
        [System.Runtime.Serialization.EnumMember]
        DatePeriod = 1,
    }

    /// <summary>
    /// Three consecutive values from 0 to 2. Timestamp is 0, so a pack type that is never set reads
    /// as Timestamp.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum CreditPackTypeDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        Timestamp = 0,
        [System.Runtime.Serialization.EnumMember]
        Fenlalio = 1,
        [System.Runtime.Serialization.EnumMember]
        Generic = 2,
    }

    /// <summary>
    /// Credit is 0 and Debit is 1. Since Credit is the default value, a rule whose transaction type
    /// is never set is read and serialized as Credit.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum CreditsTransactionsRuleTransactionTypeDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        Credit = 0,
        [System.Runtime.Serialization.EnumMember]
        Debit = 1,
    }

    /// <summary>
    /// The members are in upper snake case, and because EnumMember has no Value, the serialized
    /// text is exactly ALL_WEEK or WORK_WEEK. Any change to their spelling or casing changes the
    /// wire form.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum DateRuleSpecificWorkingDaysDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        ALL_WEEK = 0,
        [System.Runtime.Serialization.EnumMember]
        WORK_WEEK = 1,
    }

    /// <summary>
    /// Values run from 0 to 9, skip 10 and 11, and resume from 12 to 16. A stored 10 or 11 maps to
    /// no member and fails serialization. Names are written in upper snake case and serialized as
    /// written, like the working-days enum above.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum DateSpecificRuleTypeDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        WORKING_DAYS_BEFORE = 0,
        [System.Runtime.Serialization.EnumMember]
        WORKING_DAYS_AFTER = 1,
        [System.Runtime.Serialization.EnumMember]
        PROCEDURE_VALUE_LOWER_THAN = 2,
        [System.Runtime.Serialization.EnumMember]
        LOWER_THAN = 3,
        [System.Runtime.Serialization.EnumMember]
        LOWER_THAN_OR_EQUALS = 4,
        [System.Runtime.Serialization.EnumMember]
        GREATER_THAN = 5,
        [System.Runtime.Serialization.EnumMember]
        GREATER_THAN_OR_EQUALS = 6,
        [System.Runtime.Serialization.EnumMember]
        WORKING_HOURS = 7,
        [System.Runtime.Serialization.EnumMember]
        EQUALS = 8,
        /// <summary>
        /// GREATER_THAN_TODAY is 9, while LOWER_THAN_TODAY is declared last at 16, so the two are
        /// not adjacent in number.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        GREATER_THAN_TODAY = 9,
        /// <summary>
        /// Numbering jumps here from 9 to 12; HOURS_BEFORE and HOURS_AFTER, then
        /// WORKING_DAYS_HOURS_BEFORE and WORKING_DAYS_HOURS_AFTER, occupy 12 to 15 in before/after
        /// pairs.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        HOURS_BEFORE = 12,
        [System.Runtime.Serialization.EnumMember]
        HOURS_AFTER = 13,
        [System.Runtime.Serialization.EnumMember]
        WORKING_DAYS_HOURS_BEFORE = 14,
        [System.Runtime.Serialization.EnumMember]
        WORKING_DAYS_HOURS_AFTER = 15,
        [System.Runtime.Serialization.EnumMember]
        LOWER_THAN_TODAY = 16,
    }

    /// <summary>
    /// Spans 0 to 174, and 11 is the only unassigned number in that range, so there are 174
    /// members. Numbers do not follow topic: LiquidationStartDate is 2 but LiquidationEndDate is
    /// 42, and ReversionStartDate is 6 but ReversionEndDate is 45. Code that selects related fields
    /// has to list them by name or number rather than rely on a contiguous block. Description is 0
    /// and is the value of an unset field type.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum ContractDetailModificationDetailFieldTypeDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        Description = 0,
        [System.Runtime.Serialization.EnumMember]
        Liquidation = 1,
        [System.Runtime.Serialization.EnumMember]
        LiquidationStartDate = 2,
        [System.Runtime.Serialization.EnumMember]
        EnvironmentObligation = 3,
        [System.Runtime.Serialization.EnumMember]
        EnvironmentObligationStartDate = 4,
        [System.Runtime.Serialization.EnumMember]
        Reversion = 5,
        [System.Runtime.Serialization.EnumMember]
        ReversionStartDate = 6,
        [System.Runtime.Serialization.EnumMember]
        PostConsumptionObligation = 7,
        [System.Runtime.Serialization.EnumMember]
        PostConsumptionObligationStartDate = 8,
        [System.Runtime.Serialization.EnumMember]
        DeliverEndDate = 9,
        [System.Runtime.Serialization.EnumMember]
        ContractEndDate = 10,
        /// <summary>
        /// The numbering skips 11 here, going from ContractEndDate at 10 to this member at 12.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        ContractSupplierBankInformation = 12,
        [System.Runtime.Serialization.EnumMember]
        AdditionalLocationsList = 13,
        [System.Runtime.Serialization.EnumMember]
        ContractSignatureDate = 14,
        [System.Runtime.Serialization.EnumMember]
        ContractStartDate = 15,
        [System.Runtime.Serialization.EnumMember]
        StandardDeliveryCondition = 16,
        [System.Runtime.Serialization.EnumMember]
        IsRenewable = 17,
        [System.Runtime.Serialization.EnumMember]
        RenewalDate = 18,
        [System.Runtime.Serialization.EnumMember]
        IsBreakable = 19,
        [System.Runtime.Serialization.EnumMember]
        BreakingDate = 20,
        [System.Runtime.Serialization.EnumMember]
        AddressOfOperation = 21,
        [System.Runtime.Serialization.EnumMember]
        PaymentMethod = 22,
        [System.Runtime.Serialization.EnumMember]
        PaymentTerm = 23,
        [System.Runtime.Serialization.EnumMember]
        InternalComments = 24,
        /// <summary>
        /// Members prefixed SIIFIntegration lie in several separate runs: 25 to 33, 93 to 95, 97 to
        /// 103 and 142 to 173. Selecting all of them by number therefore needs several intervals,
        /// not one range.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationExpenseType = 25,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationBudgetOrigin = 26,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationRegisteredInSIIF = 27,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationCDPBalance = 28,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationVigenciaBalance = 29,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationIntegrationState = 30,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationIntegrationDate = 31,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationAuthorizationCode = 32,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationItemList = 33,
        /// <summary>
        /// The SIIFCommitmentIntegration members form their own run from 34 to 38. Their prefix
        /// differs from SIIFIntegration, so a match on the SIIFIntegration prefix does not include
        /// them.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        SIIFCommitmentIntegrationItemList = 34,
        [System.Runtime.Serialization.EnumMember]
        SIIFCommitmentIntegrationCommitedFundsBalance = 35,
        [System.Runtime.Serialization.EnumMember]
        SIIFCommitmentIntegrationFutureFundsBalance = 36,
        [System.Runtime.Serialization.EnumMember]
        SIIFCommitmentIntegrationIntegrationDate = 37,
        [System.Runtime.Serialization.EnumMember]
        SIIFCommitmentIntegrationIntegrationState = 38,
        /// <summary>
        /// This list member at 39 is distinct from ContractSupplierBankInformation at 12; the
        /// single and list forms have different names and numbers on the wire.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        ContractSupplierBankInformationList = 39,
        [System.Runtime.Serialization.EnumMember]
        ContractFinalDocumentsList = 40,
        [System.Runtime.Serialization.EnumMember]
        ContractAttachmentsList = 41,
        /// <summary>
        /// Members 42 to 48 supply the end dates and reasons whose start dates sit at 2 to 8. For
        /// example, EnvironmentObligationStartDate is 4 and EnvironmentObligationEndDate is 43.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        LiquidationEndDate = 42,
        [System.Runtime.Serialization.EnumMember]
        EnvironmentObligationEndDate = 43,
        [System.Runtime.Serialization.EnumMember]
        EnvironmentObligationReason = 44,
        [System.Runtime.Serialization.EnumMember]
        ReversionEndDate = 45,
        [System.Runtime.Serialization.EnumMember]
        ReversionReason = 46,
        [System.Runtime.Serialization.EnumMember]
        PostConsumptionObligationEndDate = 47,
        [System.Runtime.Serialization.EnumMember]
        PostConsumptionObligationReason = 48,
        [System.Runtime.Serialization.EnumMember]
        ContractCession = 49,
        [System.Runtime.Serialization.EnumMember]
        ContractSaleDate = 50,
        [System.Runtime.Serialization.EnumMember]
        ProofOfDeposit = 51,
        [System.Runtime.Serialization.EnumMember]
        AdvancePayments = 52,
        [System.Runtime.Serialization.EnumMember]
        AdvancePaymentsPercentage = 53,
        [System.Runtime.Serialization.EnumMember]
        AdvancePayIndependentProperty = 54,
        [System.Runtime.Serialization.EnumMember]
        AdvancePayBankAccount = 55,
        [System.Runtime.Serialization.EnumMember]
        AdvancePayOtherCheck = 56,
        [System.Runtime.Serialization.EnumMember]
        AdvancePayOtherDescription = 57,
        [System.Runtime.Serialization.EnumMember]
        AmortizationPlan = 58,
        [System.Runtime.Serialization.EnumMember]
        BusinessItem = 59,
        [System.Runtime.Serialization.EnumMember]
        AssociatedContract = 60,
        [System.Runtime.Serialization.EnumMember]
        DeliverStartDate = 61,
        [System.Runtime.Serialization.EnumMember]
        RegistrationNedded = 62,
        [System.Runtime.Serialization.EnumMember]
        ProofOfDepositDocument = 63,
        [System.Runtime.Serialization.EnumMember]
        AdvancePaymentOtherDocument = 64,
        [System.Runtime.Serialization.EnumMember]
        FiduciaryEntityAttachment = 65,
        [System.Runtime.Serialization.EnumMember]
        FiduciaryEntityCode = 66,
        [System.Runtime.Serialization.EnumMember]
        FiduciaryEntityAccountNumber = 67,
        [System.Runtime.Serialization.EnumMember]
        FiduciaryEntityNIT = 68,
        [System.Runtime.Serialization.EnumMember]
        DocumentsSignedByBuyerAndSupplier = 69,
        [System.Runtime.Serialization.EnumMember]
        LiquidationMinuteDocument = 70,
        [System.Runtime.Serialization.EnumMember]
        DocumentOnAwardChanged = 71,
        [System.Runtime.Serialization.EnumMember]
        AttestationDocumentsList = 72,
        /// <summary>
        /// From 73 to 88 the compliance dates come in start/end pairs, each start at an odd number
        /// and its end at the next even one. For example, ComplianceInvestStartDate is 73 and
        /// ComplianceInvestEndDate is 74, and ComplianceOtherStartDate is 87 and
        /// ComplianceOtherEndDate is 88.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        ComplianceInvestStartDate = 73,
        [System.Runtime.Serialization.EnumMember]
        ComplianceInvestEndDate = 74,
        [System.Runtime.Serialization.EnumMember]
        ComplianceRepayStartDate = 75,
        [System.Runtime.Serialization.EnumMember]
        ComplianceRepayEndDate = 76,
        [System.Runtime.Serialization.EnumMember]
        ComplianceContractStartDate = 77,
        [System.Runtime.Serialization.EnumMember]
        ComplianceContractEndDate = 78,
        [System.Runtime.Serialization.EnumMember]
        ComplianceWagesStartDate = 79,
        [System.Runtime.Serialization.EnumMember]
        ComplianceWagesEndDate = 80,
        [System.Runtime.Serialization.EnumMember]
        ComplianceWorksStartDate = 81,
        [System.Runtime.Serialization.EnumMember]
        ComplianceWorksEndDate = 82,
        [System.Runtime.Serialization.EnumMember]
        ComplianceServiceStartDate = 83,
        [System.Runtime.Serialization.EnumMember]
        ComplianceServiceEndDate = 84,
        [System.Runtime.Serialization.EnumMember]
        ComplianceGoodsStartDate = 85,
        [System.Runtime.Serialization.EnumMember]
        ComplianceGoodsEndDate = 86,
        [System.Runtime.Serialization.EnumMember]
        ComplianceOtherStartDate = 87,
        [System.Runtime.Serialization.EnumMember]
        ComplianceOtherEndDate = 88,
        [System.Runtime.Serialization.EnumMember]
        DueDateToDeliverWarranties = 89,
        [System.Runtime.Serialization.EnumMember]
        DefinePaymentPlan = 90,
        [System.Runtime.Serialization.EnumMember]
        BPINCode = 91,
        [System.Runtime.Serialization.EnumMember]
        BPINYear = 92,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationFrameworkAgreement = 93,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationFrameworkAgreementPoint = 94,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationFrameworkAgreementPillar = 95,
        /// <summary>
        /// ExtendedDays at 96 breaks the SIIFIntegration run: the framework agreement members end
        /// at 95, and the budget source members resume at 97.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        ExtendedDays = 96,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationGeneralNationalBudget = 97,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationGeneralSystemOfParticipations = 98,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationGeneralRoyaltySystem = 99,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationOwnResourcesAGRI = 100,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationCreditResources = 101,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationOwnResources = 102,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationBudgetOriginTotal = 103,
        [System.Runtime.Serialization.EnumMember]
        Duration = 104,
        [System.Runtime.Serialization.EnumMember]
        DurationType = 105,
        /// <summary>
        /// From 106 to 130 each compliance area has a lead member followed by its Percentage and
        /// Value members, three numbers in a row. The exception is Other, which has Description
        /// between its lead and Percentage and so spans four numbers (115 to 118). For example,
        /// ComplianceContract, ComplianceContractPercentage and ComplianceContractValue are 106,
        /// 107 and 108.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        ComplianceContract = 106,
        [System.Runtime.Serialization.EnumMember]
        ComplianceContractPercentage = 107,
        [System.Runtime.Serialization.EnumMember]
        ComplianceContractValue = 108,
        [System.Runtime.Serialization.EnumMember]
        ComplianceGoodsQuality = 109,
        [System.Runtime.Serialization.EnumMember]
        ComplianceGoodsPercentage = 110,
        [System.Runtime.Serialization.EnumMember]
        ComplianceGoodsValue = 111,
        [System.Runtime.Serialization.EnumMember]
        ComplianceInvestment = 112,
        [System.Runtime.Serialization.EnumMember]
        ComplianceInvestPercentage = 113,
        [System.Runtime.Serialization.EnumMember]
        ComplianceInvestValue = 114,
        [System.Runtime.Serialization.EnumMember]
        ComplianceOther = 115,
        [System.Runtime.Serialization.EnumMember]
        ComplianceOtherDescription = 116,
        [System.Runtime.Serialization.EnumMember]
        ComplianceOtherPercentage = 117,
        [System.Runtime.Serialization.EnumMember]
        ComplianceOtherValue = 118,
        [System.Runtime.Serialization.EnumMember]
        ComplianceRepayment = 119,
        [System.Runtime.Serialization.EnumMember]
        ComplianceRepayPercentage = 120,
        [System.Runtime.Serialization.EnumMember]
        ComplianceRepayValue = 121,
        [System.Runtime.Serialization.EnumMember]
        ComplianceServiceQuality = 122,
        [System.Runtime.Serialization.EnumMember]
        ComplianceServicePercentage = 123,
        [System.Runtime.Serialization.EnumMember]
        ComplianceServiceValue = 124,
        [System.Runtime.Serialization.EnumMember]
        ComplianceWages = 125,
        [System.Runtime.Serialization.EnumMember]
        ComplianceWagesPercentage = 126,
        [System.Runtime.Serialization.EnumMember]
        ComplianceWagesValue = 127,
        [System.Runtime.Serialization.EnumMember]
        ComplianceWorksQuality = 128,
        [System.Runtime.Serialization.EnumMember]
        ComplianceWorksPercentage = 129,
        [System.Runtime.Serialization.EnumMember]
        ComplianceWorksValue = 130,
        /// <summary>
        /// Members from 131 to 141 are single fields with no paired start/end, Check or
        /// Percentage/Value companions.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        WarrantyDocument = 131,
        [System.Runtime.Serialization.EnumMember]
        Reference = 132,
        [System.Runtime.Serialization.EnumMember]
        ComplyWithMinimalPurchaseFromSmallProducers = 133,
        [System.Runtime.Serialization.EnumMember]
        HasItemsNotRelatedToTheArticle = 134,
        [System.Runtime.Serialization.EnumMember]
        BPINItems = 135,
        [System.Runtime.Serialization.EnumMember]
        EnvironmentalSustainability = 136,
        [System.Runtime.Serialization.EnumMember]
        AcquireEnvironmentalRequirements = 137,
        [System.Runtime.Serialization.EnumMember]
        BidEvaluationCriteriaAssociated = 138,
        [System.Runtime.Serialization.EnumMember]
        ContractualObligationsAssociated = 139,
        [System.Runtime.Serialization.EnumMember]
        EcoLabelingUsed = 140,
        [System.Runtime.Serialization.EnumMember]
        ProcessAssociatedWithSentenceT302 = 141,
        /// <summary>
        /// From 144 to 169 each member ending in Check is followed, at the next number, by the
        /// member of the same name without the suffix. For example, SIIFIntegrationCultureCheck is
        /// 152 and SIIFIntegrationCulture is 153. The Check members at 142, 143 and 170 to 173
        /// instead match by name members declared earlier at 97 to 102: this one at 142 matches
        /// SIIFIntegrationGeneralNationalBudget at 97.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationGeneralNationalBudgetCheck = 142,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationGeneralSystemOfParticipationsCheck = 143,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationParticipationForEducationCheck = 144,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationParticipationForEducation = 145,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationParticipationForHealthCheck = 146,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationParticipationForHealth = 147,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationGeneralPurposeParticipationCheck = 148,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationGeneralPurposeParticipation = 149,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationSportsAndRecreationCheck = 150,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationSportsAndRecreation = 151,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationCultureCheck = 152,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationCulture = 153,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationGeneralPurposeFreeInvestmentCheck = 154,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationGeneralPurposeFreeInvestment = 155,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck = 156,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationGeneralPurposeUnrestrictedCategories = 157,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationSpecialAllocationsCheck = 158,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationSpecialAllocations = 159,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationSchoolFeedingProgramsCheck = 160,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationSchoolFeedingPrograms = 161,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck = 162,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationMunicipalitiesBanksMagdalenaRiver = 163,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationIndigenousReservesCheck = 164,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationIndigenousReserves = 165,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationDrinkingWaterAndBasicSanitationCheck = 166,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationDrinkingWaterAndBasicSanitation = 167,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationComprehensiveEarlyChildhoodCareCheck = 168,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationComprehensiveEarlyChildhoodCare = 169,
        /// <summary>
        /// These four Check members at 170 to 173 match by name
        /// SIIFIntegrationGeneralRoyaltySystem, OwnResourcesAGRI, CreditResources and OwnResources
        /// at 99 to 102. Their numbers are not adjacent to those members.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationGeneralRoyaltySystemCheck = 170,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationOwnResourcesAGRICheck = 171,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationCreditResourcesCheck = 172,
        [System.Runtime.Serialization.EnumMember]
        SIIFIntegrationOwnResourcesCheck = 173,
        /// <summary>
        /// This is the highest value in the enum and the only member with the SPGRIntegration
        /// prefix.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        SPGRIntegrationItemList = 174,
    }
}
