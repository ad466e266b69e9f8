/*
 * Converts certificate rule and qualification-type values between the business entity enums and
 * the service data contract enums, as static Transform overloads on the partial service adapter.
 * Each single-value overload is a switch that maps a member to the member of the same name in the
 * other enum, and throws NotSupportedException for any value with no case. The nullable overloads
 * repeat that switch behind a HasValue check and pass null through. The list overloads call the
 * single-value overload for each element and copy HasMoreEntities. Expression rules go only from
 * entity to data contract, while qualification types go from data contract to entity as single
 * values, nullables and lists, and back only as single values.
 */
using System;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Services.Implementation;
using Fenlalio.Receiver.Entities.Certificatekb;
using EntityDataContract = Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : CommonLibrary.SOA.ServiceAdapterBase
    {
        #region ExpressionRuleEnum and its data contract equivalent

        /// <summary>
        /// Transform ExpressionRuleEnum to equivalent DatatContract value
        /// </summary>
        /// <param name="enumValue">ExpressionRuleEnum enum value</param>
        /// <returns>EntityDataContract.ExpressionRuleDataContrac enum value</returns>
        public static EntityDataContract.ExpressionRuleDataContract Transform (Entities.Certificatekb.ExpressionRuleEnum enumValue)
        {
            // The switch matches on the named member, not its integer, so
            // ExpressionRuleEnum.Issuer becomes ExpressionRuleDataContract.Issuer even if the two
            // enums number their members differently. Every case returns directly, so control only
            // passes the switch when no case matched.
            switch(enumValue)
            {
                // A new member of ExpressionRuleEnum needs a matching case both here and in the
                // nullable overload below; without one, the new value reaches the throw instead of
                // being converted.
                case Entities.Certificatekb.ExpressionRuleEnum.ChainThumbprints:
                    return EntityDataContract.ExpressionRuleDataContract.ChainThumbprints;
                case Entities.Certificatekb.ExpressionRuleEnum.Policies:
                    return EntityDataContract.ExpressionRuleDataContract.Policies;
                case Entities.Certificatekb.ExpressionRuleEnum.KeyUsage:
                    return EntityDataContract.ExpressionRuleDataContract.KeyUsage;
                case Entities.Certificatekb.ExpressionRuleEnum.Version:
                    return EntityDataContract.ExpressionRuleDataContract.Version;
                case Entities.Certificatekb.ExpressionRuleEnum.Subject:
                    return EntityDataContract.ExpressionRuleDataContract.Subject;
                case Entities.Certificatekb.ExpressionRuleEnum.Issuer:
                    return EntityDataContract.ExpressionRuleDataContract.Issuer;
                case Entities.Certificatekb.ExpressionRuleEnum.FullName:
                    return EntityDataContract.ExpressionRuleDataContract.FullName;
                case Entities.Certificatekb.ExpressionRuleEnum.GivenName:
                    return EntityDataContract.ExpressionRuleDataContract.GivenName;
                case Entities.Certificatekb.ExpressionRuleEnum.SurName:
                    return EntityDataContract.ExpressionRuleDataContract.SurName;
                case Entities.Certificatekb.ExpressionRuleEnum.Initials:
                    return EntityDataContract.ExpressionRuleDataContract.Initials;
                case Entities.Certificatekb.ExpressionRuleEnum.CompanyName:
                    return EntityDataContract.ExpressionRuleDataContract.CompanyName;
                case Entities.Certificatekb.ExpressionRuleEnum.Department:
                    return EntityDataContract.ExpressionRuleDataContract.Department;
                case Entities.Certificatekb.ExpressionRuleEnum.UserId:
                    return EntityDataContract.ExpressionRuleDataContract.UserId;
                case Entities.Certificatekb.ExpressionRuleEnum.UserFiscalId:
                    return EntityDataContract.ExpressionRuleDataContract.UserFiscalId;
                case Entities.Certificatekb.ExpressionRuleEnum.CompanyFiscalId:
                    return EntityDataContract.ExpressionRuleDataContract.CompanyFiscalId;
                case Entities.Certificatekb.ExpressionRuleEnum.RepresentativeName:
                    return EntityDataContract.ExpressionRuleDataContract.RepresentativeName;
                case Entities.Certificatekb.ExpressionRuleEnum.RepresentativeId:
                    return EntityDataContract.ExpressionRuleDataContract.RepresentativeId;
                case Entities.Certificatekb.ExpressionRuleEnum.RepresentativeEmail:
                    return EntityDataContract.ExpressionRuleDataContract.RepresentativeEmail;
                case Entities.Certificatekb.ExpressionRuleEnum.Entitlement:
                    return EntityDataContract.ExpressionRuleDataContract.Entitlement;
                case Entities.Certificatekb.ExpressionRuleEnum.Title:
                    return EntityDataContract.ExpressionRuleDataContract.Title;
                case Entities.Certificatekb.ExpressionRuleEnum.SerialNumber:
                    return EntityDataContract.ExpressionRuleDataContract.SerialNumber;
                case Entities.Certificatekb.ExpressionRuleEnum.UserAddress:
                    return EntityDataContract.ExpressionRuleDataContract.UserAddress;
                case Entities.Certificatekb.ExpressionRuleEnum.UserPostalCode:
                    return EntityDataContract.ExpressionRuleDataContract.UserPostalCode;
                case Entities.Certificatekb.ExpressionRuleEnum.UserState:
                    return EntityDataContract.ExpressionRuleDataContract.UserState;
                case Entities.Certificatekb.ExpressionRuleEnum.UserLocation:
                    return EntityDataContract.ExpressionRuleDataContract.UserLocation;
                case Entities.Certificatekb.ExpressionRuleEnum.UserCity:
                    return EntityDataContract.ExpressionRuleDataContract.UserCity;
                case Entities.Certificatekb.ExpressionRuleEnum.UserCountry:
                    return EntityDataContract.ExpressionRuleDataContract.UserCountry;
                case Entities.Certificatekb.ExpressionRuleEnum.UserEmail:
                    return EntityDataContract.ExpressionRuleDataContract.UserEmail;
                case Entities.Certificatekb.ExpressionRuleEnum.CompanyAddress:
                    return EntityDataContract.ExpressionRuleDataContract.CompanyAddress;
                case Entities.Certificatekb.ExpressionRuleEnum.CompanyPostalCode:
                    return EntityDataContract.ExpressionRuleDataContract.CompanyPostalCode;
                case Entities.Certificatekb.ExpressionRuleEnum.CompanyState:
                    return EntityDataContract.ExpressionRuleDataContract.CompanyState;
                case Entities.Certificatekb.ExpressionRuleEnum.CompanyLocation:
                    return EntityDataContract.ExpressionRuleDataContract.CompanyLocation;
                case Entities.Certificatekb.ExpressionRuleEnum.CompanyCity:
                    return EntityDataContract.ExpressionRuleDataContract.CompanyCity;
                case Entities.Certificatekb.ExpressionRuleEnum.CompanyCountry:
                    return EntityDataContract.ExpressionRuleDataContract.CompanyCountry;
                case Entities.Certificatekb.ExpressionRuleEnum.CompanyEmail:
                    return EntityDataContract.ExpressionRuleDataContract.CompanyEmail;
                case Entities.Certificatekb.ExpressionRuleEnum.TermsOfUse:
                    return EntityDataContract.ExpressionRuleDataContract.TermsOfUse;
                case Entities.Certificatekb.ExpressionRuleEnum.CertificateProfile:
                    return EntityDataContract.ExpressionRuleDataContract.CertificateProfile;
                case Entities.Certificatekb.ExpressionRuleEnum.Generation:
                    return EntityDataContract.ExpressionRuleDataContract.Generation;
                case Entities.Certificatekb.ExpressionRuleEnum.DomainComponent:
                    return EntityDataContract.ExpressionRuleDataContract.DomainComponent;
                case Entities.Certificatekb.ExpressionRuleEnum.DistinguishedNameQualifier:
                    return EntityDataContract.ExpressionRuleDataContract.DistinguishedNameQualifier;
                case Entities.Certificatekb.ExpressionRuleEnum.UID:
                    return EntityDataContract.ExpressionRuleDataContract.UID;
                case Entities.Certificatekb.ExpressionRuleEnum.OID:
                    return EntityDataContract.ExpressionRuleDataContract.OID;
                case Entities.Certificatekb.ExpressionRuleEnum.QualifiedCertificateStatements:
                    return EntityDataContract.ExpressionRuleDataContract.QualifiedCertificateStatements;
            }
            // Any value with no case ends here, such as an integer cast to ExpressionRuleEnum that
            // names no member. The exception carries no message, and the list overload does not
            // catch it, so one bad element fails the whole list conversion.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transform nullable ExpressionRuleEnum to equivalent nullable DatatContract value
        /// </summary>
        /// <param name="enumValue">ExpressionRuleEnum nullable enum value</param>
        /// <returns>EntityDataContract.ExpressionRuleDataContrac nullable enum value</returns>
        public static EntityDataContract.ExpressionRuleDataContract? Transform (Entities.Certificatekb.ExpressionRuleEnum? enumValue)
        {
            // A null input skips the switch and falls through to return null; only a present value
            // is converted.
            if(enumValue.HasValue)
            {
                // This is the same name-for-name table as the non-nullable overload, written out
                // again rather than calling it, so the two switches have to be kept in step by
                // hand.
                switch(enumValue.Value)
                {
                    case Entities.Certificatekb.ExpressionRuleEnum.ChainThumbprints:
                        return EntityDataContract.ExpressionRuleDataContract.ChainThumbprints;
                    case Entities.Certificatekb.ExpressionRuleEnum.Policies:
                        return EntityDataContract.ExpressionRuleDataContract.Policies;
                    case Entities.Certificatekb.ExpressionRuleEnum.KeyUsage:
                        return EntityDataContract.ExpressionRuleDataContract.KeyUsage;
                    case Entities.Certificatekb.ExpressionRuleEnum.Version:
                        return EntityDataContract.ExpressionRuleDataContract.Version;
                    case Entities.Certificatekb.ExpressionRuleEnum.Subject:
                        return EntityDataContract.ExpressionRuleDataContract.Subject;
                    case Entities.Certificatekb.ExpressionRuleEnum.Issuer:
                        return EntityDataContract.ExpressionRuleDataContract.Issuer;
                    case Entities.Certificatekb.ExpressionRuleEnum.FullName:
                        return EntityDataContract.ExpressionRuleDataContract.FullName;
                    case Entities.Certificatekb.ExpressionRuleEnum.GivenName:
                        return EntityDataContract.ExpressionRuleDataContract.GivenName;
                    case Entities.Certificatekb.ExpressionRuleEnum.SurName:
                        return EntityDataContract.ExpressionRuleDataContract.SurName;
                    case Entities.Certificatekb.ExpressionRuleEnum.Initials:
                        return EntityDataContract.ExpressionRuleDataContract.Initials;
                    case Entities.Certificatekb.ExpressionRuleEnum.CompanyName:
                        return EntityDataContract.ExpressionRuleDataContract.CompanyName;
                    case Entities.Certificatekb.ExpressionRuleEnum.Department:
                        return EntityDataContract.ExpressionRuleDataContract.Department;
                    case Entities.Certificatekb.ExpressionRuleEnum.UserId:
                        return EntityDataContract.ExpressionRuleDataContract.UserId;
                    case Entities.Certificatekb.ExpressionRuleEnum.UserFiscalId:
                        return EntityDataContract.ExpressionRuleDataContract.UserFiscalId;
                    case Entities.Certificatekb.ExpressionRuleEnum.CompanyFiscalId:
                        return EntityDataContract.ExpressionRuleDataContract.CompanyFiscalId;
                    case Entities.Certificatekb.ExpressionRuleEnum.RepresentativeName:
                        return EntityDataContract.ExpressionRuleDataContract.RepresentativeName;
                    case Entities.Certificatekb.ExpressionRuleEnum.RepresentativeId:
                        return EntityDataContract.ExpressionRuleDataContract.RepresentativeId;
                    case Entities.Certificatekb.ExpressionRuleEnum.RepresentativeEmail:
                        return EntityDataContract.ExpressionRuleDataContract.RepresentativeEmail;
                    case Entities.Certificatekb.ExpressionRuleEnum.Entitlement:
                        return EntityDataContract.ExpressionRuleDataContract.Entitlement;
                    case Entities.Certificatekb.ExpressionRuleEnum.Title:
                        return EntityDataContract.ExpressionRuleDataContract.Title;
                    case Entities.Certificatekb.ExpressionRuleEnum.SerialNumber:
                        return EntityDataContract.ExpressionRuleDataContract.SerialNumber;
                    case Entities.Certificatekb.ExpressionRuleEnum.UserAddress:
                        return EntityDataContract.ExpressionRuleDataContract.UserAddress;
                    case Entities.Certificatekb.ExpressionRuleEnum.UserPostalCode:
                        return EntityDataContract.ExpressionRuleDataContract.UserPostalCode;
                    case Entities.Certificatekb.ExpressionRuleEnum.UserState:
                        return EntityDataContract.ExpressionRuleDataContract.UserState;
                    case Entities.Certificatekb.ExpressionRuleEnum.UserLocation:
                        return EntityDataContract.ExpressionRuleDataContract.UserLocation;
                    case Entities.Certificatekb.ExpressionRuleEnum.UserCity:
                        return EntityDataContract.ExpressionRuleDataContract.UserCity;
                    case Entities.Certificatekb.ExpressionRuleEnum.UserCountry:
                        return EntityDataContract.ExpressionRuleDataContract.UserCountry;
                    case Entities.Certificatekb.ExpressionRuleEnum.UserEmail:
                        return EntityDataContract.ExpressionRuleDataContract.UserEmail;
                    case Entities.Certificatekb.ExpressionRuleEnum.CompanyAddress:
                        return EntityDataContract.ExpressionRuleDataContract.CompanyAddress;
                    case Entities.Certificatekb.ExpressionRuleEnum.CompanyPostalCode:
                        return EntityDataContract.ExpressionRuleDataContract.CompanyPostalCode;
                    case Entities.Certificatekb.ExpressionRuleEnum.CompanyState:
                        return EntityDataContract.ExpressionRuleDataContract.CompanyState;
                    case Entities.Certificatekb.ExpressionRuleEnum.CompanyLocation:
                        return EntityDataContract.ExpressionRuleDataContract.CompanyLocation;
                    case Entities.Certificatekb.ExpressionRuleEnum.CompanyCity:
                        return EntityDataContract.ExpressionRuleDataContract.CompanyCity;
                    case Entities.Certificatekb.ExpressionRuleEnum.CompanyCountry:
                        return EntityDataContract.ExpressionRuleDataContract.CompanyCountry;
                    case Entities.Certificatekb.ExpressionRuleEnum.CompanyEmail:
                        return EntityDataContract.ExpressionRuleDataContract.CompanyEmail;
                    case Entities.Certificatekb.ExpressionRuleEnum.TermsOfUse:
                        return EntityDataContract.ExpressionRuleDataContract.TermsOfUse;
                    case Entities.Certificatekb.ExpressionRuleEnum.CertificateProfile:
                        return EntityDataContract.ExpressionRuleDataContract.CertificateProfile;
                    case Entities.Certificatekb.ExpressionRuleEnum.Generation:
                        return EntityDataContract.ExpressionRuleDataContract.Generation;
                    case Entities.Certificatekb.ExpressionRuleEnum.DomainComponent:
                        return EntityDataContract.ExpressionRuleDataContract.DomainComponent;
                    case Entities.Certificatekb.ExpressionRuleEnum.DistinguishedNameQualifier:
                        return EntityDataContract.ExpressionRuleDataContract.DistinguishedNameQualifier;
                    case Entities.Certificatekb.ExpressionRuleEnum.UID:
                        return EntityDataContract.ExpressionRuleDataContract.UID;
                    case Entities.Certificatekb.ExpressionRuleEnum.OID:
                        return EntityDataContract.ExpressionRuleDataContract.OID;
                    case Entities.Certificatekb.ExpressionRuleEnum.QualifiedCertificateStatements:
                        return EntityDataContract.ExpressionRuleDataContract.QualifiedCertificateStatements;
                }
                // A present value without a case throws rather than returning null, so a null
                // result always means the input itself was null.
                throw new NotSupportedException();
            }

            // Null in, null out: a missing rule stays missing instead of being turned into some
            // default member.
            return null;
        }

        /// <summary>
        /// Transform CustomList of ExpressionRuleEnum to equivalent CustomListDataContract value
        /// </summary>
        /// <param name="enumList">CustomList of ExpressionRuleEnum enum value</param>
        /// <returns>CustomListDataContract equivalent for given CustomList of ExpressionRuleEnum enum value</returns>
        public static CommonLibrary.SOA.CustomListDataContract<EntityDataContract.ExpressionRuleDataContract> Transform(CommonLibrary.Collections.CustomList<Entities.Certificatekb.ExpressionRuleEnum> enumList)
        {
            // The result starts as null and is replaced only when there is something to convert,
            // so both a null and an empty input list give null, not an empty data contract list.
            // Callers must therefore test the result for null.
            CommonLibrary.SOA.CustomListDataContract<EntityDataContract.ExpressionRuleDataContract> datacontractEnumList = null;
            // The && short-circuit keeps Count from being read when enumList is null.
            if (enumList != null && enumList.Count > 0)
            {
                // The container and its Items list are created separately, and Items must be
                // assigned before the loop adds to it.
                datacontractEnumList = new CommonLibrary.SOA.CustomListDataContract<EntityDataContract.ExpressionRuleDataContract>();
                datacontractEnumList.Items = new CommonLibrary.Collections.CustomList<EntityDataContract.ExpressionRuleDataContract>();
                // The paging flag is carried across unchanged. For example, an input of [Subject,
                // Issuer] with HasMoreEntities true gives a data contract whose Items are
                // [Subject, Issuer] and whose HasMoreEntities is true.
                datacontractEnumList.HasMoreEntities = enumList.HasMoreEntities;
                // Elements are converted in input order, so each entry in Items keeps the position
                // it had in enumList.
                foreach (Entities.Certificatekb.ExpressionRuleEnum enumValue in enumList)
                {
                    // enumValue is a non-nullable ExpressionRuleEnum, so this call binds to the
                    // first overload, not the nullable one. An unmatched element throws out of the
                    // loop, and no partial list is returned.
                    datacontractEnumList.Items.Add(Transform(enumValue));
                }
            }
            // The result is either null or a list with one entry per element of the input.
            return datacontractEnumList;
        }
        #endregion
        #region CertificateQualificationTypeEnum and its data contract equivalent

        /// <summary>
        /// Transform CertificateQualificationTypeDataContract to CertificateQualificationTypeEnum value
        /// </summary>
        /// <param name="enumDcValue">EntityDataContract.CertificateQualificationTypeDataContract enum value</param>
        /// <returns>Entities.Certificatekb.CertificateQualificationTypeEnum equivalent enum value for the given CertificateQualificationTypeDataContract</returns>
        public static Entities.Certificatekb.CertificateQualificationTypeEnum Transform (EntityDataContract.CertificateQualificationTypeDataContract enumDcValue)
        {
            // This runs in the opposite direction to the expression rule overloads: a data
            // contract member maps to the entity member of the same name. Only Normal, Qualified
            // and Representative have cases.
            switch(enumDcValue)
            {
                case EntityDataContract.CertificateQualificationTypeDataContract.Normal:
                    return Entities.Certificatekb.CertificateQualificationTypeEnum.Normal;
                case EntityDataContract.CertificateQualificationTypeDataContract.Qualified:
                    return Entities.Certificatekb.CertificateQualificationTypeEnum.Qualified;
                case EntityDataContract.CertificateQualificationTypeDataContract.Representative:
                    return Entities.Certificatekb.CertificateQualificationTypeEnum.Representative;
            }

            // Any data contract value other than the three cases ends here, including an integer
            // cast that names no member, and the exception propagates to the caller.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transform Nullable CertificateQualificationTypeDataContract to CertificateQualificationTypeEnum Nullable value
        /// </summary>
        /// <param name="enumDcValue">EntityDataContract.CertificateQualificationTypeDataContract Nullable enum value</param>
        /// <returns>Entities.Certificatekb.CertificateQualificationTypeEnum Nullable equivalent enum value for the given CertificateQualificationTypeDataContract Nullable</returns>
        public static Entities.Certificatekb.CertificateQualificationTypeEnum? Transform (EntityDataContract.CertificateQualificationTypeDataContract? enumDcValue)
        {
            // Null passes through as null; only a present value is switched on.
            if (enumDcValue.HasValue)
            {
                // These are the same three cases as the non-nullable overload, repeated instead of
                // delegating, so both overloads must change together.
                switch(enumDcValue.Value)
                {
                    case EntityDataContract.CertificateQualificationTypeDataContract.Normal:
                        return Entities.Certificatekb.CertificateQualificationTypeEnum.Normal;
                    case EntityDataContract.CertificateQualificationTypeDataContract.Qualified:
                        return Entities.Certificatekb.CertificateQualificationTypeEnum.Qualified;
                    case EntityDataContract.CertificateQualificationTypeDataContract.Representative:
                        return Entities.Certificatekb.CertificateQualificationTypeEnum.Representative;
                }

                // A present value with no case throws rather than becoming null, which keeps a
                // null result reserved for null input.
                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Transform CertificateQualificationType CustomListDataContract value to CustomList of CertificateQualificationTypeEnum value
        /// </summary>
        /// <param name="enumDcListValue">EntityDataContract.CertificateQualificationTypeDataContract CustomListDataContract value</param>
        /// <returns>Entities.Certificatekb.CertificateQualificationTypeEnum equivalent CustomList value for the given EntityDataContract.CertificateQualificationTypeDataContract CustomListDataContract value</returns>
        public static CommonLibrary.Collections.CustomList<Entities.Certificatekb.CertificateQualificationTypeEnum> Transform(CommonLibrary.SOA.CustomListDataContract<EntityDataContract.CertificateQualificationTypeDataContract> enumDcListValue)
        {
            // The result stays null for a null or empty input, so callers receive null rather than
            // an empty list in both cases.
            CommonLibrary.Collections.CustomList<Entities.Certificatekb.CertificateQualificationTypeEnum> enumList = null;
            // The guard reads Count on the data contract container, while the loop below walks its
            // Items. The && short-circuit keeps Count from being read when the container is null.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CommonLibrary.Collections.CustomList<Entities.Certificatekb.CertificateQualificationTypeEnum>();
                // The paging flag is copied from the container. For example, a data contract
                // holding [Qualified, Normal] with HasMoreEntities false gives the entity list
                // [Qualified, Normal] with HasMoreEntities false.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Items are visited in order, so the entity list keeps the same ordering as the
                // data contract.
                foreach (EntityDataContract.CertificateQualificationTypeDataContract datacontractEnum in enumDcListValue.Items)
                {
                    // The loop variable is non-nullable, so this binds to the single-value data
                    // contract overload. One unmatched item throws, and the partly filled list is
                    // discarded with it.
                    enumList.Add(Transform(datacontractEnum));
                }
            }
            // enumList is either null or holds one entry per converted item.
            return enumList;
        }

        /// <summary>
        ///  Transform CertificateQualificationTypeEnum to CertificateQualificationTypeDataContract value
        /// </summary>
        /// <param name="enumValue">Entities.Certificatekb.CertificateQualificationTypeEnum enum value</param>
        /// <returns> EntityDataContract.CertificateQualificationTypeDataContract equivalent value for the given Entities.Certificatekb.CertificateQualificationTypeEnum value</returns>
        public static EntityDataContract.CertificateQualificationTypeDataContract Transform (Entities.Certificatekb.CertificateQualificationTypeEnum enumValue)
        {
            // Business to data contract direction, the reverse of the overload above. Each of
            // these cases must line up with a case there so that a value converted out and back
            // again ends up as the same member.
            switch(enumValue)
            {
                // The same name-for-name rule as the other direction applies, so the integer
                // values of the two enums need not agree for the round trip to hold.
                case Entities.Certificatekb.CertificateQualificationTypeEnum.Normal:
                    return EntityDataContract.CertificateQualificationTypeDataContract.Normal;
                case Entities.Certificatekb.CertificateQualificationTypeEnum.Qualified:
                    return EntityDataContract.CertificateQualificationTypeDataContract.Qualified;
                case Entities.Certificatekb.CertificateQualificationTypeEnum.Representative:
                    return EntityDataContract.CertificateQualificationTypeDataContract.Representative;
            }
            // An unmatched entity value throws NotSupportedException with no message, as in the
            // other overloads. Because this overload takes a non-nullable value, a caller holding
            // an optional value must check it for null first.
            throw new NotSupportedException();
        }
        #endregion

    }
}
