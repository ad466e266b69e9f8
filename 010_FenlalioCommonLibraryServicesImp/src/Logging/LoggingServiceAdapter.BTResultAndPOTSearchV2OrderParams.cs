/*
 * Converts ordering and BT result values between the …Enum types and their …DataContract
 * counterparts, as static methods on this part of LoggingServiceAdapter, in single-value, nullable
 * and list forms. Every mapping compares members by name, one case at a time, instead of casting,
 * so the two sides do not depend on sharing numeric values. A value with no matching branch throws
 * NotSupportedException. Nullable overloads turn null into null. List overloads return null for
 * null or empty input, copy HasMoreEntities, keep item order and pass each item through a
 * single-value overload, so one unsupported item aborts the whole list. No state is shared between
 * calls.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps each of the 28 handled POTSearchOrderParamEnum members (an ascending and a
        /// descending member for each of 14 fields) to the data-contract member with the same name.
        /// For example, UserCodeDESC becomes POTSearchOrderParamDataContract.UserCodeDESC.
        /// </summary>
        public static POTSearchOrderParamDataContract? Transform(POTSearchOrderParamEnum? enumValue)
        {
            // A null input is returned as null instead of throwing, so callers can forward an
            // unset order parameter unchanged.
            if (enumValue == null)
            {
                return null;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.SessionIDASC)
            {
                return POTSearchOrderParamDataContract.SessionIDASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.SessionIDDESC)
            {
                return POTSearchOrderParamDataContract.SessionIDDESC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.CompanyCodeASC)
            {
                return POTSearchOrderParamDataContract.CompanyCodeASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.CompanyCodeDESC)
            {
                return POTSearchOrderParamDataContract.CompanyCodeDESC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.UserCodeASC)
            {
                return POTSearchOrderParamDataContract.UserCodeASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.UserCodeDESC)
            {
                return POTSearchOrderParamDataContract.UserCodeDESC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.RemoteHostAddressASC)
            {
                return POTSearchOrderParamDataContract.RemoteHostAddressASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.RemoteHostAddressDESC)
            {
                return POTSearchOrderParamDataContract.RemoteHostAddressDESC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.FrontEndAddressASC)
            {
                return POTSearchOrderParamDataContract.FrontEndAddressASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.FrontEndAddressDESC)
            {
                return POTSearchOrderParamDataContract.FrontEndAddressDESC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.BackEndAddressASC)
            {
                return POTSearchOrderParamDataContract.BackEndAddressASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.BackEndAddressDESC)
            {
                return POTSearchOrderParamDataContract.BackEndAddressDESC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.EventDateASC)
            {
                return POTSearchOrderParamDataContract.EventDateASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.EventDateDESC)
            {
                return POTSearchOrderParamDataContract.EventDateDESC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.FailureReasonASC)
            {
                return POTSearchOrderParamDataContract.FailureReasonASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.FailureReasonDESC)
            {
                return POTSearchOrderParamDataContract.FailureReasonDESC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.ResultTypeASC)
            {
                return POTSearchOrderParamDataContract.ResultTypeASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.ResultTypeDESC)
            {
                return POTSearchOrderParamDataContract.ResultTypeDESC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.ProcessCodeBuyerSideASC)
            {
                return POTSearchOrderParamDataContract.ProcessCodeBuyerSideASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.ProcessCodeBuyerSideDESC)
            {
                return POTSearchOrderParamDataContract.ProcessCodeBuyerSideDESC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.ProcessCodeSupplierSideASC)
            {
                return POTSearchOrderParamDataContract.ProcessCodeSupplierSideASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.ProcessCodeSupplierSideDESC)
            {
                return POTSearchOrderParamDataContract.ProcessCodeSupplierSideDESC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.DocumentIdentifierASC)
            {
                return POTSearchOrderParamDataContract.DocumentIdentifierASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.DocumentIdentifierDESC)
            {
                return POTSearchOrderParamDataContract.DocumentIdentifierDESC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.DocumentTypeASC)
            {
                return POTSearchOrderParamDataContract.DocumentTypeASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.DocumentTypeDESC)
            {
                return POTSearchOrderParamDataContract.DocumentTypeDESC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.EventNumberASC)
            {
                return POTSearchOrderParamDataContract.EventNumberASC;
            }
            else if (enumValue.Value == POTSearchOrderParamEnum.EventNumberDESC)
            {
                return POTSearchOrderParamDataContract.EventNumberDESC;
            }
            // Reached for any value not matched above, such as a number cast to the enum type.
            // Every member that callers may send needs its own branch in this chain.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds the data-contract list wrapper from a service-side list. The converted values go
        /// into the wrapper's Items property, and HasMoreEntities is carried over from the source
        /// list.
        /// </summary>
        public static CustomListDataContract<POTSearchOrderParamDataContract> Transform(CustomList<POTSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<POTSearchOrderParamDataContract> result = null;
            // Null input and empty input both yield null rather than an empty wrapper, so callers
            // must handle a null result even when they passed a list.
            if (enumList != null && enumList.Count > 0)
            {
                result = new CustomListDataContract<POTSearchOrderParamDataContract>();
                result.Items = new CustomList<POTSearchOrderParamDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                // Items are converted in source order, so [SessionIDASC, UserCodeDESC] becomes
                // Items [SessionIDASC, UserCodeDESC]. An unsupported item throws out of the loop,
                // and no wrapper is returned.
                foreach (POTSearchOrderParamEnum item in enumList)
                {
                    result.Items.Add(Transform(item));
                }
            }
            return result;
        }
        /// <summary>
        /// Converts a data-contract BT result to the service enum. Success, Failure and Try are the
        /// only accepted values.
        /// </summary>
        public static BTResultEnum Transform(BTResultDataContract enumDcValue)
        {
            if (enumDcValue == BTResultDataContract.Success)
            {
                return BTResultEnum.Success;
            }
            else if (enumDcValue == BTResultDataContract.Failure)
            {
                return BTResultEnum.Failure;
            }
            // Try is checked after the if/else-if chain as a separate statement. Because the
            // earlier branches return, this behaves the same as a third else-if.
            if (enumDcValue == BTResultDataContract.Try)
                return BTResultEnum.Try;
            // Any other data-contract value ends here, for example an out-of-range number cast to
            // the enum.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form that repeats the three comparisons inline instead of calling the
        /// non-nullable overload. A new BT result member must therefore be mapped in both methods.
        /// </summary>
        public static BTResultEnum? Transform(BTResultDataContract? enumDcValue)
        {
            // Only a present value is compared. A null input goes to the else branch and returns
            // null without throwing.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == BTResultDataContract.Success)
                {
                    return BTResultEnum.Success;
                }
                else if (enumDcValue.Value == BTResultDataContract.Failure)
                {
                    return BTResultEnum.Failure;
                }
                if (enumDcValue.Value == BTResultDataContract.Try)
                    return BTResultEnum.Try;
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the values from the wrapper's Items and builds a plain CustomList, copying
        /// HasMoreEntities. Null input, or a wrapper whose Count is 0, gives null.
        /// </summary>
        public static CustomList<BTResultEnum> Transform(CustomListDataContract<BTResultDataContract> enumDcListValue)
        {
            CustomList<BTResultEnum> result = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<BTResultEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // enumDcValue is non-nullable here, so the compiler picks the non-nullable
                // overload. An unsupported value therefore throws NotSupportedException and ends
                // the conversion of the whole list.
                foreach (BTResultDataContract enumDcValue in enumDcListValue.Items)
                {
                    result.Add(Transform(enumDcValue));
                }
            }
            return result;
        }

        /// <summary>
        /// Reverse of the data-contract mapping above: Failure, Success and Try map to their
        /// same-named data-contract members. The checks run in a different order, but each value
        /// still has exactly one match.
        /// </summary>
        public static BTResultDataContract Transform(BTResultEnum enumValue)
        {
            if (enumValue == BTResultEnum.Failure)
            {
                return BTResultDataContract.Failure;
            }
            else if (enumValue == BTResultEnum.Success)
            {
                return BTResultDataContract.Success;
            }
            if (enumValue == BTResultEnum.Try)
                return BTResultDataContract.Try;
            throw new NotSupportedException();
        }
        /// <summary>
        /// Null passes through as null. Otherwise the same three checks as the non-nullable
        /// overload are repeated, so both overloads must be kept in step.
        /// </summary>
        public static BTResultDataContract? Transform(BTResultEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == BTResultEnum.Failure)
                {
                    return BTResultDataContract.Failure;
                }
                else if (enumValue.Value == BTResultEnum.Success)
                {
                    return BTResultDataContract.Success;
                }
                if (enumValue.Value == BTResultEnum.Try)
                    return BTResultDataContract.Try;
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Wraps a service list into a data-contract list: a new Items list is created,
        /// HasMoreEntities is copied, and each item is converted with the non-nullable BTResultEnum
        /// overload. A null or empty list gives null.
        /// </summary>
        public static CustomListDataContract<BTResultDataContract> Transform(CustomList<BTResultEnum> enumList)
        {
            CustomListDataContract<BTResultDataContract> result = null;
            if (enumList != null && enumList.Count > 0)
            {
                result = new CustomListDataContract<BTResultDataContract>();
                result.Items = new CustomList<BTResultDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (BTResultEnum item in enumList)
                {
                    result.Items.Add(Transform(item));
                }
            }
            return result;
        }

        /// <summary>
        /// The V2 ordering has only EventDateASC and EventDateDESC. Each maps to the service member
        /// with the same name, and anything else throws.
        /// </summary>
        public static POTSearchV2OrderParamEnum Transform(POTSearchV2OrderParamDataContract enumDcValue)
        {
            if (enumDcValue == POTSearchV2OrderParamDataContract.EventDateASC)
            {
                return POTSearchV2OrderParamEnum.EventDateASC;
            }
            else if (enumDcValue == POTSearchV2OrderParamDataContract.EventDateDESC)
            {
                return POTSearchV2OrderParamEnum.EventDateDESC;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable V2 conversion: null stays null, the two event-date values are mapped inline,
        /// and any other value throws NotSupportedException.
        /// </summary>
        public static POTSearchV2OrderParamEnum? Transform(POTSearchV2OrderParamDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == POTSearchV2OrderParamDataContract.EventDateASC)
                {
                    return POTSearchV2OrderParamEnum.EventDateASC;
                }
                else if (enumDcValue.Value == POTSearchV2OrderParamDataContract.EventDateDESC)
                {
                    return POTSearchV2OrderParamEnum.EventDateDESC;
                }
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// For example, a wrapper whose Items are [EventDateDESC, EventDateASC] with
        /// HasMoreEntities true becomes a CustomList [EventDateDESC, EventDateASC] with
        /// HasMoreEntities true. A wrapper whose Count is 0 gives null.
        /// </summary>
        public static CustomList<POTSearchV2OrderParamEnum> Transform(CustomListDataContract<POTSearchV2OrderParamDataContract> enumDcListValue)
        {
            CustomList<POTSearchV2OrderParamEnum> result = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<POTSearchV2OrderParamEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (POTSearchV2OrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    result.Add(Transform(enumDcValue));
                }
            }
            return result;
        }

        /// <summary>
        /// Service-to-contract mapping for the V2 ordering. It accepts the same two members as the
        /// opposite direction, so converting a value one way and back returns the starting member.
        /// </summary>
        public static POTSearchV2OrderParamDataContract Transform(POTSearchV2OrderParamEnum enumValue)
        {
            if (enumValue == POTSearchV2OrderParamEnum.EventDateASC)
            {
                return POTSearchV2OrderParamDataContract.EventDateASC;
            }
            else if (enumValue == POTSearchV2OrderParamEnum.EventDateDESC)
            {
                return POTSearchV2OrderParamDataContract.EventDateDESC;
            }
            throw new NotSupportedException();
        }
        /// <summary>
        /// Repeats the same two checks as the non-nullable overload. A null input returns null
        /// instead of throwing.
        /// </summary>
        public static POTSearchV2OrderParamDataContract? Transform(POTSearchV2OrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == POTSearchV2OrderParamEnum.EventDateASC)
                {
                    return POTSearchV2OrderParamDataContract.EventDateASC;
                }
                else if (enumValue.Value == POTSearchV2OrderParamEnum.EventDateDESC)
                {
                    return POTSearchV2OrderParamDataContract.EventDateDESC;
                }
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the data-contract wrapper for V2 orderings, filling Items in source order and
        /// copying HasMoreEntities. Null or empty input returns null, not an empty wrapper.
        /// </summary>
        public static CustomListDataContract<POTSearchV2OrderParamDataContract> Transform(CustomList<POTSearchV2OrderParamEnum> enumList)
        {
            CustomListDataContract<POTSearchV2OrderParamDataContract> result = null;
            if (enumList != null && enumList.Count > 0)
            {
                result = new CustomListDataContract<POTSearchV2OrderParamDataContract>();
                result.Items = new CustomList<POTSearchV2OrderParamDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (POTSearchV2OrderParamEnum item in enumList)
                {
                    result.Items.Add(Transform(item));
                }
            }
            return result;
        }

        /// <summary>
        /// Grid variant of the V2 ordering, a separate enum pair from POTSearchV2OrderParam with
        /// the same two event-date members. Values are matched by member name and are not shared
        /// between the two enum types.
        /// </summary>
        public static POTSearchV2ForGridOrderParamEnum Transform(POTSearchV2ForGridOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == POTSearchV2ForGridOrderParamDataContract.EventDateASC)
            {
                return POTSearchV2ForGridOrderParamEnum.EventDateASC;
            }
            else if (enumDcValue == POTSearchV2ForGridOrderParamDataContract.EventDateDESC)
            {
                return POTSearchV2ForGridOrderParamEnum.EventDateDESC;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null input returns null. EventDateASC and EventDateDESC map to their counterparts, and
        /// every other value throws.
        /// </summary>
        public static POTSearchV2ForGridOrderParamEnum? Transform(POTSearchV2ForGridOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == POTSearchV2ForGridOrderParamDataContract.EventDateASC)
                {
                    return POTSearchV2ForGridOrderParamEnum.EventDateASC;
                }
                else if (enumDcValue.Value == POTSearchV2ForGridOrderParamDataContract.EventDateDESC)
                {
                    return POTSearchV2ForGridOrderParamEnum.EventDateDESC;
                }
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Unwraps Items into a CustomList and carries over HasMoreEntities. Each element goes
        /// through the non-nullable grid overload, so one unsupported element throws and nothing is
        /// returned.
        /// </summary>
        public static CustomList<POTSearchV2ForGridOrderParamEnum> Transform(CustomListDataContract<POTSearchV2ForGridOrderParamDataContract> enumDcListValue)
        {
            CustomList<POTSearchV2ForGridOrderParamEnum> result = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<POTSearchV2ForGridOrderParamEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (POTSearchV2ForGridOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    result.Add(Transform(enumDcValue));
                }
            }
            return result;
        }

        /// <summary>
        /// Inverse of the grid data-contract mapping above; converting a value there and back here
        /// returns the starting member.
        /// </summary>
        public static POTSearchV2ForGridOrderParamDataContract Transform(POTSearchV2ForGridOrderParamEnum enumValue)
        {
            if (enumValue == POTSearchV2ForGridOrderParamEnum.EventDateASC)
            {
                return POTSearchV2ForGridOrderParamDataContract.EventDateASC;
            }
            else if (enumValue == POTSearchV2ForGridOrderParamEnum.EventDateDESC)
            {
                return POTSearchV2ForGridOrderParamDataContract.EventDateDESC;
            }
            throw new NotSupportedException();
        }
        /// <summary>
        /// Nullable grid form that repeats the two checks instead of delegating to the non-nullable
        /// overload. Changes to the grid members must be made in both overloads.
        /// </summary>
        public static POTSearchV2ForGridOrderParamDataContract? Transform(POTSearchV2ForGridOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == POTSearchV2ForGridOrderParamEnum.EventDateASC)
                {
                    return POTSearchV2ForGridOrderParamDataContract.EventDateASC;
                }
                else if (enumValue.Value == POTSearchV2ForGridOrderParamEnum.EventDateDESC)
                {
                    return POTSearchV2ForGridOrderParamDataContract.EventDateDESC;
                }
                throw new NotSupportedException();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A null or empty list returns null. Otherwise a wrapper is built with a new Items list,
        /// HasMoreEntities is taken from the source, and each grid ordering is converted in order.
        /// </summary>
        public static CustomListDataContract<POTSearchV2ForGridOrderParamDataContract> Transform(CustomList<POTSearchV2ForGridOrderParamEnum> enumList)
        {
            CustomListDataContract<POTSearchV2ForGridOrderParamDataContract> result = null;
            if (enumList != null && enumList.Count > 0)
            {
                result = new CustomListDataContract<POTSearchV2ForGridOrderParamDataContract>();
                result.Items = new CustomList<POTSearchV2ForGridOrderParamDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (POTSearchV2ForGridOrderParamEnum item in enumList)
                {
                    result.Items.Add(Transform(item));
                }
            }
            return result;
        }

    }
}
