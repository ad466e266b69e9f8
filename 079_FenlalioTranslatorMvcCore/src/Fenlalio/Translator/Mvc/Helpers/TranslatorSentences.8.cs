using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
namespace Fenlalio.Translator.Mvc.Helpers
{
    /// <summary>
    /// Central table of translatable default texts; each entry pairs a lookup key with the text
    /// used when no translation is stored for that key.
    /// </summary>
    public static class TranslatorSentences
    {
        /// <summary>
        /// Every entry in this class is tagged with the Messages scope, so a key only needs to be
        /// unique within that scope, not across the whole translator.
        /// </summary>
        public static class Messages
        {
            /// <summary>
            /// The key string is what translations are stored under; renaming it orphans every
            /// existing translation of this text, while editing the default value does not.
            /// </summary>
            private static string _EAuctionT25MessageSubject = "message-t25-subject"; private static string _EAuctionT25MessageSubject_DefaultValue = "Your offer has changed its status to 'Submitted'";
			/// <summary>
			/// The getter builds a new wrapper on every access, so callers never share one instance
			/// and any change a caller makes to a returned wrapper stays local to that caller.
			/// </summary>
			public static TranslatorValueWrapper EAuctionT25MessageSubject{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT25MessageSubject,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT25MessageSubject_DefaultValue)}; } }
private static string _EAuctionT26MessageSubject = "message-t26-subject"; private static string _EAuctionT26MessageSubject_DefaultValue = "Your offer has changed its status to 'Disqualified'";
			public static TranslatorValueWrapper EAuctionT26MessageSubject{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT26MessageSubject,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT26MessageSubject_DefaultValue)}; } }
private static string _EAuctionT32MessageSubject = "message-t32-subject"; private static string _EAuctionT32MessageSubject_DefaultValue = "Your offer has changed its status to 'Qualified'";
			public static TranslatorValueWrapper EAuctionT32MessageSubject{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT32MessageSubject,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT32MessageSubject_DefaultValue)}; } }
/// <summary>
/// Placeholder {0} is filled by the caller through string formatting; the body expects exactly one
/// argument, and a missing argument makes formatting throw rather than leave the placeholder blank.
/// </summary>
private static string _EAuctionT23MessageBody = "message-t23-body"; private static string _EAuctionT23MessageBody_DefaultValue = "Dear user {0},\r\nWe have received your offer. Please find the respective transaction receipt attached to this email.\r\nBest Regards,\r\nFenlalio Team";
			public static TranslatorValueWrapper EAuctionT23MessageBody{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT23MessageBody,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT23MessageBody_DefaultValue)}; } }
/// <summary>
/// Same default text as the t23 body but under its own key, so the two can be translated separately
/// even though they read alike in the default language.
/// </summary>
private static string _EAuctionT24MessageBody = "message-t24-body"; private static string _EAuctionT24MessageBody_DefaultValue = "Dear user {0},\r\nWe have received your offer. Please find the respective transaction receipt attached to this email.\r\nBest Regards,\r\nFenlalio Team";
			public static TranslatorValueWrapper EAuctionT24MessageBody{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT24MessageBody,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT24MessageBody_DefaultValue)}; } }
/// <summary>
/// Takes two arguments, {0} for the greeting and {1} for the bid; callers must pass them in that
/// order, e.g. ("Ana", "1 500,00") gives "Hello Ana, We have received bid of 1 500,00 ...".
/// </summary>
private static string _EAuctionT25MessageBody = "message-t25-body"; private static string _EAuctionT25MessageBody_DefaultValue = "Hello {0},\r\nWe have received bid of {1} from your company. Please find the respective transaction receipt attached to this email.\r\nBest Regards,\r\nFenlalio Team";
			public static TranslatorValueWrapper EAuctionT25MessageBody{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT25MessageBody,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT25MessageBody_DefaultValue)}; } }
/// <summary>
/// {1} is inserted directly after "reason of:" and followed by a period, so the reason passed in
/// should not end with its own full stop.
/// </summary>
private static string _EAuctionT26MessageBody = "message-t26-body"; private static string _EAuctionT26MessageBody_DefaultValue = "Hello {0},\r\nPlease be informed that your offer has been Disqualified due to the reason of: {1}.\r\nBest Regards,\r\nFenlalio Team";
			public static TranslatorValueWrapper EAuctionT26MessageBody{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT26MessageBody,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT26MessageBody_DefaultValue)}; } }
