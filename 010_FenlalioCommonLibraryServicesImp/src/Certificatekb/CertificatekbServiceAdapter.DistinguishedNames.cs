/*
 * Converts distinguished-name values, and lists of them, between the entity enum and the
 * data-contract enum in both directions, and turns a list of qualification-type entity enums into
 * a data-contract list. Each single-value converter is a switch that maps one member to the member
 * of the same name in the other enum, and throws NotSupportedException for any value it has no
 * case for. The nullable overloads pass null straight through and otherwise apply the same
 * mapping. The list overloads call the single-value converter for each item, keep the input order
 * and the HasMoreEntities flag, and return null for a null or empty input. Because all of these
 * share the name Transform, the compiler picks the overload from the argument's static type.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Certificatekb
{
    using System;

    using Entities.Certificatekb;

    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

    /// <summary>  
    /// Represents an adapter for the Service Contracts and Entities for Certificatekb
    /// </summary>  
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {
        #region CertificateQualificationType

        /// <summary>
        /// Transforms the specified enum list.
        /// </summary>
        /// <param name="enumList">The enum list.</param>
        /// <returns></returns>
        public static CustomListDataContract<CertificateQualificationTypeDataContract>
            Transform(CustomList<CertificateQualificationTypeEnum> enumList)
        {
            // The result stays null unless the input has at least one item, so both a null list
            // and an empty list come back as null rather than as an empty contract list; callers
            // must check for null, and an empty input's HasMoreEntities flag is not carried over.
            CustomListDataContract<CertificateQualificationTypeDataContract> resultList = null;
            if (enumList != null && enumList.Count > 0)
            {
                resultList = new CustomListDataContract<CertificateQualificationTypeDataContract>();
                // Items is assigned a fresh list here so that the Add calls in the loop below have
                // a list to fill.
                resultList.Items = new CustomList<CertificateQualificationTypeDataContract>();
                // The paging flag is copied as is, so a caller reading the contract list sees the
                // same HasMoreEntities value as the entity list it came from.
                resultList.HasMoreEntities = enumList.HasMoreEntities;
                
                // Items are converted one at a time in the order the entity list yields them;
                // duplicates are kept, and the result has exactly as many items as the input.
                foreach (var certificateQualificationTypeEnum in enumList)
                {
                    // The argument's type is the qualification-type entity enum, so this resolves
                    // to the single-value Transform overload for that enum; if that conversion
                    // throws, the whole list call fails and no partial list is returned.
                    resultList.Items.Add(Transform(certificateQualificationTypeEnum));
                }
            }

            return resultList;
        }
        #endregion

        #region DistinguishedNamesDataContractTransformMethods

        /// <summary>
        /// Transforms the specified enum DC value.
        /// </summary>
        /// <param name="enumDcValue">The enum DC value.</param>
        /// <returns></returns>
        public static DistinguishedNamesEnum Transform(DistinguishedNamesDataContract enumDcValue)
        {
            // Values are matched by member name, one case per member, rather than by casting the
            // number, so the two enums do not need the same underlying numbers. For example,
            // DistinguishedNamesDataContract.OU becomes DistinguishedNamesEnum.OU whatever integer
            // each one holds. If a member is added to either enum, it needs a case here and in the
            // three other switches below, or that value will throw.
            switch (enumDcValue)
            {
                case DistinguishedNamesDataContract.C:
                    return DistinguishedNamesEnum.C;
                case DistinguishedNamesDataContract.CN:
                    return DistinguishedNamesEnum.CN;
                case DistinguishedNamesDataContract.DC:
                    return DistinguishedNamesEnum.DC;
                case DistinguishedNamesDataContract.DNQ:
                    return DistinguishedNamesEnum.DNQ;
                case DistinguishedNamesDataContract.DNQUALIFIER:
                    return DistinguishedNamesEnum.DNQUALIFIER;
                case DistinguishedNamesDataContract.E:
                    return DistinguishedNamesEnum.E;
                case DistinguishedNamesDataContract.EMAILADDRESS:
                    return DistinguishedNamesEnum.EMAILADDRESS;
                case DistinguishedNamesDataContract.G:
                    return DistinguishedNamesEnum.G;
                case DistinguishedNamesDataContract.GENERATION:
                    return DistinguishedNamesEnum.GENERATION;
                case DistinguishedNamesDataContract.GIVENNAME:
                    return DistinguishedNamesEnum.GIVENNAME;
                case DistinguishedNamesDataContract.I:
                    return DistinguishedNamesEnum.I;
                case DistinguishedNamesDataContract.INITIALS:
                    return DistinguishedNamesEnum.INITIALS;
                case DistinguishedNamesDataContract.L:
                    return DistinguishedNamesEnum.L;
                case DistinguishedNamesDataContract.O:
                    return DistinguishedNamesEnum.O;
                case DistinguishedNamesDataContract.OU:
                    return DistinguishedNamesEnum.OU;
                case DistinguishedNamesDataContract.SERIALNUMBER:
                    return DistinguishedNamesEnum.SERIALNUMBER;
                case DistinguishedNamesDataContract.SN:
                    return DistinguishedNamesEnum.SN;
                case DistinguishedNamesDataContract.ST:
                    return DistinguishedNamesEnum.ST;
                case DistinguishedNamesDataContract.STREET:
                    return DistinguishedNamesEnum.STREET;
                case DistinguishedNamesDataContract.T:
                    return DistinguishedNamesEnum.T;
                case DistinguishedNamesDataContract.TITLE:
                    return DistinguishedNamesEnum.TITLE;
                case DistinguishedNamesDataContract.UID:
                    return DistinguishedNamesEnum.UID;
                // Any value without a case reaches this line, including an integer cast to the
                // enum type that matches no named member, and the call fails with
                // NotSupportedException instead of returning a default.
                default: throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms the specified enum DC value.
        /// </summary>
        /// <param name="enumDcValue">The enum DC value.</param>
        /// <returns></returns>
        public static DistinguishedNamesEnum? Transform(DistinguishedNamesDataContract? enumDcValue)
        {
            // A null input returns null at the end; a value that is present goes through the same
            // case table as the non-nullable overload above, which is repeated here rather than
            // called.
            if (enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case DistinguishedNamesDataContract.C:
                        return DistinguishedNamesEnum.C;
                    case DistinguishedNamesDataContract.CN:
                        return DistinguishedNamesEnum.CN;
                    case DistinguishedNamesDataContract.DC:
                        return DistinguishedNamesEnum.DC;
                    case DistinguishedNamesDataContract.DNQ:
                        return DistinguishedNamesEnum.DNQ;
                    case DistinguishedNamesDataContract.DNQUALIFIER:
                        return DistinguishedNamesEnum.DNQUALIFIER;
                    case DistinguishedNamesDataContract.E:
                        return DistinguishedNamesEnum.E;
                    case DistinguishedNamesDataContract.EMAILADDRESS:
                        return DistinguishedNamesEnum.EMAILADDRESS;
                    case DistinguishedNamesDataContract.G:
                        return DistinguishedNamesEnum.G;
                    case DistinguishedNamesDataContract.GENERATION:
                        return DistinguishedNamesEnum.GENERATION;
                    case DistinguishedNamesDataContract.GIVENNAME:
                        return DistinguishedNamesEnum.GIVENNAME;
                    case DistinguishedNamesDataContract.I:
                        return DistinguishedNamesEnum.I;
                    case DistinguishedNamesDataContract.INITIALS:
                        return DistinguishedNamesEnum.INITIALS;
                    case DistinguishedNamesDataContract.L:
                        return DistinguishedNamesEnum.L;
                    case DistinguishedNamesDataContract.O:
                        return DistinguishedNamesEnum.O;
                    case DistinguishedNamesDataContract.OU:
                        return DistinguishedNamesEnum.OU;
                    case DistinguishedNamesDataContract.SERIALNUMBER:
                        return DistinguishedNamesEnum.SERIALNUMBER;
                    case DistinguishedNamesDataContract.SN:
                        return DistinguishedNamesEnum.SN;
                    case DistinguishedNamesDataContract.ST:
                        return DistinguishedNamesEnum.ST;
                    case DistinguishedNamesDataContract.STREET:
                        return DistinguishedNamesEnum.STREET;
                    case DistinguishedNamesDataContract.T:
                        return DistinguishedNamesEnum.T;
                    case DistinguishedNamesDataContract.TITLE:
                        return DistinguishedNamesEnum.TITLE;
                    case DistinguishedNamesDataContract.UID:
                        return DistinguishedNamesEnum.UID;
                    // A value that is present but has no case throws here, just as in the
                    // non-nullable overload; it is never turned into null.
                    default: throw new NotSupportedException();
                }
            }

            // Only reached when the input has no value, so a null input is the only way to get
            // null back.
            return null;
        }

        /// <summary>
        /// Transforms the specified enum DC list value.
        /// </summary>
        /// <param name="enumDcListValue">The enum DC list value.</param>
        /// <returns></returns>
        public static CustomList<DistinguishedNamesEnum> Transform(
            CustomListDataContract<DistinguishedNamesDataContract> enumDcListValue)
        {
            // The result stays null unless the contract list is non-null and its Count is above
            // zero, so an empty contract list also comes back as null.
            CustomList<DistinguishedNamesEnum> resultList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                resultList = new CustomList<DistinguishedNamesEnum>();
                // HasMoreEntities is copied from the contract list so the entity list keeps the
                // same paging flag.
                resultList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                
                // Iteration runs over the Items collection of the contract list, and each element
                // is added to the result in the same order.
                foreach (var distinguishedNamesDc in enumDcListValue.Items)
                {
                    // distinguishedNamesDc has the static type DistinguishedNamesDataContract, so
                    // this calls the non-nullable overload. An item with no case throws
                    // NotSupportedException, which stops the loop and discards the partly built
                    // list.
                    resultList.Add(Transform(distinguishedNamesDc));
                }
            }

            return resultList;
        }

        #endregion

        #region DistinguishedNamesEnumTransformMethods

        /// <summary>
        /// Transforms the specified enum value.
        /// </summary>
        /// <param name="enumValue">The enum value.</param>
        /// <returns></returns>
        public static DistinguishedNamesDataContract Transform(DistinguishedNamesEnum enumValue)
        {
            // This is the reverse of the data-contract-to-entity switch, matched member by member
            // by name. For example, DistinguishedNamesEnum.EMAILADDRESS gives
            // DistinguishedNamesDataContract.EMAILADDRESS, and E gives E; the two stay separate
            // members rather than being merged.
            switch (enumValue)
            {
                case DistinguishedNamesEnum.C:
                    return DistinguishedNamesDataContract.C;
                case DistinguishedNamesEnum.CN:
                    return DistinguishedNamesDataContract.CN;
                case DistinguishedNamesEnum.DC:
                    return DistinguishedNamesDataContract.DC;
                case DistinguishedNamesEnum.DNQ:
                    return DistinguishedNamesDataContract.DNQ;
                case DistinguishedNamesEnum.DNQUALIFIER:
                    return DistinguishedNamesDataContract.DNQUALIFIER;
                case DistinguishedNamesEnum.E:
                    return DistinguishedNamesDataContract.E;
                case DistinguishedNamesEnum.EMAILADDRESS:
                    return DistinguishedNamesDataContract.EMAILADDRESS;
                case DistinguishedNamesEnum.G:
                    return DistinguishedNamesDataContract.G;
                case DistinguishedNamesEnum.GENERATION:
                    return DistinguishedNamesDataContract.GENERATION;
                case DistinguishedNamesEnum.GIVENNAME:
                    return DistinguishedNamesDataContract.GIVENNAME;
                case DistinguishedNamesEnum.I:
                    return DistinguishedNamesDataContract.I;
                case DistinguishedNamesEnum.INITIALS:
                    return DistinguishedNamesDataContract.INITIALS;
                case DistinguishedNamesEnum.L:
                    return DistinguishedNamesDataContract.L;
                case DistinguishedNamesEnum.O:
                    return DistinguishedNamesDataContract.O;
                case DistinguishedNamesEnum.OU:
                    return DistinguishedNamesDataContract.OU;
                case DistinguishedNamesEnum.SERIALNUMBER:
                    return DistinguishedNamesDataContract.SERIALNUMBER;
                case DistinguishedNamesEnum.SN:
                    return DistinguishedNamesDataContract.SN;
                case DistinguishedNamesEnum.ST:
                    return DistinguishedNamesDataContract.ST;
                case DistinguishedNamesEnum.STREET:
                    return DistinguishedNamesDataContract.STREET;
                case DistinguishedNamesEnum.T:
                    return DistinguishedNamesDataContract.T;
                case DistinguishedNamesEnum.TITLE:
                    return DistinguishedNamesDataContract.TITLE;
                case DistinguishedNamesEnum.UID:
                    return DistinguishedNamesDataContract.UID;
                // An entity value with no case, such as an integer cast to the enum that matches
                // no member, throws NotSupportedException instead of being passed along.
                default: throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms the specified enum value.
        /// </summary>
        /// <param name="enumValue">The enum value.</param>
        /// <returns></returns>
        public static DistinguishedNamesDataContract? Transform(DistinguishedNamesEnum? enumValue)
        {
            // Null maps to null. A value that is present uses the same case table as the
            // non-nullable overload above, so a change to the mapping must be made in both places.
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case DistinguishedNamesEnum.C:
                        return DistinguishedNamesDataContract.C;
                    case DistinguishedNamesEnum.CN:
                        return DistinguishedNamesDataContract.CN;
                    case DistinguishedNamesEnum.DC:
                        return DistinguishedNamesDataContract.DC;
                    case DistinguishedNamesEnum.DNQ:
                        return DistinguishedNamesDataContract.DNQ;
                    case DistinguishedNamesEnum.DNQUALIFIER:
                        return DistinguishedNamesDataContract.DNQUALIFIER;
                    case DistinguishedNamesEnum.E:
                        return DistinguishedNamesDataContract.E;
                    case DistinguishedNamesEnum.EMAILADDRESS:
                        return DistinguishedNamesDataContract.EMAILADDRESS;
                    case DistinguishedNamesEnum.G:
                        return DistinguishedNamesDataContract.G;
                    case DistinguishedNamesEnum.GENERATION:
                        return DistinguishedNamesDataContract.GENERATION;
                    case DistinguishedNamesEnum.GIVENNAME:
                        return DistinguishedNamesDataContract.GIVENNAME;
                    case DistinguishedNamesEnum.I:
                        return DistinguishedNamesDataContract.I;
                    case DistinguishedNamesEnum.INITIALS:
                        return DistinguishedNamesDataContract.INITIALS;
                    case DistinguishedNamesEnum.L:
                        return DistinguishedNamesDataContract.L;
                    case DistinguishedNamesEnum.O:
                        return DistinguishedNamesDataContract.O;
                    case DistinguishedNamesEnum.OU:
                        return DistinguishedNamesDataContract.OU;
                    case DistinguishedNamesEnum.SERIALNUMBER:
                        return DistinguishedNamesDataContract.SERIALNUMBER;
                    case DistinguishedNamesEnum.SN:
                        return DistinguishedNamesDataContract.SN;
                    case DistinguishedNamesEnum.ST:
                        return DistinguishedNamesDataContract.ST;
                    case DistinguishedNamesEnum.STREET:
                        return DistinguishedNamesDataContract.STREET;
                    case DistinguishedNamesEnum.T:
                        return DistinguishedNamesDataContract.T;
                    case DistinguishedNamesEnum.TITLE:
                        return DistinguishedNamesDataContract.TITLE;
                    case DistinguishedNamesEnum.UID:
                        return DistinguishedNamesDataContract.UID;
                    // A value that is present but has no case throws here; it is not turned into a
                    // null contract value.
                    default: throw new NotSupportedException();
                }
            }

            // Reached only when enumValue has no value.
            return null;
        }

        /// <summary>
        /// Transforms the specified enum list.
        /// </summary>
        /// <param name="enumList">The enum list.</param>
        /// <returns></returns>
        public static CustomListDataContract<DistinguishedNamesDataContract> Transform(
            CustomList<DistinguishedNamesEnum> enumList)
        {
            // A null or empty entity list returns null, never an empty contract list, which
            // matches the behaviour of the contract-to-entity list overload above.
            CustomListDataContract<DistinguishedNamesDataContract> resultList = null;
            if (enumList != null && enumList.Count > 0)
            {
                // The wrapper and its Items list are created only once the input is known to have
                // items, so a non-null result always holds at least one item.
                resultList = new CustomListDataContract<DistinguishedNamesDataContract>();
                resultList.Items = new CustomList<DistinguishedNamesDataContract>();
                // The paging flag is carried over unchanged. For example, an entity list holding
                // CN and O with HasMoreEntities set to true gives a contract list whose Items
                // holds CN then O, with HasMoreEntities also true.
                resultList.HasMoreEntities = enumList.HasMoreEntities;
                
                foreach (var distinguishedNamesEnum in enumList)
                {
                    // distinguishedNamesEnum has the static type DistinguishedNamesEnum, so the
                    // non-nullable entity-to-contract overload is used; one item with no case
                    // makes the whole call throw.
                    resultList.Items.Add(Transform(distinguishedNamesEnum));
                }
            }

            return resultList;
        }

        #endregion
    }
}
