/*
 * Converts enum values between the entity enums used inside the library and their data-contract
 * counterparts, for search ordering, configuration owner type and charge info. Each scalar and
 * nullable Transform overload maps values with explicit comparisons, one branch per member,
 * instead of casting the underlying number. Because of this, two enums whose members sit at
 * different numeric positions still map correctly, and any value without a branch throws
 * NotSupportedException. The nullable overloads pass null straight through and otherwise apply the
 * same branches. The list overloads loop over their input, call the per-element Transform for each
 * entry and copy HasMoreEntities across. They return null, not an empty list, for null or empty
 * input.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region Enum Transformations

        /// <summary>
        /// This method trasforms the Order Params according to parameter ordering
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static ApplicationProfileSearchOrderParamDataContract? Transform(ApplicationProfileSearchOrderParamEnum? enumValue)
        {
            // A null input short-circuits to the final else and returns null; only a present value
            // reaches the comparisons.
            if (enumValue.HasValue)
            {
                // Members are matched one by one, and the data-contract member with the same name
                // is returned. Adding a member to ApplicationProfileSearchOrderParamEnum without
                // adding a branch here sends that value to the throw below.
                if (enumValue.Value == ApplicationProfileSearchOrderParamEnum.DescriptionASC)
                {
                    return ApplicationProfileSearchOrderParamDataContract.DescriptionASC;
                }
                else if (enumValue.Value == ApplicationProfileSearchOrderParamEnum.DescriptionDESC)
                {
                    return ApplicationProfileSearchOrderParamDataContract.DescriptionDESC;
                }
                else if (enumValue.Value == ApplicationProfileSearchOrderParamEnum.Description_CZ_ASC)
                {
                    return ApplicationProfileSearchOrderParamDataContract.Description_CZ_ASC;
                }
                else if (enumValue.Value == ApplicationProfileSearchOrderParamEnum.Description_CZ_DESC)
                {
                    return ApplicationProfileSearchOrderParamDataContract.Description_CZ_DESC;
                }
                else if (enumValue.Value == ApplicationProfileSearchOrderParamEnum.MainApplicationProfileNameASC)
                {
                    return ApplicationProfileSearchOrderParamDataContract.MainApplicationProfileNameASC;
                }
                else if (enumValue.Value == ApplicationProfileSearchOrderParamEnum.MainApplicationProfileNameDESC)
                {
                    return ApplicationProfileSearchOrderParamDataContract.MainApplicationProfileNameDESC;
                }
                else if (enumValue.Value == ApplicationProfileSearchOrderParamEnum.VersionDateASC)
                {
                    return ApplicationProfileSearchOrderParamDataContract.VersionDateASC;
                }
                else if (enumValue.Value == ApplicationProfileSearchOrderParamEnum.VersionDateDESC)
                {
                    return ApplicationProfileSearchOrderParamDataContract.VersionDateDESC;
                }
                else
                {
                    // Reached by any value not named above, such as a newly added member or a
                    // number cast into the enum that matches no member.
                    throw new System.NotSupportedException();
                }
            }
            else
            {
                // Null maps to null rather than to a default ordering, so the caller sees that no
                // value was supplied.
                return null;
            }
        }

        /// <summary>
        /// This method trasforms the Order Params according to parameter ordering that are inside of a Custom List.
        /// </summary>
        /// <param name="enumList">List to transform</param>
        /// <returns></returns>
        public static CustomListDataContract<ApplicationProfileSearchOrderParamDataContract> Transform(CustomList<ApplicationProfileSearchOrderParamEnum> enumList)
        {
            // Stays null unless the input has at least one element, so null and empty input both
            // produce a null result.
            CustomListDataContract<ApplicationProfileSearchOrderParamDataContract> transformedForOrderParams = null;
            // The null check comes first so that Count is never read on a null list. An empty list
            // is treated the same as null.
            if (enumList != null && enumList.Count > 0)
            {
                // The result container is only built once there is something to put in it.
                transformedForOrderParams = new CustomListDataContract<ApplicationProfileSearchOrderParamDataContract>();
                // Items must be assigned before the loop, because the Add calls below go through
                // this property.
                transformedForOrderParams.Items = new CustomList<ApplicationProfileSearchOrderParamDataContract>();
                // The paging flag is copied unchanged, so a page marked as having more entities
                // keeps that mark after conversion.
                transformedForOrderParams.HasMoreEntities = enumList.HasMoreEntities;
                foreach (ApplicationProfileSearchOrderParamEnum entry in enumList)
                {
                    // Each element goes through a Transform overload for its type. An unmapped
                    // value throws, the whole list conversion stops and no partial result is
                    // returned. Elements keep their input order.
                    transformedForOrderParams.Items.Add(Transform(entry));
                }
            }
            // Null for null or empty input, otherwise a container whose Items hold one converted
            // entry per input entry.
            return transformedForOrderParams;
        }

        /// <summary>
        ///	Tranform ConfigurationOwnerType from Entity to ConfigurationOwnerType in data contracts 
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static ConfigurationOwnerTypeDataContract Transform(ConfigurationOwnerTypeEnum enumValue)
        {
            // The non-nullable form of the owner-type mapping. The list overload that builds data
            // contracts calls this once per element.
            if (enumValue == ConfigurationOwnerTypeEnum.Company)
            {
                return ConfigurationOwnerTypeDataContract.Company;
            }
            else if (enumValue == ConfigurationOwnerTypeEnum.User)
            {
                return ConfigurationOwnerTypeDataContract.User;
            }
            else
            {
                // Any owner type other than Company or User throws here instead of falling back to
                // a default.
                throw new System.NotSupportedException();
            }
        }

        /// <summary>
        ///	Tranform ConfigurationOwnerType from Entity to ConfigurationOwnerType in data contracts 
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static ConfigurationOwnerTypeDataContract? Transform(ConfigurationOwnerTypeEnum? enumValue)
        {
            // Same mapping as the non-nullable overload, with null handled first.
            if (enumValue != null)
            {
                if (enumValue.Value == ConfigurationOwnerTypeEnum.Company)
                {
                    return ConfigurationOwnerTypeDataContract.Company;
                }
                else if (enumValue.Value == ConfigurationOwnerTypeEnum.User)
                {
                    return ConfigurationOwnerTypeDataContract.User;
                }
                else
                {
                    // A present but unmapped value still throws; only a missing value is
                    // tolerated.
                    throw new System.NotSupportedException();
                }
            }
            else
            {
                // Null in gives null out.
                return null;
            }
        }

        /// <summary>
        ///	Tranform ConfigurationOwnerTypeDataContract from data contracts to  ConfigurationOwnerType Entity List
        /// </summary>
        /// <param name="enumDcListValue"></param>
        /// <returns></returns>
        public static CustomList<ConfigurationOwnerTypeEnum> Transform(CustomListDataContract<ConfigurationOwnerTypeDataContract> enumDcListValue)
        {
            // Stays null when the data-contract list is null or has a Count of zero.
            CustomList<ConfigurationOwnerTypeEnum> transformedList = null;

            // The null test guards the Count read that follows it.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                // The entity side is a plain CustomList, so elements are added to the list itself
                // rather than to an Items property.
                transformedList = new CustomList<ConfigurationOwnerTypeEnum>();
                // HasMoreEntities moves from the contract wrapper onto the entity list, which
                // keeps the paging information through the conversion.
                transformedList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Iterates the Items of the contract rather than the contract object, because the
                // elements live in Items.
                foreach (ConfigurationOwnerTypeDataContract entry in enumDcListValue.Items)
                {
                    // Each entry uses the non-nullable DataContract-to-entity overload below. For
                    // example, Items [User, Company] become [User, Company] in the entity list.
                    transformedList.Add(Transform(entry));
                }
            }
            // Null for null or empty input, otherwise a list in the same order as the input Items.
            return transformedList;
        }

        /// <summary>
        ///	Tranform ConfigurationOwnerTypeDataContract from data contracts to  ConfigurationOwnerType Entity 
        /// </summary>
        /// <param name="enumDcValue"></param>
        /// <returns></returns>
        public static ConfigurationOwnerTypeEnum Transform(ConfigurationOwnerTypeDataContract enumDcValue)
        {
            // The inverse of the entity-to-contract owner-type mapping. Each direction is a
            // separate chain of branches, so adding a member means updating both directions.
            if (enumDcValue == ConfigurationOwnerTypeDataContract.Company)
            {
                return ConfigurationOwnerTypeEnum.Company;
            }
            else if (enumDcValue == ConfigurationOwnerTypeDataContract.User)
            {
                return ConfigurationOwnerTypeEnum.User;
            }
            else
            {
                // Rejects contract values outside Company and User, for example a number that
                // matches no member.
                throw new System.NotSupportedException();
            }
        }

        /// <summary>
        ///	Tranform ConfigurationOwnerTypeDataContract from data contracts to  ConfigurationOwnerType Entity 
        /// </summary>
        /// <param name="enumDcValue"></param>
        /// <returns></returns>
        public static ConfigurationOwnerTypeEnum? Transform(ConfigurationOwnerTypeDataContract? enumDcValue)
        {
            // HasValue is false only for null, which returns null below.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ConfigurationOwnerTypeDataContract.Company)
                {
                    return ConfigurationOwnerTypeEnum.Company;
                }
                else if (enumDcValue.Value == ConfigurationOwnerTypeDataContract.User)
                {
                    return ConfigurationOwnerTypeEnum.User;
                }
                else
                {
                    // A present contract value with no branch throws, just as in the non-nullable
                    // overload.
                    throw new System.NotSupportedException();
                }
            }
            else
            {
                // Absent owner type stays absent on the entity side.
                return null;
            }
        }

        /// <summary>
        ///	Tranform ConfigurationOwnerType from Entity List to ConfigurationOwnerType in data contracts 
        /// </summary>
        /// <param name="enumList"></param>
        /// <returns></returns>
        public static CustomListDataContract<ConfigurationOwnerTypeDataContract> Transform(CustomList<ConfigurationOwnerTypeEnum> enumList)
        {
            // Stays null when the entity list is null or empty.
            CustomListDataContract<ConfigurationOwnerTypeDataContract> transformedList = null;
            // The null check comes before the Count check so Count is never read on null.
            if (enumList != null && enumList.Count > 0)
            {
                transformedList = new CustomListDataContract<ConfigurationOwnerTypeDataContract>();
                // Items is created before the loop; the Add calls in the loop write into it.
                transformedList.Items = new CustomList<ConfigurationOwnerTypeDataContract>();
                // The paging flag moves from the entity list to the contract wrapper.
                transformedList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (ConfigurationOwnerTypeEnum entry in enumList)
                {
                    // Uses the non-nullable entity-to-contract overload. For example, [Company]
                    // with HasMoreEntities true gives Items [Company] with HasMoreEntities true.
                    transformedList.Items.Add(Transform(entry));
                }
            }
            // Null for null or empty input.
            return transformedList;
        }

        /// <summary>
        ///	Tranform ChargeInfoDataContract from data contracts to  ChargeInfo Entity 
        /// </summary>
        /// <param name="enumDcValue"></param>
        /// <returns></returns>
        public static ChargeInfoEnum Transform(ChargeInfoDataContract enumDcValue)
        {
            // Three charge states are mapped; every other value goes to the throw at the end.
            if (enumDcValue == ChargeInfoDataContract.All)
            {
                return ChargeInfoEnum.All;
            }
            else if (enumDcValue == ChargeInfoDataContract.Charged)
            {
                return ChargeInfoEnum.Charged;
            }
            else if (enumDcValue == ChargeInfoDataContract.NotCharged)
            {
                return ChargeInfoEnum.NotCharged;
            }
            else
            {
                // Thrown for any ChargeInfoDataContract value other than All, Charged or
                // NotCharged.
                throw new System.NotSupportedException();
            }
        }

        /// <summary>
        ///	Tranform ChargeInfoDataContract from data contracts to  ChargeInfo Entity 
        /// </summary>
        /// <param name="enumDcValue"></param>
        /// <returns></returns>
        public static ChargeInfoEnum? Transform(ChargeInfoDataContract? enumDcValue)
        {
            // Null passes through as null; a present value is matched against the same three
            // members.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ChargeInfoDataContract.All)
                {
                    return ChargeInfoEnum.All;
                }
                else if (enumDcValue.Value == ChargeInfoDataContract.Charged)
                {
                    return ChargeInfoEnum.Charged;
                }
                else if (enumDcValue.Value == ChargeInfoDataContract.NotCharged)
                {
                    return ChargeInfoEnum.NotCharged;
                }
                else
                {
                    // A present value outside the three known members throws rather than returning
                    // null.
                    throw new System.NotSupportedException();
                }
            }
            else
            {
                // Null stays null on the entity side.
                return null;
            }
        }

        /// <summary>
        ///	Tranform ChargeInfoDataContract from data contracts to  ChargeInfo Entity List
        /// </summary>
        /// <param name="enumDcListValue"></param>
        /// <returns></returns>
        public static CustomList<ChargeInfoEnum> Transform(CustomListDataContract<ChargeInfoDataContract> enumDcListValue)
        {
            // Stays null unless the contract list exists and is non-empty.
            CustomList<ChargeInfoEnum> transformedList = null;

            // Null and empty contract lists both give a null result, not an empty one.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                transformedList = new CustomList<ChargeInfoEnum>();
                // The paging flag is copied before any element is converted, so it is set even if
                // a later element throws and the list is discarded.
                transformedList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Reads the elements from Items, where the contract keeps them.
                foreach (ChargeInfoDataContract entry in enumDcListValue.Items)
                {
                    // Calls the non-nullable ChargeInfoDataContract overload. For example, Items
                    // [All, NotCharged] become [All, NotCharged].
                    transformedList.Add(Transform(entry));
                }
            }
            // Null for null or empty input, otherwise the converted list in input order.
            return transformedList;
        }

        /// <summary>
        ///	Tranform ChargeInfo from Entity to ChargeInfo in data contracts 
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static ChargeInfoDataContract Transform(ChargeInfoEnum enumValue)
        {
            // The entity-to-contract direction of the charge mapping, used once per element by the
            // list overload below.
            if (enumValue == ChargeInfoEnum.All)
            {
                return ChargeInfoDataContract.All;
            }
            else if (enumValue == ChargeInfoEnum.Charged)
            {
                return ChargeInfoDataContract.Charged;
            }
            else if (enumValue == ChargeInfoEnum.NotCharged)
            {
                return ChargeInfoDataContract.NotCharged;
            }
            else
            {
                // Any ChargeInfoEnum value other than the three handled members is rejected here.
                throw new System.NotSupportedException();
            }
        }

        /// <summary>
        ///	Tranform ChargeInfo from Entity to ChargeInfo in data contracts 
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static ChargeInfoDataContract? Transform(ChargeInfoEnum? enumValue)
        {
            // Only a present value goes through the comparisons; null returns null.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == ChargeInfoEnum.All)
                {
                    return ChargeInfoDataContract.All;
                }
                else if (enumValue.Value == ChargeInfoEnum.Charged)
                {
                    return ChargeInfoDataContract.Charged;
                }
                else if (enumValue.Value == ChargeInfoEnum.NotCharged)
                {
                    return ChargeInfoDataContract.NotCharged;
                }
                else
                {
                    // Throws for a present but unmapped value, which matches the behaviour of the
                    // non-nullable overload.
                    throw new System.NotSupportedException();
                }
            }
            else
            {
                // Null in gives null out.
                return null;
            }
        }

        /// <summary>
        ///	Tranform ChargeInfo from Entity List to ChargeInfo in data contracts 
        /// </summary>
        /// <param name="enumList"></param>
        /// <returns></returns>
        public static CustomListDataContract<ChargeInfoDataContract> Transform(CustomList<ChargeInfoEnum> enumList)
        {
            // Stays null when the entity list is null or empty.
            CustomListDataContract<ChargeInfoDataContract> transformedList = null;
            if (enumList != null && enumList.Count > 0)
            {
                transformedList = new CustomListDataContract<ChargeInfoDataContract>();
                // Items must exist before the loop adds to it.
                transformedList.Items = new CustomList<ChargeInfoDataContract>();
                // The paging flag moves onto the contract wrapper unchanged.
                transformedList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (ChargeInfoEnum entry in enumList)
                {
                    // Calls the non-nullable ChargeInfoEnum overload for each entry. For example,
                    // [Charged] becomes Items [Charged].
                    transformedList.Items.Add(Transform(entry));
                }
            }
            // Null for null or empty input.
            return transformedList;
        }

        /// <summary>
        ///	Tranform ApplicationProfileSearchByDescriptionOrderParamDataContract from data contracts to  ApplicationProfileSearchByDescriptionOrderParam Entity 
        /// </summary>
        /// <param name="enumDcValue"></param>
        /// <returns></returns>
        public static ApplicationProfileSearchByDescriptionOrderParamEnum Transform(ApplicationProfileSearchByDescriptionOrderParamDataContract enumDcValue)
        {
            // This enum adds Id ordering to the description ordering set. Branches are matched by
            // member, and each data-contract member returns the entity member with the same name.
            if (enumDcValue == ApplicationProfileSearchByDescriptionOrderParamDataContract.IdASC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamEnum.IdASC;
            }
            else if (enumDcValue == ApplicationProfileSearchByDescriptionOrderParamDataContract.IdDESC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamEnum.IdDESC;
            }
            else if (enumDcValue == ApplicationProfileSearchByDescriptionOrderParamDataContract.DescriptionASC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamEnum.DescriptionASC;
            }
            else if (enumDcValue == ApplicationProfileSearchByDescriptionOrderParamDataContract.DescriptionDESC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamEnum.DescriptionDESC;
            }
            else if (enumDcValue == ApplicationProfileSearchByDescriptionOrderParamDataContract.Description_CZ_ASC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamEnum.Description_CZ_ASC;
            }
            else if (enumDcValue == ApplicationProfileSearchByDescriptionOrderParamDataContract.Description_CZ_DESC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamEnum.Description_CZ_DESC;
            }
            else if (enumDcValue == ApplicationProfileSearchByDescriptionOrderParamDataContract.VersionDateASC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamEnum.VersionDateASC;
            }
            else if (enumDcValue == ApplicationProfileSearchByDescriptionOrderParamDataContract.VersionDateDESC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamEnum.VersionDateDESC;
            }
            else
            {
                // Thrown for any contract value that has no branch above.
                throw new System.NotSupportedException();
            }
        }

        /// <summary>
        ///	Tranform ApplicationProfileSearchByDescriptionOrderParamDataContract from data contracts to  ApplicationProfileSearchByDescriptionOrderParam Entity 
        /// </summary>
        /// <param name="enumDcValue"></param>
        /// <returns></returns>
        public static ApplicationProfileSearchByDescriptionOrderParamEnum? Transform(ApplicationProfileSearchByDescriptionOrderParamDataContract? enumDcValue)
        {
            // Null returns null; a present value is matched against the same eight members as the
            // non-nullable overload.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ApplicationProfileSearchByDescriptionOrderParamDataContract.IdASC)
                {
                    return ApplicationProfileSearchByDescriptionOrderParamEnum.IdASC;
                }
                else if (enumDcValue.Value == ApplicationProfileSearchByDescriptionOrderParamDataContract.IdDESC)
                {
                    return ApplicationProfileSearchByDescriptionOrderParamEnum.IdDESC;
                }
                else if (enumDcValue.Value == ApplicationProfileSearchByDescriptionOrderParamDataContract.DescriptionASC)
                {
                    return ApplicationProfileSearchByDescriptionOrderParamEnum.DescriptionASC;
                }
                else if (enumDcValue.Value == ApplicationProfileSearchByDescriptionOrderParamDataContract.DescriptionDESC)
                {
                    return ApplicationProfileSearchByDescriptionOrderParamEnum.DescriptionDESC;
                }
                else if (enumDcValue.Value == ApplicationProfileSearchByDescriptionOrderParamDataContract.Description_CZ_ASC)
                {
                    return ApplicationProfileSearchByDescriptionOrderParamEnum.Description_CZ_ASC;
                }
                else if (enumDcValue.Value == ApplicationProfileSearchByDescriptionOrderParamDataContract.Description_CZ_DESC)
                {
                    return ApplicationProfileSearchByDescriptionOrderParamEnum.Description_CZ_DESC;
                }
                else if (enumDcValue.Value == ApplicationProfileSearchByDescriptionOrderParamDataContract.VersionDateASC)
                {
                    return ApplicationProfileSearchByDescriptionOrderParamEnum.VersionDateASC;
                }
                else if (enumDcValue.Value == ApplicationProfileSearchByDescriptionOrderParamDataContract.VersionDateDESC)
                {
                    return ApplicationProfileSearchByDescriptionOrderParamEnum.VersionDateDESC;
                }
                else
                {
                    // A present but unmapped value throws even though null is allowed.
                    throw new System.NotSupportedException();
                }
            }
            else
            {
                // Null maps to null.
                return null;
            }
        }

        /// <summary>
        ///	Tranform ApplicationProfileSearchByDescriptionOrderParamDataContract from data contracts to  ApplicationProfileSearchByDescriptionOrderParam Entity List
        /// </summary>
        /// <param name="enumDcListValue"></param>
        /// <returns></returns>
        public static CustomList<ApplicationProfileSearchByDescriptionOrderParamEnum> Transform(CustomListDataContract<ApplicationProfileSearchByDescriptionOrderParamDataContract> enumDcListValue)
        {
            // Stays null unless the contract list exists and has at least one element.
            CustomList<ApplicationProfileSearchByDescriptionOrderParamEnum> transformedList = null;

            // The null check comes first so Count is only read on a real object.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                transformedList = new CustomList<ApplicationProfileSearchByDescriptionOrderParamEnum>();
                // HasMoreEntities moves from the contract to the entity list.
                transformedList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Iterates the Items property where the contract elements are stored.
                foreach (ApplicationProfileSearchByDescriptionOrderParamDataContract entry in enumDcListValue.Items)
                {
                    // Uses the non-nullable DataContract-to-entity overload above. For example,
                    // Items [IdDESC, VersionDateASC] become [IdDESC, VersionDateASC].
                    transformedList.Add(Transform(entry));
                }
            }
            // Null for null or empty input, otherwise the converted list in input order.
            return transformedList;
        }

        /// <summary>
        ///	Tranform ApplicationProfileSearchByDescriptionOrderParam from Entity to ApplicationProfileSearchByDescriptionOrderParam in data contracts 
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static ApplicationProfileSearchByDescriptionOrderParamDataContract Transform(ApplicationProfileSearchByDescriptionOrderParamEnum enumValue)
        {
            // The entity-to-contract direction of the same eight-member mapping. It is kept
            // separately from the reverse chain, so new members must be added here as well.
            if (enumValue == ApplicationProfileSearchByDescriptionOrderParamEnum.IdASC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamDataContract.IdASC;
            }
            else if (enumValue == ApplicationProfileSearchByDescriptionOrderParamEnum.IdDESC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamDataContract.IdDESC;
            }
            else if (enumValue == ApplicationProfileSearchByDescriptionOrderParamEnum.DescriptionASC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamDataContract.DescriptionASC;
            }
            else if (enumValue == ApplicationProfileSearchByDescriptionOrderParamEnum.DescriptionDESC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamDataContract.DescriptionDESC;
            }
            else if (enumValue == ApplicationProfileSearchByDescriptionOrderParamEnum.Description_CZ_ASC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamDataContract.Description_CZ_ASC;
            }
            else if (enumValue == ApplicationProfileSearchByDescriptionOrderParamEnum.Description_CZ_DESC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamDataContract.Description_CZ_DESC;
            }
            else if (enumValue == ApplicationProfileSearchByDescriptionOrderParamEnum.VersionDateASC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamDataContract.VersionDateASC;
            }
            else if (enumValue == ApplicationProfileSearchByDescriptionOrderParamEnum.VersionDateDESC)
            {
                return ApplicationProfileSearchByDescriptionOrderParamDataContract.VersionDateDESC;
            }
            else
            {
                // Thrown for any entity value not named in the branches above.
                throw new System.NotSupportedException();
            }
        }
        #endregion
    }
}
