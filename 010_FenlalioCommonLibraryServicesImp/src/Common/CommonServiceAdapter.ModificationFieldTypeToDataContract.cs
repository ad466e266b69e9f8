/*
 * Converts one field-change kind from the entities layer's
 * ContractDetailModificationDetailFieldTypeEnum into the Contracts.Common data-contract enum,
 * returning the member that carries the identical identifier. The method is static and sits in the
 * partial CommonServiceAdapter, so callers need no adapter instance and nothing to set up first.
 * Control enters at the top of the test sequence and leaves at the first test that matches, with
 * that member's counterpart. When nothing matches, it falls through to a thrown
 * NotSupportedException. Every entity member handled here needs a same-named member in the
 * data-contract enum, or the code does not compile.
 */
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
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.Description)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Description;

            // Liquidation is matched at comparison 2, after the Description test fails.
            // LiquidationStartDate and LiquidationEndDate are separate members with their own
            // tests at 3 and 42, so none of the three can stand in for another.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.Liquidation)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Liquidation;

            // LiquidationStartDate is reached at comparison 3, but its end-date partner is tested
            // much later, at 42. A start-date change and an end-date change therefore leave by
            // different returns, and the end date costs 39 more failed tests.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.LiquidationStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.LiquidationStartDate;

            // EnvironmentObligation matches at comparison 4. The later
            // EnvironmentObligationStartDate, EnvironmentObligationEndDate and
            // EnvironmentObligationReason members are tested at 5, 43 and 44; they are different
            // values and never reach this return.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligation)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligation;

            // The start date of EnvironmentObligation is tested at comparison 5. Equality on enum
            // values is exact, so sharing a leading name with the member above does not let either
            // test catch the other.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationStartDate;

            // Reversion is checked at comparison 6. ReversionStartDate, ReversionEndDate and
            // ReversionReason have their own tests at 7, 45 and 46, and each comes back as its own
            // counterpart.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.Reversion)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Reversion;

            // ReversionStartDate is found after 7 comparisons and returns the contract member of
            // the same name. If only that contract member were renamed, this line would stop
            // compiling rather than fail at run time.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ReversionStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ReversionStartDate;

            // PostConsumptionObligation is tested at position 8. Its StartDate, EndDate and Reason
            // siblings follow at 9, 47 and 48, and each keeps its own distinct result.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligation)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligation;

            // PostConsumptionObligationStartDate matches at comparison 9. It is the last of the
            // three obligation start dates that sit near the top of the chain, after those of
            // EnvironmentObligation at 5 and Reversion at 7.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationStartDate;

            // DeliverEndDate is matched at comparison 10, well before DeliverStartDate at 61.
            // Within this chain the delivery end date is therefore resolved in 51 fewer
            // comparisons than its start date.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DeliverEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DeliverEndDate;

            // ContractEndDate matches at comparison 11 and ContractStartDate at 15. They are
            // different members, and each maps only to the contract value that has its own name.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractEndDate;

            // ContractSupplierBankInformation is reached at comparison 12.
            // ContractSupplierBankInformationList is a distinct member, found at 39, so neither is
            // ever returned for the other.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractSupplierBankInformation)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractSupplierBankInformation;

            // AdditionalLocationsList is matched at comparison 13. Like every test here it returns
            // a constant, so the call changes nothing and repeating it with the same input gives
            // the same member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdditionalLocationsList)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdditionalLocationsList;

            // ContractSignatureDate is tested at position 14. The value returned is a fixed
            // constant of the data-contract type, chosen by this test alone and not computed from
            // the input's underlying number.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractSignatureDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractSignatureDate;

            // ContractStartDate matches at comparison 15, four tests after ContractEndDate.
            // Swapping the two would not change either result, because each test checks for
            // exactly one member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractStartDate;

            // StandardDeliveryCondition is reached after 16 comparisons. A call with this value
            // pays for the 15 failed tests above it, and the rest of the chain never runs.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.StandardDeliveryCondition)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.StandardDeliveryCondition;

            // IsRenewable is checked at comparison 17 and RenewalDate right after it at 18. Both
            // come back as separate contract members with the same names as their inputs.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.IsRenewable)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.IsRenewable;

            // RenewalDate is found on the 18th comparison, right after IsRenewable. It maps only
            // to its namesake in the contract enum, so its result does not depend on the renewable
            // flag.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RenewalDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RenewalDate;

            // IsBreakable is compared at position 19, with BreakingDate next at 20. The pair
            // mirrors the IsRenewable and RenewalDate pair just above, and each member still has
            // its own return.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.IsBreakable)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.IsBreakable;

            // BreakingDate matches at comparison 20 and returns the contract member of the same
            // name, ending the run of four flag-and-date tests that began at 17.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.BreakingDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BreakingDate;

            // AddressOfOperation is matched after 21 comparisons. As everywhere in this chain,
            // only the entity member named in the test leads to this return.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AddressOfOperation)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AddressOfOperation;

            // PaymentMethod sits at comparison 22 and PaymentTerm at 23. They are separate tests,
            // so editing one line leaves the other mapping untouched.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PaymentMethod)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PaymentMethod;

            // PaymentTerm is matched on the 23rd comparison and returns the contract member of the
            // same name, which must exist in the data-contract enum for this line to compile.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PaymentTerm)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PaymentTerm;

            // InternalComments is reached at comparison 24. It is the last test before the first
            // run of SIIFIntegration members begins at 25.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.InternalComments)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.InternalComments;

            // SIIFIntegrationExpenseType opens the first run of SIIFIntegration members at
            // comparison 25. Members with that prefix appear again much later, from 93 to 103 and
            // from 142 to 173.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationExpenseType)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationExpenseType;

            // SIIFIntegrationBudgetOrigin matches at comparison 26.
            // SIIFIntegrationBudgetOriginTotal is a different member tested at 103, so the shorter
            // name does not catch the longer one.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationBudgetOrigin)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationBudgetOrigin;

            // SIIFIntegrationRegisteredInSIIF is tested at comparison 27 and returns its namesake.
            // A value reaching this line has already failed the 26 tests above it.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationRegisteredInSIIF)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationRegisteredInSIIF;

            // SIIFIntegrationCDPBalance is found after 28 comparisons. The name is used exactly as
            // it stands on both sides of the mapping, so a rename must be made in both enums and
            // here together.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCDPBalance)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCDPBalance;

            // SIIFIntegrationVigenciaBalance is matched at comparison 29. It is the second of the
            // two balance members in this SIIFIntegration run, right after the one at 28.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationVigenciaBalance)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationVigenciaBalance;

            // SIIFIntegrationIntegrationState is tested at 30, while
            // SIIFCommitmentIntegrationIntegrationState is a separate member matched at 38. Each
            // is returned as its own contract value.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIntegrationState)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIntegrationState;

            // SIIFIntegrationIntegrationDate matches at comparison 31. Its
            // SIIFCommitmentIntegration counterpart is a different member with its own test at 37.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIntegrationDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIntegrationDate;

            // SIIFIntegrationAuthorizationCode is reached on comparison 32 and returns the
            // same-named contract member. No other test in the chain leads to that member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationAuthorizationCode)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationAuthorizationCode;

            // SIIFIntegrationItemList is matched at 33. The other item-list members are handled by
            // the SIIFCommitmentIntegrationItemList test at 34 and the SPGRIntegrationItemList
            // test at 174.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationItemList)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationItemList;

            // SIIFCommitmentIntegrationItemList starts the SIIFCommitmentIntegration run at
            // comparison 34. That run covers positions 34 to 38, right after the SIIFIntegration
            // run of 25 to 33.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationItemList)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationItemList;

            // SIIFCommitmentIntegrationCommitedFundsBalance is found at comparison 35. The
            // contract member is referenced with the identical spelling, so renaming it on one
            // side alone breaks the build.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationCommitedFundsBalance)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationCommitedFundsBalance;

            // SIIFCommitmentIntegrationFutureFundsBalance matches at comparison 36. It is the
            // second balance member of the commitment run, after the committed-funds balance at
            // 35.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationFutureFundsBalance)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationFutureFundsBalance;

            // SIIFCommitmentIntegrationIntegrationDate is tested at 37, one position before the
            // matching state member. This is the reverse of the SIIFIntegration run, where state
            // (30) comes before date (31); order has no effect on results here.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationIntegrationDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationIntegrationDate;

            // SIIFCommitmentIntegrationIntegrationState closes the commitment run at comparison
            // 38. It returns only its own contract member, never the SIIFIntegration state matched
            // at 30.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationIntegrationState)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationIntegrationState;

            // ContractSupplierBankInformationList is matched at 39, well after its non-list
            // sibling at 12, and maps to the list member of the contract enum.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractSupplierBankInformationList)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractSupplierBankInformationList;

            // ContractFinalDocumentsList is reached after 40 comparisons and returns its namesake.
            // It is one of three contract list members tested in a row, at 39 to 41.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractFinalDocumentsList)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractFinalDocumentsList;

            // ContractAttachmentsList matches at comparison 41 and closes the three contract list
            // tests that began with the supplier bank information list at 39.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractAttachmentsList)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractAttachmentsList;

            // LiquidationEndDate is tested at 42, far below Liquidation (2) and
            // LiquidationStartDate (3). Keeping related members together is not required, because
            // each test stands on its own.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.LiquidationEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.LiquidationEndDate;

            // EnvironmentObligationEndDate is found at comparison 43, with
            // EnvironmentObligationReason right after it at 44. Together with 4 and 5 they make
            // four separate tests for the EnvironmentObligation group.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationEndDate;

            // EnvironmentObligationReason matches at 44 and returns its same-named contract
            // member, not EnvironmentObligation from comparison 4.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationReason)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationReason;

            // ReversionEndDate is matched on comparison 45. Reversion itself was tested at 6 and
            // does not catch this value, because the match is on the whole member, not a shared
            // name.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ReversionEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ReversionEndDate;

            // ReversionReason is reached after 46 comparisons. Together with 6, 7 and 45 it
            // completes the four separate Reversion tests.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ReversionReason)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ReversionReason;

            // PostConsumptionObligationEndDate matches at 47. Together with 43 and 45 it completes
            // the end-date members of the three obligation groups.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationEndDate;

            // PostConsumptionObligationReason is tested at comparison 48 and returns its namesake.
            // It is the last of the obligation-group members, which began at 4.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationReason)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationReason;

            // ContractCession is matched at comparison 49. A value reaching this test has failed
            // 48 earlier equality checks, each of which costs one comparison.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractCession)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractCession;

            // ContractSaleDate is found after 50 comparisons. If it matches, the return ends the
            // method and none of the later tests run.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractSaleDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractSaleDate;

            // ProofOfDeposit matches at 51. ProofOfDepositDocument is a different member tested at
            // 63, so a document change is never reported as this one.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ProofOfDeposit)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProofOfDeposit;

            // AdvancePayments is tested at 52. AdvancePaymentsPercentage follows at 53 and is
            // never returned here, since the match is exact.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePayments)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePayments;

            // AdvancePaymentsPercentage is matched at comparison 53 and returns the contract
            // member of the same name.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePaymentsPercentage)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePaymentsPercentage;

            // AdvancePayIndependentProperty opens the AdvancePay run at comparison 54, which
            // continues through 57. These names begin AdvancePay, not AdvancePayments, and are
            // tested as distinct members.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePayIndependentProperty)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePayIndependentProperty;

            // AdvancePayBankAccount is reached at comparison 55 and maps only to its same-named
            // contract member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePayBankAccount)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePayBankAccount;

            // AdvancePayOtherCheck is matched at 56 and AdvancePayOtherDescription at 57. Each
            // returns its own contract member, so the check and the description are reported as
            // different changes.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePayOtherCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePayOtherCheck;

            // AdvancePayOtherDescription is found on the 57th comparison. Description (1) and
            // ComplianceOtherDescription (116) are different members and never lead to this
            // return.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePayOtherDescription)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePayOtherDescription;

            // AmortizationPlan matches at comparison 58 and returns its namesake. The value passes
            // the AdvancePay tests above without a match.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AmortizationPlan)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AmortizationPlan;

            // BusinessItem is tested at 59. It is a plain one-to-one mapping, like the tests
            // around it.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.BusinessItem)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BusinessItem;

            // AssociatedContract is reached after 60 comparisons and returns the contract member
            // of the same name.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AssociatedContract)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AssociatedContract;

            // DeliverStartDate is matched at 61, fifty-one positions after DeliverEndDate (10).
            // Each value still returns only its own namesake.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DeliverStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DeliverStartDate;

            // RegistrationNedded is found at comparison 62. The name is used as it stands in both
            // enums, so both must keep that exact spelling for this line to compile.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RegistrationNedded)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RegistrationNedded;

            // ProofOfDepositDocument matches at 63, twelve positions after ProofOfDeposit, and
            // returns the document member, not the deposit member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ProofOfDepositDocument)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProofOfDepositDocument;

            // AdvancePaymentOtherDocument is tested at 64. Its name begins AdvancePayment, unlike
            // AdvancePay or AdvancePayments, and only this exact member reaches the return.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePaymentOtherDocument)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePaymentOtherDocument;

            // FiduciaryEntityAttachment starts the FiduciaryEntity run at comparison 65, which
            // continues through 68. Each of the four members has its own test.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityAttachment)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityAttachment;

            // FiduciaryEntityCode is matched at comparison 66 and returns the same-named contract
            // member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityCode)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityCode;

            // FiduciaryEntityAccountNumber is reached at 67, the third of the four FiduciaryEntity
            // tests.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityAccountNumber)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityAccountNumber;

            // FiduciaryEntityNIT closes the FiduciaryEntity run at comparison 68. The name is used
            // as it stands in both enums.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityNIT)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityNIT;

            // DocumentsSignedByBuyerAndSupplier matches at comparison 69 and returns its namesake
            // from the data-contract enum.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DocumentsSignedByBuyerAndSupplier)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DocumentsSignedByBuyerAndSupplier;

            // LiquidationMinuteDocument is tested at 70. It is independent of the other
            // Liquidation members at 2, 3 and 42, and only this member leads here.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.LiquidationMinuteDocument)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.LiquidationMinuteDocument;

            // DocumentOnAwardChanged is found after 71 comparisons and maps one-to-one to the
            // contract member of the same name.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DocumentOnAwardChanged)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DocumentOnAwardChanged;

            // AttestationDocumentsList is matched at comparison 72. It is the last test before the
            // run of Compliance start and end dates.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AttestationDocumentsList)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AttestationDocumentsList;

            // ComplianceInvestStartDate opens the Compliance date pairs at comparison 73. The
            // pairs run through 88, and each start date is followed directly by its end date.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestStartDate;

            // ComplianceInvestEndDate is matched at 74, right after its start date, and returns
            // only the end-date member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestEndDate;

            // ComplianceRepayStartDate is tested at 75, with its end date next at 76.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayStartDate;

            // ComplianceRepayEndDate matches at comparison 76, completing the second Compliance
            // date pair.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayEndDate;

            // ComplianceContractStartDate is reached at 77. ComplianceContract itself is a
            // separate member tested much later, at 106.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceContractStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractStartDate;

            // ComplianceContractEndDate is found at comparison 78 and returns its namesake.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceContractEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractEndDate;

            // ComplianceWagesStartDate is matched at 79, with its end date at 80. ComplianceWages
            // itself is tested at 125.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesStartDate;

            // ComplianceWagesEndDate matches at comparison 80, completing the Wages date pair.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesEndDate;

            // ComplianceWorksStartDate is tested at 81 and returns the works start-date member of
            // the contract enum.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksStartDate;

            // ComplianceWorksEndDate is reached at comparison 82, completing the Works date pair.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksEndDate;

            // ComplianceServiceStartDate matches at 83, and its end date follows at 84.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceStartDate;

            // ComplianceServiceEndDate is found after 84 comparisons and returns its same-named
            // contract member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceEndDate;

            // ComplianceGoodsStartDate is matched at 85. The Goods amount members come later, from
            // 109 to 111.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsStartDate;

            // ComplianceGoodsEndDate is tested at comparison 86, completing the Goods date pair.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsEndDate;

            // ComplianceOtherStartDate is reached at 87 and is followed by the last date-pair
            // member at 88.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherStartDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherStartDate;

            // ComplianceOtherEndDate closes the Compliance date pairs at comparison 88. Eight
            // start-and-end pairs, sixteen tests in all, lie between 73 and here.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherEndDate)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherEndDate;

            // DueDateToDeliverWarranties matches at comparison 89 and returns its namesake.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DueDateToDeliverWarranties)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DueDateToDeliverWarranties;

            // DefinePaymentPlan is found at 90. It is unrelated by name to PaymentMethod and
            // PaymentTerm at 22 and 23, and it has its own test.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DefinePaymentPlan)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DefinePaymentPlan;

            // BPINCode is tested at 91 and BPINYear at 92. BPINItems is a third, separate member
            // matched at 135.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.BPINCode)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BPINCode;

            // BPINYear matches at comparison 92 and returns only its same-named contract member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.BPINYear)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BPINYear;

            // SIIFIntegrationFrameworkAgreement is matched at 93. The Point and Pillar members at
            // 94 and 95 are separate, and this shorter name does not catch them.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreement)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreement;

            // SIIFIntegrationFrameworkAgreementPoint is reached at comparison 94, between the base
            // member and the Pillar member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreementPoint)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreementPoint;

            // SIIFIntegrationFrameworkAgreementPillar is found at 95, closing the three
            // framework-agreement tests.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreementPillar)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreementPillar;

            // ExtendedDays matches at comparison 96. It sits between two runs of SIIFIntegration
            // members and is tested like any other single member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ExtendedDays)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExtendedDays;

            // SIIFIntegrationGeneralNationalBudget is tested at 97. The member with the Check
            // suffix is distinct and is matched at 142.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralNationalBudget)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralNationalBudget;

            // SIIFIntegrationGeneralSystemOfParticipations is matched at 98. Its Check variant is
            // tested at 143.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralSystemOfParticipations)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralSystemOfParticipations;

            // SIIFIntegrationGeneralRoyaltySystem is reached at 99.
            // SIIFIntegrationGeneralRoyaltySystemCheck is its own member, tested at 170.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralRoyaltySystem)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralRoyaltySystem;

            // SIIFIntegrationOwnResourcesAGRI matches at 100, and its Check variant is tested at
            // 171. SIIFIntegrationOwnResources at 102 is a different member, even though the names
            // start the same way.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesAGRI)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesAGRI;

            // SIIFIntegrationCreditResources is found at comparison 101. Its Check variant is
            // tested at 172.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCreditResources)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCreditResources;

            // SIIFIntegrationOwnResources is tested at 102. A SIIFIntegrationOwnResourcesAGRI
            // value has already returned at 100 and never reaches this line.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResources)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResources;

            // SIIFIntegrationBudgetOriginTotal is matched at 103, seventy-seven positions after
            // SIIFIntegrationBudgetOrigin. It returns the total member, not the base one.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationBudgetOriginTotal)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationBudgetOriginTotal;

            // Duration matches at comparison 104 and DurationType at 105. Each keeps its own
            // return.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.Duration)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Duration;

            // DurationType is reached after 105 comparisons and returns the contract member of the
            // same name.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DurationType)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DurationType;

            // ComplianceContract opens the Compliance amount groups at 106. Through 130 each group
            // tests a base member and then its Percentage and Value members; the Other group adds
            // a Description member, and Goods, Service and Works start with a Quality member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceContract)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceContract;

            // ComplianceContractPercentage is matched at 107, right after its base member, and
            // returns the percentage member only.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceContractPercentage)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractPercentage;

            // ComplianceContractValue is tested at comparison 108, closing the Contract group.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceContractValue)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractValue;

            // ComplianceGoodsQuality starts the Goods group at 109. The Goods group starts with
            // Quality where other groups use a bare base name.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsQuality)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsQuality;

            // ComplianceGoodsPercentage matches at 110 and returns its same-named contract member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsPercentage)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsPercentage;

            // ComplianceGoodsValue is found at 111, closing the Goods group.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsValue)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsValue;

            // ComplianceInvestment is tested at 112. The members after it use the shorter Invest
            // form, ComplianceInvestPercentage at 113 and ComplianceInvestValue at 114, and each
            // name is matched exactly as written.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestment)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestment;

            // ComplianceInvestPercentage matches at comparison 113 and returns the percentage
            // member of the Invest group.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestPercentage)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestPercentage;

            // ComplianceInvestValue is reached at 114, closing the Invest group.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestValue)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestValue;

            // ComplianceOther is matched at 115. Its group is the only one with four members,
            // running through 118.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceOther)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceOther;

            // ComplianceOtherDescription is tested at 116. It is distinct from Description at 1
            // and AdvancePayOtherDescription at 57.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherDescription)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherDescription;

            // ComplianceOtherPercentage is found at comparison 117 and returns its namesake.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherPercentage)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherPercentage;

            // ComplianceOtherValue closes the Other group at 118, the fourth test of that group.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherValue)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherValue;

            // ComplianceRepayment is matched at 119. The Repay Percentage and Value members follow
            // at 120 and 121.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayment)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayment;

            // ComplianceRepayPercentage is reached at 120 and returns only its own contract
            // member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayPercentage)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayPercentage;

            // ComplianceRepayValue matches at comparison 121, closing the Repay group.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayValue)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayValue;

            // ComplianceServiceQuality starts the Service group at 122, using the Quality form
            // like the Goods group.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceQuality)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceQuality;

            // ComplianceServicePercentage is tested at 123 and returns its same-named member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceServicePercentage)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceServicePercentage;

            // ComplianceServiceValue is found at 124, closing the Service group.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceValue)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceValue;

            // ComplianceWages is matched at 125. Its start and end dates were handled much
            // earlier, at 79 and 80.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWages)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWages;

            // ComplianceWagesPercentage is reached at 126 and returns the Wages percentage member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesPercentage)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesPercentage;

            // ComplianceWagesValue matches at comparison 127, closing the Wages group.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesValue)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesValue;

            // ComplianceWorksQuality opens the last Compliance group at 128 and uses the Quality
            // form.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksQuality)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksQuality;

            // ComplianceWorksPercentage is tested at 129 and returns its namesake.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksPercentage)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksPercentage;

            // ComplianceWorksValue closes the Compliance amount groups at comparison 130.
            // Twenty-five tests in all run from 106 to here.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksValue)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksValue;

            // WarrantyDocument is matched at 131 and is unrelated by test to
            // DueDateToDeliverWarranties at 89.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.WarrantyDocument)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.WarrantyDocument;

            // Reference is found at comparison 132 and returns the contract member of the same
            // name.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.Reference)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Reference;

            // ComplyWithMinimalPurchaseFromSmallProducers matches at 133 and maps one-to-one to
            // its namesake.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplyWithMinimalPurchaseFromSmallProducers)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplyWithMinimalPurchaseFromSmallProducers;

            // HasItemsNotRelatedToTheArticle is tested at 134. A value reaching this line has
            // failed 133 earlier comparisons.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.HasItemsNotRelatedToTheArticle)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.HasItemsNotRelatedToTheArticle;

            // BPINItems is reached at 135, forty-three positions after BPINYear. It is the third
            // BPIN member and has its own return.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.BPINItems)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BPINItems;

            // EnvironmentalSustainability is matched at 136. It is a different member from the
            // EnvironmentObligation group near the top, despite the similar start of the names.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EnvironmentalSustainability)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EnvironmentalSustainability;

            // AcquireEnvironmentalRequirements is found at comparison 137 and returns its
            // same-named contract member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AcquireEnvironmentalRequirements)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AcquireEnvironmentalRequirements;

            // BidEvaluationCriteriaAssociated matches at 138, the first of two Associated members
            // tested in a row.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.BidEvaluationCriteriaAssociated)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BidEvaluationCriteriaAssociated;

            // ContractualObligationsAssociated is tested at 139 and returns only its own
            // counterpart.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractualObligationsAssociated)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractualObligationsAssociated;

            // EcoLabelingUsed is reached at 140 and maps to the contract member of the same name.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EcoLabelingUsed)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EcoLabelingUsed;

            // ProcessAssociatedWithSentenceT302 is matched at comparison 141. The identifier is
            // used exactly as it stands in both enums.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ProcessAssociatedWithSentenceT302)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProcessAssociatedWithSentenceT302;

            // SIIFIntegrationGeneralNationalBudgetCheck is tested at 142, forty-five positions
            // after its base member at 97. The two return different contract members.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralNationalBudgetCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralNationalBudgetCheck;

            // SIIFIntegrationGeneralSystemOfParticipationsCheck matches at 143. Its base member
            // was tested at 98.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralSystemOfParticipationsCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralSystemOfParticipationsCheck;

            // SIIFIntegrationParticipationForEducationCheck at 144 begins a run of Check-then-base
            // pairs that lasts through 169. In each pair the Check member is tested directly
            // before the member without the suffix.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForEducationCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForEducationCheck;

            // SIIFIntegrationParticipationForEducation is matched at 145, right after its Check
            // variant, and returns the member without the suffix.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForEducation)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForEducation;

            // SIIFIntegrationParticipationForHealthCheck is tested at 146 and returns the Check
            // member, not the one tested at 147.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForHealthCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForHealthCheck;

            // SIIFIntegrationParticipationForHealth matches at comparison 147, completing the
            // Health pair.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForHealth)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForHealth;

            // SIIFIntegrationGeneralPurposeParticipationCheck is reached at 148. It opens the pair
            // whose base member is tested at 149.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeParticipationCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeParticipationCheck;

            // SIIFIntegrationGeneralPurposeParticipation is found at 149 and is distinct from the
            // GeneralPurpose FreeInvestment and UnrestrictedCategories members further down.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeParticipation)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeParticipation;

            // SIIFIntegrationSportsAndRecreationCheck is matched at 150 and returns its Check
            // counterpart.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSportsAndRecreationCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSportsAndRecreationCheck;

            // SIIFIntegrationSportsAndRecreation is tested at 151, completing the
            // SportsAndRecreation pair.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSportsAndRecreation)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSportsAndRecreation;

            // SIIFIntegrationCultureCheck matches at comparison 152, right before its base member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCultureCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCultureCheck;

            // SIIFIntegrationCulture is reached at 153 and returns the member without the suffix.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCulture)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCulture;

            // SIIFIntegrationGeneralPurposeFreeInvestmentCheck is matched at 154, opening the
            // FreeInvestment pair.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeFreeInvestmentCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeFreeInvestmentCheck;

            // SIIFIntegrationGeneralPurposeFreeInvestment is found at 155 and returns its
            // namesake.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeFreeInvestment)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeFreeInvestment;

            // SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck is tested at 156, with its
            // base member next at 157.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck;

            // SIIFIntegrationGeneralPurposeUnrestrictedCategories matches at comparison 157,
            // completing that pair.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeUnrestrictedCategories)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeUnrestrictedCategories;

            // SIIFIntegrationSpecialAllocationsCheck is reached at 158 and returns the Check
            // member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSpecialAllocationsCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSpecialAllocationsCheck;

            // SIIFIntegrationSpecialAllocations is matched at 159, right after its Check variant.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSpecialAllocations)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSpecialAllocations;

            // SIIFIntegrationSchoolFeedingProgramsCheck is found at 160, opening the
            // SchoolFeedingPrograms pair.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSchoolFeedingProgramsCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSchoolFeedingProgramsCheck;

            // SIIFIntegrationSchoolFeedingPrograms is tested at 161 and returns the member without
            // the suffix.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSchoolFeedingPrograms)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSchoolFeedingPrograms;

            // SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck matches at 162. It is the
            // Check half of the pair that ends at 163.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck;

            // SIIFIntegrationMunicipalitiesBanksMagdalenaRiver is reached at 163 and returns its
            // same-named contract member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationMunicipalitiesBanksMagdalenaRiver)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationMunicipalitiesBanksMagdalenaRiver;

            // SIIFIntegrationIndigenousReservesCheck is matched at 164, right before its base
            // member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIndigenousReservesCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIndigenousReservesCheck;

            // SIIFIntegrationIndigenousReserves is found at comparison 165, completing that pair.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIndigenousReserves)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIndigenousReserves;

            // SIIFIntegrationDrinkingWaterAndBasicSanitationCheck is tested at 166 and returns the
            // Check member.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationDrinkingWaterAndBasicSanitationCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationDrinkingWaterAndBasicSanitationCheck;

            // SIIFIntegrationDrinkingWaterAndBasicSanitation matches at 167 and returns the member
            // without the suffix.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationDrinkingWaterAndBasicSanitation)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationDrinkingWaterAndBasicSanitation;

            // SIIFIntegrationComprehensiveEarlyChildhoodCareCheck is reached at 168, opening the
            // last Check-then-base pair.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationComprehensiveEarlyChildhoodCareCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationComprehensiveEarlyChildhoodCareCheck;

            // SIIFIntegrationComprehensiveEarlyChildhoodCare closes the Check-then-base pairs at
            // 169.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationComprehensiveEarlyChildhoodCare)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationComprehensiveEarlyChildhoodCare;

            // SIIFIntegrationGeneralRoyaltySystemCheck is matched at 170, while its base member
            // returned at 99. The next three tests are likewise Check members whose bases were
            // tested at 100, 101 and 102.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralRoyaltySystemCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralRoyaltySystemCheck;

            // SIIFIntegrationOwnResourcesAGRICheck is found at 171.
            // SIIFIntegrationOwnResourcesCheck at 173 is a different member and is not caught
            // here.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesAGRICheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesAGRICheck;

            // SIIFIntegrationCreditResourcesCheck is tested at comparison 172. Its base member
            // returned 71 positions earlier, at 101.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCreditResourcesCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCreditResourcesCheck;

            // SIIFIntegrationOwnResourcesCheck matches at 173, the last of the Check members. Its
            // base was tested at 102.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesCheck)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesCheck;

            // SPGRIntegrationItemList is the deepest match, at comparison 174. A value that fails
            // this test has now been compared with every member this method names, and its only
            // way out is the NotSupportedException.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SPGRIntegrationItemList)
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SPGRIntegrationItemList;

            // MepCcCanRejectReason and MepCcRejectReason differ only by one part of their names.
            // They are distinct members, and each must return its own counterpart.
            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.Description)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Description;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.Liquidation)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Liquidation;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.LiquidationStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.LiquidationStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligation)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligation;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.Reversion)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Reversion;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ReversionStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ReversionStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligation)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligation;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DeliverEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DeliverEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractSupplierBankInformation)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractSupplierBankInformation;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdditionalLocationsList)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdditionalLocationsList;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractSignatureDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractSignatureDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.StandardDeliveryCondition)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.StandardDeliveryCondition;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.IsRenewable)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.IsRenewable;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RenewalDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RenewalDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.IsBreakable)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.IsBreakable;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.BreakingDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BreakingDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AddressOfOperation)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AddressOfOperation;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PaymentMethod)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PaymentMethod;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PaymentTerm)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PaymentTerm;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.InternalComments)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.InternalComments;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationExpenseType)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationExpenseType;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationBudgetOrigin)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationBudgetOrigin;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationRegisteredInSIIF)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationRegisteredInSIIF;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCDPBalance)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCDPBalance;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationVigenciaBalance)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationVigenciaBalance;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIntegrationState)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIntegrationState;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIntegrationDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIntegrationDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationAuthorizationCode)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationAuthorizationCode;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationItemList)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationItemList;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationItemList)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationItemList;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationCommitedFundsBalance)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationCommitedFundsBalance;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationFutureFundsBalance)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationFutureFundsBalance;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationIntegrationDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationIntegrationDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationIntegrationState)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationIntegrationState;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractSupplierBankInformationList)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractSupplierBankInformationList;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractFinalDocumentsList)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractFinalDocumentsList;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractAttachmentsList)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractAttachmentsList;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.LiquidationEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.LiquidationEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationReason)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationReason;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ReversionEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ReversionEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ReversionReason)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ReversionReason;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationReason)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationReason;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractCession)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractCession;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractSaleDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractSaleDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ProofOfDeposit)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProofOfDeposit;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePayments)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePayments;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePaymentsPercentage)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePaymentsPercentage;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePayIndependentProperty)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePayIndependentProperty;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePayBankAccount)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePayBankAccount;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePayOtherCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePayOtherCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePayOtherDescription)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePayOtherDescription;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AmortizationPlan)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AmortizationPlan;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.BusinessItem)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BusinessItem;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AssociatedContract)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AssociatedContract;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DeliverStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DeliverStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.RegistrationNedded)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.RegistrationNedded;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ProofOfDepositDocument)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProofOfDepositDocument;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AdvancePaymentOtherDocument)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AdvancePaymentOtherDocument;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityAttachment)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityAttachment;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityCode)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityCode;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityAccountNumber)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityAccountNumber;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityNIT)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityNIT;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DocumentsSignedByBuyerAndSupplier)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DocumentsSignedByBuyerAndSupplier;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.LiquidationMinuteDocument)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.LiquidationMinuteDocument;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DocumentOnAwardChanged)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DocumentOnAwardChanged;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AttestationDocumentsList)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AttestationDocumentsList;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceContractStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceContractEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherStartDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherStartDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherEndDate)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherEndDate;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DueDateToDeliverWarranties)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DueDateToDeliverWarranties;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DefinePaymentPlan)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DefinePaymentPlan;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.BPINCode)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BPINCode;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.BPINYear)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BPINYear;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreement)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreement;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreementPoint)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreementPoint;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreementPillar)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreementPillar;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ExtendedDays)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ExtendedDays;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralNationalBudget)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralNationalBudget;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralSystemOfParticipations)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralSystemOfParticipations;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralRoyaltySystem)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralRoyaltySystem;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesAGRI)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesAGRI;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCreditResources)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCreditResources;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResources)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResources;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationBudgetOriginTotal)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationBudgetOriginTotal;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.Duration)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Duration;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.DurationType)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.DurationType;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceContract)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceContract;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceContractPercentage)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractPercentage;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceContractValue)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractValue;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsQuality)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsQuality;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsPercentage)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsPercentage;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsValue)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsValue;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestment)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestment;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestPercentage)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestPercentage;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestValue)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestValue;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceOther)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceOther;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherDescription)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherDescription;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherPercentage)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherPercentage;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherValue)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherValue;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayment)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayment;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayPercentage)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayPercentage;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayValue)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayValue;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceQuality)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceQuality;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceServicePercentage)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceServicePercentage;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceValue)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceValue;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWages)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWages;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesPercentage)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesPercentage;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesValue)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesValue;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksQuality)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksQuality;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksPercentage)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksPercentage;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksValue)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksValue;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.WarrantyDocument)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.WarrantyDocument;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.Reference)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.Reference;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ComplyWithMinimalPurchaseFromSmallProducers)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ComplyWithMinimalPurchaseFromSmallProducers;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.HasItemsNotRelatedToTheArticle)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.HasItemsNotRelatedToTheArticle;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.BPINItems)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BPINItems;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EnvironmentalSustainability)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EnvironmentalSustainability;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.AcquireEnvironmentalRequirements)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.AcquireEnvironmentalRequirements;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.BidEvaluationCriteriaAssociated)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.BidEvaluationCriteriaAssociated;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ContractualObligationsAssociated)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ContractualObligationsAssociated;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.EcoLabelingUsed)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.EcoLabelingUsed;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.ProcessAssociatedWithSentenceT302)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.ProcessAssociatedWithSentenceT302;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralNationalBudgetCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralNationalBudgetCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralSystemOfParticipationsCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralSystemOfParticipationsCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForEducationCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForEducationCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForEducation)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForEducation;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForHealthCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForHealthCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForHealth)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForHealth;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeParticipationCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeParticipationCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeParticipation)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeParticipation;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSportsAndRecreationCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSportsAndRecreationCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSportsAndRecreation)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSportsAndRecreation;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCultureCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCultureCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCulture)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCulture;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeFreeInvestmentCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeFreeInvestmentCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeFreeInvestment)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeFreeInvestment;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeUnrestrictedCategories)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeUnrestrictedCategories;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSpecialAllocationsCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSpecialAllocationsCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSpecialAllocations)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSpecialAllocations;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSchoolFeedingProgramsCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSchoolFeedingProgramsCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSchoolFeedingPrograms)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSchoolFeedingPrograms;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationMunicipalitiesBanksMagdalenaRiver)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationMunicipalitiesBanksMagdalenaRiver;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIndigenousReservesCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIndigenousReservesCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIndigenousReserves)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIndigenousReserves;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationDrinkingWaterAndBasicSanitationCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationDrinkingWaterAndBasicSanitationCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationDrinkingWaterAndBasicSanitation)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationDrinkingWaterAndBasicSanitation;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationComprehensiveEarlyChildhoodCareCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationComprehensiveEarlyChildhoodCareCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationComprehensiveEarlyChildhoodCare)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationComprehensiveEarlyChildhoodCare;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralRoyaltySystemCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralRoyaltySystemCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesAGRICheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesAGRICheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCreditResourcesCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCreditResourcesCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesCheck)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesCheck;

            if (enumValue == ContractDetailModificationDetailFieldTypeEnum.SPGRIntegrationItemList)//155
                return Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract.SPGRIntegrationItemList;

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