/// <summary>
/// Shares its wording with the t26 body apart from the status word; keep the two placeholders in
/// the same positions so one calling pattern serves both.
/// </summary>
private static string _EAuctionT32MessageBody = "message-t32-body"; private static string _EAuctionT32MessageBody_DefaultValue = "Hello {0},\r\nPlease be informed that your offer has been Qualified due to the reason of: {1}.\r\nBest Regards,\r\nFenlalio Team";
			public static TranslatorValueWrapper EAuctionT32MessageBody{get{ return new TranslatorValueWrapper(){ScreenCode = _EAuctionT32MessageBody,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EAuctionT32MessageBody_DefaultValue)}; } }
/// <summary>
/// Default text is identical to the one under validate-pci-sgr; the separate keys let each check
/// carry its own translation.
/// </summary>
private static string _PCIInvalid = "validate-pci"; private static string _PCIInvalid_DefaultValue = "SGR Pedido de Contratação Inicial not valid";
			public static TranslatorValueWrapper PCIInvalid{get{ return new TranslatorValueWrapper(){ScreenCode = _PCIInvalid,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_PCIInvalid_DefaultValue)}; } }
private static string _SGRPCIInvalid = "validate-pci-sgr"; private static string _SGRPCIInvalid_DefaultValue = "SGR Pedido de Contratação Inicial not valid";
			public static TranslatorValueWrapper SGRPCIInvalid{get{ return new TranslatorValueWrapper(){ScreenCode = _SGRPCIInvalid,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SGRPCIInvalid_DefaultValue)}; } }
private static string _TimestampsDisabled = "validate-timestamps-disabled"; private static string _TimestampsDisabled_DefaultValue = "Timestamps are disabled in this document type";
			public static TranslatorValueWrapper TimestampsDisabled{get{ return new TranslatorValueWrapper(){ScreenCode = _TimestampsDisabled,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TimestampsDisabled_DefaultValue)}; } }
/// <summary>
/// The spelling "sufix" is part of the stored key; correcting it in the key string would break the
/// link to existing translations.
/// </summary>
private static string _CompanyDeactivationSufixName = "validate-company-deactivation-sufix-name"; private static string _CompanyDeactivationSufixName_DefaultValue = "Sufix name must correspond to the Company name for your account transfers.";
			public static TranslatorValueWrapper CompanyDeactivationSufixName{get{ return new TranslatorValueWrapper(){ScreenCode = _CompanyDeactivationSufixName,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_CompanyDeactivationSufixName_DefaultValue)}; } }
private static string _QuestionAddedCurrentAmendment = "validate-questionAddedCurrentAmendment"; private static string _QuestionAddedCurrentAmendment_DefaultValue = "Question can not be added when there is a pending/approving amendment.";
			public static TranslatorValueWrapper QuestionAddedCurrentAmendment{get{ return new TranslatorValueWrapper(){ScreenCode = _QuestionAddedCurrentAmendment,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_QuestionAddedCurrentAmendment_DefaultValue)}; } }
private static string _QuestionChangedCurrentAmendment = "validate-questionChangedCurrentAmendment"; private static string _QuestionChangedCurrentAmendment_DefaultValue = "Question can not be changed when there is a pending/approving amendment.";
			public static TranslatorValueWrapper QuestionChangedCurrentAmendment{get{ return new TranslatorValueWrapper(){ScreenCode = _QuestionChangedCurrentAmendment,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_QuestionChangedCurrentAmendment_DefaultValue)}; } }
private static string _QuestionCancelledCurrentAmendment = "validate-questionCancelledCurrentAmendment"; private static string _QuestionCancelledCurrentAmendment_DefaultValue = "Question can not be cancelled when there is a pending/approving amendment.";
			public static TranslatorValueWrapper QuestionCancelledCurrentAmendment{get{ return new TranslatorValueWrapper(){ScreenCode = _QuestionCancelledCurrentAmendment,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_QuestionCancelledCurrentAmendment_DefaultValue)}; } }
/// <summary>
/// Key casing mixes camel case after the "validate-" prefix; lookups use the exact string, so keep
/// it as written.
/// </summary>
private static string _CompanyRegisterSameFiscalIDAndCommercialNameError = "validate-companyRegisterSameFiscalIDAndCommercialNameError"; private static string _CompanyRegisterSameFiscalIDAndCommercialNameError_DefaultValue = "A company with the same fiscal ID and commercial name already exists.";
			public static TranslatorValueWrapper CompanyRegisterSameFiscalIDAndCommercialNameError{get{ return new TranslatorValueWrapper(){ScreenCode = _CompanyRegisterSameFiscalIDAndCommercialNameError,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages, DefaultValue= new CommonLibrary.MvcLib.Expressions.StringValueWrapper(_CompanyRegisterSameFiscalIDAndCommercialNameError_DefaultValue)}; } }
        }
    }
}
