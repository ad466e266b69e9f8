/*
 * Provides eighteen translatable labels for a signature detail view. They cover captions for who
 * signed, when and with which certificate, and status texts for signer identity, signature
 * timestamp and document modification. Each property builds a new TranslatorValueWrapper on every
 * read. It sets ScreenCode from a private key field, the scope to
 * SentenceTypeDataContract.Default, and the fallback from the matching _DefaultValue field wrapped
 * in a StringValueWrapper. The class is partial and the getters name those fields directly, so it
 * compiles only while the class declares each of them. Reads have no side effects and need no
 * particular order.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using SentenceType = Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper;



namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static partial class CommonLibrarySentences
    {
        public static partial class SignatureDetailMessages
        {
            /// <summary>
            /// FileValidation is a single message rather than one of a status set. Each read
            /// returns the same key and default in a new wrapper, which the caller may change
            /// freely.
            /// </summary>
            public static TranslatorValueWrapper SignatureDetailFileValidation { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailFileValidation, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailFileValidation_DefaultValue) }; } }
            /// <summary>
            /// SignedOn and SignedBy are separate sentences from the short On and Using texts, so
            /// the standalone captions and the joining words can each be translated on their own.
            /// </summary>
            public static TranslatorValueWrapper SignatureDetailSignedOn { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailSignedOn, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailSignedOn_DefaultValue) }; } }
            public static TranslatorValueWrapper SignatureDetailSignedBy { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailSignedBy, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailSignedBy_DefaultValue) }; } }
            /// <summary>
            /// MessagesMessages.MessagePrintSignature holds a whole signed-by line as one format
            /// string with four placeholders. On and Using, by contrast, are single fragments, so
            /// any line built from them takes its word order from the calling code, not from the
            /// translation.
            /// </summary>
            public static TranslatorValueWrapper SignatureDetailOn { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailOn, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailOn_DefaultValue) }; } }
            public static TranslatorValueWrapper SignatureDetailUsing { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailUsing, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailUsing_DefaultValue) }; } }
            /// <summary>
            /// Details and Encrypted are read the same way as the captions. This class holds no
            /// logic, so whichever of them a view shows is decided outside it.
            /// </summary>
            public static TranslatorValueWrapper SignatureDetailDetails { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailDetails, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailDetails_DefaultValue) }; } }
            public static TranslatorValueWrapper SignatureDetailEncrypted { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailEncrypted, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailEncrypted_DefaultValue) }; } }
            /// <summary>
            /// UsingCertificateIssuedBy has its own key instead of reusing Using plus another
            /// fragment, so its translation can differ from the plain Using text.
            /// </summary>
            public static TranslatorValueWrapper SignatureDetailUsingCertificateIssuedBy { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailUsingCertificateIssuedBy, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailUsingCertificateIssuedBy_DefaultValue) }; } }
            /// <summary>
            /// The word Resume is kept as it appears in the name. Renaming the property leaves the
            /// ScreenCode unchanged, because the ScreenCode comes from the field's value.
            /// </summary>
            public static TranslatorValueWrapper SignatureDetailLastValidationResume { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailLastValidationResume, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailLastValidationResume_DefaultValue) }; } }
            /// <summary>
            /// The four identity properties, Recognized, NotRecognized, NotValidated and Invalid,
            /// each have their own key, so one identity outcome maps to exactly one label. A new
            /// outcome needs a new property and its two fields.
            /// </summary>
            public static TranslatorValueWrapper SignatureDetailSignerIdentityRecognized { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailSignerIdentityRecognized, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailSignerIdentityRecognized_DefaultValue) }; } }
            public static TranslatorValueWrapper SignatureDetailSignerIdentityNotRecognized { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailSignerIdentityNotRecognized, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailSignerIdentityNotRecognized_DefaultValue) }; } }
            public static TranslatorValueWrapper SignatureDetailSignerIdentityNotValidated { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailSignerIdentityNotValidated, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailSignerIdentityNotValidated_DefaultValue) }; } }
            /// <summary>
            /// Invalid is kept apart from NotRecognized, so the two outcomes show different texts.
            /// </summary>
            public static TranslatorValueWrapper SignatureDetailSignerIdentityInvalid { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailSignerIdentityInvalid, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailSignerIdentityInvalid_DefaultValue) }; } }
            /// <summary>
            /// The timestamp set has three states, Valid, Invalid and NotValidated, with no
            /// counterpart to the identity set's NotRecognized. Code that chooses among them has
            /// one case fewer.
            /// </summary>
            public static TranslatorValueWrapper SignatureDetailSignatureTimestampValid { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailSignatureTimestampValid, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailSignatureTimestampValid_DefaultValue) }; } }
            public static TranslatorValueWrapper SignatureDetailSignatureTimestampInvalid { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailSignatureTimestampInvalid, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailSignatureTimestampInvalid_DefaultValue) }; } }
            /// <summary>
            /// NotValidated exists in both the identity set and the timestamp set under different
            /// keys, so the two can be worded differently even though they describe the same kind
            /// of state.
            /// </summary>
            public static TranslatorValueWrapper SignatureDetailSignatureTimestampNotValidated { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailSignatureTimestampNotValidated, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailSignatureTimestampNotValidated_DefaultValue) }; } }
            /// <summary>
            /// Each of the two returns a distinct ScreenCode, so translating one never changes the
            /// other. Both share the Default scope, as every property here does.
            /// </summary>
            public static TranslatorValueWrapper SignatureDetailDocumentModified { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailDocumentModified, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailDocumentModified_DefaultValue) }; } }
            public static TranslatorValueWrapper SignatureDetailDocumentNotModified { get { return new TranslatorValueWrapper() { ScreenCode = _SignatureDetailDocumentNotModified, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SignatureDetailDocumentNotModified_DefaultValue) }; } }
			/// <summary>
			/// Keys use the "CommonLibrary.Messages.SignatureDetailMessages" prefix; each must stay
			/// unique, or two labels would share one translation.
			/// </summary>
			/// <summary>
			/// The default has no closing full stop, unlike most message texts in this library.
			/// </summary>
			/// <summary>
			/// The capital B differs from "Signed on"; defaults are shown as written, so casing has
			/// to be changed here.
			/// </summary>
			/// <summary>
			/// The default holds two spaces before "issued"; they appear in the output unless the
			/// translation drops them.
			/// </summary>
			/// <summary>
			/// The identity and timestamp defaults use title case to match their display as status
			/// labels.
			/// </summary>
			/// <summary>
			/// Modified and not modified are a pair; a view picks one of the two from the
			/// comparison result.
			/// </summary>
		}
    }
}
