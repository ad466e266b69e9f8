/*
 * Converts a nullable field-type value received through the web-service contract into the nullable
 * internal field-type enum used by the entities. The one static method compares the input with
 * each data-contract member in turn and, at the first equal test, returns the internal member of
 * the same name. Control leaves at the first match, so for any input the earliest equal test
 * decides the result. A null input skips every test and comes back as null, while a non-null value
 * that no test matches ends in NotSupportedException. No instance state is read or written, so
 * calls may come in any order and from any caller.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Adapter between web-service data contracts and internal entity types. The conversion method
    /// shown here is static and uses no state from the base adapter.
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a field type received through the web service onto the internal field type of the
        /// same name. The mapping goes by member name, never by numeric value, so the two enums may
        /// number their members differently. A null input gives null. A value that has a member
        /// here but no branch below throws rather than being passed through.
        /// </summary>
        public static ContractDetailModificationDetailFieldTypeEnum? Transform(ContractDetailModificationDetailFieldTypeDataContract? enumDcValue)
        {
            // An absent field type is not an error. It skips every comparison and returns null at
            // the end, so callers get an empty result instead of an exception.
            if (enumDcValue.HasValue)
            {
                // Each test compares the enum's underlying value. If two data-contract members
                // ever shared a number, the first branch listed would win for both. With distinct
                // numbers, the order of these branches has no effect on the result.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Description)
                {
                    // A Description input matches the very first comparison, so it costs one test.
                    // The internal member is converted implicitly to the nullable return type, so
                    // this result always has a value.
                    return ContractDetailModificationDetailFieldTypeEnum.Description;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Liquidation)
                {
                    // Liquidation is reached after one failed test against Description. It is a
                    // different member from LiquidationStartDate, LiquidationEndDate and
                    // LiquidationMinuteDocument, and each of those has its own branch and never
                    // lands here.
                    return ContractDetailModificationDetailFieldTypeEnum.Liquidation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LiquidationStartDate)
                {
                    // LiquidationStartDate keeps its own internal member. The matching end date is
                    // mapped by the LiquidationEndDate test much further down, so the two dates of
                    // a modification stay distinct after conversion.
                    return ContractDetailModificationDetailFieldTypeEnum.LiquidationStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligation)
                {
                    // EnvironmentObligation is the base member of a group whose start date, end
                    // date and reason are each tested separately. An input of any of those members
                    // never returns this value.
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationStartDate)
                {
                    // A start-date input for the environment obligation reaches this fifth
                    // comparison after four failures. It returns the internal start-date member,
                    // not the base EnvironmentObligation member tested just before.
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Reversion)
                {
                    // Reversion follows the same layout as the environment-obligation group: the
                    // base member here, ReversionStartDate next, and ReversionEndDate and
                    // ReversionReason tested later in the chain.
                    return ContractDetailModificationDetailFieldTypeEnum.Reversion;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ReversionStartDate)
                {
                    // ReversionStartDate is the seventh comparison, so a matching input has failed
                    // six tests before it returns here.
                    return ContractDetailModificationDetailFieldTypeEnum.ReversionStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligation)
                {
                    // PostConsumptionObligation maps only to itself. Its StartDate, EndDate and
                    // Reason variants each go to their own internal members through their own
                    // tests.
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationStartDate)
                {
                    // This is the ninth comparison. An input of PostConsumptionObligationStartDate
                    // returns here, while PostConsumptionObligationEndDate matches only its own
                    // test later on.
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DeliverEndDate)
                {
                    // DeliverEndDate is tested well before DeliverStartDate, which sits near the
                    // end of the chain. The order changes only how many comparisons run before a
                    // match, not which member each input returns.
                    return ContractDetailModificationDetailFieldTypeEnum.DeliverEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractEndDate)
                {
                    // ContractEndDate, the eleventh comparison, is separate from
                    // ComplianceContractEndDate further down. The test is exact equality, not a
                    // name prefix, so the compliance member never returns here.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplierBankInformation)
                {
                    // ContractSupplierBankInformation and ContractSupplierBankInformationList are
                    // distinct members in both enums. This branch serves only the member without
                    // the List suffix.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSupplierBankInformation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdditionalLocationsList)
                {
                    // AdditionalLocationsList passes through by name. The result is only the
                    // internal field-type tag, since the method converts the tag and not any list
                    // data.
                    return ContractDetailModificationDetailFieldTypeEnum.AdditionalLocationsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSignatureDate)
                {
                    // ContractSignatureDate maps to the internal member of the same name. A caller
                    // that gets this result can tell it apart from the start, end and sale dates,
                    // because each of those has its own branch.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSignatureDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractStartDate)
                {
                    // ContractStartDate is the fifteenth comparison. Like ContractEndDate, it does
                    // not cover ComplianceContractStartDate, which is tested on its own later.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.StandardDeliveryCondition)
                {
                    // StandardDeliveryCondition returns its same-named internal member after
                    // fifteen failed comparisons.
                    return ContractDetailModificationDetailFieldTypeEnum.StandardDeliveryCondition;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsRenewable)
                {
                    // IsRenewable and RenewalDate are adjacent but separate tests, so a change to
                    // the flag and a change to the date convert to different internal members.
                    return ContractDetailModificationDetailFieldTypeEnum.IsRenewable;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.RenewalDate)
                {
                    // RenewalDate, the eighteenth comparison, returns the internal RenewalDate
                    // member.
                    return ContractDetailModificationDetailFieldTypeEnum.RenewalDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsBreakable)
                {
                    // IsBreakable pairs with BreakingDate the same way IsRenewable pairs with
                    // RenewalDate: each member of the pair has its own branch and its own result.
                    return ContractDetailModificationDetailFieldTypeEnum.IsBreakable;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BreakingDate)
                {
                    // BreakingDate returns after nineteen failed tests, because the twentieth
                    // comparison is the first to match it.
                    return ContractDetailModificationDetailFieldTypeEnum.BreakingDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AddressOfOperation)
                {
                    // AddressOfOperation maps by name like every other branch. If the internal
                    // enum renamed this member, this return would stop compiling rather than
                    // quietly pointing at some other member.
                    return ContractDetailModificationDetailFieldTypeEnum.AddressOfOperation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PaymentMethod)
                {
                    // PaymentMethod and PaymentTerm are tested back to back and return different
                    // internal members. Swapping the two return values would mislabel every
                    // converted payment change without any compile error, so each return must name
                    // the same member as its test.
                    return ContractDetailModificationDetailFieldTypeEnum.PaymentMethod;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PaymentTerm)
                {
                    // PaymentTerm, the twenty-second comparison, returns its own internal member,
                    // separate from DefinePaymentPlan, which is tested later.
                    return ContractDetailModificationDetailFieldTypeEnum.PaymentTerm;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.InternalComments)
                {
                    // InternalComments is converted like any other field. This method gives it no
                    // special treatment and applies no filtering.
                    return ContractDetailModificationDetailFieldTypeEnum.InternalComments;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationExpenseType)
                {
                    // SIIFIntegrationExpenseType opens a run of SIIFIntegration members. Each name
                    // is matched exactly, so a shared prefix gives no fallback between them.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationExpenseType;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationBudgetOrigin)
                {
                    // SIIFIntegrationBudgetOrigin is separate from
                    // SIIFIntegrationBudgetOriginTotal, which is tested much later. An input of
                    // the Total member never stops at this test, even though the names share a
                    // prefix.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationBudgetOrigin;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationRegisteredInSIIF)
                {
                    // SIIFIntegrationRegisteredInSIIF returns its same-named member after
                    // twenty-six failed comparisons.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationRegisteredInSIIF;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCDPBalance)
                {
                    // SIIFIntegrationCDPBalance maps to itself. The balance members of the
                    // SIIFCommitmentIntegration group are different members with their own tests.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCDPBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationVigenciaBalance)
                {
                    // SIIFIntegrationVigenciaBalance keeps its name as it stands in both enums, so
                    // the mapping needs no translation step.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationVigenciaBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIntegrationState)
                {
                    // SIIFIntegrationIntegrationState and
                    // SIIFCommitmentIntegrationIntegrationState are distinct members. This
                    // thirtieth comparison handles only the SIIFIntegration one.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIntegrationState;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIntegrationDate)
                {
                    // SIIFIntegrationIntegrationDate, like the state above, has a
                    // SIIFCommitmentIntegration counterpart that is tested separately further on.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIntegrationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationAuthorizationCode)
                {
                    // SIIFIntegrationAuthorizationCode returns after thirty-one failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationAuthorizationCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationItemList)
                {
                    // SIIFIntegrationItemList is one of three item-list members.
                    // SIIFCommitmentIntegrationItemList follows at once, and
                    // SPGRIntegrationItemList closes the first sequence of tests.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationItemList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationItemList)
                {
                    // SIIFCommitmentIntegrationItemList starts the SIIFCommitmentIntegration
                    // members, which continue through the next four tests.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationItemList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationCommitedFundsBalance)
                {
                    // SIIFCommitmentIntegrationCommitedFundsBalance uses the member name exactly
                    // as spelled in both enums. Respelling it on one side only would break the
                    // compile at this return or at its test.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationCommitedFundsBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationFutureFundsBalance)
                {
                    // SIIFCommitmentIntegrationFutureFundsBalance, the thirty-sixth comparison,
                    // returns its own member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationFutureFundsBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationIntegrationDate)
                {
                    // SIIFCommitmentIntegrationIntegrationDate is kept apart from
                    // SIIFIntegrationIntegrationDate, which was tested earlier. Either can appear,
                    // and each converts to its own internal member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationIntegrationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationIntegrationState)
                {
                    // SIIFCommitmentIntegrationIntegrationState ends the SIIFCommitmentIntegration
                    // run. An input of this member has failed thirty-seven tests, including the
                    // other four of its group.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationIntegrationState;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplierBankInformationList)
                {
                    // ContractSupplierBankInformationList is tested long after
                    // ContractSupplierBankInformation. Because the test is equality, the earlier
                    // test never catches this List member.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSupplierBankInformationList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractFinalDocumentsList)
                {
                    // ContractFinalDocumentsList returns after thirty-nine failed comparisons.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractFinalDocumentsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractAttachmentsList)
                {
                    // ContractAttachmentsList is separate from ContractFinalDocumentsList and
                    // AttestationDocumentsList, so each list field converts to its own tag.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractAttachmentsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LiquidationEndDate)
                {
                    // LiquidationEndDate completes the pair begun by LiquidationStartDate. It
                    // matches at the forty-second comparison, so an end-date input runs through
                    // forty-one failed tests first, the start-date test among them.
                    return ContractDetailModificationDetailFieldTypeEnum.LiquidationEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationEndDate)
                {
                    // EnvironmentObligationEndDate returns here and not at the base
                    // EnvironmentObligation or its start-date test, both of which it has already
                    // passed.
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationReason)
                {
                    // EnvironmentObligationReason is the last of the four environment-obligation
                    // members.
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationReason;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ReversionEndDate)
                {
                    // ReversionEndDate is tested after ReversionStartDate has been passed, and
                    // each date keeps its own internal member.
                    return ContractDetailModificationDetailFieldTypeEnum.ReversionEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ReversionReason)
                {
                    // ReversionReason, the forty-sixth comparison, closes the reversion group.
                    return ContractDetailModificationDetailFieldTypeEnum.ReversionReason;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationEndDate)
                {
                    // PostConsumptionObligationEndDate mirrors the end-date members of the
                    // environment-obligation and reversion groups.
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationReason)
                {
                    // PostConsumptionObligationReason returns its own member. No reason member
                    // falls back to its base obligation member.
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationReason;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractCession)
                {
                    // ContractCession returns after forty-eight failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractCession;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSaleDate)
                {
                    // ContractSaleDate, the fiftieth comparison, is one of several contract date
                    // members, and each of them has its own branch.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSaleDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProofOfDeposit)
                {
                    // ProofOfDeposit and ProofOfDepositDocument are distinct. The Document member
                    // is tested later and never returns this value.
                    return ContractDetailModificationDetailFieldTypeEnum.ProofOfDeposit;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayments)
                {
                    // AdvancePayments is the base member of the advance-payment fields that
                    // follow, and each of those has its own test.
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayments;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePaymentsPercentage)
                {
                    // AdvancePaymentsPercentage keeps its own tag, so a change to the percentage
                    // is not reported as a change to AdvancePayments.
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePaymentsPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayIndependentProperty)
                {
                    // AdvancePayIndependentProperty uses the AdvancePay prefix rather than
                    // AdvancePayments. Names are matched exactly as declared.
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayIndependentProperty;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayBankAccount)
                {
                    // AdvancePayBankAccount returns after fifty-four failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayBankAccount;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayOtherCheck)
                {
                    // AdvancePayOtherCheck and AdvancePayOtherDescription are tested back to back
                    // and map to separate members.
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayOtherCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayOtherDescription)
                {
                    // AdvancePayOtherDescription differs from AdvancePaymentOtherDocument, which
                    // is tested later under the AdvancePayment prefix.
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayOtherDescription;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AmortizationPlan)
                {
                    // AmortizationPlan, the fifty-eighth comparison, maps to itself.
                    return ContractDetailModificationDetailFieldTypeEnum.AmortizationPlan;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BusinessItem)
                {
                    // BusinessItem returns after fifty-eight failed comparisons.
                    return ContractDetailModificationDetailFieldTypeEnum.BusinessItem;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AssociatedContract)
                {
                    // AssociatedContract maps by name to the internal AssociatedContract member.
                    return ContractDetailModificationDetailFieldTypeEnum.AssociatedContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DeliverStartDate)
                {
                    // DeliverStartDate is the sixty-first comparison, well after DeliverEndDate.
                    // An input of this member therefore fails the DeliverEndDate test on its way
                    // here.
                    return ContractDetailModificationDetailFieldTypeEnum.DeliverStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.RegistrationNedded)
                {
                    // RegistrationNedded is used exactly as declared in both enums. The two
                    // spellings must stay identical for this branch to compile.
                    return ContractDetailModificationDetailFieldTypeEnum.RegistrationNedded;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProofOfDepositDocument)
                {
                    // ProofOfDepositDocument returns its own member, not ProofOfDeposit, which it
                    // passed earlier.
                    return ContractDetailModificationDetailFieldTypeEnum.ProofOfDepositDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePaymentOtherDocument)
                {
                    // AdvancePaymentOtherDocument is separate from AdvancePayOtherDescription and
                    // AdvancePayOtherCheck.
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePaymentOtherDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityAttachment)
                {
                    // FiduciaryEntityAttachment begins four FiduciaryEntity members, and each is
                    // mapped by its own test.
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityAttachment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityCode)
                {
                    // FiduciaryEntityCode, the sixty-sixth comparison, returns its own internal
                    // member.
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityAccountNumber)
                {
                    // FiduciaryEntityAccountNumber returns after sixty-six failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityAccountNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityNIT)
                {
                    // FiduciaryEntityNIT is matched by its exact name and closes the
                    // FiduciaryEntity group.
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityNIT;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DocumentsSignedByBuyerAndSupplier)
                {
                    // DocumentsSignedByBuyerAndSupplier maps to the internal member with the same
                    // name.
                    return ContractDetailModificationDetailFieldTypeEnum.DocumentsSignedByBuyerAndSupplier;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LiquidationMinuteDocument)
                {
                    // LiquidationMinuteDocument is a separate member from Liquidation and the
                    // liquidation dates, and none of their tests catches it.
                    return ContractDetailModificationDetailFieldTypeEnum.LiquidationMinuteDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DocumentOnAwardChanged)
                {
                    // DocumentOnAwardChanged returns after seventy failed comparisons.
                    return ContractDetailModificationDetailFieldTypeEnum.DocumentOnAwardChanged;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AttestationDocumentsList)
                {
                    // AttestationDocumentsList is another list field for which only the tag is
                    // converted.
                    return ContractDetailModificationDetailFieldTypeEnum.AttestationDocumentsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestStartDate)
                {
                    // ComplianceInvestStartDate begins the compliance date pairs. Each StartDate
                    // and EndDate pair is tested in that order for invest, repay, contract, wages,
                    // works, service, goods and other.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestEndDate)
                {
                    // ComplianceInvestEndDate returns here after the start-date test above has
                    // failed for it.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayStartDate)
                {
                    // ComplianceRepayStartDate, the seventy-fifth comparison, returns the repay
                    // start-date member.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayEndDate)
                {
                    // ComplianceRepayEndDate completes the repay date pair.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractStartDate)
                {
                    // ComplianceContractStartDate is distinct from ContractStartDate, which was
                    // tested earlier and which an input of this member has already passed.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractEndDate)
                {
                    // ComplianceContractEndDate likewise differs from ContractEndDate.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesStartDate)
                {
                    // ComplianceWagesStartDate, the seventy-ninth comparison, returns its own
                    // member.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesEndDate)
                {
                    // ComplianceWagesEndDate returns after seventy-nine failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksStartDate)
                {
                    // ComplianceWorksStartDate begins the works date pair.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksEndDate)
                {
                    // ComplianceWorksEndDate returns its own end-date member.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceStartDate)
                {
                    // ComplianceServiceStartDate, the eighty-third comparison, returns the service
                    // start-date member.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceEndDate)
                {
                    // ComplianceServiceEndDate completes the service date pair.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsStartDate)
                {
                    // ComplianceGoodsStartDate returns after eighty-four failed comparisons.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsEndDate)
                {
                    // ComplianceGoodsEndDate completes the goods date pair.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherStartDate)
                {
                    // ComplianceOtherStartDate is distinct from ComplianceOther and
                    // ComplianceOtherDescription, both of which are tested later.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherEndDate)
                {
                    // ComplianceOtherEndDate is the last of the sixteen compliance date members,
                    // which fill comparisons seventy-three through eighty-eight.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DueDateToDeliverWarranties)
                {
                    // DueDateToDeliverWarranties returns after eighty-eight failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.DueDateToDeliverWarranties;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DefinePaymentPlan)
                {
                    // DefinePaymentPlan is separate from PaymentMethod and PaymentTerm, which were
                    // tested earlier.
                    return ContractDetailModificationDetailFieldTypeEnum.DefinePaymentPlan;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BPINCode)
                {
                    // BPINCode and BPINYear are tested here, while BPINItems is tested much later,
                    // and each returns its own member.
                    return ContractDetailModificationDetailFieldTypeEnum.BPINCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BPINYear)
                {
                    // BPINYear, the ninety-second comparison, returns the internal BPINYear
                    // member.
                    return ContractDetailModificationDetailFieldTypeEnum.BPINYear;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreement)
                {
                    // SIIFIntegrationFrameworkAgreement is the base of three framework-agreement
                    // members tested in a row.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreement;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreementPoint)
                {
                    // SIIFIntegrationFrameworkAgreementPoint returns its own member, not the base
                    // agreement member above.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreementPoint;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreementPillar)
                {
                    // SIIFIntegrationFrameworkAgreementPillar closes the framework-agreement run.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreementPillar;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ExtendedDays)
                {
                    // ExtendedDays returns after ninety-five failed comparisons.
                    return ContractDetailModificationDetailFieldTypeEnum.ExtendedDays;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralNationalBudget)
                {
                    // SIIFIntegrationGeneralNationalBudget returns the value member. Its Check
                    // counterpart is tested much later and maps to the separate Check member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralNationalBudget;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralSystemOfParticipations)
                {
                    // SIIFIntegrationGeneralSystemOfParticipations, like the budget above, has a
                    // Check counterpart with its own test.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralSystemOfParticipations;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralRoyaltySystem)
                {
                    // SIIFIntegrationGeneralRoyaltySystem maps to itself, while
                    // SIIFIntegrationGeneralRoyaltySystemCheck is tested near the end of the
                    // sequence.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralRoyaltySystem;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesAGRI)
                {
                    // SIIFIntegrationOwnResourcesAGRI is the hundredth comparison. It is a
                    // different member from SIIFIntegrationOwnResources, despite the shared
                    // prefix.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesAGRI;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCreditResources)
                {
                    // SIIFIntegrationCreditResources returns after one hundred failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCreditResources;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResources)
                {
                    // SIIFIntegrationOwnResources is tested after the AGRI member. Exact equality
                    // keeps the two apart whatever order their tests are in.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResources;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationBudgetOriginTotal)
                {
                    // SIIFIntegrationBudgetOriginTotal is distinct from
                    // SIIFIntegrationBudgetOrigin, whose earlier test an input of this member has
                    // already failed.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationBudgetOriginTotal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Duration)
                {
                    // Duration and DurationType are adjacent but map to separate members.
                    return ContractDetailModificationDetailFieldTypeEnum.Duration;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DurationType)
                {
                    // DurationType, the one hundred fifth comparison, returns the internal
                    // DurationType member.
                    return ContractDetailModificationDetailFieldTypeEnum.DurationType;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContract)
                {
                    // ComplianceContract begins the compliance amount groups: a leading member
                    // followed by Percentage and Value members, for contract, goods, investment,
                    // other, repayment, service, wages and works.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractPercentage)
                {
                    // ComplianceContractPercentage returns its own member, never
                    // ComplianceContract.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractValue)
                {
                    // ComplianceContractValue closes the contract group.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsQuality)
                {
                    // ComplianceGoodsQuality leads the goods group. The goods dates tested earlier
                    // are separate members.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsQuality;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsPercentage)
                {
                    // ComplianceGoodsPercentage, the one hundred tenth comparison, returns its own
                    // member.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsValue)
                {
                    // ComplianceGoodsValue returns after one hundred ten failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestment)
                {
                    // ComplianceInvestment leads the investment group, whose later members use the
                    // shorter ComplianceInvest prefix.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestPercentage)
                {
                    // ComplianceInvestPercentage is matched by its exact name.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestValue)
                {
                    // ComplianceInvestValue closes the investment group.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOther)
                {
                    // ComplianceOther leads a group of four rather than three, because it adds
                    // ComplianceOtherDescription before the percentage and value.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOther;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherDescription)
                {
                    // ComplianceOtherDescription returns its own member, separate from
                    // AdvancePayOtherDescription, which was tested earlier.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherDescription;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherPercentage)
                {
                    // ComplianceOtherPercentage, the one hundred seventeenth comparison, returns
                    // its own member.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherValue)
                {
                    // ComplianceOtherValue closes the other group.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayment)
                {
                    // ComplianceRepayment leads the repayment group, whose later members use the
                    // ComplianceRepay prefix.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayPercentage)
                {
                    // ComplianceRepayPercentage returns after one hundred nineteen failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayValue)
                {
                    // ComplianceRepayValue closes the repayment group.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceQuality)
                {
                    // ComplianceServiceQuality leads the service group, separate from the service
                    // dates tested earlier.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceQuality;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServicePercentage)
                {
                    // ComplianceServicePercentage maps to itself.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServicePercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceValue)
                {
                    // ComplianceServiceValue closes the service group.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWages)
                {
                    // ComplianceWages leads the wages group and is the one hundred twenty-fifth
                    // comparison.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWages;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesPercentage)
                {
                    // ComplianceWagesPercentage maps to itself.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesValue)
                {
                    // ComplianceWagesValue closes the wages group.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksQuality)
                {
                    // ComplianceWorksQuality leads the works group.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksQuality;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksPercentage)
                {
                    // ComplianceWorksPercentage returns after one hundred twenty-eight failed
                    // tests.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksValue)
                {
                    // ComplianceWorksValue ends the compliance amount groups, which span
                    // comparisons one hundred six through one hundred thirty.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.WarrantyDocument)
                {
                    // WarrantyDocument is separate from DueDateToDeliverWarranties, so a document
                    // change and a due-date change convert to different tags.
                    return ContractDetailModificationDetailFieldTypeEnum.WarrantyDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Reference)
                {
                    // Reference returns the internal Reference member after one hundred thirty-one
                    // failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.Reference;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplyWithMinimalPurchaseFromSmallProducers)
                {
                    // ComplyWithMinimalPurchaseFromSmallProducers uses the Comply prefix, not
                    // Compliance, and is matched by its exact name.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplyWithMinimalPurchaseFromSmallProducers;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.HasItemsNotRelatedToTheArticle)
                {
                    // HasItemsNotRelatedToTheArticle maps to itself.
                    return ContractDetailModificationDetailFieldTypeEnum.HasItemsNotRelatedToTheArticle;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BPINItems)
                {
                    // BPINItems is the third BPIN member and is tested well after BPINCode and
                    // BPINYear.
                    return ContractDetailModificationDetailFieldTypeEnum.BPINItems;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentalSustainability)
                {
                    // EnvironmentalSustainability is not part of the EnvironmentObligation group
                    // and has its own member.
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentalSustainability;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AcquireEnvironmentalRequirements)
                {
                    // AcquireEnvironmentalRequirements, the one hundred thirty-seventh comparison,
                    // returns its own member.
                    return ContractDetailModificationDetailFieldTypeEnum.AcquireEnvironmentalRequirements;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BidEvaluationCriteriaAssociated)
                {
                    // BidEvaluationCriteriaAssociated and ContractualObligationsAssociated are
                    // adjacent, separate tests.
                    return ContractDetailModificationDetailFieldTypeEnum.BidEvaluationCriteriaAssociated;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractualObligationsAssociated)
                {
                    // ContractualObligationsAssociated returns its own member.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractualObligationsAssociated;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EcoLabelingUsed)
                {
                    // EcoLabelingUsed maps to itself.
                    return ContractDetailModificationDetailFieldTypeEnum.EcoLabelingUsed;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProcessAssociatedWithSentenceT302)
                {
                    // ProcessAssociatedWithSentenceT302 is matched by its exact name as declared
                    // in both enums.
                    return ContractDetailModificationDetailFieldTypeEnum.ProcessAssociatedWithSentenceT302;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralNationalBudgetCheck)
                {
                    // SIIFIntegrationGeneralNationalBudgetCheck starts the Check members. Each
                    // returns the internal Check member, never the value member tested earlier.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralNationalBudgetCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralSystemOfParticipationsCheck)
                {
                    // SIIFIntegrationGeneralSystemOfParticipationsCheck is the one hundred
                    // forty-third comparison and returns the Check member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralSystemOfParticipationsCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForEducationCheck)
                {
                    // From here on, most Check members come just before their value members: the
                    // education Check test precedes the SIIFIntegrationParticipationForEducation
                    // test.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForEducationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForEducation)
                {
                    // SIIFIntegrationParticipationForEducation returns the value member after the
                    // previous test, for its Check member, has failed.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForEducation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForHealthCheck)
                {
                    // The health pair follows the same Check-then-value order as education.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForHealthCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForHealth)
                {
                    // SIIFIntegrationParticipationForHealth returns after one hundred forty-six
                    // failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForHealth;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeParticipationCheck)
                {
                    // SIIFIntegrationGeneralPurposeParticipationCheck is distinct from the other
                    // GeneralPurpose Check members further down.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeParticipationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeParticipation)
                {
                    // SIIFIntegrationGeneralPurposeParticipation returns the value member of that
                    // pair.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeParticipation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSportsAndRecreationCheck)
                {
                    // SIIFIntegrationSportsAndRecreationCheck, the one hundred fiftieth
                    // comparison, returns the Check member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSportsAndRecreationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSportsAndRecreation)
                {
                    // SIIFIntegrationSportsAndRecreation returns its value member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSportsAndRecreation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCultureCheck)
                {
                    // SIIFIntegrationCultureCheck maps to the Check member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCultureCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCulture)
                {
                    // SIIFIntegrationCulture returns after one hundred fifty-two failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCulture;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeFreeInvestmentCheck)
                {
                    // SIIFIntegrationGeneralPurposeFreeInvestmentCheck is matched exactly, so it
                    // is not confused with the GeneralPurposeParticipation Check member that
                    // shares its prefix.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeFreeInvestmentCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeFreeInvestment)
                {
                    // SIIFIntegrationGeneralPurposeFreeInvestment returns the value member of the
                    // free-investment pair.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeFreeInvestment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck)
                {
                    // SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck, the one hundred
                    // fifty-sixth comparison, returns the Check member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeUnrestrictedCategories)
                {
                    // SIIFIntegrationGeneralPurposeUnrestrictedCategories returns its value
                    // member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeUnrestrictedCategories;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSpecialAllocationsCheck)
                {
                    // SIIFIntegrationSpecialAllocationsCheck maps to the Check member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSpecialAllocationsCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSpecialAllocations)
                {
                    // SIIFIntegrationSpecialAllocations returns after one hundred fifty-eight
                    // failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSpecialAllocations;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSchoolFeedingProgramsCheck)
                {
                    // SIIFIntegrationSchoolFeedingProgramsCheck is the one hundred sixtieth
                    // comparison.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSchoolFeedingProgramsCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSchoolFeedingPrograms)
                {
                    // SIIFIntegrationSchoolFeedingPrograms returns the value member of the
                    // school-feeding pair.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSchoolFeedingPrograms;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck)
                {
                    // SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck maps to its same-named
                    // Check member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationMunicipalitiesBanksMagdalenaRiver)
                {
                    // SIIFIntegrationMunicipalitiesBanksMagdalenaRiver returns its value member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationMunicipalitiesBanksMagdalenaRiver;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIndigenousReservesCheck)
                {
                    // SIIFIntegrationIndigenousReservesCheck, the one hundred sixty-fourth
                    // comparison, returns the Check member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIndigenousReservesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIndigenousReserves)
                {
                    // SIIFIntegrationIndigenousReserves returns after one hundred sixty-four
                    // failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIndigenousReserves;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationDrinkingWaterAndBasicSanitationCheck)
                {
                    // SIIFIntegrationDrinkingWaterAndBasicSanitationCheck maps to the Check
                    // member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationDrinkingWaterAndBasicSanitationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationDrinkingWaterAndBasicSanitation)
                {
                    // SIIFIntegrationDrinkingWaterAndBasicSanitation returns its value member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationDrinkingWaterAndBasicSanitation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationComprehensiveEarlyChildhoodCareCheck)
                {
                    // SIIFIntegrationComprehensiveEarlyChildhoodCareCheck, the one hundred
                    // sixty-eighth comparison, returns the Check member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationComprehensiveEarlyChildhoodCareCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationComprehensiveEarlyChildhoodCare)
                {
                    // SIIFIntegrationComprehensiveEarlyChildhoodCare closes the run of adjacent
                    // Check and value pairs.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationComprehensiveEarlyChildhoodCare;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralRoyaltySystemCheck)
                {
                    // From here the Check members stand alone. Their value members, from the
                    // general royalty system on, were tested in an earlier run.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralRoyaltySystemCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesAGRICheck)
                {
                    // SIIFIntegrationOwnResourcesAGRICheck is separate from
                    // SIIFIntegrationOwnResourcesCheck, which is tested two comparisons later.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesAGRICheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCreditResourcesCheck)
                {
                    // SIIFIntegrationCreditResourcesCheck returns after one hundred seventy-one
                    // failed tests.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCreditResourcesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesCheck)
                {
                    // SIIFIntegrationOwnResourcesCheck returns its own Check member, not the AGRI
                    // one.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SPGRIntegrationItemList)
                {
                    // SPGRIntegrationItemList is the one hundred seventy-fourth and last test of
                    // the first sequence. An input that matches none of these goes on to the tests
                    // that follow and, if it fails them all, reaches the throw.
                    return ContractDetailModificationDetailFieldTypeEnum.SPGRIntegrationItemList;
                }
                // XAttribute1 to XAttribute5 sit here; XAttribute6 to XAttribute23 follow further
                // down. Each number maps to the internal member with the same number.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Description)
                {
                    // The data-contract Description is paired with the internal Description here
                    // as well, as in every test of this sequence.
                    return ContractDetailModificationDetailFieldTypeEnum.Description;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Liquidation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Liquidation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LiquidationStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LiquidationStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Reversion)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Reversion;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ReversionStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ReversionStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DeliverEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DeliverEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractEndDate)
                {
                    // ContractEndDate is paired with the internal ContractEndDate; every pairing
                    // in the method uses identical member names.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplierBankInformation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSupplierBankInformation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdditionalLocationsList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdditionalLocationsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSignatureDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSignatureDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.StandardDeliveryCondition)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.StandardDeliveryCondition;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsRenewable)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsRenewable;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.RenewalDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.RenewalDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsBreakable)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsBreakable;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BreakingDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BreakingDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AddressOfOperation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AddressOfOperation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PaymentMethod)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PaymentMethod;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PaymentTerm)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PaymentTerm;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.InternalComments)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.InternalComments;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationExpenseType)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationExpenseType;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationBudgetOrigin)
                {
                    // A rename of SIIFIntegrationBudgetOrigin in either enum must be made wherever
                    // the member appears, or the method stops compiling.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationBudgetOrigin;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationRegisteredInSIIF)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationRegisteredInSIIF;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCDPBalance)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCDPBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationVigenciaBalance)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationVigenciaBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIntegrationState)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIntegrationState;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIntegrationDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIntegrationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationAuthorizationCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationAuthorizationCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationItemList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationItemList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationItemList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationItemList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationCommitedFundsBalance)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationCommitedFundsBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationFutureFundsBalance)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationFutureFundsBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationIntegrationDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationIntegrationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationIntegrationState)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationIntegrationState;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplierBankInformationList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSupplierBankInformationList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractFinalDocumentsList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractFinalDocumentsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractAttachmentsList)
                {
                    // ContractAttachmentsList pairs with its same-named internal member.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractAttachmentsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LiquidationEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LiquidationEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationReason)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationReason;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ReversionEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ReversionEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ReversionReason)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ReversionReason;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationReason)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationReason;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractCession)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractCession;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSaleDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSaleDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProofOfDeposit)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProofOfDeposit;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayments)
                {
                    // The returned AdvancePayments member is widened to the nullable return type
                    // without any cast.
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayments;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePaymentsPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePaymentsPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayIndependentProperty)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayIndependentProperty;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayBankAccount)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayBankAccount;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayOtherCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayOtherCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayOtherDescription)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayOtherDescription;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AmortizationPlan)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AmortizationPlan;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BusinessItem)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BusinessItem;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AssociatedContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AssociatedContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DeliverStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DeliverStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.RegistrationNedded)
                {
                    // RegistrationNedded appears here with the same spelling as in its other
                    // tests.
                    return ContractDetailModificationDetailFieldTypeEnum.RegistrationNedded;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProofOfDepositDocument)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProofOfDepositDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePaymentOtherDocument)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePaymentOtherDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityAttachment)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityAttachment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityAccountNumber)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityAccountNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityNIT)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityNIT;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DocumentsSignedByBuyerAndSupplier)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DocumentsSignedByBuyerAndSupplier;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LiquidationMinuteDocument)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LiquidationMinuteDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DocumentOnAwardChanged)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DocumentOnAwardChanged;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AttestationDocumentsList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AttestationDocumentsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestStartDate)
                {
                    // ComplianceInvestStartDate pairs with the internal ComplianceInvestStartDate,
                    // which keeps the date apart from ComplianceInvestEndDate.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DueDateToDeliverWarranties)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DueDateToDeliverWarranties;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DefinePaymentPlan)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DefinePaymentPlan;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BPINCode)
                {
                    // BPINCode maps to BPINCode, never to BPINYear or BPINItems.
                    return ContractDetailModificationDetailFieldTypeEnum.BPINCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BPINYear)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BPINYear;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreement)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreement;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreementPoint)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreementPoint;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreementPillar)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreementPillar;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ExtendedDays)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ExtendedDays;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralNationalBudget)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralNationalBudget;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralSystemOfParticipations)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralSystemOfParticipations;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralRoyaltySystem)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralRoyaltySystem;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesAGRI)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesAGRI;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCreditResources)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCreditResources;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResources)
                {
                    // SIIFIntegrationOwnResources pairs with the member of that exact name, while
                    // SIIFIntegrationOwnResourcesAGRI has its own test.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResources;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationBudgetOriginTotal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationBudgetOriginTotal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Duration)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Duration;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DurationType)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DurationType;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsQuality)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsQuality;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestment)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOther)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOther;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherDescription)
                {
                    // ComplianceOtherDescription pairs with itself.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherDescription;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayment)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceQuality)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceQuality;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServicePercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServicePercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWages)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWages;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksQuality)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksQuality;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.WarrantyDocument)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.WarrantyDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Reference)
                {
                    // Reference maps to the internal Reference member.
                    return ContractDetailModificationDetailFieldTypeEnum.Reference;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplyWithMinimalPurchaseFromSmallProducers)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplyWithMinimalPurchaseFromSmallProducers;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.HasItemsNotRelatedToTheArticle)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.HasItemsNotRelatedToTheArticle;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BPINItems)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BPINItems;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentalSustainability)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentalSustainability;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AcquireEnvironmentalRequirements)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AcquireEnvironmentalRequirements;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BidEvaluationCriteriaAssociated)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BidEvaluationCriteriaAssociated;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractualObligationsAssociated)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractualObligationsAssociated;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EcoLabelingUsed)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EcoLabelingUsed;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProcessAssociatedWithSentenceT302)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProcessAssociatedWithSentenceT302;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralNationalBudgetCheck)
                {
                    // The Check member goes to the internal Check member, as it does everywhere in
                    // this method.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralNationalBudgetCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralSystemOfParticipationsCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralSystemOfParticipationsCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForEducationCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForEducationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForEducation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForEducation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForHealthCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForHealthCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForHealth)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForHealth;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeParticipationCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeParticipationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeParticipation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeParticipation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSportsAndRecreationCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSportsAndRecreationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSportsAndRecreation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSportsAndRecreation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCultureCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCultureCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCulture)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCulture;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeFreeInvestmentCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeFreeInvestmentCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeFreeInvestment)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeFreeInvestment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeUnrestrictedCategories)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeUnrestrictedCategories;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSpecialAllocationsCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSpecialAllocationsCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSpecialAllocations)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSpecialAllocations;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSchoolFeedingProgramsCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSchoolFeedingProgramsCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSchoolFeedingPrograms)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSchoolFeedingPrograms;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck)
                {
                    // SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck pairs with its
                    // same-named internal member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationMunicipalitiesBanksMagdalenaRiver)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationMunicipalitiesBanksMagdalenaRiver;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIndigenousReservesCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIndigenousReservesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIndigenousReserves)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIndigenousReserves;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationDrinkingWaterAndBasicSanitationCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationDrinkingWaterAndBasicSanitationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationDrinkingWaterAndBasicSanitation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationDrinkingWaterAndBasicSanitation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationComprehensiveEarlyChildhoodCareCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationComprehensiveEarlyChildhoodCareCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationComprehensiveEarlyChildhoodCare)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationComprehensiveEarlyChildhoodCare;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralRoyaltySystemCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralRoyaltySystemCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesAGRICheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesAGRICheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCreditResourcesCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCreditResourcesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SPGRIntegrationItemList)
                {
                    // SPGRIntegrationItemList ends this sequence, as it ends the first one.
                    return ContractDetailModificationDetailFieldTypeEnum.SPGRIntegrationItemList;
                }
                // Separate from CreationDate above; each has its own internal counterpart.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Description)
                {
                    // Description is again paired by name with the internal Description member.
                    return ContractDetailModificationDetailFieldTypeEnum.Description;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Liquidation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Liquidation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LiquidationStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LiquidationStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Reversion)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Reversion;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ReversionStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ReversionStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DeliverEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DeliverEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractEndDate)
                {
                    // The internal ContractEndDate comes back wrapped in the nullable result, so
                    // HasValue is true.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplierBankInformation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSupplierBankInformation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdditionalLocationsList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdditionalLocationsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSignatureDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSignatureDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.StandardDeliveryCondition)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.StandardDeliveryCondition;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsRenewable)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsRenewable;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.RenewalDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.RenewalDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsBreakable)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsBreakable;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BreakingDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BreakingDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AddressOfOperation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AddressOfOperation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PaymentMethod)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PaymentMethod;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PaymentTerm)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PaymentTerm;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.InternalComments)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.InternalComments;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationExpenseType)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationExpenseType;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationBudgetOrigin)
                {
                    // SIIFIntegrationBudgetOrigin pairs only with the internal member of the same
                    // name, not with the Total member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationBudgetOrigin;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationRegisteredInSIIF)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationRegisteredInSIIF;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCDPBalance)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCDPBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationVigenciaBalance)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationVigenciaBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIntegrationState)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIntegrationState;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIntegrationDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIntegrationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationAuthorizationCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationAuthorizationCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationItemList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationItemList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationItemList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationItemList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationCommitedFundsBalance)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationCommitedFundsBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationFutureFundsBalance)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationFutureFundsBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationIntegrationDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationIntegrationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationIntegrationState)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationIntegrationState;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplierBankInformationList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSupplierBankInformationList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractFinalDocumentsList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractFinalDocumentsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractAttachmentsList)
                {
                    // ContractAttachmentsList returns the internal ContractAttachmentsList tag.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractAttachmentsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LiquidationEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LiquidationEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationReason)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationReason;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ReversionEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ReversionEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ReversionReason)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ReversionReason;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationReason)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationReason;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractCession)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractCession;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSaleDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSaleDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProofOfDeposit)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProofOfDeposit;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayments)
                {
                    // AdvancePayments pairs with the internal AdvancePayments member.
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayments;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePaymentsPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePaymentsPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayIndependentProperty)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayIndependentProperty;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayBankAccount)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayBankAccount;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayOtherCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayOtherCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayOtherDescription)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayOtherDescription;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AmortizationPlan)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AmortizationPlan;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BusinessItem)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BusinessItem;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AssociatedContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AssociatedContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DeliverStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DeliverStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.RegistrationNedded)
                {
                    // RegistrationNedded keeps its declared spelling on both sides of the pairing.
                    return ContractDetailModificationDetailFieldTypeEnum.RegistrationNedded;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProofOfDepositDocument)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProofOfDepositDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePaymentOtherDocument)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePaymentOtherDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityAttachment)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityAttachment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityAccountNumber)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityAccountNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityNIT)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityNIT;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DocumentsSignedByBuyerAndSupplier)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DocumentsSignedByBuyerAndSupplier;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LiquidationMinuteDocument)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LiquidationMinuteDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DocumentOnAwardChanged)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DocumentOnAwardChanged;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AttestationDocumentsList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AttestationDocumentsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestStartDate)
                {
                    // ComplianceInvestStartDate returns the internal start-date member of the
                    // investment pair.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DueDateToDeliverWarranties)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DueDateToDeliverWarranties;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DefinePaymentPlan)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DefinePaymentPlan;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BPINCode)
                {
                    // BPINCode pairs with its same-named internal member.
                    return ContractDetailModificationDetailFieldTypeEnum.BPINCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BPINYear)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BPINYear;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreement)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreement;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreementPoint)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreementPoint;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreementPillar)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreementPillar;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ExtendedDays)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ExtendedDays;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralNationalBudget)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralNationalBudget;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralSystemOfParticipations)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralSystemOfParticipations;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralRoyaltySystem)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralRoyaltySystem;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesAGRI)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesAGRI;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCreditResources)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCreditResources;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResources)
                {
                    // SIIFIntegrationOwnResources returns its own internal member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResources;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationBudgetOriginTotal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationBudgetOriginTotal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Duration)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Duration;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DurationType)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DurationType;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsQuality)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsQuality;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestment)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOther)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOther;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherDescription)
                {
                    // ComplianceOtherDescription returns its same-named internal member.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherDescription;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayment)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceQuality)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceQuality;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServicePercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServicePercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWages)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWages;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksQuality)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksQuality;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.WarrantyDocument)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.WarrantyDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Reference)
                {
                    // Reference pairs with the internal Reference member.
                    return ContractDetailModificationDetailFieldTypeEnum.Reference;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplyWithMinimalPurchaseFromSmallProducers)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplyWithMinimalPurchaseFromSmallProducers;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.HasItemsNotRelatedToTheArticle)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.HasItemsNotRelatedToTheArticle;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BPINItems)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BPINItems;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentalSustainability)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentalSustainability;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AcquireEnvironmentalRequirements)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AcquireEnvironmentalRequirements;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BidEvaluationCriteriaAssociated)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BidEvaluationCriteriaAssociated;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractualObligationsAssociated)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractualObligationsAssociated;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EcoLabelingUsed)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EcoLabelingUsed;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProcessAssociatedWithSentenceT302)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProcessAssociatedWithSentenceT302;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralNationalBudgetCheck)
                {
                    // SIIFIntegrationGeneralNationalBudgetCheck maps to the internal Check member,
                    // not the budget value member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralNationalBudgetCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralSystemOfParticipationsCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralSystemOfParticipationsCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForEducationCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForEducationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForEducation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForEducation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForHealthCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForHealthCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForHealth)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForHealth;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeParticipationCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeParticipationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeParticipation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeParticipation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSportsAndRecreationCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSportsAndRecreationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSportsAndRecreation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSportsAndRecreation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCultureCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCultureCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCulture)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCulture;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeFreeInvestmentCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeFreeInvestmentCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeFreeInvestment)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeFreeInvestment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeUnrestrictedCategories)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeUnrestrictedCategories;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSpecialAllocationsCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSpecialAllocationsCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSpecialAllocations)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSpecialAllocations;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSchoolFeedingProgramsCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSchoolFeedingProgramsCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSchoolFeedingPrograms)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSchoolFeedingPrograms;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck)
                {
                    // SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck returns its same-named
                    // Check member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationMunicipalitiesBanksMagdalenaRiver)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationMunicipalitiesBanksMagdalenaRiver;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIndigenousReservesCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIndigenousReservesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIndigenousReserves)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIndigenousReserves;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationDrinkingWaterAndBasicSanitationCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationDrinkingWaterAndBasicSanitationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationDrinkingWaterAndBasicSanitation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationDrinkingWaterAndBasicSanitation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationComprehensiveEarlyChildhoodCareCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationComprehensiveEarlyChildhoodCareCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationComprehensiveEarlyChildhoodCare)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationComprehensiveEarlyChildhoodCare;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralRoyaltySystemCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralRoyaltySystemCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesAGRICheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesAGRICheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCreditResourcesCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCreditResourcesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SPGRIntegrationItemList)
                {
                    // SPGRIntegrationItemList closes this sequence.
                    return ContractDetailModificationDetailFieldTypeEnum.SPGRIntegrationItemList;
                }
                // Members with a trailing 2 are separate from the plain ones; LocalityCode2 does
                // not fall back to LocalityCode.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Description)
                {
                    // Description is paired by name with the internal Description member in this
                    // sequence too.
                    return ContractDetailModificationDetailFieldTypeEnum.Description;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Liquidation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Liquidation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LiquidationStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LiquidationStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Reversion)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Reversion;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ReversionStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ReversionStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DeliverEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DeliverEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractEndDate)
                {
                    // ContractEndDate returns the internal ContractEndDate member, converted to
                    // the nullable return type.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplierBankInformation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSupplierBankInformation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdditionalLocationsList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdditionalLocationsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSignatureDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSignatureDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.StandardDeliveryCondition)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.StandardDeliveryCondition;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsRenewable)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsRenewable;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.RenewalDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.RenewalDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsBreakable)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsBreakable;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BreakingDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BreakingDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AddressOfOperation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AddressOfOperation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PaymentMethod)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PaymentMethod;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PaymentTerm)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PaymentTerm;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.InternalComments)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.InternalComments;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationExpenseType)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationExpenseType;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationBudgetOrigin)
                {
                    // SIIFIntegrationBudgetOrigin maps to the member of the same name.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationBudgetOrigin;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationRegisteredInSIIF)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationRegisteredInSIIF;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCDPBalance)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCDPBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationVigenciaBalance)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationVigenciaBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIntegrationState)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIntegrationState;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIntegrationDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIntegrationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationAuthorizationCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationAuthorizationCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationItemList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationItemList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationItemList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationItemList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationCommitedFundsBalance)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationCommitedFundsBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationFutureFundsBalance)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationFutureFundsBalance;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationIntegrationDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationIntegrationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFCommitmentIntegrationIntegrationState)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFCommitmentIntegrationIntegrationState;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplierBankInformationList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSupplierBankInformationList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractFinalDocumentsList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractFinalDocumentsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractAttachmentsList)
                {
                    // ContractAttachmentsList pairs with the internal ContractAttachmentsList
                    // member.
                    return ContractDetailModificationDetailFieldTypeEnum.ContractAttachmentsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LiquidationEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LiquidationEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentObligationReason)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentObligationReason;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ReversionEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ReversionEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ReversionReason)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ReversionReason;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PostConsumptionObligationReason)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PostConsumptionObligationReason;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractCession)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractCession;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractSaleDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractSaleDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProofOfDeposit)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProofOfDeposit;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayments)
                {
                    // AdvancePayments pairs with the internal AdvancePayments member.
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayments;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePaymentsPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePaymentsPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayIndependentProperty)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayIndependentProperty;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayBankAccount)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayBankAccount;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayOtherCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayOtherCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePayOtherDescription)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePayOtherDescription;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AmortizationPlan)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AmortizationPlan;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BusinessItem)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BusinessItem;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AssociatedContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AssociatedContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DeliverStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DeliverStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.RegistrationNedded)
                {
                    // RegistrationNedded is named identically in the test and in the return.
                    return ContractDetailModificationDetailFieldTypeEnum.RegistrationNedded;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProofOfDepositDocument)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProofOfDepositDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AdvancePaymentOtherDocument)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AdvancePaymentOtherDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityAttachment)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityAttachment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityAccountNumber)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityAccountNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.FiduciaryEntityNIT)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.FiduciaryEntityNIT;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DocumentsSignedByBuyerAndSupplier)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DocumentsSignedByBuyerAndSupplier;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LiquidationMinuteDocument)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LiquidationMinuteDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DocumentOnAwardChanged)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DocumentOnAwardChanged;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AttestationDocumentsList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AttestationDocumentsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestStartDate)
                {
                    // ComplianceInvestStartDate returns the internal investment start-date member.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherEndDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherEndDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DueDateToDeliverWarranties)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DueDateToDeliverWarranties;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DefinePaymentPlan)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DefinePaymentPlan;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BPINCode)
                {
                    // BPINCode returns the internal BPINCode member.
                    return ContractDetailModificationDetailFieldTypeEnum.BPINCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BPINYear)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BPINYear;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreement)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreement;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreementPoint)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreementPoint;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationFrameworkAgreementPillar)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationFrameworkAgreementPillar;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ExtendedDays)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ExtendedDays;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralNationalBudget)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralNationalBudget;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralSystemOfParticipations)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralSystemOfParticipations;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralRoyaltySystem)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralRoyaltySystem;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesAGRI)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesAGRI;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCreditResources)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCreditResources;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResources)
                {
                    // SIIFIntegrationOwnResources maps to its same-named member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResources;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationBudgetOriginTotal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationBudgetOriginTotal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Duration)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Duration;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DurationType)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DurationType;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceContractValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceContractValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsQuality)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsQuality;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceGoodsValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceGoodsValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestment)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceInvestValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceInvestValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOther)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOther;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherDescription)
                {
                    // ComplianceOtherDescription returns its same-named internal member.
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherDescription;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceOtherValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceOtherValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayment)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceRepayValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceRepayValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceQuality)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceQuality;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServicePercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServicePercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceServiceValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceServiceValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWages)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWages;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWagesValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWagesValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksQuality)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksQuality;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksPercentage)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksPercentage;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplianceWorksValue)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplianceWorksValue;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.WarrantyDocument)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.WarrantyDocument;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Reference)
                {
                    // Reference pairs with the internal Reference member.
                    return ContractDetailModificationDetailFieldTypeEnum.Reference;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ComplyWithMinimalPurchaseFromSmallProducers)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ComplyWithMinimalPurchaseFromSmallProducers;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.HasItemsNotRelatedToTheArticle)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.HasItemsNotRelatedToTheArticle;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BPINItems)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BPINItems;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EnvironmentalSustainability)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EnvironmentalSustainability;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AcquireEnvironmentalRequirements)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AcquireEnvironmentalRequirements;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BidEvaluationCriteriaAssociated)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BidEvaluationCriteriaAssociated;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractualObligationsAssociated)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractualObligationsAssociated;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.EcoLabelingUsed)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.EcoLabelingUsed;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProcessAssociatedWithSentenceT302)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProcessAssociatedWithSentenceT302;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralNationalBudgetCheck)
                {
                    // SIIFIntegrationGeneralNationalBudgetCheck returns the internal Check member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralNationalBudgetCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralSystemOfParticipationsCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralSystemOfParticipationsCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForEducationCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForEducationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForEducation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForEducation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForHealthCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForHealthCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationParticipationForHealth)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationParticipationForHealth;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeParticipationCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeParticipationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeParticipation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeParticipation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSportsAndRecreationCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSportsAndRecreationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSportsAndRecreation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSportsAndRecreation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCultureCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCultureCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCulture)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCulture;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeFreeInvestmentCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeFreeInvestmentCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeFreeInvestment)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeFreeInvestment;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeUnrestrictedCategoriesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralPurposeUnrestrictedCategories)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralPurposeUnrestrictedCategories;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSpecialAllocationsCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSpecialAllocationsCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSpecialAllocations)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSpecialAllocations;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSchoolFeedingProgramsCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSchoolFeedingProgramsCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationSchoolFeedingPrograms)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationSchoolFeedingPrograms;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck)
                {
                    // SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck returns its same-named
                    // Check member.
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationMunicipalitiesBanksMagdalenaRiverCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationMunicipalitiesBanksMagdalenaRiver)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationMunicipalitiesBanksMagdalenaRiver;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIndigenousReservesCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIndigenousReservesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationIndigenousReserves)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationIndigenousReserves;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationDrinkingWaterAndBasicSanitationCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationDrinkingWaterAndBasicSanitationCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationDrinkingWaterAndBasicSanitation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationDrinkingWaterAndBasicSanitation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationComprehensiveEarlyChildhoodCareCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationComprehensiveEarlyChildhoodCareCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationComprehensiveEarlyChildhoodCare)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationComprehensiveEarlyChildhoodCare;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationGeneralRoyaltySystemCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationGeneralRoyaltySystemCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesAGRICheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesAGRICheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationCreditResourcesCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationCreditResourcesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SIIFIntegrationOwnResourcesCheck)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SIIFIntegrationOwnResourcesCheck;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SPGRIntegrationItemList)
                {
                    // SPGRIntegrationItemList is the final test before the throw, so any non-null
                    // input that fails this comparison ends in NotSupportedException.
                    return ContractDetailModificationDetailFieldTypeEnum.SPGRIntegrationItemList;
                }
                // Reached by any value that no branch above matches. This covers a data-contract
                // member added without a branch here, and a raw number cast into the data-contract
                // enum that names no member. Throwing here keeps an unknown field type from being
                // stored as some other field. A new member must get its own branch above, or calls
                // with it will fail.
                throw new NotSupportedException();
            }
            // Only reached when the input has no value. Every non-null input either returns inside
            // the block above or throws.
            return null;
        }
    }
}
