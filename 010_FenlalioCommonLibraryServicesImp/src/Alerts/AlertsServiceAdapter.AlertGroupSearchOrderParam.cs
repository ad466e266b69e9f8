/*
 * Converts alert group search order values between the data contract enum and the internal enum,
 * in both directions, for nullable values, non-nullable values and lists. Each single-value
 * converter maps a member to the member of the same name through an if/else chain and throws
 * NotSupportedException for any value the chain does not name. The list converters call the
 * single-value converters for every item and copy HasMoreEntities along with the items. Null input
 * gives null, and so does a list with zero items.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Alerts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;

namespace Fenlalio.CommonLibrary.Services.Implementation.Alerts
{
    public partial class AlertsServiceAdapter : ServiceAdapterBase
    {
        #region - Enum conversion methods -

        #region GROUP SEARCH RESULT ORDER

        /// <summary>
        /// Transforms the specified enum DC value.
        /// </summary>
        /// <param name="enumDcValue">The enum dc value.</param>
        /// <returns></returns>
        /// <exception cref="NotSupportedException"></exception>
        public static AlertGroupSearchOrderParamEnum? Transform(AlertGroupSearchOrderParamDataContract? enumDcValue)
        {
            // A null input skips the chain and reaches the final return, so null maps to null;
            // only non-null values are matched.
            if (enumDcValue != null)
            {
                // Each comparison is lifted nullable equality against one member, and each branch
                // returns the member of the same name. A member added to either enum needs its own
                // branch here, or it falls through to the NotSupportedException.
                if (enumDcValue == AlertGroupSearchOrderParamDataContract.UniqueIdentifierASC)
                {
                    return AlertGroupSearchOrderParamEnum.UniqueIdentifierASC;
                }
                else if (enumDcValue == AlertGroupSearchOrderParamDataContract.UniqueIdentifierDESC)
                {
                    return AlertGroupSearchOrderParamEnum.UniqueIdentifierDESC;
                }
                else if (enumDcValue == AlertGroupSearchOrderParamDataContract.NameASC)
                {
                    return AlertGroupSearchOrderParamEnum.NameASC;
                }
                else if (enumDcValue == AlertGroupSearchOrderParamDataContract.NameDESC)
                {
                    return AlertGroupSearchOrderParamEnum.NameDESC;
                }
                else if (enumDcValue == AlertGroupSearchOrderParamDataContract.Name_CZ_ASC)
                {
                    return AlertGroupSearchOrderParamEnum.Name_CZ_ASC;
                }
                else if (enumDcValue == AlertGroupSearchOrderParamDataContract.Name_CZ_DESC)
                {
                    return AlertGroupSearchOrderParamEnum.Name_CZ_DESC;
                }
                else if (enumDcValue == AlertGroupSearchOrderParamDataContract.ActiveASC)
                {
                    return AlertGroupSearchOrderParamEnum.ActiveASC;
                }
                else if (enumDcValue == AlertGroupSearchOrderParamDataContract.ActiveDESC)
                {
                    return AlertGroupSearchOrderParamEnum.ActiveDESC;
                }
                else if (enumDcValue == AlertGroupSearchOrderParamDataContract.VersionDateASC)
                {
                    return AlertGroupSearchOrderParamEnum.VersionDateASC;
                }
                else if (enumDcValue == AlertGroupSearchOrderParamDataContract.VersionDateDESC)
                {
                    return AlertGroupSearchOrderParamEnum.VersionDateDESC;
                }

                else
                    throw new NotSupportedException();
            }

            // Reached only when the input is null.
            return null;
        }

        /// <summary>
        /// Transforms the specified enum DC list value.
        /// </summary>
        /// <param name="enumDcListValue">The enum dc list value.</param>
        /// <returns></returns>
        public static CustomList<AlertGroupSearchOrderParamEnum> Transform(CustomListDataContract<AlertGroupSearchOrderParamDataContract> enumDcListValue)
        {
            // The result starts as null and is replaced only inside the guard, so callers get null
            // rather than an empty list for null or empty input.
            CustomList<AlertGroupSearchOrderParamEnum> list = null;
            // A contract list with Count 0 returns null even when its HasMoreEntities is set, so
            // that flag reaches the caller only when at least one item is present.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<AlertGroupSearchOrderParamEnum>();

                // The paging flag is copied before the items so the caller can still tell that the
                // source held more entities than this page.
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (AlertGroupSearchOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    // The cast to the nullable type selects the nullable single-value overload.
                    // Because the input is never null, its result is never null, so the cast back
                    // to the non-nullable enum cannot fail on null. An unknown item throws
                    // NotSupportedException out of this loop. For example, with three items whose
                    // second is unknown, no list is returned at all.
                    list.Add((AlertGroupSearchOrderParamEnum)Transform((AlertGroupSearchOrderParamDataContract?)enumDcValue));
                }
            }

            // Holds null, or a list with one converted item per source item in the same order.
            return list;

        }

        /// <summary>
        /// Transforms the specified enum value.
        /// </summary>
        /// <param name="enumValue">The enum value.</param>
        /// <returns></returns>
        /// <exception cref="NotSupportedException"></exception>
        public static AlertGroupSearchOrderParamDataContract Transform(AlertGroupSearchOrderParamEnum enumValue)
        {
            // This overload takes a non-nullable value, so there is no null branch. A value
            // outside the named members, such as an integer cast to the enum, reaches the final
            // throw.
            if (enumValue == AlertGroupSearchOrderParamEnum.UniqueIdentifierASC)
            {
                return AlertGroupSearchOrderParamDataContract.UniqueIdentifierASC;
            }

            else if (enumValue == AlertGroupSearchOrderParamEnum.UniqueIdentifierDESC)
            {
                return AlertGroupSearchOrderParamDataContract.UniqueIdentifierDESC;
            }

            else if (enumValue == AlertGroupSearchOrderParamEnum.NameASC)
            {
                return AlertGroupSearchOrderParamDataContract.NameASC;
            }

            else if (enumValue == AlertGroupSearchOrderParamEnum.NameDESC)
            {
                return AlertGroupSearchOrderParamDataContract.NameDESC;
            }

            else if (enumValue == AlertGroupSearchOrderParamEnum.Name_CZ_ASC)
            {
                return AlertGroupSearchOrderParamDataContract.Name_CZ_ASC;
            }

            else if (enumValue == AlertGroupSearchOrderParamEnum.Name_CZ_DESC)
            {
                return AlertGroupSearchOrderParamDataContract.Name_CZ_DESC;
            }

            else if (enumValue == AlertGroupSearchOrderParamEnum.ActiveASC)
            {
                return AlertGroupSearchOrderParamDataContract.ActiveASC;
            }

            else if (enumValue == AlertGroupSearchOrderParamEnum.ActiveDESC)
            {
                return AlertGroupSearchOrderParamDataContract.ActiveDESC;
            }

            else if (enumValue == AlertGroupSearchOrderParamEnum.VersionDateASC)
            {
                return AlertGroupSearchOrderParamDataContract.VersionDateASC;
            }

            else if (enumValue == AlertGroupSearchOrderParamEnum.VersionDateDESC)
            {
                return AlertGroupSearchOrderParamDataContract.VersionDateDESC;
            }

            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms the specified enum value.
        /// </summary>
        /// <param name="enumValue">The enum value.</param>
        /// <returns></returns>
        /// <exception cref="NotSupportedException"></exception>
        public static AlertGroupSearchOrderParamDataContract? Transform(AlertGroupSearchOrderParamEnum? enumValue)
        {
            // The chain below repeats the one in the non-nullable overload instead of calling it.
            // A change to the members has to be made in both chains to keep them in step.
            if (enumValue != null)
            {
                if (enumValue == AlertGroupSearchOrderParamEnum.UniqueIdentifierASC)
                {
                    return AlertGroupSearchOrderParamDataContract.UniqueIdentifierASC;
                }
                else if (enumValue == AlertGroupSearchOrderParamEnum.UniqueIdentifierDESC)
                {
                    return AlertGroupSearchOrderParamDataContract.UniqueIdentifierDESC;
                }
                else if (enumValue == AlertGroupSearchOrderParamEnum.NameASC)
                {
                    return AlertGroupSearchOrderParamDataContract.NameASC;
                }
                else if (enumValue == AlertGroupSearchOrderParamEnum.NameDESC)
                {
                    return AlertGroupSearchOrderParamDataContract.NameDESC;
                }
                else if (enumValue == AlertGroupSearchOrderParamEnum.Name_CZ_ASC)
                {
                    return AlertGroupSearchOrderParamDataContract.Name_CZ_ASC;
                }
                else if (enumValue == AlertGroupSearchOrderParamEnum.Name_CZ_DESC)
                {
                    return AlertGroupSearchOrderParamDataContract.Name_CZ_DESC;
                }
                else if (enumValue == AlertGroupSearchOrderParamEnum.ActiveASC)
                {
                    return AlertGroupSearchOrderParamDataContract.ActiveASC;
                }
                else if (enumValue == AlertGroupSearchOrderParamEnum.ActiveDESC)
                {
                    return AlertGroupSearchOrderParamDataContract.ActiveDESC;
                }
                else if (enumValue == AlertGroupSearchOrderParamEnum.VersionDateASC)
                {
                    return AlertGroupSearchOrderParamDataContract.VersionDateASC;
                }
                else if (enumValue == AlertGroupSearchOrderParamEnum.VersionDateDESC)
                {
                    return AlertGroupSearchOrderParamDataContract.VersionDateDESC;
                }

                else
                    throw new NotSupportedException();
            }

            // Reached only for a null input, mirroring the nullable data contract converter above.
            return null;
        }

        /// <summary>
        /// Transforms the specified enum list.
        /// </summary>
        /// <param name="enumList">The enum list.</param>
        /// <returns></returns>
        public static CustomListDataContract<AlertGroupSearchOrderParamDataContract> Transform(CustomList<AlertGroupSearchOrderParamEnum> enumList)
        {
            // As in the opposite direction, null or empty input leaves this null instead of
            // producing an empty contract list.
            CustomListDataContract<AlertGroupSearchOrderParamDataContract> list = null;
            if (enumList != null && enumList.Count > 0)
            {
                list = new CustomListDataContract<AlertGroupSearchOrderParamDataContract>();

                // Items is assigned a fresh list before any additions, so the adds below target
                // this new list.
                list.Items = new CustomList<AlertGroupSearchOrderParamDataContract>();

                // Copies the paging flag so the contract side reports whether more entities exist
                // beyond this list.
                list.HasMoreEntities = enumList.HasMoreEntities;

                // The loop enumerates the internal list directly. The contract version walks its
                // Items property instead.
                foreach (AlertGroupSearchOrderParamEnum enumValue in enumList)
                {
                    // Because enumValue is non-nullable, this call resolves to the non-nullable
                    // overload, so every stored item is a plain value. An unknown value throws and
                    // aborts the whole conversion.
                    list.Items.Add(Transform(enumValue));
                }
            }

            return list;
        }

        #endregion GROUP SEARCH RESULT ORDER
        #endregion - Enum conversion methods - 
    }
}
