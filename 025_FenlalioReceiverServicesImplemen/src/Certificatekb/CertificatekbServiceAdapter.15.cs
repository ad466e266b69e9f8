using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using VECertificatekb = Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps an optional model qualification type to its contract value. Null stays null. A
        /// value outside Stralas, Riski and Joudumisvarmistus throws instead of passing through
        /// unmapped.
        /// </summary>
        public static CertificateQualificationTypeDataContract? Transform(VECertificatekb.CertificateQualificationTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == VECertificatekb.CertificateQualificationTypeEnum.Stralas)
                    return CertificateQualificationTypeDataContract.Stralas;
                if (enumValue == VECertificatekb.CertificateQualificationTypeEnum.Riski)
                    return CertificateQualificationTypeDataContract.Riski;
                if (enumValue == VECertificatekb.CertificateQualificationTypeEnum.Joudumisvarmistus)
                    return CertificateQualificationTypeDataContract.Joudumisvarmistus;

                // This is reached when a known value is missing from the checks above, or when an
                // integer cast to the enum has no named member. When a member is added to the
                // model enum, it must also be added here.
                throw new global::System.NotSupportedException();
            }
            // A missing value is passed on as missing, not as a default member.
            return null;
        }



        /// <summary>
        /// Builds one page of qualification types for the contract. A null or empty list gives
        /// null, not an empty contract, so callers must expect null when there are no items.
        /// </summary>
        public static CustomListDataContract<CertificateQualificationTypeDataContract> Transform(CustomList<VECertificatekb.CertificateQualificationTypeEnum> enumList)
        {
            CustomListDataContract<CertificateQualificationTypeDataContract> returnValue = null;
            if (enumList != null && enumList.Count > 0)
            {
                returnValue = new CustomListDataContract<CertificateQualificationTypeDataContract>();
                returnValue.Items = new CustomList<CertificateQualificationTypeDataContract>();
                // The paging flag is copied before the items so that the caller can still ask for
                // the next page. It is only set when at least one item exists, because empty input
                // returns null.
                returnValue.HasMoreEntities = enumList.HasMoreEntities;
                // One unmapped element throws out of the whole call, so no partially converted
                // page is ever returned.
                foreach (VECertificatekb.CertificateQualificationTypeEnum enumValue in enumList)
                {
                    returnValue.Items.Add(Transform(enumValue));
                }
            }

            return returnValue;

        }

        /// <summary>
        /// Maps a contract validity value to the model by member name, not by numeric value.
        /// Reordering or renumbering either enum leaves the mapping unchanged. Each check returns,
        /// so their order does not matter.
        /// </summary>
        public static VECertificatekb.ValidityEnum Transform(ValidityDataContract enumDcValue)
        {
            if (enumDcValue == ValidityDataContract.none)
                return  VECertificatekb.ValidityEnum.none;
            if (enumDcValue == ValidityDataContract.valid)
                return  VECertificatekb.ValidityEnum.valid;
            if (enumDcValue == ValidityDataContract.invalid)
                return  VECertificatekb.ValidityEnum.invalid;
            if (enumDcValue == ValidityDataContract.verification_impossible)
                return  VECertificatekb.ValidityEnum.verification_impossible;
            // An incoming contract value that names no known member is rejected here rather than
            // cast through. A new member added on either side needs a line in both directions.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// This is the optional form of the validity mapping. Null maps to null. Any other value
        /// follows the same rules as the non-optional overload and also throws on unknown input.
        /// </summary>
        public static VECertificatekb.ValidityEnum? Transform(ValidityDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == ValidityDataContract.none)
                    return VECertificatekb.ValidityEnum.none;
                if (enumDcValue == ValidityDataContract.valid)
                    return VECertificatekb.ValidityEnum.valid;
                if (enumDcValue == ValidityDataContract.invalid)
                    return VECertificatekb.ValidityEnum.invalid;
                if (enumDcValue == ValidityDataContract.verification_impossible)
                    return VECertificatekb.ValidityEnum.verification_impossible;
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a page of contract validity values to the model. Null or empty input returns
        /// null. The paging flag carries over, and element order is kept.
        /// </summary>
        public static CustomList<VECertificatekb.ValidityEnum> Transform(CustomListDataContract< ValidityDataContract> enumDcListValue)
        {
            CustomList<VECertificatekb.ValidityEnum> returnValue = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new CustomList<VECertificatekb.ValidityEnum>();
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // This iterates Items while the guard checks Count on the contract itself. Both
                // must agree, or the loop may see a different set than the guard did.
                foreach (ValidityDataContract enumDcValue in enumDcListValue.Items)
                {
                    // This calls the non-optional overload, so any element with no named member
                    // aborts the whole list with NotSupportedException.
                    returnValue.Add(Transform(enumDcValue));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Maps a model validity value to the contract. It must stay the exact inverse of the
        /// contract-to-model mapping so that values round-trip unchanged.
        /// </summary>
        public static ValidityDataContract Transform(VECertificatekb.ValidityEnum enumValue)
        {
            if (enumValue == VECertificatekb.ValidityEnum.none)
                return ValidityDataContract.none;
            if (enumValue == VECertificatekb.ValidityEnum.valid)
                return ValidityDataContract.valid;
            if (enumValue == VECertificatekb.ValidityEnum.invalid)
                return ValidityDataContract.invalid;
            if (enumValue == VECertificatekb.ValidityEnum.verification_impossible)
                return ValidityDataContract.verification_impossible;
            throw new global::System.NotSupportedException();
        }


        /// <summary>
        /// Null passes through as null. Unknown non-null values throw, as in the non-optional form.
        /// </summary>
        public static ValidityDataContract? Transform(VECertificatekb.ValidityEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == VECertificatekb.ValidityEnum.none)
                    return ValidityDataContract.none;
                if (enumValue == VECertificatekb.ValidityEnum.valid)
                    return ValidityDataContract.valid;
                if (enumValue == VECertificatekb.ValidityEnum.invalid)
                    return ValidityDataContract.invalid;
                if (enumValue == VECertificatekb.ValidityEnum.verification_impossible)
                    return ValidityDataContract.verification_impossible;
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Builds the contract page of validity values. Empty input yields null rather than an
        /// empty page. The Items list is created here because the contract object does not get one
        /// from this code otherwise.
        /// </summary>
        public static CustomListDataContract<ValidityDataContract> Transform(CustomList<VECertificatekb.ValidityEnum> enumList)
        {
            CustomListDataContract<ValidityDataContract> returnValue = null;
            if (enumList != null && enumList.Count > 0)
            {
                returnValue = new CustomListDataContract<ValidityDataContract>();
                returnValue.Items = new CustomList<ValidityDataContract>();
                returnValue.HasMoreEntities = enumList.HasMoreEntities;
                foreach (VECertificatekb.ValidityEnum enumValue in enumList)
                {
                    returnValue.Items.Add(Transform(enumValue));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Only multi and kilke are accepted. Every other contract operating system value throws.
        /// </summary>
        public static VECertificatekb.OperatingSystemEnum Transform(OperatingSystemDataContract enumDcValue)
        {
            if (enumDcValue == OperatingSystemDataContract.multi)
                return VECertificatekb.OperatingSystemEnum.multi;
            if (enumDcValue == OperatingSystemDataContract.kilke)
                return VECertificatekb.OperatingSystemEnum.kilke;
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The optional operating-system mapping passes null through. Non-null values must be multi
        /// or kilke.
        /// </summary>
        public static VECertificatekb.OperatingSystemEnum? Transform(OperatingSystemDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == OperatingSystemDataContract.multi)
                    return VECertificatekb.OperatingSystemEnum.multi;
                if (enumDcValue == OperatingSystemDataContract.kilke)
                    return VECertificatekb.OperatingSystemEnum.kilke;
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a contract page of operating systems to the model, keeping order and the paging
        /// flag. Null or empty input returns null.
        /// </summary>
        public static CustomList<VECertificatekb.OperatingSystemEnum> Transform(CustomListDataContract<OperatingSystemDataContract> enumDcListValue)
        {
            CustomList<VECertificatekb.OperatingSystemEnum> returnValue = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new CustomList<VECertificatekb.OperatingSystemEnum>();
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (OperatingSystemDataContract enumDcValue in enumDcListValue.Items)
                {
                    returnValue.Add(Transform(enumDcValue));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Maps model operating system values to the contract. It must stay the inverse of the
        /// contract-to-model mapping above.
        /// </summary>
        public static OperatingSystemDataContract Transform(VECertificatekb.OperatingSystemEnum enumValue)
        {
            if (enumValue == VECertificatekb.OperatingSystemEnum.multi)
                return OperatingSystemDataContract.multi;
            if (enumValue == VECertificatekb.OperatingSystemEnum.kilke)
                return OperatingSystemDataContract.kilke;
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Null passes through as null. Any non-null value other than multi or kilke throws.
        /// </summary>
        public static OperatingSystemDataContract? Transform(VECertificatekb.OperatingSystemEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == VECertificatekb.OperatingSystemEnum.multi)
                    return OperatingSystemDataContract.multi;
                if (enumValue == VECertificatekb.OperatingSystemEnum.kilke)
                    return OperatingSystemDataContract.kilke;
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Builds a contract page of operating systems. A null or empty list returns null, and one
        /// unknown element fails the whole page.
        /// </summary>
        public static CustomListDataContract<OperatingSystemDataContract> Transform(CustomList<VECertificatekb.OperatingSystemEnum> enumList)
        {
            CustomListDataContract<OperatingSystemDataContract> returnValue = null;
            if (enumList != null && enumList.Count > 0)
            {
                returnValue = new CustomListDataContract<OperatingSystemDataContract>();
                returnValue.Items = new CustomList<OperatingSystemDataContract>();
                returnValue.HasMoreEntities = enumList.HasMoreEntities;
                foreach (VECertificatekb.OperatingSystemEnum enumValue in enumList)
                {
                    returnValue.Items.Add(Transform(enumValue));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Maps twelve key usage members by name. A member added to the contract but not listed
        /// here throws at runtime rather than failing at compile time.
        /// </summary>
        public static VECertificatekb.KeyUsageEnum Transform(KeyUsageDataContract enumDcValue)
        {
            if (enumDcValue == KeyUsageDataContract.none)
                return VECertificatekb.KeyUsageEnum.none;
            if (enumDcValue == KeyUsageDataContract.client_authentication)
                return VECertificatekb.KeyUsageEnum.client_authentication;
            if (enumDcValue == KeyUsageDataContract.server_authentication)
                return VECertificatekb.KeyUsageEnum.server_authentication;
            if (enumDcValue == KeyUsageDataContract.email)
                return VECertificatekb.KeyUsageEnum.email;
            if (enumDcValue == KeyUsageDataContract.code_signing)
                return VECertificatekb.KeyUsageEnum.code_signing;
            if (enumDcValue == KeyUsageDataContract.document_signing)
                return VECertificatekb.KeyUsageEnum.document_signing;
            if (enumDcValue == KeyUsageDataContract.time_stamping)
                return VECertificatekb.KeyUsageEnum.time_stamping;
            if (enumDcValue == KeyUsageDataContract.ocsp_responder)
                return VECertificatekb.KeyUsageEnum.ocsp_responder;
            if (enumDcValue == KeyUsageDataContract.timestamp_token)
                return VECertificatekb.KeyUsageEnum.timestamp_token;
            if (enumDcValue == KeyUsageDataContract.encrypting)
                return VECertificatekb.KeyUsageEnum.encrypting;
            if (enumDcValue == KeyUsageDataContract.decrypting)
                return VECertificatekb.KeyUsageEnum.decrypting;
            if (enumDcValue == KeyUsageDataContract.agreement)
                return VECertificatekb.KeyUsageEnum.agreement;
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The optional key usage mapping passes null through. It keeps the same twelve-member
        /// list, so it has to change together with the non-optional overload.
        /// </summary>
        public static VECertificatekb.KeyUsageEnum? Transform(KeyUsageDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == KeyUsageDataContract.none)
                    return VECertificatekb.KeyUsageEnum.none;
                if (enumDcValue == KeyUsageDataContract.client_authentication)
                    return VECertificatekb.KeyUsageEnum.client_authentication;
                if (enumDcValue == KeyUsageDataContract.server_authentication)
                    return VECertificatekb.KeyUsageEnum.server_authentication;
                if (enumDcValue == KeyUsageDataContract.email)
                    return VECertificatekb.KeyUsageEnum.email;
                if (enumDcValue == KeyUsageDataContract.code_signing)
                    return VECertificatekb.KeyUsageEnum.code_signing;
                if (enumDcValue == KeyUsageDataContract.document_signing)
                    return VECertificatekb.KeyUsageEnum.document_signing;
                if (enumDcValue == KeyUsageDataContract.time_stamping)
                    return VECertificatekb.KeyUsageEnum.time_stamping;
                if (enumDcValue == KeyUsageDataContract.ocsp_responder)
                    return VECertificatekb.KeyUsageEnum.ocsp_responder;
                if (enumDcValue == KeyUsageDataContract.timestamp_token)
                    return VECertificatekb.KeyUsageEnum.timestamp_token;
                if (enumDcValue == KeyUsageDataContract.encrypting)
                    return VECertificatekb.KeyUsageEnum.encrypting;
                if (enumDcValue == KeyUsageDataContract.decrypting)
                    return VECertificatekb.KeyUsageEnum.decrypting;
                if (enumDcValue == KeyUsageDataContract.agreement)
                    return VECertificatekb.KeyUsageEnum.agreement;
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a contract page of key usages to the model. Duplicates are kept as given, since
        /// each element is mapped independently.
        /// </summary>
        public static CustomList<VECertificatekb.KeyUsageEnum> Transform(CustomListDataContract<KeyUsageDataContract> enumDcListValue)
        {
            CustomList<VECertificatekb.KeyUsageEnum> returnValue = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new CustomList<VECertificatekb.KeyUsageEnum>();
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (KeyUsageDataContract enumDcValue in enumDcListValue.Items)
                {
                    returnValue.Add(Transform(enumDcValue));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Maps model key usage values to the contract. Both directions list the same twelve
        /// members, so a value always round-trips to itself.
        /// </summary>
        public static KeyUsageDataContract Transform(VECertificatekb.KeyUsageEnum enumValue)
        {
            if (enumValue == VECertificatekb.KeyUsageEnum.none)
                return KeyUsageDataContract.none;
            if (enumValue == VECertificatekb.KeyUsageEnum.client_authentication)
                return KeyUsageDataContract.client_authentication;
            if (enumValue == VECertificatekb.KeyUsageEnum.server_authentication)
                return KeyUsageDataContract.server_authentication;
            if (enumValue == VECertificatekb.KeyUsageEnum.email)
                return KeyUsageDataContract.email;
            if (enumValue == VECertificatekb.KeyUsageEnum.code_signing)
                return KeyUsageDataContract.code_signing;
            if (enumValue == VECertificatekb.KeyUsageEnum.document_signing)
                return KeyUsageDataContract.document_signing;
            if (enumValue == VECertificatekb.KeyUsageEnum.time_stamping)
                return KeyUsageDataContract.time_stamping;
            if (enumValue == VECertificatekb.KeyUsageEnum.ocsp_responder)
                return KeyUsageDataContract.ocsp_responder;
            if (enumValue == VECertificatekb.KeyUsageEnum.timestamp_token)
                return KeyUsageDataContract.timestamp_token;
            if (enumValue == VECertificatekb.KeyUsageEnum.encrypting)
                return KeyUsageDataContract.encrypting;
            if (enumValue == VECertificatekb.KeyUsageEnum.decrypting)
                return KeyUsageDataContract.decrypting;
            if (enumValue == VECertificatekb.KeyUsageEnum.agreement)
                return KeyUsageDataContract.agreement;
            throw new global::System.NotSupportedException();
        }


        /// <summary>
        /// Null maps to null. An unknown non-null key usage throws NotSupportedException, just as
        /// in the non-optional form.
        /// </summary>
        public static KeyUsageDataContract? Transform(VECertificatekb.KeyUsageEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == VECertificatekb.KeyUsageEnum.none)
                    return KeyUsageDataContract.none;
                if (enumValue == VECertificatekb.KeyUsageEnum.client_authentication)
                    return KeyUsageDataContract.client_authentication;
                if (enumValue == VECertificatekb.KeyUsageEnum.server_authentication)
                    return KeyUsageDataContract.server_authentication;
                if (enumValue == VECertificatekb.KeyUsageEnum.email)
                    return KeyUsageDataContract.email;
                if (enumValue == VECertificatekb.KeyUsageEnum.code_signing)
                    return KeyUsageDataContract.code_signing;
                if (enumValue == VECertificatekb.KeyUsageEnum.document_signing)
                    return KeyUsageDataContract.document_signing;
                if (enumValue == VECertificatekb.KeyUsageEnum.time_stamping)
                    return KeyUsageDataContract.time_stamping;
                if (enumValue == VECertificatekb.KeyUsageEnum.ocsp_responder)
                    return KeyUsageDataContract.ocsp_responder;
                if (enumValue == VECertificatekb.KeyUsageEnum.timestamp_token)
                    return KeyUsageDataContract.timestamp_token;
                if (enumValue == VECertificatekb.KeyUsageEnum.encrypting)
                    return KeyUsageDataContract.encrypting;
                if (enumValue == VECertificatekb.KeyUsageEnum.decrypting)
                    return KeyUsageDataContract.decrypting;
                if (enumValue == VECertificatekb.KeyUsageEnum.agreement)
                    return KeyUsageDataContract.agreement;
                throw new global::System.NotSupportedException();
            }
            return null;
        }



    }

}
