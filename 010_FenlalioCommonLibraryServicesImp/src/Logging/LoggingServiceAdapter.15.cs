namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Logging;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;

    /// <summary>
    /// Static helpers that map the trace-log sort orders between the service contract enum and the
    /// business enum. They map each member by name and never cast, so the two enums may number
    /// their members differently.
    /// </summary>
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps one contract value to the business value with the same name. Each member has its
        /// own branch, so a member added to the contract enum needs a branch here, in the nullable
        /// overload and in the reverse overload. Without them it throws at run time; the compiler
        /// does not report it.
        /// </summary>
        public static POTSearchOrderParamEnum Transform(POTSearchOrderParamDataContract enumDcValue)
        {
            // The order of the checks does not matter, because each value matches only one branch.
            // The Asc and Desc pairs are grouped only to make them easier to read.
            if (enumDcValue == POTSearchOrderParamDataContract.ByDocIndex_Asc)
            {
                return POTSearchOrderParamEnum.ByDocIndex_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByDocIndex_Desc)
            {
                return POTSearchOrderParamEnum.ByDocIndex_Desc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByEndTimestamp_Asc)
            {
                return POTSearchOrderParamEnum.ByEndTimestamp_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByEndTimestamp_Desc)
            {
                return POTSearchOrderParamEnum.ByEndTimestamp_Desc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByOperationName_Asc)
            {
                return POTSearchOrderParamEnum.ByOperationName_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByOperationName_Desc)
            {
                return POTSearchOrderParamEnum.ByOperationName_Desc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.BySpHandle_Asc)
            {
                return POTSearchOrderParamEnum.BySpHandle_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.BySpHandle_Desc)
            {
                return POTSearchOrderParamEnum.BySpHandle_Desc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByStartTimestamp_Asc)
            {
                return POTSearchOrderParamEnum.ByStartTimestamp_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByStartTimestamp_Desc)
            {
                return POTSearchOrderParamEnum.ByStartTimestamp_Desc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByTotalDuration_Asc)
            {
                return POTSearchOrderParamEnum.ByTotalDuration_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByTotalDuration_Desc)
            {
                return POTSearchOrderParamEnum.ByTotalDuration_Desc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByTxConnDuration_Asc)
            {
                return POTSearchOrderParamEnum.ByTxConnDuration_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByTxConnDuration_Desc)
            {
                return POTSearchOrderParamEnum.ByTxConnDuration_Desc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByTxOperationDuration_Asc)
            {
                return POTSearchOrderParamEnum.ByTxOperationDuration_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByTxOperationDuration_Desc)
            {
                return POTSearchOrderParamEnum.ByTxOperationDuration_Desc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByTxQueryDuration_Asc)
            {
                return POTSearchOrderParamEnum.ByTxQueryDuration_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByTxQueryDuration_Desc)
            {
                return POTSearchOrderParamEnum.ByTxQueryDuration_Desc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByUor_Asc)
            {
                return POTSearchOrderParamEnum.ByUor_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByUor_Desc)
            {
                return POTSearchOrderParamEnum.ByUor_Desc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByWorkerThreadId_Asc)
            {
                return POTSearchOrderParamEnum.ByWorkerThreadId_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByWorkerThreadId_Desc)
            {
                return POTSearchOrderParamEnum.ByWorkerThreadId_Desc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByWorkerThreadStartTimestamp_Asc)
            {
                return POTSearchOrderParamEnum.ByWorkerThreadStartTimestamp_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByWorkerThreadStartTimestamp_Desc)
            {
                return POTSearchOrderParamEnum.ByWorkerThreadStartTimestamp_Desc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByWorkerThreadEndTimestamp_Asc)
            {
                return POTSearchOrderParamEnum.ByWorkerThreadEndTimestamp_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByWorkerThreadEndTimestamp_Desc)
            {
                return POTSearchOrderParamEnum.ByWorkerThreadEndTimestamp_Desc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByWorkerThreadTotalDuration_Asc)
            {
                return POTSearchOrderParamEnum.ByWorkerThreadTotalDuration_Asc;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ByWorkerThreadTotalDuration_Desc)
            {
                return POTSearchOrderParamEnum.ByWorkerThreadTotalDuration_Desc;
            }

            // This is reached by any value with no branch above. That includes a member added
            // later and an integer cast to the enum that names no member. Throwing stops an
            // unknown sort order from silently becoming some default order.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the single-value mapping. Null passes through as null, so a caller can
        /// leave the sort order unset. A value that is present follows the same rules as the
        /// non-nullable overload and throws on anything unmapped.
        /// </summary>
        public static POTSearchOrderParamEnum? Transform(POTSearchOrderParamDataContract? enumDcValue)
        {
            // Null is checked first so that .Value is never read from an empty nullable. Reading
            // it would throw InvalidOperationException instead of returning null.
            if (enumDcValue.HasValue)
            {
                // This repeats the mapping of the non-nullable overload branch by branch. If a
                // member is added or renamed, both overloads must be changed together or they will
                // disagree.
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByDocIndex_Asc)
                {
                    return POTSearchOrderParamEnum.ByDocIndex_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByDocIndex_Desc)
                {
                    return POTSearchOrderParamEnum.ByDocIndex_Desc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByEndTimestamp_Asc)
                {
                    return POTSearchOrderParamEnum.ByEndTimestamp_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByEndTimestamp_Desc)
                {
                    return POTSearchOrderParamEnum.ByEndTimestamp_Desc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByOperationName_Asc)
                {
                    return POTSearchOrderParamEnum.ByOperationName_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByOperationName_Desc)
                {
                    return POTSearchOrderParamEnum.ByOperationName_Desc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.BySpHandle_Asc)
                {
                    return POTSearchOrderParamEnum.BySpHandle_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.BySpHandle_Desc)
                {
                    return POTSearchOrderParamEnum.BySpHandle_Desc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByStartTimestamp_Asc)
                {
                    return POTSearchOrderParamEnum.ByStartTimestamp_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByStartTimestamp_Desc)
                {
                    return POTSearchOrderParamEnum.ByStartTimestamp_Desc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByTotalDuration_Asc)
                {
                    return POTSearchOrderParamEnum.ByTotalDuration_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByTotalDuration_Desc)
                {
                    return POTSearchOrderParamEnum.ByTotalDuration_Desc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByTxConnDuration_Asc)
                {
                    return POTSearchOrderParamEnum.ByTxConnDuration_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByTxConnDuration_Desc)
                {
                    return POTSearchOrderParamEnum.ByTxConnDuration_Desc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByTxOperationDuration_Asc)
                {
                    return POTSearchOrderParamEnum.ByTxOperationDuration_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByTxOperationDuration_Desc)
                {
                    return POTSearchOrderParamEnum.ByTxOperationDuration_Desc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByTxQueryDuration_Asc)
                {
                    return POTSearchOrderParamEnum.ByTxQueryDuration_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByTxQueryDuration_Desc)
                {
                    return POTSearchOrderParamEnum.ByTxQueryDuration_Desc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByUor_Asc)
                {
                    return POTSearchOrderParamEnum.ByUor_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByUor_Desc)
                {
                    return POTSearchOrderParamEnum.ByUor_Desc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByWorkerThreadId_Asc)
                {
                    return POTSearchOrderParamEnum.ByWorkerThreadId_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByWorkerThreadId_Desc)
                {
                    return POTSearchOrderParamEnum.ByWorkerThreadId_Desc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByWorkerThreadStartTimestamp_Asc)
                {
                    return POTSearchOrderParamEnum.ByWorkerThreadStartTimestamp_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByWorkerThreadStartTimestamp_Desc)
                {
                    return POTSearchOrderParamEnum.ByWorkerThreadStartTimestamp_Desc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByWorkerThreadEndTimestamp_Asc)
                {
                    return POTSearchOrderParamEnum.ByWorkerThreadEndTimestamp_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByWorkerThreadEndTimestamp_Desc)
                {
                    return POTSearchOrderParamEnum.ByWorkerThreadEndTimestamp_Desc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByWorkerThreadTotalDuration_Asc)
                {
                    return POTSearchOrderParamEnum.ByWorkerThreadTotalDuration_Asc;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ByWorkerThreadTotalDuration_Desc)
                {
                    return POTSearchOrderParamEnum.ByWorkerThreadTotalDuration_Desc;
                }

                // A present but unmapped value throws here. It does not fall through to the null
                // return below, so an unknown value is never reported as "no sort order".
                throw new NotSupportedException();
            }

            // Only reached when the input was null.
            return null;
        }

        /// <summary>
        /// Maps a contract list of sort orders to a business list. The items keep their order,
        /// since the earlier entries are normally the primary sort keys. Duplicate entries are
        /// copied as they are, with no de-duplication.
        /// </summary>
        public static CustomList<POTSearchOrderParamEnum> Transform(CustomListDataContract<POTSearchOrderParamDataContract> enumDcListValue)
        {
            // The result stays null unless the input has at least one item. A caller must handle
            // null both for a null input and for an empty one. Neither case produces an empty
            // list.
            CustomList<POTSearchOrderParamEnum> list = null;
            // The null check comes before Count, so a null list never dereferences Count. An empty
            // list is treated the same as a null one, even when its HasMoreEntities is set. In
            // that case the flag is dropped along with the list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<POTSearchOrderParamEnum>();
                // The paging flag is copied across so the caller can still tell that more entries
                // exist beyond this page.
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // The loop runs over Items, while the guard above checks Count. This assumes the
                // two describe the same collection.
                foreach (POTSearchOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    // This calls the non-nullable overload, so one unknown item throws
                    // NotSupportedException. The exception ends the whole conversion, and the
                    // partly filled list is never returned.
                    list.Add(Transform(enumDcValue));
                }
            }

            return list;
        }

        /// <summary>
        /// Reverse direction, from the business enum back to the contract enum, for one value. It
        /// also maps by name rather than by number, and it covers the same set of members as the
        /// forward overloads.
        /// </summary>
        public static POTSearchOrderParamDataContract Transform(POTSearchOrderParamEnum enumValue)
        {
            // Every business member listed here must have a contract member of the same name.
            // Otherwise this line would not compile. A member that exists only in the business
            // enum is caught by the throw below instead.
            if (enumValue == POTSearchOrderParamEnum.ByDocIndex_Asc)
            {
                return POTSearchOrderParamDataContract.ByDocIndex_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByDocIndex_Desc)
            {
                return POTSearchOrderParamDataContract.ByDocIndex_Desc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByEndTimestamp_Asc)
            {
                return POTSearchOrderParamDataContract.ByEndTimestamp_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByEndTimestamp_Desc)
            {
                return POTSearchOrderParamDataContract.ByEndTimestamp_Desc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByOperationName_Asc)
            {
                return POTSearchOrderParamDataContract.ByOperationName_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByOperationName_Desc)
            {
                return POTSearchOrderParamDataContract.ByOperationName_Desc;
            }
            if (enumValue == POTSearchOrderParamEnum.BySpHandle_Asc)
            {
                return POTSearchOrderParamDataContract.BySpHandle_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.BySpHandle_Desc)
            {
                return POTSearchOrderParamDataContract.BySpHandle_Desc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByStartTimestamp_Asc)
            {
                return POTSearchOrderParamDataContract.ByStartTimestamp_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByStartTimestamp_Desc)
            {
                return POTSearchOrderParamDataContract.ByStartTimestamp_Desc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByTotalDuration_Asc)
            {
                return POTSearchOrderParamDataContract.ByTotalDuration_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByTotalDuration_Desc)
            {
                return POTSearchOrderParamDataContract.ByTotalDuration_Desc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByTxConnDuration_Asc)
            {
                return POTSearchOrderParamDataContract.ByTxConnDuration_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByTxConnDuration_Desc)
            {
                return POTSearchOrderParamDataContract.ByTxConnDuration_Desc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByTxOperationDuration_Asc)
            {
                return POTSearchOrderParamDataContract.ByTxOperationDuration_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByTxOperationDuration_Desc)
            {
                return POTSearchOrderParamDataContract.ByTxOperationDuration_Desc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByTxQueryDuration_Asc)
            {
                return POTSearchOrderParamDataContract.ByTxQueryDuration_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByTxQueryDuration_Desc)
            {
                return POTSearchOrderParamDataContract.ByTxQueryDuration_Desc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByUor_Asc)
            {
                return POTSearchOrderParamDataContract.ByUor_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByUor_Desc)
            {
                return POTSearchOrderParamDataContract.ByUor_Desc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByWorkerThreadId_Asc)
            {
                return POTSearchOrderParamDataContract.ByWorkerThreadId_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByWorkerThreadId_Desc)
            {
                return POTSearchOrderParamDataContract.ByWorkerThreadId_Desc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByWorkerThreadStartTimestamp_Asc)
            {
                return POTSearchOrderParamDataContract.ByWorkerThreadStartTimestamp_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByWorkerThreadStartTimestamp_Desc)
            {
                return POTSearchOrderParamDataContract.ByWorkerThreadStartTimestamp_Desc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByWorkerThreadEndTimestamp_Asc)
            {
                return POTSearchOrderParamDataContract.ByWorkerThreadEndTimestamp_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByWorkerThreadEndTimestamp_Desc)
            {
                return POTSearchOrderParamDataContract.ByWorkerThreadEndTimestamp_Desc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByWorkerThreadTotalDuration_Asc)
            {
                return POTSearchOrderParamDataContract.ByWorkerThreadTotalDuration_Asc;
            }
            if (enumValue == POTSearchOrderParamEnum.ByWorkerThreadTotalDuration_Desc)
            {
                return POTSearchOrderParamDataContract.ByWorkerThreadTotalDuration_Desc;
            }

            // An unmapped business value is rejected here rather than sent to a client. The client
            // could not interpret a number that names no member of the contract enum.
            throw new NotSupportedException();
        }
    }
}
