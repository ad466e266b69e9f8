using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using ContractEnums = Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Static conversions from service contract types to entity types. The members keep no state,
    /// so they can be called from any thread.
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps one contract date-type selector onto the entity enum of the same member name. The
        /// match is by member, not by number, so the two enums' underlying numeric values do not
        /// have to line up. A null input gives null, and any value not listed below throws. Each
        /// check compares against a distinct contract member, so the order of the checks does not
        /// change the result. The one exception would be two contract members sharing a numeric
        /// value: the first matching check then wins.
        /// </summary>
        public static DateTypeEnum? Transform(ContractEnums.DateTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                // Every branch below pairs a contract member with the entity member of the same
                // name. When a member is added to either enum, a matching branch is needed here,
                // or that value throws NotSupportedException.
                if (enumDcValue == ContractEnums.DateTypeDataContract.DDifferenceStatusDate)
                {
                    return Entities.DateTypeEnum.DDifferenceStatusDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DAnulatedStateDate)
                {
                    return Entities.DateTypeEnum.DAnulatedStateDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DAwardStateDate)
                {
                    return Entities.DateTypeEnum.DAwardStateDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DCancelStateDate)
                {
                    return Entities.DateTypeEnum.DCancelStateDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DClosedStateDate)
                {
                    return Entities.DateTypeEnum.DClosedStateDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DConfirmDate)
                {
                    return Entities.DateTypeEnum.DConfirmDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DConfirmDeadline)
                {
                    return Entities.DateTypeEnum.DConfirmDeadline;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DConfirmDeadlineInterval)
                {
                    return Entities.DateTypeEnum.DConfirmDeadlineInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DContractDate)
                {
                    return Entities.DateTypeEnum.DContractDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DDateInterval)
                {
                    return Entities.DateTypeEnum.DDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DExecDelay)
                {
                    return Entities.DateTypeEnum.DExecDelay;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DExecPredictedDeadline)
                {
                    return Entities.DateTypeEnum.DExecPredictedDeadline;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DExecPredictedDeadlineInterval)
                {
                    return Entities.DateTypeEnum.DExecPredictedDeadlineInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DExecPrevisionDate)
                {
                    return Entities.DateTypeEnum.DExecPrevisionDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DExecPrevisionDateInterval)
                {
                    return Entities.DateTypeEnum.DExecPrevisionDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DExecRealDeadline)
                {
                    return Entities.DateTypeEnum.DExecRealDeadline;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DExecRealDeadlineInterval)
                {
                    return Entities.DateTypeEnum.DExecRealDeadlineInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DExecRealDeadlineWorkingDays)
                {
                    return Entities.DateTypeEnum.DExecRealDeadlineWorkingDays;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DExecRealEndDate)
                {
                    return Entities.DateTypeEnum.DExecRealEndDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DExecRealEndDateInterval)
                {
                    return Entities.DateTypeEnum.DExecRealEndDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DExecRealStartDate)
                {
                    return Entities.DateTypeEnum.DExecRealStartDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DExecRealWorkingDaysInterval)
                {
                    return Entities.DateTypeEnum.DExecRealWorkingDaysInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DOfertStateDate)
                {
                    return Entities.DateTypeEnum.DOfertStateDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DPublicationDate)
                {
                    return Entities.DateTypeEnum.DPublicationDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DPublicationDateTime)
                {
                    return Entities.DateTypeEnum.DPublicationDateTime;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DPublicationDateTimeInterval)
                {
                    return Entities.DateTypeEnum.DPublicationDateTimeInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DRetractStateDate)
                {
                    return Entities.DateTypeEnum.DRetractStateDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DBidDeadline)
                {
                    return Entities.DateTypeEnum.DBidDeadline;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DBidDeadlineAddInfo)
                {
                    return Entities.DateTypeEnum.DBidDeadlineAddInfo;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DBidDeadlineInterval)
                {
                    return Entities.DateTypeEnum.DBidDeadlineInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DOpeningDate)
                {
                    return Entities.DateTypeEnum.DOpeningDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DOpeningDateInterval)
                {
                    return Entities.DateTypeEnum.DOpeningDateInterval;
                }
                // The differential interval selectors map to their own entity members, not to the
                // plain state dates they name.
                if (enumDcValue == ContractEnums.DateTypeDataContract.DDifferentialCancelDateInterval)
                {
                    return Entities.DateTypeEnum.DDifferentialCancelDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DDifferentialClosedDateInterval)
                {
                    return Entities.DateTypeEnum.DDifferentialClosedDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DDifferentialPublicationDateInterval)
                {
                    return Entities.DateTypeEnum.DDifferentialPublicationDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DDifferentialAwardStateDateInterval)
                {
                    return Entities.DateTypeEnum.DDifferentialAwardStateDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DDifferentialConfirmDateInterval)
                {
                    return Entities.DateTypeEnum.DDifferentialConfirmDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DDifferentialContractDateInterval)
                {
                    return Entities.DateTypeEnum.DDifferentialContractDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DDifferentialOfertStateDateInterval)
                {
                    return Entities.DateTypeEnum.DDifferentialOfertStateDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DDifferentialRetractStateDateInterval)
                {
                    return Entities.DateTypeEnum.DDifferentialRetractStateDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DPreviousImportDate)
                {
                    return Entities.DateTypeEnum.DPreviousImportDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DStatusDate)
                {
                    return Entities.DateTypeEnum.DStatusDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DLotUnawardedDateInterval)
                {
                    return Entities.DateTypeEnum.DLotUnawardedDateInterval;
                }
                // The modified date-time interval selectors from here on map one to one. They are
                // kept separate from the plain date intervals above, and none of them is folded
                // into another.
                if (enumDcValue == ContractEnums.DateTypeDataContract.DAnulatedStateModifiedDateTimeInterval)
                {
                    return Entities.DateTypeEnum.DAnulatedStateModifiedDateTimeInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DBidsOpeningDateInterval)
                {
                    return Entities.DateTypeEnum.DBidsOpeningDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DCancelStateModifiedDateTimeInterval)
                {
                    return Entities.DateTypeEnum.DCancelStateModifiedDateTimeInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DConfirmDateInterval)
                {
                    return Entities.DateTypeEnum.DConfirmDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DConfirmDeadlineDate)
                {
                    return Entities.DateTypeEnum.DConfirmDeadlineDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DConfirmDeadlineDateInterval)
                {
                    return Entities.DateTypeEnum.DConfirmDeadlineDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DContractDateInterval)
                {
                    return Entities.DateTypeEnum.DContractDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DContractExecModifiedDateTimeInterval)
                {
                    return Entities.DateTypeEnum.DContractExecModifiedDateTimeInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DExecEndDateInterval)
                {
                    return Entities.DateTypeEnum.DExecEndDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DGlobalModifiedDateTimeInterval)
                {
                    return Entities.DateTypeEnum.DGlobalModifiedDateTimeInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DOfertStateModifiedDateTimeInterval)
                {
                    return Entities.DateTypeEnum.DOfertStateModifiedDateTimeInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DPublicationDateInterval)
                {
                    return Entities.DateTypeEnum.DPublicationDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DPublicationDateTimeModifiedInterval)
                {
                    return Entities.DateTypeEnum.DPublicationDateTimeModifiedInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DAwardStateModifiedDateTimeInterval)
                {
                    return Entities.DateTypeEnum.DAwardStateModifiedDateTimeInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DRetractStateModifiedDateTimeInterval)
                {
                    return Entities.DateTypeEnum.DRetractStateModifiedDateTimeInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DPreviousImportDateTimeInterval)
                {
                    return Entities.DateTypeEnum.DPreviousImportDateTimeInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DBidsOpeningDateTimeInterval)
                {
                    return Entities.DateTypeEnum.DBidsOpeningDateTimeInterval;
                }
                // Scheduled selectors come in up to four forms: date, date interval, date-time and
                // date-time interval. Each form is a separate member and must be mapped on its
                // own. Mapping a date onto its interval would change what the selector means to
                // the entity side.
                if (enumDcValue == ContractEnums.DateTypeDataContract.DScheduledAwardDate)
                {
                    return Entities.DateTypeEnum.DScheduledAwardDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DScheduledAwardDateInterval)
                {
                    return Entities.DateTypeEnum.DScheduledAwardDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DScheduledAwardDateTime)
                {
                    return Entities.DateTypeEnum.DScheduledAwardDateTime;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DScheduledAwardDateTimeInterval)
                {
                    return Entities.DateTypeEnum.DScheduledAwardDateTimeInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DScheduledExecEndDate)
                {
                    return Entities.DateTypeEnum.DScheduledExecEndDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DScheduledExecEndDateInterval)
                {
                    return Entities.DateTypeEnum.DScheduledExecEndDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DScheduledExecEndDateTime)
                {
                    return Entities.DateTypeEnum.DScheduledExecEndDateTime;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DScheduledExecEndDateTimeInterval)
                {
                    return Entities.DateTypeEnum.DScheduledExecEndDateTimeInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DScheduledExecStartDate)
                {
                    return Entities.DateTypeEnum.DScheduledExecStartDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DScheduledExecStartDateInterval)
                {
                    return Entities.DateTypeEnum.DScheduledExecStartDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DScheduledExecStartDateTime)
                {
                    return Entities.DateTypeEnum.DScheduledExecStartDateTime;
                }
                // This member name is used exactly as both enums spell it, so renaming it on one
                // side alone breaks this branch at compile time.
                if (enumDcValue == ContractEnums.DateTypeDataContract.DBidsOpeningDateTimeClarifiactionInterval)
                {
                    return Entities.DateTypeEnum.DBidsOpeningDateTimeClarifiactionInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DBidsDeliveryDateTime)
                {
                    return Entities.DateTypeEnum.DBidsDeliveryDateTime;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DBidsDeliveryDateTimeInterval)
                {
                    return Entities.DateTypeEnum.DBidsDeliveryDateTimeInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DCallDate)
                {
                    return Entities.DateTypeEnum.DCallDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DCallDateInterval)
                {
                    return Entities.DateTypeEnum.DCallDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DLimitQualCandidatureDate)
                {
                    return Entities.DateTypeEnum.DLimitQualCandidatureDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DLimitQualCandidatureDateInterval)
                {
                    return Entities.DateTypeEnum.DLimitQualCandidatureDateInterval;
                }
                // Like the others, this member name must match on both enums exactly as written.
                if (enumDcValue == ContractEnums.DateTypeDataContract.DRealWorkStarDate)
                {
                    return Entities.DateTypeEnum.DRealWorkStarDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DScheduledDispatchDate)
                {
                    return Entities.DateTypeEnum.DScheduledDispatchDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DScheduledDispatchDateInterval)
                {
                    return Entities.DateTypeEnum.DScheduledDispatchDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DShopTestDate)
                {
                    return Entities.DateTypeEnum.DShopTestDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DShopTestDateInterval)
                {
                    return Entities.DateTypeEnum.DShopTestDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DClarificationDate)
                {
                    return Entities.DateTypeEnum.DClarificationDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DClarificationDateInterval)
                {
                    return Entities.DateTypeEnum.DClarificationDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DEvaluationEndDate)
                {
                    return Entities.DateTypeEnum.DEvaluationEndDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DEvaluationEndDateInterval)
                {
                    return Entities.DateTypeEnum.DEvaluationEndDateInterval;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DCandidaturesOpeningDate)
                {
                    return Entities.DateTypeEnum.DCandidaturesOpeningDate;
                }
                if (enumDcValue == ContractEnums.DateTypeDataContract.DCandidaturesOpeningDateInterval)
                {
                    return Entities.DateTypeEnum.DCandidaturesOpeningDateInterval;
                }
                // This is reached by any non-null value that has no branch above. That includes a
                // member added to the contract enum without a branch here, and a numeric value
                // that names no member. It is an error rather than a null, so an unknown selector
                // is never mistaken for a missing one.
                throw new NotSupportedException();
            }
            // A missing selector maps to "no date type" instead of failing. Only the absence of a
            // value is tolerated here; unknown values throw above.
            return null;
        }

        public static CustomList<DateTypeEnum> Transform(CustomListDataContract<ContractEnums.DateTypeDataContract> enumDcListValue)
        {
            // Stays null unless the input has items, which is what the method returns for null or
            // empty input.
            CustomList<DateTypeEnum> result = null;
            // Both a null list and a list with zero items return null rather than an empty list.
            // Callers therefore cannot tell an empty request from a missing one and must be ready
            // for a null result.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                // A new list is built, and the items and flag are copied across. The incoming
                // contract list is only read, never changed.
                result = new CustomList<DateTypeEnum>();
                // The "more results" flag is copied from the incoming list, so paging information
                // survives the conversion. It is only carried over when there is at least one
                // item, because an empty input returns null and the flag is dropped with it.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Items are converted in their original order, and duplicates are kept as they
                // come.
                foreach (ContractEnums.DateTypeDataContract item in enumDcListValue.Items)
                {
                    // Each item goes through the single-value overload. Items of this list are not
                    // nullable, so that overload never takes its null path here. It either yields
                    // a mapped value or throws NotSupportedException. One unknown item aborts the
                    // whole conversion, so no partly filled list is ever returned.
                    result.Add(Transform(item));
                }
            }
            return result;
        }
    }
}
