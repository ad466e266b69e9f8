/*
 * Supplies the signature-detail sentences, each as a pair of a translation key and an English
 * fallback text. Each public property builds a new TranslatorValueWrapper on every read. It sets
 * ScreenCode to the key, ScopeCode to SentenceTypeDataContract.MvcViewConfiguration, and
 * DefaultValue to the fallback wrapped in a StringValueWrapper. Nothing here looks keys up; the
 * wrapper only carries the key, the scope and the fallback. Both classes are partial, so other
 * declarations can add members to SignatureDetailMessages.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using System;
    using System.Linq;
    using System.Web;
    using System.Web.UI;

    public static partial class CommonLibrarySentences
    {
        public static partial class SignatureDetailMessages
        {
            /// <summary>
            /// Each key is the prefix "CommonLibrary.Signaturedetail.SignatureDetailMessages."
            /// followed by the member name. Changing any character, including the lower-case
            /// "detail", forms a different key.
            /// </summary>
            private static System.String _SignatureDetailFileValidation = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailFileValidation";
            /// <summary>
            /// These fields are static but not readonly, so assigning one at run time changes what
            /// every later wrapper built from it carries.
            /// </summary>
            private static System.String _SignatureDetailFileValidation_DefaultValue = "The file is not a valid signature.";

            private static System.String _SignatureDetailSignedOn = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignedOn";
            /// <summary>
            /// The trailing space is part of the text: "Signed on " joined with a value v reads
            /// "Signed on v".
            /// </summary>
            private static System.String _SignatureDetailSignedOn_DefaultValue = "Signed on ";

            private static System.String _SignatureDetailSignedBy = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignedBy";
            /// <summary>
            /// Like the "Signed on " fallback, this ends in a space, so a name placed after it is
            /// not run into the word "by".
            /// </summary>
            private static System.String _SignatureDetailSignedBy_DefaultValue = "Signed by ";

            private static System.String _SignatureDetailOn = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailOn";
            /// <summary>
            /// Spaces on both sides let this sit between two values; "Signed by A" + " on (UTC) " +
            /// t gives "Signed by A on (UTC) t".
            /// </summary>
            private static System.String _SignatureDetailOn_DefaultValue = " on (UTC) ";

            private static System.String _SignatureDetailUsing = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailUsing";
            /// <summary>
            /// Has leading and trailing spaces like " on (UTC) ", so it can be placed between two
            /// values without extra padding.
            /// </summary>
            private static System.String _SignatureDetailUsing_DefaultValue = " using ";

            private static System.String _SignatureDetailDetails = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailDetails";
            /// <summary>
            /// Padded with spaces on both ends, like the other joining fragments.
            /// </summary>
            private static System.String _SignatureDetailDetails_DefaultValue = " Details ";

            private static System.String _SignatureDetailEncrypted = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailEncrypted";
            /// <summary>
            /// A complete sentence rather than a fragment, so it carries no padding.
            /// </summary>
            private static System.String _SignatureDetailEncrypted_DefaultValue = "The file is encrypted, and therefore can't be revalidated.";

            private static System.String _SignatureDetailUsingCertificateIssuedBy = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailUsingCertificateIssuedBy";
            /// <summary>
            /// Unlike " using ", this one starts without a space, so any text placed before it must
            /// end with one.
            /// </summary>
            private static System.String _SignatureDetailUsingCertificateIssuedBy_DefaultValue = "using certificate issued by ";

            private static System.String _SignatureDetailLastValidationResume = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailLastValidationResume";
            /// <summary>
            /// Ends with " - " so that summary text can follow it directly.
            /// </summary>
            private static System.String _SignatureDetailLastValidationResume_DefaultValue = "Last Validation Resume - ";

            private static System.String _SignatureDetailSignerIdentityRecognized = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignerIdentityRecognized";
            /// <summary>
            /// This group of four fallbacks covers the signer-identity states: good and trusted,
            /// valid but not recognized, not validated, and invalid.
            /// </summary>
            private static System.String _SignatureDetailSignerIdentityRecognized_DefaultValue = "The signer's identity is good and trusted by Fenlalio S.A.";

            private static System.String _SignatureDetailSignerIdentityNotRecognized = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignerIdentityNotRecognized";
            /// <summary>
            /// Key and fallback differ from the recognized pair above only in the identity state
            /// they name.
            /// </summary>
            private static System.String _SignatureDetailSignerIdentityNotRecognized_DefaultValue = "The signer's identity is valid but not recognized by Fenlalio S.A.";

            private static System.String _SignatureDetailSignerIdentityNotValidated = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignerIdentityNotValidated";
            /// <summary>
            /// Describes a certificate from which the identity cannot be checked at all, as opposed
            /// to the next pair, where the identity was checked and found invalid.
            /// </summary>
            private static System.String _SignatureDetailSignerIdentityNotValidated_DefaultValue = "The signer's identity cannot be validated from this certificate";

            private static System.String _SignatureDetailSignerIdentityInvalid = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignerIdentityInvalid";
            private static System.String _SignatureDetailSignerIdentityInvalid_DefaultValue = "The signer's identity is invalid";

            private static System.String _SignatureDetailSignatureTimestampValid = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignatureTimestampValid";
            /// <summary>
            /// The three timestamp fallbacks cover valid, invalid and not validated.
            /// </summary>
            private static System.String _SignatureDetailSignatureTimestampValid_DefaultValue = "The signature is timestamped by a trusted Authority";

            private static System.String _SignatureDetailSignatureTimestampInvalid = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignatureTimestampInvalid";
            private static System.String _SignatureDetailSignatureTimestampInvalid_DefaultValue = "The signature's timestamp is invalid";

            private static System.String _SignatureDetailSignatureTimestampNotValidated = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignatureTimestampNotValidated";
            /// <summary>
            /// "Not validated" differs from "invalid": here the timestamp could not be checked at
            /// all.
            /// </summary>
            private static System.String _SignatureDetailSignatureTimestampNotValidated_DefaultValue = "The signature's timestamp could not be validated";

            private static System.String _SignatureDetailDocumentModified = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailDocumentModified";
            /// <summary>
            /// The modified and not-modified document states form a pair whose keys differ only by
            /// the word "Not".
            /// </summary>
            private static System.String _SignatureDetailDocumentModified_DefaultValue = "The document has been modified";

            private static System.String _SignatureDetailDocumentNotModified = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailDocumentNotModified";
            private static System.String _SignatureDetailDocumentNotModified_DefaultValue = "The document has not been modified, since it has been signed";

            /// <summary>
            /// From here on, each key and fallback pair is followed by a public property that
            /// exposes it as a wrapper.
            /// </summary>
            private static System.String _SignatureDetailYes = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailYes";
            private static System.String _SignatureDetailYes_DefaultValue = "Yes";
            /// <summary>
            /// Returns a new wrapper on each read, so setting a property on one returned instance
            /// leaves later reads unaffected.
            /// </summary>
            public static TranslatorValueWrapper SignatureDetailYes
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SignatureDetailYes,
                        ScopeCode = SentenceTypeDataContract.MvcViewConfiguration,
                        DefaultValue = new StringValueWrapper(_SignatureDetailYes_DefaultValue)
                    };
                }
            }

            private static System.String _SignatureDetailNo = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailNo";
            private static System.String _SignatureDetailNo_DefaultValue = "No";
            /// <summary>
            /// Counterpart of SignatureDetailYes, built the same way from the "No" pair.
            /// </summary>
            public static TranslatorValueWrapper SignatureDetailNo
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SignatureDetailNo,
                        ScopeCode = SentenceTypeDataContract.MvcViewConfiguration,
                        DefaultValue = new StringValueWrapper(_SignatureDetailNo_DefaultValue)
                    };
                }
            }

            private static System.String _SignatureRepresentativeNO = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureRepresentativeNO";
            private static System.String _SignatureRepresentativeNO_DefaultValue = "It was not possible to validate if the certificate is representative. Please confirm with the issuer.";
            /// <summary>
            /// The member name ends in upper-case "NO", and so does the key. The fallback asks the
            /// reader to confirm with the certificate issuer.
            /// </summary>
            public static TranslatorValueWrapper SignatureRepresentativeNO
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SignatureRepresentativeNO,
                        ScopeCode = SentenceTypeDataContract.MvcViewConfiguration,
                        DefaultValue = new StringValueWrapper(_SignatureRepresentativeNO_DefaultValue)
                    };
                }
            }

            private static System.String _ValidationValid = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationValid";
            private static System.String _ValidationValid_DefaultValue = "Valid";
            /// <summary>
            /// The Validation properties from here on share the same scope and shape, and differ
            /// only in key and fallback text.
            /// </summary>
            public static TranslatorValueWrapper ValidationValid
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ValidationValid,
                        ScopeCode = SentenceTypeDataContract.MvcViewConfiguration,
                        DefaultValue = new StringValueWrapper(_ValidationValid_DefaultValue)
                    };
                }
            }

            private static System.String _ValidationSignatureInvalid = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationSignatureInvalid";
            private static System.String _ValidationSignatureInvalid_DefaultValue = "Invalid";
            /// <summary>
            /// The key keeps the word "Signature" from the property name, while the fallback reads
            /// only "Invalid".
            /// </summary>
            public static TranslatorValueWrapper ValidationSignatureInvalid
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ValidationSignatureInvalid,
                        ScopeCode = SentenceTypeDataContract.MvcViewConfiguration,
                        DefaultValue = new StringValueWrapper(_ValidationSignatureInvalid_DefaultValue)
                    };
                }
            }

            private static System.String _ValidationCertificateExpired = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationCertificateExpired";
            private static System.String _ValidationCertificateExpired_DefaultValue = "Signature is Valid, but Certificate has Expired";
            /// <summary>
            /// The expired, unknown and revoked certificate states each report a valid signature in
            /// their fallback text and differ only in the certificate state they name.
            /// </summary>
            public static TranslatorValueWrapper ValidationCertificateExpired
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ValidationCertificateExpired,
                        ScopeCode = SentenceTypeDataContract.MvcViewConfiguration,
                        DefaultValue = new StringValueWrapper(_ValidationCertificateExpired_DefaultValue)
                    };
                }
            }

            private static System.String _ValidationCertificateUnknown = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationCertificateUnknown";
            private static System.String _ValidationCertificateUnknown_DefaultValue = "Signature is Valid, but Unknown Certificate State";
            /// <summary>
            /// Unknown-state counterpart of ValidationCertificateExpired; only the key and the last
            /// words of the fallback change.
            /// </summary>
            public static TranslatorValueWrapper ValidationCertificateUnknown
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ValidationCertificateUnknown,
                        ScopeCode = SentenceTypeDataContract.MvcViewConfiguration,
                        DefaultValue = new StringValueWrapper(_ValidationCertificateUnknown_DefaultValue)
                    };
                }
            }

            private static System.String _ValidationCertificateRevoked = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationCertificateRevoked";
            private static System.String _ValidationCertificateRevoked_DefaultValue = "Signature is Valid, but Certificate has been Revoked";
            /// <summary>
            /// Revoked-state member of the certificate group, built like the two before it.
            /// </summary>
            public static TranslatorValueWrapper ValidationCertificateRevoked
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ValidationCertificateRevoked,
                        ScopeCode = SentenceTypeDataContract.MvcViewConfiguration,
                        DefaultValue = new StringValueWrapper(_ValidationCertificateRevoked_DefaultValue)
                    };
                }
            }

            private static System.String _ValidationTimeStampInvalid = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationTimeStampInvalid";
            private static System.String _ValidationTimeStampInvalid_DefaultValue = "TimeStamp Invalid";
            /// <summary>
            /// Gives the timestamp outcome as a short label, separate from the longer
            /// _SignatureDetailSignatureTimestampInvalid sentence above.
            /// </summary>
            public static TranslatorValueWrapper ValidationTimeStampInvalid
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ValidationTimeStampInvalid,
                        ScopeCode = SentenceTypeDataContract.MvcViewConfiguration,
                        DefaultValue = new StringValueWrapper(_ValidationTimeStampInvalid_DefaultValue)
                    };
                }
            }

            private static System.String _ValidationValidationError = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationValidationError";
            private static System.String _ValidationValidationError_DefaultValue = "Validation Error";
            /// <summary>
            /// The doubled "Validation" in the name and key is part of the key and must stay as
            /// written.
            /// </summary>
            public static TranslatorValueWrapper ValidationValidationError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ValidationValidationError,
                        ScopeCode = SentenceTypeDataContract.MvcViewConfiguration,
                        DefaultValue = new StringValueWrapper(_ValidationValidationError_DefaultValue)
                    };
                }
            }

            private static System.String _ValidationNotSignature = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationNotSignature";
            private static System.String _ValidationNotSignature_DefaultValue = "Not Signed";
            /// <summary>
            /// Distinct from ValidationNotSignaturePDF below: it has a different key and a
            /// different fallback, "Not Signed" here and "Not a Signature" there, so the two can be
            /// translated separately.
            /// </summary>
            public static TranslatorValueWrapper ValidationNotSignature
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ValidationNotSignature,
                        ScopeCode = SentenceTypeDataContract.MvcViewConfiguration,
                        DefaultValue = new StringValueWrapper(_ValidationNotSignature_DefaultValue)
                    };
                }
            }

            private static System.String _ValidationNotSignaturePDF = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationNotSignaturePDF";
            private static System.String _ValidationNotSignaturePDF_DefaultValue = "Not a Signature";
            /// <summary>
            /// Last member of the nested class. A new member follows the same pattern: a key field,
            /// a fallback field, and a property building the wrapper with the MvcViewConfiguration
            /// scope.
            /// </summary>
            public static TranslatorValueWrapper ValidationNotSignaturePDF
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ValidationNotSignaturePDF,
                        ScopeCode = SentenceTypeDataContract.MvcViewConfiguration,
                        DefaultValue = new StringValueWrapper(_ValidationNotSignaturePDF_DefaultValue)
                    };
                }
            }
        }
    }
}
