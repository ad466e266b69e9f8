/*
 * Converts certificate enum values between the model enums under the VECertificatekb alias and the
 * service data contract enums. Validity, operating system and key usage are converted in both
 * directions, and qualification type from model to contract. Each family has a plain overload that
 * maps member by member and throws NotSupportedException on anything unmatched, and a nullable
 * overload that passes null through and otherwise applies the same mapping. List overloads feed
 * each element to an element-level overload and copy HasMoreEntities. All methods are static and
 * keep no state, so calls can come in any order, and the compiler picks the overload from the
 * argument's enum type and nullability.
 */
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using VECertificatekb = Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps an optional model qualification type to its contract value. Null stays null.
        /// </summary>
        public static CertificateQualificationTypeDataContract? Transform(VECertificatekb.CertificateQualificationTypeEnum? enumValue)
        {
            // The null test has to come first: a lifted comparison of null with any member is
            // false, so without it a null input would fall through to the throw instead of
            // returning null.
            if (enumValue != null)
            {
                // Matching is by member name on each side, not by underlying number, so the two
                // enums can number their members differently and still map correctly.
                if (enumValue == VECertificatekb.CertificateQualificationTypeEnum.Normal)
                    return CertificateQualificationTypeDataContract.Normal;
                if (enumValue == VECertificatekb.CertificateQualificationTypeEnum.Qualified)
                    return CertificateQualificationTypeDataContract.Qualified;
                if (enumValue == VECertificatekb.CertificateQualificationTypeEnum.Representative)
                    return CertificateQualificationTypeDataContract.Representative;

                // Reached by any non-null value that names none of the three members, such as an
                // integer cast to the enum; the exception is created without a message.
                throw new global::System.NotSupportedException();
            }
            return null;
        }



        /// <summary>
        /// Converts a model list of qualification types into a contract list wrapper. A null input
        /// and an empty input both give null rather than an empty wrapper, so callers must test for
        /// null. For a three-element input, the wrapper's Items gets three converted values in the
        /// same order.
        /// </summary>
        public static CustomListDataContract<CertificateQualificationTypeDataContract> Transform(CustomList<VECertificatekb.CertificateQualificationTypeEnum> enumList)
        {
            CustomListDataContract<CertificateQualificationTypeDataContract> returnValue = null;
            // The && short-circuits, so Count is never read on a null list.
            if (enumList != null && enumList.Count > 0)
            {
                // Items is assigned right after construction because every converted element is
                // added through returnValue.Items, so that list must exist before the loop starts.
                returnValue = new CustomListDataContract<CertificateQualificationTypeDataContract>();
                returnValue.Items = new CustomList<CertificateQualificationTypeDataContract>();
                // HasMoreEntities is copied only on this path, so an empty input flagged as having
                // more entities comes back as null and the flag is not passed on.
                returnValue.HasMoreEntities = enumList.HasMoreEntities;
                foreach (VECertificatekb.CertificateQualificationTypeEnum enumValue in enumList)
                {
                    // Each element goes through the element-level qualification Transform. An
                    // unmatched element throws and abandons the whole call, so no partly filled
                    // list is returned.
                    returnValue.Items.Add(Transform(enumValue));
                }
            }

            return returnValue;

        }

        /// <summary>
        /// Contract-to-model validity mapping for a value that must be present; each of the four
        /// validity members maps to the member of the same name.
        /// </summary>
        public static VECertificatekb.ValidityEnum Transform(ValidityDataContract enumDcValue)
        {
            if (enumDcValue == ValidityDataContract.Expired)
                return  VECertificatekb.ValidityEnum.Expired;
            if (enumDcValue == ValidityDataContract.Revoked)
                return  VECertificatekb.ValidityEnum.Revoked;
            if (enumDcValue == ValidityDataContract.Unknown)
                return  VECertificatekb.ValidityEnum.Unknown;
            if (enumDcValue == ValidityDataContract.Valid)
                return  VECertificatekb.ValidityEnum.Valid;
            // A value matching none of the four members throws instead of being mapped to Unknown,
            // so an unexpected value shows up as an error and is not read as a real validity
            // state.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Null returns null, and a present value takes the same four branches as the plain
        /// overload above, so a change to the validity mapping has to be made in both.
        /// </summary>
        public static VECertificatekb.ValidityEnum? Transform(ValidityDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == ValidityDataContract.Expired)
                    return VECertificatekb.ValidityEnum.Expired;
                if (enumDcValue == ValidityDataContract.Revoked)
                    return VECertificatekb.ValidityEnum.Revoked;
                if (enumDcValue == ValidityDataContract.Unknown)
                    return VECertificatekb.ValidityEnum.Unknown;
                if (enumDcValue == ValidityDataContract.Valid)
                    return VECertificatekb.ValidityEnum.Valid;
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Works in the reverse direction: the input is the contract wrapper and the result is a
        /// bare model CustomList, with HasMoreEntities set on the list itself. The wrapper's Count
        /// decides emptiness, while the elements are read from its Items.
        /// </summary>
        public static CustomList<VECertificatekb.ValidityEnum> Transform(CustomListDataContract< ValidityDataContract> enumDcListValue)
        {
            CustomList<VECertificatekb.ValidityEnum> returnValue = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new CustomList<VECertificatekb.ValidityEnum>();
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // The loop variable is a non-nullable ValidityDataContract, so the plain
                // contract-to-model overload is chosen and its result fits Add directly; any
                // unmatched element throws.
                foreach (ValidityDataContract enumDcValue in enumDcListValue.Items)
                {
                    returnValue.Add(Transform(enumDcValue));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Inverse of the contract-to-model validity overload. Converting Revoked to the contract
        /// and back yields Revoked again, and the same holds for Expired, Unknown and Valid.
        /// </summary>
        public static ValidityDataContract Transform(VECertificatekb.ValidityEnum enumValue)
        {
            if (enumValue == VECertificatekb.ValidityEnum.Expired)
                return ValidityDataContract.Expired;
            if (enumValue == VECertificatekb.ValidityEnum.Revoked)
                return ValidityDataContract.Revoked;
            if (enumValue == VECertificatekb.ValidityEnum.Unknown)
                return ValidityDataContract.Unknown;
            if (enumValue == VECertificatekb.ValidityEnum.Valid)
                return ValidityDataContract.Valid;
            // Without a default branch, the model-to-contract mapping fails loudly for any value
            // outside the four named members.
            throw new global::System.NotSupportedException();
        }


        /// <summary>
        /// Null in, null out; otherwise the same four name-for-name cases as the plain
        /// model-to-contract overload, throwing on anything else.
        /// </summary>
        public static ValidityDataContract? Transform(VECertificatekb.ValidityEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == VECertificatekb.ValidityEnum.Expired)
                    return ValidityDataContract.Expired;
                if (enumValue == VECertificatekb.ValidityEnum.Revoked)
                    return ValidityDataContract.Revoked;
                if (enumValue == VECertificatekb.ValidityEnum.Unknown)
                    return ValidityDataContract.Unknown;
                if (enumValue == VECertificatekb.ValidityEnum.Valid)
                    return ValidityDataContract.Valid;
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Builds the contract wrapper for a model validity list, and gives null for a null or
        /// empty list. For example, a model list [Valid, Expired] with HasMoreEntities true becomes
        /// a wrapper whose Items are [Valid, Expired] as contract values and whose HasMoreEntities
        /// is true.
        /// </summary>
        public static CustomListDataContract<ValidityDataContract> Transform(CustomList<VECertificatekb.ValidityEnum> enumList)
        {
            CustomListDataContract<ValidityDataContract> returnValue = null;
            if (enumList != null && enumList.Count > 0)
            {
                returnValue = new CustomListDataContract<ValidityDataContract>();
                returnValue.Items = new CustomList<ValidityDataContract>();
                returnValue.HasMoreEntities = enumList.HasMoreEntities;
                // The model list is enumerated directly, unlike the contract side, where the
                // values sit in Items. The loop variable is non-nullable, so each element uses the
                // plain model-to-contract overload.
                foreach (VECertificatekb.ValidityEnum enumValue in enumList)
                {
                    returnValue.Items.Add(Transform(enumValue));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Only Linux and Mac have a branch, so every other operating-system value the enum may
        /// hold ends in NotSupportedException.
        /// </summary>
        public static VECertificatekb.OperatingSystemEnum Transform(OperatingSystemDataContract enumDcValue)
        {
            if (enumDcValue == OperatingSystemDataContract.Linux)
                return VECertificatekb.OperatingSystemEnum.Linux;
            if (enumDcValue == OperatingSystemDataContract.Mac)
                return VECertificatekb.OperatingSystemEnum.Mac;
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The optional operating-system mapping passes null through.
        /// </summary>
        public static VECertificatekb.OperatingSystemEnum? Transform(OperatingSystemDataContract? enumDcValue)
        {
            // Without this check, a null value would fail both lifted comparisons and reach the
            // throw.
            if (enumDcValue != null)
            {
                if (enumDcValue == OperatingSystemDataContract.Linux)
                    return VECertificatekb.OperatingSystemEnum.Linux;
                if (enumDcValue == OperatingSystemDataContract.Mac)
                    return VECertificatekb.OperatingSystemEnum.Mac;
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Has the same shape as the validity list conversion. A null or empty wrapper gives null;
        /// otherwise the result is a bare model list that takes HasMoreEntities and holds one
        /// converted element per Items entry. A single element other than Linux or Mac makes the
        /// whole call throw.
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
        /// Inverse of the contract-to-model operating-system mapping, again limited to Linux and
        /// Mac. A model-to-contract-to-model round trip returns the starting value for those two
        /// and throws for anything else.
        /// </summary>
        public static OperatingSystemDataContract Transform(VECertificatekb.OperatingSystemEnum enumValue)
        {
            if (enumValue == VECertificatekb.OperatingSystemEnum.Linux)
                return OperatingSystemDataContract.Linux;
            if (enumValue == VECertificatekb.OperatingSystemEnum.Mac)
                return OperatingSystemDataContract.Mac;
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Null passes through as null.
        /// </summary>
        public static OperatingSystemDataContract? Transform(VECertificatekb.OperatingSystemEnum? enumValue)
        {
            // Null is handled before the comparisons so that it never reaches the throw.
            if (enumValue != null)
            {
                if (enumValue == VECertificatekb.OperatingSystemEnum.Linux)
                    return OperatingSystemDataContract.Linux;
                if (enumValue == VECertificatekb.OperatingSystemEnum.Mac)
                    return OperatingSystemDataContract.Mac;
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// The wrapper's Items is created before the loop because every converted element is added
        /// through returnValue.Items. HasMoreEntities is copied only when the input has elements.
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
        /// Maps the twelve key usage members by name from contract to model. The checks run in a
        /// fixed order and stop at the first match, so a value costs at most twelve comparisons
        /// before it returns or throws.
        /// </summary>
        public static VECertificatekb.KeyUsageEnum Transform(KeyUsageDataContract enumDcValue)
        {
            if (enumDcValue == KeyUsageDataContract.SecureEmail)
                return VECertificatekb.KeyUsageEnum.SecureEmail;
            if (enumDcValue == KeyUsageDataContract.ClientAuthentication)
                return VECertificatekb.KeyUsageEnum.ClientAuthentication;
            if (enumDcValue == KeyUsageDataContract.ServerAuthentication)
                return VECertificatekb.KeyUsageEnum.ServerAuthentication;
            if (enumDcValue == KeyUsageDataContract.CodeSigning)
                return VECertificatekb.KeyUsageEnum.CodeSigning;
            if (enumDcValue == KeyUsageDataContract.CertificateSigning)
                return VECertificatekb.KeyUsageEnum.CertificateSigning;
            // OffLinePELDAVELSigning is tested before PELDAVELSigning, but each test is exact
            // equality, so the order does not change which member is returned.
            if (enumDcValue == KeyUsageDataContract.OffLinePELDAVELSigning)
                return VECertificatekb.KeyUsageEnum.OffLinePELDAVELSigning;
            if (enumDcValue == KeyUsageDataContract.PELDAVELSigning)
                return VECertificatekb.KeyUsageEnum.PELDAVELSigning;
            if (enumDcValue == KeyUsageDataContract.DigitalSignature)
                return VECertificatekb.KeyUsageEnum.DigitalSignature;
            if (enumDcValue == KeyUsageDataContract.KeyAgreement)
                return VECertificatekb.KeyUsageEnum.KeyAgreement;
            if (enumDcValue == KeyUsageDataContract.NonRepudiation)
                return VECertificatekb.KeyUsageEnum.NonRepudiation;
            if (enumDcValue == KeyUsageDataContract.DocumentSigning)
                return VECertificatekb.KeyUsageEnum.DocumentSigning;
            if (enumDcValue == KeyUsageDataContract.KeyEncipherment)
                return VECertificatekb.KeyUsageEnum.KeyEncipherment;
            // Reached only by a value equal to none of the twelve members above.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Null returns null, and a present value follows the same twelve branches as the plain
        /// overload, so adding a key usage means changing both methods.
        /// </summary>
        public static VECertificatekb.KeyUsageEnum? Transform(KeyUsageDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == KeyUsageDataContract.SecureEmail)
                    return VECertificatekb.KeyUsageEnum.SecureEmail;
                if (enumDcValue == KeyUsageDataContract.ClientAuthentication)
                    return VECertificatekb.KeyUsageEnum.ClientAuthentication;
                if (enumDcValue == KeyUsageDataContract.ServerAuthentication)
                    return VECertificatekb.KeyUsageEnum.ServerAuthentication;
                if (enumDcValue == KeyUsageDataContract.CodeSigning)
                    return VECertificatekb.KeyUsageEnum.CodeSigning;
                if (enumDcValue == KeyUsageDataContract.CertificateSigning)
                    return VECertificatekb.KeyUsageEnum.CertificateSigning;
                if (enumDcValue == KeyUsageDataContract.OffLinePELDAVELSigning)
                    return VECertificatekb.KeyUsageEnum.OffLinePELDAVELSigning;
                if (enumDcValue == KeyUsageDataContract.PELDAVELSigning)
                    return VECertificatekb.KeyUsageEnum.PELDAVELSigning;
                if (enumDcValue == KeyUsageDataContract.DigitalSignature)
                    return VECertificatekb.KeyUsageEnum.DigitalSignature;
                if (enumDcValue == KeyUsageDataContract.KeyAgreement)
                    return VECertificatekb.KeyUsageEnum.KeyAgreement;
                if (enumDcValue == KeyUsageDataContract.NonRepudiation)
                    return VECertificatekb.KeyUsageEnum.NonRepudiation;
                if (enumDcValue == KeyUsageDataContract.DocumentSigning)
                    return VECertificatekb.KeyUsageEnum.DocumentSigning;
                if (enumDcValue == KeyUsageDataContract.KeyEncipherment)
                    return VECertificatekb.KeyUsageEnum.KeyEncipherment;
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// A null or empty wrapper gives null. Otherwise each Items entry is converted by the plain
        /// key usage overload in its original order, and HasMoreEntities is carried onto the
        /// resulting model list.
        /// </summary>
        public static CustomList<VECertificatekb.KeyUsageEnum> Transform(CustomListDataContract<KeyUsageDataContract> enumDcListValue)
        {
            CustomList<VECertificatekb.KeyUsageEnum> returnValue = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new CustomList<VECertificatekb.KeyUsageEnum>();
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // An element that matches no key usage member throws here, and the list built so
                // far is dropped with the exception.
                foreach (KeyUsageDataContract enumDcValue in enumDcListValue.Items)
                {
                    returnValue.Add(Transform(enumDcValue));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Model-to-contract key usage mapping that mirrors the contract-to-model overload member
        /// for member. Converting DigitalSignature to the contract and back therefore returns
        /// DigitalSignature, and so on for all twelve members.
        /// </summary>
        public static KeyUsageDataContract Transform(VECertificatekb.KeyUsageEnum enumValue)
        {
            if (enumValue == VECertificatekb.KeyUsageEnum.SecureEmail)
                return KeyUsageDataContract.SecureEmail;
            if (enumValue == VECertificatekb.KeyUsageEnum.ClientAuthentication)
                return KeyUsageDataContract.ClientAuthentication;
            if (enumValue == VECertificatekb.KeyUsageEnum.ServerAuthentication)
                return KeyUsageDataContract.ServerAuthentication;
            if (enumValue == VECertificatekb.KeyUsageEnum.CodeSigning)
                return KeyUsageDataContract.CodeSigning;
            if (enumValue == VECertificatekb.KeyUsageEnum.CertificateSigning)
                return KeyUsageDataContract.CertificateSigning;
            if (enumValue == VECertificatekb.KeyUsageEnum.OffLinePELDAVELSigning)
                return KeyUsageDataContract.OffLinePELDAVELSigning;
            if (enumValue == VECertificatekb.KeyUsageEnum.PELDAVELSigning)
                return KeyUsageDataContract.PELDAVELSigning;
            if (enumValue == VECertificatekb.KeyUsageEnum.DigitalSignature)
                return KeyUsageDataContract.DigitalSignature;
            if (enumValue == VECertificatekb.KeyUsageEnum.KeyAgreement)
                return KeyUsageDataContract.KeyAgreement;
            if (enumValue == VECertificatekb.KeyUsageEnum.NonRepudiation)
                return KeyUsageDataContract.NonRepudiation;
            if (enumValue == VECertificatekb.KeyUsageEnum.DocumentSigning)
                return KeyUsageDataContract.DocumentSigning;
            if (enumValue == VECertificatekb.KeyUsageEnum.KeyEncipherment)
                return KeyUsageDataContract.KeyEncipherment;
            // Any model value outside the twelve listed members ends here.
            throw new global::System.NotSupportedException();
        }


        /// <summary>
        /// Null passes through as null. A present value is mapped exactly as by the plain
        /// model-to-contract overload, so the two branch lists must stay identical.
        /// </summary>
        public static KeyUsageDataContract? Transform(VECertificatekb.KeyUsageEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == VECertificatekb.KeyUsageEnum.SecureEmail)
                    return KeyUsageDataContract.SecureEmail;
                if (enumValue == VECertificatekb.KeyUsageEnum.ClientAuthentication)
                    return KeyUsageDataContract.ClientAuthentication;
                if (enumValue == VECertificatekb.KeyUsageEnum.ServerAuthentication)
                    return KeyUsageDataContract.ServerAuthentication;
                if (enumValue == VECertificatekb.KeyUsageEnum.CodeSigning)
                    return KeyUsageDataContract.CodeSigning;
                if (enumValue == VECertificatekb.KeyUsageEnum.CertificateSigning)
                    return KeyUsageDataContract.CertificateSigning;
                if (enumValue == VECertificatekb.KeyUsageEnum.OffLinePELDAVELSigning)
                    return KeyUsageDataContract.OffLinePELDAVELSigning;
                if (enumValue == VECertificatekb.KeyUsageEnum.PELDAVELSigning)
                    return KeyUsageDataContract.PELDAVELSigning;
                if (enumValue == VECertificatekb.KeyUsageEnum.DigitalSignature)
                    return KeyUsageDataContract.DigitalSignature;
                if (enumValue == VECertificatekb.KeyUsageEnum.KeyAgreement)
                    return KeyUsageDataContract.KeyAgreement;
                if (enumValue == VECertificatekb.KeyUsageEnum.NonRepudiation)
                    return KeyUsageDataContract.NonRepudiation;
                if (enumValue == VECertificatekb.KeyUsageEnum.DocumentSigning)
                    return KeyUsageDataContract.DocumentSigning;
                if (enumValue == VECertificatekb.KeyUsageEnum.KeyEncipherment)
                    return KeyUsageDataContract.KeyEncipherment;
                // Reached only for a present value that matches none of the twelve members; null
                // never gets here because of the outer test.
                throw new global::System.NotSupportedException();
            }
            return null;
        }



    }

}
