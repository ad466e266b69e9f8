/*
 * Exposes translatable message texts as static properties, each of which returns a fresh
 * TranslatorValueWrapper. The wrapper pairs the entry's key field with the Messages scope and with
 * a StringValueWrapper around the matching _DefaultValue field. Callers therefore get the key for
 * the translation lookup together with the text to fall back on. The properties only read these
 * fields and cache nothing between calls.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
namespace Fenlalio.Translator.Mvc.Helpers
{
    /// <summary>
    /// Central table of translatable default texts; each entry pairs a lookup key with the text
    /// used when no translation is stored for that key.
    /// </summary>
    public static partial class TranslatorSentences
    {
        /// <summary>
        /// Every entry in this class is tagged with the Messages scope, so a key only needs to be
        /// unique within that scope, not across the whole translator.
        /// </summary>
        public static partial class Messages
        {
 			/// <summary>
			/// The getter builds a new wrapper on every access, so callers never share one instance
			/// and any change a caller makes to a returned wrapper stays local to that caller.
			/// </summary>
			public static TranslatorValueWrapper EAuctionT25MessageSubject{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT25MessageSubject,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT25MessageSubject_DefaultValue)}; } }
 			/// <summary>
 			/// The subject and the body of the same numbered message are separate entries with
 			/// separate keys, so each can be translated on its own.
 			/// </summary>
 			public static TranslatorValueWrapper EAuctionT26MessageSubject{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT26MessageSubject,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT26MessageSubject_DefaultValue)}; } }
 			/// <summary>
 			/// Each property stands alone, so the gap from T26 to T32 changes nothing for lookups
 			/// of either one.
 			/// </summary>
 			public static TranslatorValueWrapper EAuctionT32MessageSubject{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT32MessageSubject,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT32MessageSubject_DefaultValue)}; } }
 			/// <summary>
 			/// This part holds bodies for T23 and T24 but subjects only for T25, T26 and T32.
 			/// </summary>
 			public static TranslatorValueWrapper EAuctionT23MessageBody{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT23MessageBody,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT23MessageBody_DefaultValue)}; } }
 			public static TranslatorValueWrapper EAuctionT24MessageBody{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT24MessageBody,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT24MessageBody_DefaultValue)}; } }
 			public static TranslatorValueWrapper EAuctionT25MessageBody{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT25MessageBody,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT25MessageBody_DefaultValue)}; } }
 			public static TranslatorValueWrapper EAuctionT26MessageBody{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT26MessageBody,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT26MessageBody_DefaultValue)}; } }
 			public static TranslatorValueWrapper EAuctionT32MessageBody{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT32MessageBody,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT32MessageBody_DefaultValue)}; } }
 			/// <summary>
 			/// PCIInvalid and SGRPCIInvalid use distinct keys and defaults, so changing the text of
 			/// one does not affect the other.
 			/// </summary>
 			public static TranslatorValueWrapper PCIInvalid{get{ return new TranslatorValueWrapper(){ScreenCode = _PCIInvalid,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_PCIInvalid_DefaultValue)}; } }
 			public static TranslatorValueWrapper SGRPCIInvalid{get{ return new TranslatorValueWrapper(){ScreenCode = _SGRPCIInvalid,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SGRPCIInvalid_DefaultValue)}; } }
 			public static TranslatorValueWrapper TimestampsDisabled{get{ return new TranslatorValueWrapper(){ScreenCode = _TimestampsDisabled,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TimestampsDisabled_DefaultValue)}; } }
 			public static TranslatorValueWrapper CompanyDeactivationSufixName{get{ return new TranslatorValueWrapper(){ScreenCode = _CompanyDeactivationSufixName,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_CompanyDeactivationSufixName_DefaultValue)}; } }
 			/// <summary>
 			/// The added, changed and cancelled amendment entries follow one pattern but have their
 			/// own keys and defaults, so each event gets its own translated text.
 			/// </summary>
 			public static TranslatorValueWrapper QuestionAddedCurrentAmendment{get{ return new TranslatorValueWrapper(){ScreenCode = _QuestionAddedCurrentAmendment,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_QuestionAddedCurrentAmendment_DefaultValue)}; } }
 			public static TranslatorValueWrapper QuestionChangedCurrentAmendment{get{ return new TranslatorValueWrapper(){ScreenCode = _QuestionChangedCurrentAmendment,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_QuestionChangedCurrentAmendment_DefaultValue)}; } }
 			public static TranslatorValueWrapper QuestionCancelledCurrentAmendment{get{ return new TranslatorValueWrapper(){ScreenCode = _QuestionCancelledCurrentAmendment,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_QuestionCancelledCurrentAmendment_DefaultValue)}; } }
 			/// <summary>
 			/// Like every entry here, the scope is hard-set to Messages; an entry for another scope
 			/// needs its own declaration rather than reuse of these.
 			/// </summary>
 			public static TranslatorValueWrapper CompanyRegisterSameFiscalIDAndCommercialNameError{get{ return new TranslatorValueWrapper(){ScreenCode = _CompanyRegisterSameFiscalIDAndCommercialNameError,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_CompanyRegisterSameFiscalIDAndCommercialNameError_DefaultValue)}; } }
        }
    }
}
