using System;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Static converters between the business enums in Entities.Common and the contract enums in
    /// Services.Contracts.Common. Every member is matched by name, never cast by number, so the two
    /// enums do not need the same underlying values. Any member without a branch here throws
    /// NotSupportedException, so a member added to either side fails at run time until a matching
    /// branch is added.
    /// </summary>
    public partial class CommonServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        #region Common ContentItemSearchOrderParamDataContract

        /// <summary>
        /// Transforms ContentItemSearchOrderParamEnum to ContentItemSearchOrderParamDataContract.
        /// </summary>
        /// <param name="enumValue">ContentItemSearchOrderParamEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract? Transform(
            Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum? enumValue)
        {
            // A null input passes straight through as null, so callers can forward an optional
            // order parameter without checking it first.
            if (enumValue != null)
            {
                // The branch order does not matter, because each member is compared for equality
                // and no member can match twice.
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.CreationDate)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.CreationDate;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.LastModified)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.LastModified;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.Relevance)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.Relevance;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.Notices)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.Notices;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.Subscriptions)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.Subscriptions;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.Agreements)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.Agreements;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.NoticesSearchResult)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.NoticesSearchResult;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.SubscriptionsSearchResult)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.SubscriptionsSearchResult;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.AgreementsSearchResult)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.AgreementsSearchResult;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.Agendas)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.Agendas;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.OpenCalls)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.OpenCalls;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum.OpenCallsSearchResult)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract.OpenCallsSearchResult;
                }
                // This is reached only by a non-null value that no branch covers, such as a newly
                // added member or an undefined number cast into the enum. It throws rather than
                // picking a default sort order.
                throw new NotSupportedException();
            }
            // Null means no ordering was given, which is different from an unsupported value.
            return null;
        }

        /// <summary>
        /// Transforms ContentItemSearchOrderParamEnum to ContentItemSearchOrderParamDataContract.
        /// </summary>
        /// <param name="enumList">Enumeration collection.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract
            > Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum> enumList)
        {
            // Stays null when the input is null or empty. Callers get null instead of an empty
            // contract list, so they must check for null before reading Items.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract> returnValue = null;

            // A list with zero items is treated the same as a missing list. The HasMoreEntities
            // flag of an empty page is therefore dropped.
            if (enumList != null && enumList.Count > 0)
            {
                // The Items collection is created separately because a new contract list does not
                // get one from the code shown. Adding without this would dereference a null Items.
                returnValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract>();
                returnValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract>();
                // Copies the paging flag so the service caller still knows that more entities
                // exist beyond this page.
                returnValue.HasMoreEntities = enumList.HasMoreEntities;

                // The items are converted in the source order. One unsupported member throws out
                // of the whole call, and no partial list is returned.
                foreach (Fenlalio.CommonLibrary.Entities.Common.ContentItemSearchOrderParamEnum value in enumList)
                {
                    returnValue.Items.Add(Transform(value));
                }
            }
            return returnValue;
        }
        #endregion

        #region MessageQueueTypeEnum

        /// <summary>
        /// Transforms MessageQueueTypeDataContract to MessageQueueTypeEnum.
        /// </summary>
        /// <param name="enumDcValue">MessageQueueTypeDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract enumDcValue)
        {
            // System is the only queue type mapped, so every other contract value is rejected.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract.System)
            {
                return Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum.System;
            }
            // This rejects contract values that have no matching business member, including
            // undefined numbers that arrive through deserialization.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms MessageQueueTypeDataContract to MessageQueueTypeEnum.
        /// </summary>
        /// <param name="enumDcValue">MessageQueueTypeDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract? enumDcValue)
        {
            // A null contract value stays null and does not throw.
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract.System)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum.System;
                }
                // The value is non-null but unmapped. It throws exactly like the non-nullable
                // overload.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Transforms MessageQueueTypeDataContract to MessageQueueTypeEnum.
        /// </summary> 
        /// <param name="enumDcListValue">MessageQueueTypeDataContract collection.</param>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum
            > Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract> enumDcListValue)
        {
            // Null is returned for both a null and an empty incoming list, so domain code has to
            // handle null rather than an empty CustomList.
            Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum> returnValue = null;

            // The Count is read from the contract wrapper, but the loop below enumerates its
            // Items.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum>();
                // Keeps the paging flag on the domain list, so page-by-page loading continues to
                // work after the conversion.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Each element goes through the non-nullable overload. The first unsupported value
                // aborts the whole list.
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract value in enumDcListValue.Items)
                {
                    returnValue.Add(Transform(value));
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Transforms MessageQueueTypeEnum to MessageQueueTypeDataContract.
        /// </summary>
        /// <param name="enumValue">MessageQueueTypeEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum enumValue)
        {
            // The business-to-contract mapping mirrors the contract-to-business one, so a round
            // trip returns System unchanged.
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum.System)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract.System;
            }
            // This rejects any business value that has no counterpart in the service contract.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms MessageQueueTypeEnum to MessageQueueTypeDataContract.
        /// </summary>
        /// <param name="enumValue">MessageQueueTypeEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract? Transform(Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum? enumValue)
        {
            // A null business value maps to a null contract value.
            if (enumValue != null)
            {
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum.System)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract.System;
                }
                // A non-null unmapped value throws and is never turned into null.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Transforms MessageQueueTypeEnum to MessageQueueTypeDataContract.
        /// </summary>
        /// <param name="enumList">Enumeration collection.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract
            > Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum> enumList)
        {
            // Null results for a null or empty domain list, so consumers of the contract see no
            // list at all instead of an empty one.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract> returnValue = null;

            if (enumList != null && enumList.Count > 0)
            {
                returnValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract>();
                // Items must be assigned before anything is added to it.
                returnValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract>();
                // The paging flag travels with the converted page.
                returnValue.HasMoreEntities = enumList.HasMoreEntities;

                // The output keeps the element order. An unsupported element throws and discards
                // the list built so far.
                foreach (Fenlalio.CommonLibrary.Entities.Common.MessageQueueTypeEnum value in enumList)
                {
                    returnValue.Items.Add(Transform(value));
                }
            }
            return returnValue;
        }
        #endregion

        #region Date Rule Specific WorkingDays Enum Transform

        /// <summary>
        /// Transforms DateRuleSpecificWorkingDaysDataContract to DateRuleSpecificWorkingDaysEnum.
        /// </summary>
        /// <param name="enumDcValue">DateRuleSpecificWorkingDaysDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum Transform(
            Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract enumDcValue)
        {
            // Before and After are the only two directions accepted for a working-day date rule.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.Before)
            {
                return Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.Before;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.After)
            {
                return Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.After;
            }
            // Any other contract value, including an undefined number, is rejected rather than
            // defaulted to a direction.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms DateRuleSpecificWorkingDaysDataContract to DateRuleSpecificWorkingDaysEnum.
        /// </summary>
        /// <param name="enumDcValue">DateRuleSpecificWorkingDaysDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum? Transform(
            Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract? enumDcValue)
        {
            // An absent direction stays absent, so a rule without a direction does not fail here.
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.Before)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.Before;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.After)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.After;
                }
                // Non-null but neither Before nor After.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Transforms DateRuleSpecificWorkingDaysDataContract to DateRuleSpecificWorkingDaysEnum.
        /// </summary> 
        /// <param name="enumDcListValue">DateRuleSpecificWorkingDaysDataContract collection.</param>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum
            > Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract> enumDcListValue)
        {
            // Null and empty contract lists both give null.
            Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum> returnValue = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum>();
                // Carries HasMoreEntities across so paging survives the conversion.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Uses the non-nullable overload, so one bad element fails the whole list.
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract value in enumDcListValue.Items)
                {
                    returnValue.Add(Transform(value));
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Transforms DateRuleSpecificWorkingDaysEnum to DateRuleSpecificWorkingDaysDataContract.
        /// </summary>
        /// <param name="enumValue">DateRuleSpecificWorkingDaysEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract Transform(
            Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum enumValue)
        {
            // This mirrors the contract-to-business mapping, so Before and After round-trip
            // unchanged.
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.Before)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.Before;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.After)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.After;
            }
            // Rejects business directions that the contract cannot express.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms DateRuleSpecificWorkingDaysEnum to DateRuleSpecificWorkingDaysDataContract.
        /// </summary>
        /// <param name="enumValue">DateRuleSpecificWorkingDaysEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract? Transform(
            Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum? enumValue)
        {
            // A null direction is forwarded as null.
            if (enumValue != null)
            {
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.Before)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.Before;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum.After)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract.After;
                }
                // A non-null unmapped direction throws.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Transforms DateRuleSpecificWorkingDaysEnum to DateRuleSpecificWorkingDaysDataContract.
        /// </summary>
        /// <param name="enumList">Enumeration collection.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract
            > Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum> enumList)
        {
            // Null results for a null or empty list.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract> returnValue = null;

            if (enumList != null && enumList.Count > 0)
            {
                returnValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract>();
                // Items is created before use so that the Add calls below have a collection to
                // fill.
                returnValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificWorkingDaysDataContract>();
                // Preserves the paging flag for the service caller.
                returnValue.HasMoreEntities = enumList.HasMoreEntities;

                // The order is preserved. The first unsupported element aborts the call.
                foreach (Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum value in enumList)
                {
                    returnValue.Items.Add(Transform(value));
                }
            }
            return returnValue;
        }
        #endregion

        #region Budget Origin LOV Enum Transform

        /// <summary>
        /// Transforms BudgetOriginLOVDataContract to BudgetOriginLOVEnum.
        /// </summary>
        /// <param name="enumDcValue">BudgetOriginLOVDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum Transform(
            Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract enumDcValue)
        {
            // Six budget origins are mapped one to one by name. Local and LocalGovernment are
            // separate members and are kept distinct.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.EU)
            {
                return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.EU;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.National)
            {
                return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.National;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.Regional)
            {
                return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.Regional;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.Local)
            {
                return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.Local;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.International)
            {
                return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.International;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.LocalGovernment)
            {
                return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.LocalGovernment;
            }
            // Any contract origin outside the six listed ones throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms BudgetOriginLOVDataContract to BudgetOriginLOVEnum.
        /// </summary>
        /// <param name="enumDcValue">BudgetOriginLOVDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum? Transform(
            Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract? enumDcValue)
        {
            // A missing budget origin stays null.
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.EU)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.EU;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.National)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.National;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.Regional)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.Regional;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.Local)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.Local;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.International)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.International;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.LocalGovernment)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.LocalGovernment;
                }
                // A non-null origin with no branch throws here instead of returning null.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Transforms BudgetOriginLOVDataContract to BudgetOriginLOVEnum.
        /// </summary> 
        /// <param name="enumDcListValue">BudgetOriginLOVDataContract collection.</param>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum
            > Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract> enumDcListValue)
        {
            // Returns null for both a null and an empty contract list.
            Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum> returnValue = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum>();
                // Copies the paging flag onto the domain list.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Converts each origin in order through the non-nullable overload. One unsupported
                // origin fails all of them.
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract value in enumDcListValue.Items)
                {
                    returnValue.Add(Transform(value));
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Transforms BudgetOriginLOVEnum to BudgetOriginLOVDataContract.
        /// </summary>
        /// <param name="enumValue">BudgetOriginLOVEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract Transform(
            Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum enumValue)
        {
            // This is the reverse of the mapping above. Every origin accepted there is also
            // accepted here, so the six names round-trip.
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.EU)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.EU;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.National)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.National;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.Regional)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.Regional;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.Local)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.Local;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.International)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.International;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.LocalGovernment)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.LocalGovernment;
            }
            // Throws for a business origin that has no contract member.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms BudgetOriginLOVEnum to BudgetOriginLOVDataContract.
        /// </summary>
        /// <param name="enumValue">BudgetOriginLOVEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract? Transform(
            Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum? enumValue)
        {
            // A null origin passes through as null.
            if (enumValue != null)
            {
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.EU)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.EU;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.National)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.National;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.Regional)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.Regional;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.Local)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.Local;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.International)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.International;
                }
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum.LocalGovernment)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.LocalGovernment;
                }
                // A non-null unmapped origin throws.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Transforms BudgetOriginLOVEnum to BudgetOriginLOVDataContract.
        /// </summary>
        /// <param name="enumList">Enumeration collection.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract
            > Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum> enumList)
        {
            // Null results for a null or empty list, never an empty contract list.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract> returnValue = null;

            if (enumList != null && enumList.Count > 0)
            {
                returnValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract>();
                // Items must exist before the loop adds to it.
                returnValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract>();
                // Paging information is kept.
                returnValue.HasMoreEntities = enumList.HasMoreEntities;

                // Elements keep their order. An unsupported origin aborts the conversion.
                foreach (Fenlalio.CommonLibrary.Entities.Common.BudgetOriginLOVEnum value in enumList)
                {
                    returnValue.Items.Add(Transform(value));
                }
            }
            return returnValue;
        }
        #endregion

        #region EventLevelEnum

        /// <summary>
        /// Transforms EventLevelDataContract to EventLevelEnum.
        /// </summary>
        /// <param name="enumDcValue">EventLevelDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract enumDcValue)
        {
            // Only Warning and Error are mapped in this direction. Any other level on the contract
            // throws.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.Warning)
            {
                return Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.Warning;
            }
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.Error)
            {
                return Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.Error;
            }
            // Unknown or undefined contract levels are rejected.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms EventLevelDataContract to EventLevelEnum.
        /// </summary>
        /// <param name="enumDcValue">EventLevelDataContract.</param>
        public static Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract? enumDcValue)
        {
            // A null level is returned as null without a lookup.
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.Warning)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.Warning;
                }
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.Error)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.Error;
                }
                // A non-null level that is neither Warning nor Error throws.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Transforms EventLevelDataContract to EventLevelEnum.
        /// </summary> 
        /// <param name="enumDcListValue">EventLevelDataContract collection.</param>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum
            > Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract> enumDcListValue)
        {
            // A null or empty contract list gives null.
            Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum> returnValue = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum>();
                // Copies the paging flag onto the converted list.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Each level goes through the non-nullable overload, so one unsupported level
                // fails the whole list.
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract value in enumDcListValue.Items)
                {
                    returnValue.Add(Transform(value));
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Transforms EventLevelEnum to EventLevelDataContract.
        /// </summary>
        /// <param name="enumValue">EventLevelEnum.</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum enumValue)
        {
            // Warning and Error map back to their same-named contract members, so these two levels
            // round-trip.
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.Warning)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.Warning;
            }
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.EventLevelEnum.Error)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract.Error;
            }
            // Rejects any business level that has no contract member.
            throw new NotSupportedException();
        }
        #endregion

    }
}
