/*
 * Converts certificate validity and key-usage values between the service data-contract enums and
 * the entity enums, in both directions and in three shapes: a single value, a nullable value and a
 * paged list. Single-value overloads compare the input against each named member and return the
 * member of the same name on the other side; any other value throws NotSupportedException.
 * Nullable overloads repeat the same comparison chain but map null to null. List overloads call
 * the single-value overload for each element, keep element order, copy the HasMoreEntities flag,
 * and return null for a null or empty input. All methods are static and share no state, so they
 * can be called in any order.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Certificatekb
{
	public partial class CertificatekbServiceAdapter: ServiceAdapterBase
	{
		#region Enums

        #region Validity

        /// <summary>
        /// Maps a data-contract validity to the entity validity by matching member names one by
        /// one. Only the four names Expired, Revoked, Unknown and Valid are recognised.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract enumDcValue)
        {
            // Each branch compares for equality, so a value cast from an integer that matches none
            // of the four names falls through every test to the final else.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Expired)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Expired;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Revoked)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Revoked;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Unknown)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Unknown;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Valid)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Valid;
            }
            else
            {
                // Reached for any value equal to none of the four names; adding a member to the
                // contract enum without adding a branch here makes every such value fail at run
                // time rather than at compile time.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable form of the contract-to-entity validity mapping; the comparison chain is
        /// written out again here rather than delegating to the non-nullable overload, so both must
        /// be edited together when members change.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract? enumDcValue)
        {
            // A null input never reaches the comparisons, so it cannot throw; only a present but
            // unrecognised value does.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Expired)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Expired;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Revoked)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Revoked;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Unknown)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Unknown;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Valid)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Valid;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            else
            {
                // Null in gives null out, so callers can pass optional fields straight through
                // without checking them first.
                return null;
            }
        }

        /// <summary>
        /// Converts a paged contract list of validity values into an entity list. Example: Items
        /// [Valid, Revoked, Valid] with HasMoreEntities true gives a three-element entity list
        /// [Valid, Revoked, Valid] with HasMoreEntities true.
        /// </summary>
        public static CustomList<Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract> enumDcListValue)
        {
            // Stays null unless the input has at least one element, so the caller receives null,
            // not an empty list, for null or empty input.
            CustomList<Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum> companyDcList = null;

            // The null test must come first because the && short-circuits; reversing the operands
            // would throw on a null list. An empty page that still has HasMoreEntities set yields
            // null, so that flag is not carried over.
            if (enumDcListValue != null
                && enumDcListValue.Count > 0)
            {
                companyDcList = new CustomList<Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum>();

                // Copies the paging flag before filling the list so the result reports more data
                // exactly as the source page did.
                companyDcList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // The emptiness test reads Count on the wrapper, but the loop walks its Items
                // collection, so both must describe the same elements for the result to hold every
                // item.
                foreach (var item in enumDcListValue.Items)
                {
                    // Each item has the non-nullable contract type, so overload resolution picks
                    // the single-value Transform; an unrecognised item throws and the partly
                    // filled list is never returned.
                    companyDcList.Add(Transform(item));
                }
            }

            // Returns either null or a list with the same element count and order as the input
            // Items.
            return companyDcList;
        }

        /// <summary>
        /// Reverse mapping from entity validity to contract validity, member by member. For each of
        /// the four names, passing the result back through the contract-to-entity overload returns
        /// the original value.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract Transform(Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum enumValue)
        {
            if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Expired)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Expired;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Revoked)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Revoked;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Unknown)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Unknown;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Valid)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Valid;
            }
            else
            {
                // An entity value matching none of the four names cannot be sent to the contract
                // side and throws instead of being given a default.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable form of the entity-to-contract validity mapping, with its own copy of the four
        /// comparisons.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract? Transform(Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Expired)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Expired;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Revoked)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Revoked;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Unknown)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Unknown;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum.Valid)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Valid;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            else
            {
                // Absence is preserved: a null entity value becomes a null contract value rather
                // than Unknown.
                return null;
            }
        }

        /// <summary>
        /// Builds a paged contract list from an entity list of validity values, preserving element
        /// order and the HasMoreEntities flag; null or empty input returns null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum> enumList)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract> clsList = null;

            // Count is read only after the null test, and an empty entity list produces null
            // rather than a wrapper with an empty Items collection.
            if (enumList != null
                && enumList.Count > 0)
            {
                clsList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract>();

                // The wrapper's Items collection is created explicitly before the loop, since the
                // loop adds to clsList.Items directly.
                clsList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract>();

                // Set before conversion so a caller inspecting the result sees the same paging
                // state as the source list.
                clsList.HasMoreEntities = enumList.HasMoreEntities;

                // Iterates the entity list itself, unlike the reverse list overload, which
                // iterates the wrapper's Items; each element goes through the non-nullable
                // entity-to-contract Transform.
                foreach (var item in enumList)
                {
                    clsList.Items.Add(Transform(item));
                }
            }

            // Null for null or empty input; otherwise a wrapper whose Items has one converted
            // value per input element, in input order.
            return clsList;
        }

        #endregion

        #region KeyUsage

        /// <summary>
        /// Maps a data-contract key usage to the entity key usage by name. Twelve names are
        /// recognised, from SecureEmail through KeyEncipherment, each returning the entity member
        /// of the same name.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract enumDcValue)
        {
            // Equality tests only: a value equal to none of the twelve names, for example one cast
            // from an unlisted integer, matches no branch.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.SecureEmail)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.SecureEmail;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.ClientAuthentication)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.ClientAuthentication;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.ServerAuthentication)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.ServerAuthentication;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.CodeSigning)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.CodeSigning;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.CertificateSigning)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.CertificateSigning;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.OffLinePELDAVELSigning)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.OffLinePELDAVELSigning;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.PELDAVELSigning)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.PELDAVELSigning;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.DigitalSignature)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.DigitalSignature;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.KeyAgreement)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.KeyAgreement;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.NonRepudiation)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.NonRepudiation;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.DocumentSigning)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.DocumentSigning;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.KeyEncipherment)
            {
                return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.KeyEncipherment;
            }
            else
            {
                // Thrown for any value outside the twelve handled names; a new contract member
                // needs a branch here and in the three other key-usage single-value mappings.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable contract-to-entity key-usage mapping; it repeats the twelve comparisons instead
        /// of calling the non-nullable overload, so the two chains must be kept identical.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract? enumDcValue)
        {
            // The HasValue test guards every access to Value, which would throw
            // InvalidOperationException if read on a null input.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.SecureEmail)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.SecureEmail;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.ClientAuthentication)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.ClientAuthentication;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.ServerAuthentication)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.ServerAuthentication;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.CodeSigning)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.CodeSigning;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.CertificateSigning)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.CertificateSigning;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.OffLinePELDAVELSigning)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.OffLinePELDAVELSigning;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.PELDAVELSigning)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.PELDAVELSigning;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.DigitalSignature)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.DigitalSignature;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.KeyAgreement)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.KeyAgreement;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.NonRepudiation)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.NonRepudiation;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.DocumentSigning)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.DocumentSigning;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.KeyEncipherment)
                {
                    return Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.KeyEncipherment;
                }
                else
                {
                    // Only a present, unrecognised key usage reaches this throw; null inputs leave
                    // through the else branch below.
                    throw new NotSupportedException();
                }
            }
            else
            {
                // Null in gives null out, mirroring the nullable validity overload.
                return null;
            }
        }

        /// <summary>
        /// Converts a paged contract list of key usages into an entity list; for example Items
        /// [CodeSigning, KeyAgreement] with HasMoreEntities false gives [CodeSigning, KeyAgreement]
        /// with HasMoreEntities false.
        /// </summary>
        public static CustomList<Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract> enumDcListValue)
        {
            CustomList<Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum> companyDcList = null;

            // Null and empty inputs both yield null; the && stops Count from being read on a null
            // reference.
            if (enumDcListValue != null
                && enumDcListValue.Count > 0)
            {
                companyDcList = new CustomList<Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum>();

                // The paging flag is copied verbatim, so a consumer can decide whether to request
                // another page from the converted list alone.
                companyDcList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Count is taken from the wrapper but the loop walks Items, so the result length
                // equals the number of elements in Items.
                foreach (var item in enumDcListValue.Items)
                {
                    // Calls the non-nullable key-usage overload for each item; one unrecognised
                    // value aborts the whole conversion with NotSupportedException.
                    companyDcList.Add(Transform(item));
                }
            }

            // Returns null or a list whose length and order match the input Items.
            return companyDcList;
        }

        /// <summary>
        /// Entity-to-contract key-usage mapping by name over the same twelve members; for each of
        /// them, a round trip through both single-value overloads returns the starting value.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract Transform(Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum enumValue)
        {
            if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.SecureEmail)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.SecureEmail;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.ClientAuthentication)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.ClientAuthentication;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.ServerAuthentication)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.ServerAuthentication;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.CodeSigning)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.CodeSigning;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.CertificateSigning)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.CertificateSigning;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.OffLinePELDAVELSigning)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.OffLinePELDAVELSigning;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.PELDAVELSigning)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.PELDAVELSigning;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.DigitalSignature)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.DigitalSignature;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.KeyAgreement)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.KeyAgreement;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.NonRepudiation)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.NonRepudiation;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.DocumentSigning)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.DocumentSigning;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.KeyEncipherment)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.KeyEncipherment;
            }
            else
            {
                // An entity key usage outside the twelve names has no contract counterpart and
                // throws rather than being dropped or defaulted.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable entity-to-contract key-usage mapping; null returns null, any other value
        /// follows the same twelve-way comparison as the non-nullable overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract? Transform(Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.SecureEmail)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.SecureEmail;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.ClientAuthentication)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.ClientAuthentication;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.ServerAuthentication)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.ServerAuthentication;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.CodeSigning)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.CodeSigning;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.CertificateSigning)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.CertificateSigning;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.OffLinePELDAVELSigning)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.OffLinePELDAVELSigning;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.PELDAVELSigning)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.PELDAVELSigning;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.DigitalSignature)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.DigitalSignature;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.KeyAgreement)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.KeyAgreement;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.NonRepudiation)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.NonRepudiation;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.DocumentSigning)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.DocumentSigning;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum.KeyEncipherment)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract.KeyEncipherment;
                }
                else
                {
                    // Reached only for a present value equal to none of the twelve names.
                    throw new NotSupportedException();
                }
            }
            else
            {
                // Preserves absence, so an unset key usage on the entity stays unset on the
                // contract.
                return null;
            }
        }

        /// <summary>
        /// Builds a paged contract list from an entity list of key usages. Example:
        /// [DigitalSignature, NonRepudiation, KeyEncipherment] with HasMoreEntities true gives a
        /// wrapper whose Items holds the same three names in order and whose HasMoreEntities is
        /// true.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Certificatekb.KeyUsageEnum> enumList)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract> clsList = null;

            // An empty entity list produces null rather than an empty wrapper, so callers must
            // handle null even when they passed a non-null list.
            if (enumList != null
                && enumList.Count > 0)
            {
                clsList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract>();

                // Items must exist before the loop because elements are added through
                // clsList.Items.
                clsList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.KeyUsageDataContract>();

                // Copied before the loop; if a conversion throws, the half-built wrapper is
                // discarded along with this flag.
                clsList.HasMoreEntities = enumList.HasMoreEntities;

                // Each element is an entity key usage, so the non-nullable entity-to-contract
                // overload converts it.
                foreach (var item in enumList)
                {
                    clsList.Items.Add(Transform(item));
                }
            }

            // Null for null or empty input, otherwise a wrapper with one contract value per entity
            // value.
            return clsList;
        }

        #endregion

        #endregion
    }
}
