/*
 * Provides translatable texts for message editing, forwarding, printing and the add and remove row
 * controls. Each public property builds a new TranslatorValueWrapper on every read. The wrapper
 * takes a dotted key string as ScreenCode, the Default sentence scope, and an English text wrapped
 * in a StringValueWrapper as DefaultValue. Key and text come from two private static fields, _X
 * and _X_DefaultValue, so each sentence needs the getter and both fields to stay in step. The
 * getters only read those fields and keep no state, so the order of calls does not matter.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using SentenceType = Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper;



namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static partial class CommonLibrarySentences
    {
        public static partial class MessagesMessages
        {
            /// <summary>
            /// A new wrapper is built on each read, so a caller that changes its ScreenCode or
            /// DefaultValue alters only its own instance. Every getter in this class follows that
            /// pattern and always sets ScopeCode to SentenceTypeDataContract.Default.
            /// </summary>
            public static TranslatorValueWrapper CompanyUserItemRowCreatorAdd { get { return new TranslatorValueWrapper() { ScreenCode = _CompanyUserItemRowCreatorAdd, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_CompanyUserItemRowCreatorAdd_DefaultValue) }; } }
            public static TranslatorValueWrapper CompanyUserItemRowCreatorRemove { get { return new TranslatorValueWrapper() { ScreenCode = _CompanyUserItemRowCreatorRemove, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_CompanyUserItemRowCreatorRemove_DefaultValue) }; } }
            public static TranslatorValueWrapper ProcessItemRowCreatorAdd { get { return new TranslatorValueWrapper() { ScreenCode = _ProcessItemRowCreatorAdd, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcessItemRowCreatorAdd_DefaultValue) }; } }
            public static TranslatorValueWrapper ProcessItemRowCreatorRemove { get { return new TranslatorValueWrapper() { ScreenCode = _ProcessItemRowCreatorRemove, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcessItemRowCreatorRemove_DefaultValue) }; } }
            public static TranslatorValueWrapper DocumentGroupEditSelectMultipleError { get { return new TranslatorValueWrapper() { ScreenCode = _DocumentGroupEditSelectMultipleError, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DocumentGroupEditSelectMultipleError_DefaultValue) }; } }
            public static TranslatorValueWrapper ProcedureMessagePreliminaryReportObjectionsDateExpired { get { return new TranslatorValueWrapper() { ScreenCode = _ProcedureMessagePreliminaryReportObjectionsDateExpired, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureMessagePreliminaryReportObjectionsDateExpired_DefaultValue) }; } }
            /// <summary>
            /// TimestampsBalanceBuyMessage and TimestampsBalanceBuyMessageHere are separate
            /// sentences, so the word here is translated apart from the text that comes before it.
            /// </summary>
            public static TranslatorValueWrapper TimestampsBalanceBuyMessage { get { return new TranslatorValueWrapper() { ScreenCode = _TimestampsBalanceBuyMessage, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TimestampsBalanceBuyMessage_DefaultValue) }; } }
            public static TranslatorValueWrapper TimestampsBalanceBuyMessageHere { get { return new TranslatorValueWrapper() { ScreenCode = _TimestampsBalanceBuyMessageHere, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TimestampsBalanceBuyMessageHere_DefaultValue) }; } }
            /// <summary>
            /// The spelling Foward appears in both the property name and the key. Renaming the
            /// property leaves the ScreenCode as it is, while editing the key string changes the
            /// ScreenCode every wrapper carries.
            /// </summary>
            public static TranslatorValueWrapper FowardMessageSubject { get { return new TranslatorValueWrapper() { ScreenCode = _FowardMessageSubject, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_FowardMessageSubject_DefaultValue) }; } }
            /// <summary>
            /// The default is a format string with four placeholders, so a caller has to supply
            /// four values for it to render fully.
            /// </summary>
            public static TranslatorValueWrapper MessagePrintSignature { get { return new TranslatorValueWrapper() { ScreenCode = _MessagePrintSignature, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_MessagePrintSignature_DefaultValue) }; } }
			/// <summary>
			/// Key fields hold the ScreenCode text, which is the prefix
			/// CommonLibrary.Messages.MessagesMessages followed by the sentence name. These fields
			/// are not readonly, and the getters read them on each call, so a run-time assignment
			/// changes every wrapper built after it.
			/// </summary>
			private static string _AddCompanyDocumentSupportConfirmSelectionValidation = "CommonLibrary.Messages.MessagesMessages.AddCompanyDocumentSupportConfirmSelectionValidation";
			/// <summary>
			/// A _DefaultValue field holds the English text the matching getter wraps in a
			/// StringValueWrapper for DefaultValue.
			/// </summary>
			private static string _AddCompanyDocumentSupportConfirmSelectionValidation_DefaultValue = "A document must be selected.";
			private static string _MessageEditSendSuccess = "CommonLibrary.Messages.MessagesMessages.MessageEditSendSuccess";
			private static string _MessageEditSendSuccess_DefaultValue = "Message sent successfully!";
			private static string _MessageEditFinalizeSignAndSendError = "CommonLibrary.Messages.MessagesMessages.MessageEditFinalizeSignAndSendError";
			private static string _MessageEditFinalizeSignAndSendError_DefaultValue = "Error Signing Message.";
			private static string _MessageEditMessageReferenceAlreadyExists = "CommonLibrary.Messages.MessagesMessages.MessageEditMessageReferenceAlreadyExists";
			private static string _MessageEditMessageReferenceAlreadyExists_DefaultValue = "A message with the same reference already exists.";
			private static string _MessageHasNoValidRecipients = "CommonLibrary.Messages.MessagesMessages.MessageHasNoValidRecipients";
			private static string _MessageHasNoValidRecipients_DefaultValue = "Message has no valid recipients.";
			private static string _MessageHasSpecialCharacters = "CommonLibrary.Messages.MessagesMessages.MessageHasSpecialCharacters";
			/// <summary>
			/// The whole sentence, including both full stops, is stored as one default, so it is
			/// translated as a single unit.
			/// </summary>
			private static string _MessageHasSpecialCharacters_DefaultValue = "Special Characters were found in the message and were removed by the system. Please review the message again.";
			/// <summary>
			/// The Company, CompanyUser and Process rows each get their own Add and Remove keys
			/// even though their defaults match. A translation can therefore word each control
			/// differently without affecting the others.
			/// </summary>
			private static string _CompanyItemRowCreatorAdd = "CommonLibrary.Messages.MessagesMessages.CompanyItemRowCreatorAdd";
			private static string _CompanyItemRowCreatorAdd_DefaultValue = "Add";
			private static string _CompanyItemRowCreatorRemove = "CommonLibrary.Messages.MessagesMessages.CompanyItemRowCreatorRemove";
			private static string _CompanyItemRowCreatorRemove_DefaultValue = "Remove";
			private static string _CompanyUserItemRowCreatorAdd = "CommonLibrary.Messages.MessagesMessages.CompanyUserItemRowCreatorAdd";
			private static string _CompanyUserItemRowCreatorAdd_DefaultValue = "Add";
			private static string _CompanyUserItemRowCreatorRemove = "CommonLibrary.Messages.MessagesMessages.CompanyUserItemRowCreatorRemove";
			private static string _CompanyUserItemRowCreatorRemove_DefaultValue = "Remove";
			private static string _ProcessItemRowCreatorAdd = "CommonLibrary.Messages.MessagesMessages.ProcessItemRowCreatorAdd";
			private static string _ProcessItemRowCreatorAdd_DefaultValue = "Add";
			private static string _ProcessItemRowCreatorRemove = "CommonLibrary.Messages.MessagesMessages.ProcessItemRowCreatorRemove";
			private static string _ProcessItemRowCreatorRemove_DefaultValue = "Remove";
			private static string _DocumentGroupEditSelectMultipleError = "CommonLibrary.Messages.MessagesMessages.DocumentGroupEditSelectMultipleError";
			/// <summary>
			/// Unlike the sentences around it, this default has no closing full stop.
			/// </summary>
			private static string _DocumentGroupEditSelectMultipleError_DefaultValue = "No documents were selected to add. Please select at least one document";
			private static string _ProcedureMessagePreliminaryReportObjectionsDateExpired = "CommonLibrary.Messages.MessagesMessages.ProcedureMessagePreliminaryReportObjectionsDateExpired";
			private static string _ProcedureMessagePreliminaryReportObjectionsDateExpired_DefaultValue = "You can't send the message because the preliminary report objections due date has expired.";
			private static string _TimestampsBalanceBuyMessage = "CommonLibrary.Messages.MessagesMessages.TimestampsBalanceBuyMessage";
			/// <summary>
			/// The default ends with a space. Placed directly before the here default, the two read
			/// "You can purchase timestamps by going here" rather than running the last two words
			/// together.
			/// </summary>
			private static string _TimestampsBalanceBuyMessage_DefaultValue = "You can purchase timestamps by going ";
			private static string _TimestampsBalanceBuyMessageHere = "CommonLibrary.Messages.MessagesMessages.TimestampsBalanceBuyMessageHere";
			private static string _TimestampsBalanceBuyMessageHere_DefaultValue = "here";
			private static string _FowardMessageSubject = "CommonLibrary.Messages.MessagesMessages.FowardMessageSubject";
			/// <summary>
			/// Passed to string.Format with the subject Report, this default gives "FW: Report". A
			/// translation that drops {0} makes string.Format return the text without the subject.
			/// </summary>
			private static string _FowardMessageSubject_DefaultValue = "FW: {0}";
			private static string _MessagePrintSignature = "CommonLibrary.Messages.MessagesMessages.MessagePrintSignature";
			/// <summary>
			/// string.Format with the arguments a, b, c and d gives "Signed by a on (UTC) b using c
			/// (d)". A translation may reorder the placeholders, but string.Format throws a
			/// FormatException if any index reaches the number of arguments supplied.
			/// </summary>
			private static string _MessagePrintSignature_DefaultValue = "Signed by {0} on (UTC) {1} using {2} ({3})";
		}
    }
}
