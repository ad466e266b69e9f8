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
            CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.KeyUsageDataContract> dcEnumList = null;
            // A null or empty input list returns null rather than an empty data contract list, so
            // callers must handle null for "no items". An empty list therefore cannot be told
            // apart from a missing one after conversion.
            if (enumList != null && enumList.Count > 0)
            {
                dcEnumList = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.KeyUsageDataContract>();
                dcEnumList.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Certificatekb.KeyUsageDataContract>();
                // The paging flag is copied unchanged so the client still knows more entries exist
                // beyond this page, even though only the values are converted.
                dcEnumList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (KeyUsageEnum enumValue in enumList)
                {
                    // Items keep their input order. If any element has no mapping, the exception
                    // propagates and no partial list is returned.
                    dcEnumList.Items.Add(Transform(enumValue));
                }
            }

            return dcEnumList;
        }
        #endregion

        #region CertificateTypeDataContract transformations

        /// <summary>
        /// Maps contract to entity by explicit comparison, not by numeric cast, so the two enums
        /// may number their members differently. Any value without a branch here, including a new
        /// member or an out-of-range integer from the wire, throws NotSupportedException. A member
        /// added to either enum needs a branch here and in the reverse method.
        /// </summary>
        public static Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum Transform(Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract enumDcValue)
        {
            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.Encryption)
                return Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.Encryption;

            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.Signing)
                return Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.Signing;

            // Reached only for values outside Encryption and Signing, for example an undefined
            // integer cast to the enum.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null passes through as null. A non-null value that has no branch throws instead of
        /// becoming null, so unknown values are never silently dropped.
        /// </summary>
        public static Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum? Transform(Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.Encryption)
                    return Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.Encryption;

                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.Signing)
                    return Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.Signing;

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
            CustomList<CertificateTypeEnum> enumList = null;

            // As with the other list conversions, null or a Count of zero yields null instead of
            // an empty list. The check reads Count on the data contract wrapper, while the loop
            // below walks its Items.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<CertificateTypeEnum>();
                // HasMoreEntities is carried from the contract to the entity list so paging
                // information survives the conversion.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract itemDcValue in enumDcListValue.Items)
                {
                    // Resolves to the non-nullable overload, so an unmapped value throws
                    // NotSupportedException and aborts the whole list, not just that item.
                    enumList.Add(Transform(itemDcValue));
                }
            }
            return enumList;
        }

        #endregion

        #region Transform service message objects

        /// <summary>
        /// Entity to contract counterpart of the mapping above; both must list the same members or
        /// a round trip will throw on one side.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract Transform(Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum enumValue)
        {
            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.Encryption)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.Encryption;

            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.Signing)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.Signing;

            throw new NotSupportedException();
        }

        /// <summary>
        /// Null in gives null out; an unmapped non-null value throws NotSupportedException.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract? Transform(Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.Encryption)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.Encryption;

                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.CertificateTypeEnum.Signing)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract.Signing;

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
            // Null or empty input returns null, not an empty data contract. With one Encryption
            // item, the result holds one Signing-free item list [Encryption], and HasMoreEntities
            // is carried over as is.
            if (enumList != null && enumList.Count > 0)
            {
                dcEnumList = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract>();
                dcEnumList.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract>();
                // Keeps the paging flag so a partial page stays marked as partial.
                dcEnumList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (CertificateTypeEnum CertificateType in enumList)
                {
                    // Order is preserved; one unmapped value throws and discards the list built so
                    // far.
                    dcEnumList.Items.Add(Transform(CertificateType));
                }
            }

            return dcEnumList;
        }

        #endregion

        #region ActionTypeDataContract transformations

        /// <summary>
        /// Each action is matched by name-equivalent member, not by cast, so the numeric values of
        /// the entity and contract enums do not have to agree. Any value without a branch, such as
        /// a new member or an undefined integer received from the service, throws
        /// NotSupportedException. A member added here must also be added to the reverse mapping and
        /// both nullable overloads.
        /// </summary>
        public static Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum Transform(Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract enumDcValue)
        {
            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Generate)
                return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Generate;

            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Export)
                return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Export;

            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Renew)
                return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Renew;

            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Revoke)
                return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Revoke;

            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Revive)
                return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Revive;

            if (enumDcValue == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Unpublish)
                return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Unpublish;

            // Reached for any action other than the six mapped ones.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null maps to null. A non-null value outside the six handled actions throws rather than
        /// returning null.
        /// </summary>
        public static Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum? Transform(Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Generate)
                    return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Generate;

                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Export)
                    return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Export;

                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Renew)
                    return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Renew;

                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Revoke)
                    return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Revoke;

                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Revive)
                    return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Revive;

                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Unpublish)
                    return Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Unpublish;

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
            CustomList<ActionTypeEnum> enumList = null;

            // Null or a Count of zero returns null, not an empty list. Callers that enumerate the
            // result without a null check will fail on an empty page.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<ActionTypeEnum>();
                // Keeps the "more entries available" flag from the incoming page.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract itemDcValue in enumDcListValue.Items)
                {
                    // An unmapped action aborts the whole conversion with NotSupportedException.
                    // Order of the input items is preserved.
                    enumList.Add(Transform(itemDcValue));
                }
            }
            return enumList;
        }

        #endregion

        #region Transform service message objects

        /// <summary>
        /// Reverse of the contract-to-entity action mapping; the six branches must stay in step
        /// with it.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract Transform(Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum enumValue)
        {
            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Generate)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Generate;

            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Export)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Export;

            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Renew)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Renew;

            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Revoke)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Revoke;

            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Revive)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Revive;

            if (enumValue == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Unpublish)
                return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Unpublish;

            throw new NotSupportedException();
        }

        /// <summary>
        /// Null stays null. Unmapped non-null actions throw NotSupportedException.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract? Transform(Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Generate)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Generate;

                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Export)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Export;

                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Renew)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Renew;

                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Revoke)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Revoke;

                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Revive)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Revive;

                if (enumValue.Value == Fenlalio.Receiver.Entities.Certificatekb.ActionTypeEnum.Unpublish)
                    return Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract.Unpublish;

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
            CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract> dcEnumList = null;
            // Null or empty input returns null rather than an empty data contract list.
            if (enumList != null && enumList.Count > 0)
            {
                dcEnumList = new CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract>();
                dcEnumList.Items = new CustomList<Fenlalio.Receiver.Services.Contracts.Certificatekb.ActionTypeDataContract>();
                // Keeps the paging flag on the outgoing page.
                dcEnumList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (ActionTypeEnum ActionType in enumList)
                {
                    // Order is preserved; one unmapped action throws and no list is returned.
                    dcEnumList.Items.Add(Transform(ActionType));
                }
            }

            return dcEnumList;
        }

        #endregion
    }
}
