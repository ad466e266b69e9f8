/*
 * Converts certificate type and action type values, and lists of them, between the entity enums
 * and the service data contract enums in both directions, and turns a list of key usage values
 * into its data contract list. Each single-value mapping compares named members one at a time and
 * throws NotSupportedException for any value it does not list, so a member added to either enum
 * fails here until a matching branch exists. The nullable overloads pass null straight through and
 * otherwise apply the same mapping. The list overloads return null for a null or empty input, copy
 * the HasMoreEntities flag, and convert each item through the matching single-value overload, so
 * one unmapped item aborts the whole list. All methods are static with no shared state, and the
 * many Transform overloads differ only by parameter type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Entities.Certificatekb;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    /// <summary>
    /// Defines common methods that service layer implementation uses to aid communication
    /// between service layer and other layers.
    ///
    /// Methods available:
    /// - Various methods to expose data entities and serialization layer (client)
    ///
    /// Version: 1.0
    /// </summary>
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {

        #region Transform entity lists to data contracts

        /// <summary>
        /// Transforms list with KeyUsage to its corresponding data contract.
        /// </summary>
        /// <param name="enumList">List to transform.</param>
        /// <returns>New instance of data contract list.</returns>
        public static CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.KeyUsageDataContract> Transform(CustomList<KeyUsageEnum> enumList)
        {
            // Stays null unless the input has at least one item, so callers get null for both a
            // null and an empty list and must test for null before reading Items.
            CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.KeyUsageDataContract> dcEnumList = null;
            if (enumList != null && enumList.Count > 0)
            {
                dcEnumList = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.KeyUsageDataContract>();
                // Items is created explicitly on the new contract because the loop below adds to
                // it directly.
                dcEnumList.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Certificatekb.KeyUsageDataContract>();
                // Carries the paging flag across, so a client still learns that more key usages
                // exist beyond this page.
                dcEnumList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (KeyUsageEnum enumValue in enumList)
                {
                    // Because enumValue is a KeyUsageEnum, overload resolution picks the
                    // single-value Transform for that type, and any exception it raises ends the
                    // whole list conversion.
                    dcEnumList.Items.Add(Transform(enumValue));
                }
            }

            return dcEnumList;
        }
        #endregion

        #region CertificateTypeDataContract transformations

        /// <summary>
        /// Maps by comparing named members rather than casting, so the two enums' numeric values
        /// need not match: contract CA returns entity CA whatever number each enum gives it.
        /// </summary>
        public static Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum Transform(Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract enumDcValue)
        {
            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.Normal)
                return Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.Normal;
            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.CA)
                return Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.CA;

            // Reached by any value other than Normal and CA, such as an integer cast to the enum
            // type, so unknown input fails loudly instead of defaulting.
            throw new NotSupportedException();
        }

        /// <summary>
        /// A null argument returns null at once; a present value goes through the same Normal and
        /// CA checks as the non-nullable overload.
        /// </summary>
        public static Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum? Transform(Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.Normal)
                    return Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.Normal;
                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.CA)
                    return Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.CA;

                // Only a missing value becomes null; a present but unmapped value still throws.
                throw new NotSupportedException();
            }
            return null;
        }


        /// <summary>
        /// Transforms list with CertificateTypeDataContract to its corresponding from-entities data contract.
        /// </summary>
        /// <param name="enumDcListValue">List to transform.</param>
        /// <returns>New instance of data contract list.</returns>
        public static CustomList<CertificateTypeEnum>
            Transform(CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract> enumDcListValue)
        {
            // Null and empty contract lists both come back as null, the same rule the
            // entity-to-contract list conversions follow.
            CustomList<CertificateTypeEnum> enumList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<CertificateTypeEnum>();
                // Keeps the paging flag so the entity side still knows the list is partial.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract itemDcValue in enumDcListValue.Items)
                {
                    // itemDcValue is the non-nullable contract type, so this binds to the
                    // non-nullable overload above; an unmapped item throws and the partly built
                    // list is discarded.
                    enumList.Add(Transform(itemDcValue));
                }
            }
            return enumList;
        }

        #endregion

        #region Transform service message objects

        /// <summary>
        /// Must stay the exact reverse of the contract-to-entity mapping so a value survives a
        /// round trip, for example entity Normal to contract Normal and back to entity Normal.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract Transform(Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum enumValue)
        {
            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.Normal)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.Normal;
            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.CA)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.CA;

            // Any entity value outside Normal and CA ends here, so the contract never receives an
            // unlisted certificate type.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null passes through as null; a present value uses the same checks as the non-nullable
        /// overload and throws if it is neither Normal nor CA.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract? Transform(Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.Normal)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.Normal;
                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.CA)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.CA;

                throw new NotSupportedException();
            }
            return null;
        }


        /// <summary>
        /// Transforms list with CertificateTypeEnum to its corresponding data contract.
        /// </summary>
        /// <param name="enumList">List to transform.</param>
        /// <returns>New instance of data contract list.</returns>
        public static CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract>
            Transform(CustomList<CertificateTypeEnum> enumList)
        {
            CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract> dcEnumList = null;
            // Null or empty input returns null, not an empty data contract.
            if (enumList != null && enumList.Count > 0)
            {
                dcEnumList = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract>();
                dcEnumList.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract>();
                // Preserves whether more certificate types exist beyond this page.
                dcEnumList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (CertificateTypeEnum CertificateType in enumList)
                {
                    // The loop variable is non-nullable, so this calls the single-value
                    // entity-to-contract overload, not the nullable one.
                    dcEnumList.Items.Add(Transform(CertificateType));
                }
            }

            return dcEnumList;
        }

        #endregion

        #region ActionTypeDataContract transformations

        /// <summary>
        /// Maps each of the six action types one-to-one by name; the order of the checks does not
        /// matter, because each compares against a different member and returns at once.
        /// </summary>
        public static Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum Transform(Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract enumDcValue)
        {
            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.RegisterUser)
                return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.RegisterUser;
            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.RegisterCompany)
                return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.RegisterCompany;
            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.AuthenticateUser)
                return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.AuthenticateUser;
            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.SignDocument)
                return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.SignDocument;
            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.SignDocumentWithRepresentation)
                return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.SignDocumentWithRepresentation;
            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.DataEncryption)
                return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.DataEncryption;

            // Any action type not in the six checks above, including a cast integer, throws rather
            // than mapping to a default.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null input returns null without any check; a present value is mapped by the same six
        /// comparisons as the non-nullable overload.
        /// </summary>
        public static Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum? Transform(Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.RegisterUser)
                    return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.RegisterUser;
                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.RegisterCompany)
                    return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.RegisterCompany;
                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.AuthenticateUser)
                    return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.AuthenticateUser;
                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.SignDocument)
                    return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.SignDocument;
                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.SignDocumentWithRepresentation)
                    return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.SignDocumentWithRepresentation;
                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.DataEncryption)
                    return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.DataEncryption;

                // A present value that matches none of the six members throws, so null is returned
                // only for a missing value.
                throw new NotSupportedException();
            }
            return null;
        }


        /// <summary>
        /// Transforms list with ActionTypeDataContract to its corresponding from-entities data contract.
        /// </summary>
        /// <param name="enumDcListValue">List to transform.</param>
        /// <returns>New instance of data contract list.</returns>
        public static CustomList<ActionTypeEnum>
            Transform(CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract> enumDcListValue)
        {
            // Remains null when the contract list is null or has no items.
            CustomList<ActionTypeEnum> enumList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<ActionTypeEnum>();
                // Copies the paging flag so the entity list still signals that more action types
                // exist.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract itemDcValue in enumDcListValue.Items)
                {
                    // Uses the non-nullable contract-to-entity overload; one unmapped item throws
                    // and no partial list is returned.
                    enumList.Add(Transform(itemDcValue));
                }
            }
            return enumList;
        }

        #endregion

        #region Transform service message objects

        /// <summary>
        /// Reverse of the contract-to-entity action mapping; adding a member means adding a branch
        /// here and in the opposite direction, or that value throws on one side of a round trip.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract Transform(Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum enumValue)
        {
            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.RegisterUser)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.RegisterUser;
            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.RegisterCompany)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.RegisterCompany;
            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.AuthenticateUser)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.AuthenticateUser;
            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.SignDocument)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.SignDocument;
            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.SignDocumentWithRepresentation)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.SignDocumentWithRepresentation;
            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.DataEncryption)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.DataEncryption;

            // Entity action types outside the six mapped ones never reach the contract; they raise
            // NotSupportedException here.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null maps to null; a present value must be one of the six mapped members or it throws.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract? Transform(Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.RegisterUser)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.RegisterUser;
                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.RegisterCompany)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.RegisterCompany;
                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.AuthenticateUser)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.AuthenticateUser;
                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.SignDocument)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.SignDocument;
                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.SignDocumentWithRepresentation)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.SignDocumentWithRepresentation;
                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.DataEncryption)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.DataEncryption;

                // Only a value that is present but unlisted ends here.
                throw new NotSupportedException();
            }
            return null;
        }


        /// <summary>
        /// Transforms list with ActionTypeEnum to its corresponding data contract.
        /// </summary>
        /// <param name="enumList">List to transform.</param>
        /// <returns>New instance of data contract list.</returns>
        public static CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract>
            Transform(CustomList<ActionTypeEnum> enumList)
        {
            // Returned as null for a null or empty list, so callers get no contract at all instead
            // of an empty one.
            CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract> dcEnumList = null;
            if (enumList != null && enumList.Count > 0)
            {
                dcEnumList = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract>();
                dcEnumList.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract>();
                // Keeps the paging flag so the client can tell this page of action types is
                // incomplete.
                dcEnumList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (ActionTypeEnum ActionType in enumList)
                {
                    // The non-nullable loop variable selects the single-value overload; an
                    // unmapped action type throws and stops the conversion.
                    dcEnumList.Items.Add(Transform(ActionType));
                }
            }

            return dcEnumList;
        }

        #endregion
    }
}
