/*
 * Converts expression-rule values from the service contract enum to the entity enum. It offers a
 * plain form, a nullable form and a paged list form, and adds a list conversion in the other
 * direction for distinguished-name values. The two single-value overloads each hold their own copy
 * of the same 43-member chain of equality tests. The list overload from contract to entity calls
 * the plain overload once per item. The distinguished-name list overload hands each element to the
 * Transform overload that takes a DistinguishedNamesEnum. Both list overloads return null for a
 * null or empty input, and copy the HasMoreEntities paging flag onto the new list.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Certificatekb;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {
        #region SOA object transformation routines
        /// <summary>
        /// Maps a contract value to the entity member of the same name by testing it against each
        /// of the 43 contract members in turn and returning on the first match. Because the match
        /// is by member and not by underlying number, the two enums may number their members
        /// differently. A member added to the contract enum without a matching test here falls
        /// through to the throw. The nullable overload below must be kept in step with this chain.
        /// </summary>
        public static ExpressionRuleEnum Transform(Contracts.Certificatekb.ExpressionRuleDataContract enumDcValue)
        {
            // Order only matters if two contract members ever share one underlying number; then
            // the earlier test here decides which entity member is returned.
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ChainThumbprints)
                return ExpressionRuleEnum.ChainThumbprints;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.Policies)
                return ExpressionRuleEnum.Policies;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.KeyUsage)
                return ExpressionRuleEnum.KeyUsage;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.Version)
                return ExpressionRuleEnum.Version;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.Subject)
                return ExpressionRuleEnum.Subject;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.Issuer)
                return ExpressionRuleEnum.Issuer;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.FullName)
                return ExpressionRuleEnum.FullName;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.GivenName)
                return ExpressionRuleEnum.GivenName;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.SurName)
                return ExpressionRuleEnum.SurName;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.Initials)
                return ExpressionRuleEnum.Initials;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyName)
                return ExpressionRuleEnum.CompanyName;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.Department)
                return ExpressionRuleEnum.Department;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.UserId)
                return ExpressionRuleEnum.UserId;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.UserFiscalId)
                return ExpressionRuleEnum.UserFiscalId;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyFiscalId)
                return ExpressionRuleEnum.CompanyFiscalId;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.RepresentativeName)
                return ExpressionRuleEnum.RepresentativeName;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.RepresentativeId)
                return ExpressionRuleEnum.RepresentativeId;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.RepresentativeEmail)
                return ExpressionRuleEnum.RepresentativeEmail;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.Entitlement)
                return ExpressionRuleEnum.Entitlement;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.Title)
                return ExpressionRuleEnum.Title;
            // SerialNumber, UID and OID are matched like every other member; nothing in the chain
            // treats identifier-style rules differently from name or address rules.
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.SerialNumber)
                return ExpressionRuleEnum.SerialNumber;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.UserAddress)
                return ExpressionRuleEnum.UserAddress;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.UserPostalCode)
                return ExpressionRuleEnum.UserPostalCode;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.UserState)
                return ExpressionRuleEnum.UserState;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.UserLocation)
                return ExpressionRuleEnum.UserLocation;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.UserCity)
                return ExpressionRuleEnum.UserCity;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.UserCountry)
                return ExpressionRuleEnum.UserCountry;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.UserEmail)
                return ExpressionRuleEnum.UserEmail;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyAddress)
                return ExpressionRuleEnum.CompanyAddress;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyPostalCode)
                return ExpressionRuleEnum.CompanyPostalCode;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyState)
                return ExpressionRuleEnum.CompanyState;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyLocation)
                return ExpressionRuleEnum.CompanyLocation;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyCity)
                return ExpressionRuleEnum.CompanyCity;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyCountry)
                return ExpressionRuleEnum.CompanyCountry;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyEmail)
                return ExpressionRuleEnum.CompanyEmail;
            // The last eight tests (TermsOfUse through QualifiedCertificateStatements) follow the
            // user and company address groups and map one-to-one like the rest.
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.TermsOfUse)
                return ExpressionRuleEnum.TermsOfUse;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.CertificateProfile)
                return ExpressionRuleEnum.CertificateProfile;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.Generation)
                return ExpressionRuleEnum.Generation;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.DomainComponent)
                return ExpressionRuleEnum.DomainComponent;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.DistinguishedNameQualifier)
                return ExpressionRuleEnum.DistinguishedNameQualifier;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.UID)
                return ExpressionRuleEnum.UID;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.OID)
                return ExpressionRuleEnum.OID;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.QualifiedCertificateStatements)
                return ExpressionRuleEnum.QualifiedCertificateStatements;

            // Reached by any value that equals none of the tested members, for example an integer
            // cast to the contract type that is not one of its defined members. The exception
            // carries no message, so callers see only the exception type.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form: a null input gives a null result, and a non-null input is mapped by its
        /// own copy of the 43 tests instead of by calling the plain overload. A non-null value that
        /// matches nothing still throws, exactly as the plain overload does.
        /// </summary>
        public static ExpressionRuleEnum? Transform(Contracts.Certificatekb.ExpressionRuleDataContract? enumDcValue)
        {
            // The HasValue check comes first because reading Value on an empty nullable throws
            // InvalidOperationException.
            if (enumDcValue.HasValue)
            {
                // Example: a value of ExpressionRuleDataContract.Subject fails the first four
                // tests (ChainThumbprints, Policies, KeyUsage, Version) and returns
                // ExpressionRuleEnum.Subject at the fifth.
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ChainThumbprints)
                    return ExpressionRuleEnum.ChainThumbprints;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.Policies)
                    return ExpressionRuleEnum.Policies;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.KeyUsage)
                    return ExpressionRuleEnum.KeyUsage;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.Version)
                    return ExpressionRuleEnum.Version;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.Subject)
                    return ExpressionRuleEnum.Subject;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.Issuer)
                    return ExpressionRuleEnum.Issuer;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.FullName)
                    return ExpressionRuleEnum.FullName;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.GivenName)
                    return ExpressionRuleEnum.GivenName;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.SurName)
                    return ExpressionRuleEnum.SurName;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.Initials)
                    return ExpressionRuleEnum.Initials;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyName)
                    return ExpressionRuleEnum.CompanyName;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.Department)
                    return ExpressionRuleEnum.Department;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.UserId)
                    return ExpressionRuleEnum.UserId;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.UserFiscalId)
                    return ExpressionRuleEnum.UserFiscalId;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyFiscalId)
                    return ExpressionRuleEnum.CompanyFiscalId;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.RepresentativeName)
                    return ExpressionRuleEnum.RepresentativeName;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.RepresentativeId)
                    return ExpressionRuleEnum.RepresentativeId;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.RepresentativeEmail)
                    return ExpressionRuleEnum.RepresentativeEmail;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.Entitlement)
                    return ExpressionRuleEnum.Entitlement;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.Title)
                    return ExpressionRuleEnum.Title;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.SerialNumber)
                    return ExpressionRuleEnum.SerialNumber;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.UserAddress)
                    return ExpressionRuleEnum.UserAddress;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.UserPostalCode)
                    return ExpressionRuleEnum.UserPostalCode;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.UserState)
                    return ExpressionRuleEnum.UserState;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.UserLocation)
                    return ExpressionRuleEnum.UserLocation;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.UserCity)
                    return ExpressionRuleEnum.UserCity;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.UserCountry)
                    return ExpressionRuleEnum.UserCountry;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.UserEmail)
                    return ExpressionRuleEnum.UserEmail;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyAddress)
                    return ExpressionRuleEnum.CompanyAddress;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyPostalCode)
                    return ExpressionRuleEnum.CompanyPostalCode;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyState)
                    return ExpressionRuleEnum.CompanyState;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyLocation)
                    return ExpressionRuleEnum.CompanyLocation;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyCity)
                    return ExpressionRuleEnum.CompanyCity;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyCountry)
                    return ExpressionRuleEnum.CompanyCountry;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.CompanyEmail)
                    return ExpressionRuleEnum.CompanyEmail;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.TermsOfUse)
                    return ExpressionRuleEnum.TermsOfUse;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.CertificateProfile)
                    return ExpressionRuleEnum.CertificateProfile;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.Generation)
                    return ExpressionRuleEnum.Generation;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.DomainComponent)
                    return ExpressionRuleEnum.DomainComponent;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.DistinguishedNameQualifier)
                    return ExpressionRuleEnum.DistinguishedNameQualifier;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.UID)
                    return ExpressionRuleEnum.UID;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.OID)
                    return ExpressionRuleEnum.OID;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.QualifiedCertificateStatements)
                    return ExpressionRuleEnum.QualifiedCertificateStatements;

                // This throw sits inside the HasValue block, so only a present but unmatched value
                // raises it; absence is never treated as an error.
                throw new NotSupportedException();
            }

            // Only reached when the input has no value.
            return null;
        }

        /// <summary>
        /// Converts a paged contract list to an entity list. A null input and an empty input both
        /// give null rather than an empty list, so callers cannot tell the two apart and must
        /// handle null. Each item goes through the plain overload, chosen because the item type is
        /// the non-nullable contract enum. One unmatched item throws NotSupportedException and the
        /// partly built list is discarded.
        /// </summary>
        public static CustomList<ExpressionRuleEnum> Transform(CustomListDataContract<Contracts.Certificatekb.ExpressionRuleDataContract> enumDcListValue)
        {
            // Stays null unless the input passes the null-and-count check below.
            CustomList<ExpressionRuleEnum> returnValue = null;

            // The null test must come before Count, or a null argument would throw
            // NullReferenceException instead of returning null.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new CustomList<ExpressionRuleEnum>();
                // The paging flag is carried over so a caller can still tell that more entities
                // exist beyond this page after conversion.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Items are taken from the wrapper's Items property, not from the wrapper itself,
                // and each is converted in enumeration order.
                foreach (var item in enumDcListValue.Items)
                    returnValue.Add(Transform(item));
            }

            // Null for a null or empty input, otherwise the new list with one converted entry per
            // input item.
            return returnValue;
        }

        /// <summary>
        /// Converts the other way, from a paged entity list of distinguished-name values to a
        /// contract list wrapper. As in the overload above, null and empty input both give null,
        /// and the paging flag is copied.
        /// </summary>
        public static CustomListDataContract<Contracts.Certificatekb.DistinguishedNamesDataContract> Transform(CustomList<DistinguishedNamesEnum> enumList)
        {
            // Stays null unless the input passes the null-and-count check below.
            CustomListDataContract<Contracts.Certificatekb.DistinguishedNamesDataContract> returnValue = null;

            // The null test must come before Count, or a null argument would throw
            // NullReferenceException instead of returning null.
            if (enumList != null && enumList.Count > 0)
            {
                // The wrapper is created first and its Items list is created in the next step.
                returnValue = new CustomListDataContract<Contracts.Certificatekb.DistinguishedNamesDataContract>();
                // Items gets a new list before the loop, so every Add below goes into a list
                // created for this result.
                returnValue.Items = new CustomList<Contracts.Certificatekb.DistinguishedNamesDataContract>();
                // Copies the paging flag so a caller reading the contract wrapper still sees
                // whether more entities follow this page.
                returnValue.HasMoreEntities = enumList.HasMoreEntities;

                // The entity list is enumerated directly, unlike the contract wrapper above, whose
                // elements sit in its Items property. Each element is passed to the Transform
                // overload that takes a DistinguishedNamesEnum, picked by the element's type. What
                // happens for a value that overload cannot map is decided there.
                foreach (var item in enumList)
                    returnValue.Items.Add(Transform(item));
            }

            // Null for a null or empty input, otherwise a wrapper whose Items list holds one
            // converted value per input element.
            return returnValue;
        }
        #endregion
    }
}
