/*
 * Converts enum values between the entity enums (BC) and the service contract enums (CC) for
 * page-configuration parameter types and for the sort orders of point-activity and balance-point
 * searches. Every conversion is a static overload named Transform, and the compiler picks the
 * direction and shape from the argument type: a single value, a nullable value or a custom list.
 * Single-value overloads compare member by member and throw NotSupportedException for anything
 * unmatched. Nullable overloads pass null through and otherwise repeat the same chain. List
 * overloads call the single-value overload for each item and carry the HasMoreEntities flag
 * across. The methods keep no state, so they can be called in any order.
 */
using System;

using Fenlalio.CommonLibrary.SOA;

using BC = Fenlalio.CommonLibrary.Entities;
using CC = Fenlalio.CommonLibrary.Services.Contracts;
using BLSIO = Fenlalio.CommonLibrary.Services.Contracts;
using BLWIO = Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region PageConfigurationElementParameterType, enum C <-> DC
        //**********************************************************************************************
        // PageConfigurationElementParameterType, enum C <-> DC
        //**********************************************************************************************
        public static CC.AppProfiles.PageConfigurationElementParameterTypeDataContract Transform(BC.AppProfiles.PageConfigurationElementParameterTypeEnum enumValue)
        {
            // Members are matched by name through an explicit comparison chain rather than a
            // numeric cast, so the two enums may number their members differently without breaking
            // the mapping.
            if (enumValue == BC.AppProfiles.PageConfigurationElementParameterTypeEnum.REGULAR)
            {
                return CC.AppProfiles.PageConfigurationElementParameterTypeDataContract.REGULAR;
            }
            if (enumValue == BC.AppProfiles.PageConfigurationElementParameterTypeEnum.MACRO)
            {
                return CC.AppProfiles.PageConfigurationElementParameterTypeDataContract.MACRO;
            }
            // Any value other than REGULAR and MACRO ends here, such as an integer cast to the
            // enum type or a member added to the entity enum without a matching branch above.
            throw new NotSupportedException();
        }


        /// <summary>
        /// The compiler picks this overload when the caller holds a
        /// PageConfigurationElementParameterTypeEnum?. It repeats the comparisons of the overload
        /// above instead of calling it, so a new enum member has to be added to both.
        /// </summary>
        public static CC.AppProfiles.PageConfigurationElementParameterTypeDataContract? Transform(BC.AppProfiles.PageConfigurationElementParameterTypeEnum? enumValue)
        {
            // A null input stands for "no value" and maps to null rather than throwing.
            if (enumValue != null)
            {
                if (enumValue.Value == BC.AppProfiles.PageConfigurationElementParameterTypeEnum.REGULAR)
                {
                    return CC.AppProfiles.PageConfigurationElementParameterTypeDataContract.REGULAR;
                }
                if (enumValue.Value == BC.AppProfiles.PageConfigurationElementParameterTypeEnum.MACRO)
                {
                    return CC.AppProfiles.PageConfigurationElementParameterTypeDataContract.MACRO;
                }
                // A non-null value that matches neither branch fails the same way as in the
                // non-nullable overload.
                throw new NotSupportedException();
            }

            // Only reached when the input is null.
            return null;
        }


        /// <summary>
        /// Converts a list of entity parameter types into the contract list wrapper, one item at a
        /// time, in input order.
        /// </summary>
        public static CustomListDataContract<CC.AppProfiles.PageConfigurationElementParameterTypeDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.PageConfigurationElementParameterTypeEnum> enumList)
        {
            CustomListDataContract<CC.AppProfiles.PageConfigurationElementParameterTypeDataContract> dcList = null;

            // A null list and an empty list both give back null, not an empty contract list, so
            // callers must null-check the result even when they passed a list.
            if (enumList != null && enumList.Count > 0)
            {

                // A new wrapper is created on each call, so the result shares no list with the
                // input or with another call.
                dcList = new CustomListDataContract<CC.AppProfiles.PageConfigurationElementParameterTypeDataContract>();
                // Items is set explicitly because the loop below fills the new wrapper through
                // dcList.Items.
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CC.AppProfiles.PageConfigurationElementParameterTypeDataContract>();
                // The paging flag is copied so the receiver still knows that more entities exist
                // beyond this page.
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var item in enumList)
                {
                    // item is a non-nullable enum, so this call binds to the single-value
                    // overload. An unsupported member throws here, and no partial list is
                    // returned. Example: [MACRO, REGULAR] becomes Items [MACRO, REGULAR] in the
                    // same order.
                    dcList.Items.Add(Transform(item));
                }
            }

            return dcList;
        }
        #endregion

        //**********************************************************************************************
        // PointActivityDetailSearchOrderParamEnum, enum C <-> DC
        //**********************************************************************************************
        #region PointActivityDetailSearchOrderParamEnum, enum C <-> DC
        public static BC.AppProfiles.PointActivityDetailSearchOrderParamEnum Transform(CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract enumDcValue)
        {
            // Converts from contract to entity. Example: DateDESC fails the IdASC, IdDESC and
            // DateASC tests and returns the entity DateDESC on the fourth comparison.
            if (enumDcValue == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.IdASC)
            {
                return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.IdASC;
            }
            if (enumDcValue == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.IdDESC)
            {
                return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.IdDESC;
            }
            if (enumDcValue == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.DateASC)
            {
                return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.DateASC;
            }
            if (enumDcValue == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.DateDESC)
            {
                return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.DateDESC;
            }
            // Any contract value outside the four sort orders ends here instead of being passed on
            // as an undefined entity value. An out-of-range integer received in a request is one
            // such value.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Nullable form of the conversion above, with identical branches. A null sort order stays
        /// null, so an omitted sort parameter is not turned into one of the four members.
        /// </summary>
        public static BC.AppProfiles.PointActivityDetailSearchOrderParamEnum? Transform(CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.IdASC)
                {
                    return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.IdASC;
                }
                if (enumDcValue.Value == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.IdDESC)
                {
                    return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.IdDESC;
                }
                if (enumDcValue.Value == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.DateASC)
                {
                    return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.DateASC;
                }
                if (enumDcValue.Value == CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.DateDESC)
                {
                    return BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.DateDESC;
                }
                // Thrown only for a non-null value that none of the four branches matches.
                throw new NotSupportedException();
            }

            // Returned for null input only.
            return null;
        }


        /// <summary>
        /// Turns the contract list of sort orders into an entity list and keeps the item order.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.PointActivityDetailSearchOrderParamEnum> Transform(CustomListDataContract<CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract> enumDcListValue)
        {
            Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.PointActivityDetailSearchOrderParamEnum> enumList = null;

            // Count is read from the contract wrapper itself. When the wrapper is null or reports
            // a Count of zero, null is returned rather than an empty entity list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {

                enumList = new Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.PointActivityDetailSearchOrderParamEnum>();
                // HasMoreEntities travels with the list, so paging information survives the
                // conversion.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
              
                // The loop goes over Items, the inner list of the wrapper, and not over the
                // wrapper itself.
                foreach (var item in enumDcListValue.Items)
                {
                    // Each item binds to the non-nullable contract-to-entity overload, so one
                    // unsupported value aborts the whole conversion with NotSupportedException.
                    enumList.Add(Transform(item));
                }
            }

            // Null here means the input was null or reported no items.
            return enumList;
        }


        /// <summary>
        /// Converts from entity to contract, mirroring the contract-to-entity overload. Both chains
        /// must list the same four members for a value to survive a round trip. Example: the entity
        /// IdDESC returns the contract IdDESC on the second comparison.
        /// </summary>
        public static CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract Transform(BC.AppProfiles.PointActivityDetailSearchOrderParamEnum enumValue)
        {
            if (enumValue == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.IdASC)
            {
                return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.IdASC;
            }
            if (enumValue == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.IdDESC)
            {
                return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.IdDESC;
            }
            if (enumValue == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.DateASC)
            {
                return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.DateASC;
            }
            if (enumValue == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.DateDESC)
            {
                return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.DateDESC;
            }
            // An entity value with no branch above is refused rather than sent across the contract
            // boundary.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Nullable entity-to-contract form. Null in gives null out, and any other value follows
        /// the same four comparisons.
        /// </summary>
        public static CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract? Transform(BC.AppProfiles.PointActivityDetailSearchOrderParamEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.IdASC)
                {
                    return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.IdASC;
                }
                if (enumValue.Value == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.IdDESC)
                {
                    return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.IdDESC;
                }
                if (enumValue.Value == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.DateASC)
                {
                    return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.DateASC;
                }
                if (enumValue.Value == BC.AppProfiles.PointActivityDetailSearchOrderParamEnum.DateDESC)
                {
                    return CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract.DateDESC;
                }
                throw new NotSupportedException();
            }

            // Only reached when the input is null.
            return null;
        }


        /// <summary>
        /// Converts an entity list to a contract list. Unlike the contract-to-entity list overload,
        /// it adds items through the wrapper's Items property, which is created just below.
        /// </summary>
        public static CustomListDataContract<CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.PointActivityDetailSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract> dcList = null;

            // A null or empty entity list yields null, matching the contract-to-entity list
            // overload.
            if (enumList != null && enumList.Count > 0)
            {

                dcList = new CustomListDataContract<CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CC.AppProfiles.PointActivityDetailSearchOrderParamDataContract>();
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var item in enumList)
                {
                    // Items keep input order. Example: [DateASC, IdDESC] with HasMoreEntities true
                    // becomes Items [DateASC, IdDESC] with HasMoreEntities true.
                    dcList.Items.Add(Transform(item));
                }
            }

            // Null here means the input was null or had no items.
            return dcList;
        }
        #endregion
        //**********************************************************************************************
        // BalancePointSearchOrderParamEnum, enum C <-> DC
        //**********************************************************************************************
        #region BalancePointSearchOrderParamEnum, enum C <-> DC
        public static BC.AppProfiles.BalancePointSearchOrderParamEnum Transform(CC.AppProfiles.BalancePointSearchOrderParamDataContract enumDcValue)
        {
            // Balance-point sort orders cover six fields, each ascending and descending, for
            // twelve members, and the chain tests them in pairs. Example: the contract BalanceDESC
            // fails seven tests, matches on the eighth and returns the entity BalanceDESC.
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.NameASC)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.NameASC;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.NameDESC)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.NameDESC;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.CreditPointsASC)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.CreditPointsASC;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.CreditPointsDESC)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.CreditPointsDESC;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.DebitPointsASC)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.DebitPointsASC;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.DebitPointsDESC)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.DebitPointsDESC;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.BalanceASC)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.BalanceASC;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.BalanceDESC)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.BalanceDESC;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.NotChargedPointsASC)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.NotChargedPointsASC;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.NotChargedPointsDESC)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.NotChargedPointsDESC;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.VersionDateASC)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.VersionDateASC;
            }
            if (enumDcValue == CC.AppProfiles.BalancePointSearchOrderParamDataContract.VersionDateDESC)
            {
                return BC.AppProfiles.BalancePointSearchOrderParamEnum.VersionDateDESC;
            }
            // Any contract value outside these twelve members ends here.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Nullable contract-to-entity form with the same twelve branches copied. Adding a sort
        /// field means updating this chain, the non-nullable one and both entity-to-contract
        /// chains.
        /// </summary>
        public static BC.AppProfiles.BalancePointSearchOrderParamEnum? Transform(CC.AppProfiles.BalancePointSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.NameASC)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.NameASC;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.NameDESC)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.NameDESC;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.CreditPointsASC)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.CreditPointsASC;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.CreditPointsDESC)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.CreditPointsDESC;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.DebitPointsASC)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.DebitPointsASC;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.DebitPointsDESC)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.DebitPointsDESC;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.BalanceASC)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.BalanceASC;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.BalanceDESC)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.BalanceDESC;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.NotChargedPointsASC)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.NotChargedPointsASC;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.NotChargedPointsDESC)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.NotChargedPointsDESC;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.VersionDateASC)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.VersionDateASC;
                }
                if (enumDcValue.Value == CC.AppProfiles.BalancePointSearchOrderParamDataContract.VersionDateDESC)
                {
                    return BC.AppProfiles.BalancePointSearchOrderParamEnum.VersionDateDESC;
                }
                // Thrown only for a non-null value that none of the twelve branches matches.
                throw new NotSupportedException();
            }

            // Null input returns null, so an absent sort order stays absent.
            return null;
        }


        /// <summary>
        /// Converts a contract list of balance-point sort orders to an entity list. Null or empty
        /// input returns null, and HasMoreEntities is carried over.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.BalancePointSearchOrderParamEnum> Transform(CustomListDataContract<CC.AppProfiles.BalancePointSearchOrderParamDataContract> enumDcListValue)
        {
            Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.BalancePointSearchOrderParamEnum> enumList = null;

            // Count is read from the contract wrapper, just as in the point-activity list
            // overload.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {

                enumList = new Fenlalio.CommonLibrary.Collections.CustomList<BC.AppProfiles.BalancePointSearchOrderParamEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Items are converted in order through the non-nullable overload, so one
                // unsupported value throws and no list is returned. Example: [NameASC,
                // BalanceDESC] becomes [NameASC, BalanceDESC].
                foreach (var item in enumDcListValue.Items)
                {
                    enumList.Add(Transform(item));
                }
            }

            // Null here means the input was null or reported no items.
            return enumList;
        }


        /// <summary>
        /// Converts from entity to contract, mirroring the contract-to-entity balance-point chain.
        /// Example: the entity VersionDateASC fails ten tests, matches on the eleventh and returns
        /// the contract VersionDateASC.
        /// </summary>
        public static CC.AppProfiles.BalancePointSearchOrderParamDataContract Transform(BC.AppProfiles.BalancePointSearchOrderParamEnum enumValue)
        {
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.NameASC)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.NameASC;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.NameDESC)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.NameDESC;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.CreditPointsASC)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.CreditPointsASC;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.CreditPointsDESC)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.CreditPointsDESC;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.DebitPointsASC)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.DebitPointsASC;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.DebitPointsDESC)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.DebitPointsDESC;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.BalanceASC)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.BalanceASC;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.BalanceDESC)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.BalanceDESC;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.NotChargedPointsASC)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.NotChargedPointsASC;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.NotChargedPointsDESC)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.NotChargedPointsDESC;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.VersionDateASC)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.VersionDateASC;
            }
            if (enumValue == BC.AppProfiles.BalancePointSearchOrderParamEnum.VersionDateDESC)
            {
                return CC.AppProfiles.BalancePointSearchOrderParamDataContract.VersionDateDESC;
            }
            // An entity value not among the twelve is refused instead of being sent to callers of
            // the contract.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Nullable entity-to-contract form. Null passes through, and other values follow the same
        /// twelve comparisons in the same order.
        /// </summary>
        public static CC.AppProfiles.BalancePointSearchOrderParamDataContract? Transform(BC.AppProfiles.BalancePointSearchOrderParamEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.NameASC)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.NameASC;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.NameDESC)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.NameDESC;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.CreditPointsASC)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.CreditPointsASC;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.CreditPointsDESC)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.CreditPointsDESC;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.DebitPointsASC)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.DebitPointsASC;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.DebitPointsDESC)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.DebitPointsDESC;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.BalanceASC)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.BalanceASC;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.BalanceDESC)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.BalanceDESC;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.NotChargedPointsASC)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.NotChargedPointsASC;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.NotChargedPointsDESC)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.NotChargedPointsDESC;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.VersionDateASC)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.VersionDateASC;
                }
                if (enumValue.Value == BC.AppProfiles.BalancePointSearchOrderParamEnum.VersionDateDESC)
                {
                    return CC.AppProfiles.BalancePointSearchOrderParamDataContract.VersionDateDESC;
                }
                // Reached only for a non-null value that none of the twelve branches matches.
                throw new NotSupportedException();
            }

            // Only reached when the input is null.
            return null;
        }
        #endregion


    }
}
