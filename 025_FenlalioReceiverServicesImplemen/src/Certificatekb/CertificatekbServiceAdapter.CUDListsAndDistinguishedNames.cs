/*
 * Maps certificate data between the service contract types and the internal entity types in both
 * directions. It covers CUD lists of CertificateInfo and BusinessCertificateReceiver, single and
 * nullable distinguished-name values, and lists of those values. The list methods hand all the
 * work to generic helpers of the base class and supply the per-item conversion as method groups.
 * The enum methods are hand-written name-for-name switches that must all list the same 22 members.
 * If a member is missing from any switch, conversion of that value throws NotSupportedException at
 * run time rather than failing to compile.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Turns an internal CertificateInfo entity list into its CUD contract list. The four type
        /// arguments fix the contract list type, the create and update item contract types and the
        /// entity type. TransformToUpdateAttributeGroup is passed as a method group, and the
        /// compiler picks the overload whose signature matches the helper's delegate parameter.
        /// </summary>
        public static CertificateInfoCUDListDataContract Transform(CommonLibrary.Entities.EntityList<CertificateInfo> list)
        {
            return TransformEntityListToCUDDataContractList<CertificateInfoCUDListDataContract, CertificateInfoCreateDataContract, CertificateInfoUpdateDataContract, CertificateInfo>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Contract-to-entity direction for business certificate receivers, the reverse of the
        /// entity-to-contract method below.
        /// </summary>
        public static CommonLibrary.Entities.EntityList<BusinessCertificateReceiver> Transform(BusinessCertificateReceiverCUDListDataContract dc)
        {
            // Both arguments name the Transform overload set. The compiler picks, for each of the
            // helper's two delegate parameters, the overload whose parameter and return types fit.
            // A missing or ambiguous overload therefore shows up as a compile error here.
            return TransformCUDDataContractListToEntityList<BusinessCertificateReceiverCUDListDataContract, BusinessCertificateReceiverCreateDataContract, BusinessCertificateReceiverUpdateDataContract, BusinessCertificateReceiver>(dc, Transform, Transform);
        }

        /// <summary>
        /// Same pattern as the CertificateInfo list conversion, but typed for
        /// BusinessCertificateReceiver contracts.
        /// </summary>
        public static BusinessCertificateReceiverCUDListDataContract Transform(CommonLibrary.Entities.EntityList<BusinessCertificateReceiver> list)
        {
            return TransformEntityListToCUDDataContractList<BusinessCertificateReceiverCUDListDataContract, BusinessCertificateReceiverCreateDataContract, BusinessCertificateReceiverUpdateDataContract, BusinessCertificateReceiver>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Maps each contract member to the internal member of the same name rather than casting.
        /// The two enums' underlying numbers therefore do not need to agree. For example,
        /// DistinguishedNamesDataContract.OU always becomes DistinguishedNamesEnum.OU whatever
        /// integer either one holds.
        /// </summary>
        public static DistinguishedNamesEnum Transform(DistinguishedNamesDataContract enumDcValue)
        {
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
            }
            // Reached only for a value that no case names, such as an integer cast to the enum
            // that is not a defined member, or a member added to the contract enum without a case
            // here.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the same mapping. The switch is repeated rather than calling the
        /// non-nullable overload, so both copies must be edited together when a member is added.
        /// </summary>
        public static DistinguishedNamesEnum? Transform(DistinguishedNamesDataContract? enumDcValue)
        {
            // Null passes straight through as null. Without this check, reading Value below would
            // throw InvalidOperationException.
            if (enumDcValue == null)
                return null;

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
            }
            // Same failure as the non-nullable overload: a non-null value with no matching case
            // throws instead of returning null.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Converts a contract list of distinguished-name values item by item into an internal
        /// CustomList, keeping the paging flag.
        /// </summary>
        public static CommonLibrary.Collections.CustomList<DistinguishedNamesEnum> Transform(CustomListDataContract<DistinguishedNamesDataContract> enumDcListValue)
        {
            // Stays null unless the input has items, so callers get null, not an empty list, for
            // both null and empty input.
            CommonLibrary.Collections.CustomList<DistinguishedNamesEnum> enumList = null;

            // Count is checked only after the null test, so a null list never reaches the property
            // access. An input with Count 0 gives null rather than an empty CustomList.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CommonLibrary.Collections.CustomList<DistinguishedNamesEnum>();
                // The flag that says more entities exist is copied unchanged. An input holding C
                // and OU with HasMoreEntities true yields a list of C and OU that is also flagged
                // true.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach(var item in enumDcListValue.Items)
                {
                    // The item type is the non-nullable contract enum, so overload resolution
                    // picks the throwing non-nullable Transform. One unmapped item aborts the
                    // whole conversion, and the partly built list is never returned.
                    enumList.Add(Transform(item));
                }
            }

            // Either null, or a list with the same count and order as the input items.
            return enumList;
        }

        /// <summary>
        /// Reverse mapping, internal to contract. It must stay a mirror of the contract-to-internal
        /// switch so that a value converted in and back out returns unchanged.
        /// </summary>
        public static DistinguishedNamesDataContract Transform(DistinguishedNamesEnum enumValue)
        {
            // Going from contract to internal and back, for example
            // DistinguishedNamesDataContract.SN to DistinguishedNamesEnum.SN and back to
            // DistinguishedNamesDataContract.SN, only returns the start value if every case here
            // pairs the same names as the forward switch.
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
            }
            // Thrown for an internal value that has no case, such as a member added to
            // DistinguishedNamesEnum without a matching contract member or case.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Nullable reverse mapping. Like the forward nullable overload, it repeats the switch
        /// instead of delegating, so all four switches must list the same 22 names.
        /// </summary>
        public static DistinguishedNamesDataContract? Transform(DistinguishedNamesEnum? enumValue)
        {
            // A null internal value yields a null contract value, and Value is read only after
            // this check.
            if (enumValue == null)
                return null;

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
            }
            // A non-null value that no case covers throws here, so a caller never gets null back
            // for a defined but unmapped member.
            throw new System.NotSupportedException();
        }
    }
}
