/*
 * Supplies message entries for a nested static class. Each property builds a new
 * TranslatorValueWrapper on every read. The wrapper's ScreenCode is set from the field named like
 * the property with a leading underscore, and its DefaultValue is a StringValueWrapper around the
 * field with the extra _DefaultValue suffix. Every entry here uses SentenceTypeDataContract.Text
 * as its scope. The getters keep no state between reads, so they can be called in any order.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static partial class CommonLibrarySentences
    {
        public static partial class CommonMessages
        {
            /// <summary>
            /// Each read allocates a fresh wrapper and a fresh StringValueWrapper, so changes a
            /// caller makes to one returned object do not carry over to the next read of Portal.
            /// </summary>
            public static TranslatorValueWrapper Portal
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _Portal, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_Portal_DefaultValue) }; }
            }

            /// <summary>
            /// The ScreenCode and the default text come from two separate fields. Renaming or
            /// adding an entry therefore means keeping _Name and _Name_DefaultValue paired;
            /// otherwise the code and the default text belong to different messages.
            /// </summary>
            public static TranslatorValueWrapper ImportRepliesMaxLength
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _ImportRepliesMaxLength, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_ImportRepliesMaxLength_DefaultValue) }; }
            }

            public static TranslatorValueWrapper ImportInvalidFileStructure
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _ImportInvalidFileStructure, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_ImportInvalidFileStructure_DefaultValue) }; }
            }

            /// <summary>
            /// ImportGeneralError follows the same pattern as the other import entries. All of them
            /// share the Text scope, so scope alone does not tell the import messages apart; only
            /// ScreenCode and the default text do.
            /// </summary>
            public static TranslatorValueWrapper ImportGeneralError
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _ImportGeneralError, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_ImportGeneralError_DefaultValue) }; }
            }

            public static TranslatorValueWrapper ImportSuccess
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _ImportSuccess, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_ImportSuccess_DefaultValue) }; }
            }

            public static TranslatorValueWrapper ImportErrorExt
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _ImportErrorExt, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_ImportErrorExt_DefaultValue) }; }
            }

            /// <summary>
            /// Every property in this class sets the same three members and no others. Any other
            /// member of TranslatorValueWrapper keeps whatever value its parameterless constructor
            /// gives it.
            /// </summary>
            public static TranslatorValueWrapper NoEvaluationsCreated
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _NoEvaluationsCreated, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_NoEvaluationsCreated_DefaultValue) }; }
            }

            public static TranslatorValueWrapper MessageDisplayProcedureCancelled
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _MessageDisplayProcedureCancelled, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_MessageDisplayProcedureCancelled_DefaultValue) }; }
            }

            /// <summary>
            /// The three minimum-character entries differ only in the fields they read. Any number
            /// shown to the user would have to be part of the text found through these fields,
            /// because no value is passed in here.
            /// </summary>
            public static TranslatorValueWrapper SimpleSearchMinCharacters
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _SimpleSearchMinCharacters, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_SimpleSearchMinCharacters_DefaultValue) }; }
            }

            public static TranslatorValueWrapper CompanyDataMinCharacters
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _CompanyDataMinCharacters, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_CompanyDataMinCharacters_DefaultValue) }; }
            }

            public static TranslatorValueWrapper ProcedureDataMinCharacters
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _ProcedureDataMinCharacters, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_ProcedureDataMinCharacters_DefaultValue) }; }
            }

            /// <summary>
            /// The entries prefixed BPIN use the same shape as the rest, with a Text scope and a
            /// default string taken from the paired _DefaultValue field.
            /// </summary>
            public static TranslatorValueWrapper BPINConnectionError
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _BPINConnectionError, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_BPINConnectionError_DefaultValue) }; }
            }

            public static TranslatorValueWrapper BPINMandatoryMessage
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _BPINMandatoryMessage, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_BPINMandatoryMessage_DefaultValue) }; }
            }

            public static TranslatorValueWrapper BPINCodeYearError
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _BPINCodeYearError, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_BPINCodeYearError_DefaultValue) }; }
            }

            /// <summary>
            /// Labels and placeholders for the company and procedure searches come in matching
            /// pairs. Each pair points at distinct fields, so one pair can be changed without
            /// affecting the other.
            /// </summary>
            public static TranslatorValueWrapper CompanyDataAdvancedSearchLabel
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _CompanyDataAdvancedSearchLabel, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_CompanyDataAdvancedSearchLabel_DefaultValue) }; }
            }

            public static TranslatorValueWrapper ProcedureDataAdvancedSearchLabel
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _ProcedureDataAdvancedSearchLabel, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_ProcedureDataAdvancedSearchLabel_DefaultValue) }; }
            }

            public static TranslatorValueWrapper CompanyDataAdvancedSearchPlaceHolder
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _CompanyDataAdvancedSearchPlaceHolder, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_CompanyDataAdvancedSearchPlaceHolder_DefaultValue) }; }
            }

            public static TranslatorValueWrapper ProcedureDataAdvancedSearchPlaceHolder
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _ProcedureDataAdvancedSearchPlaceHolder, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_ProcedureDataAdvancedSearchPlaceHolder_DefaultValue) }; }
            }

            /// <summary>
            /// The add and remove attachment errors are separate entries with separate codes and
            /// defaults. A caller can therefore show different wording for each action.
            /// </summary>
            public static TranslatorValueWrapper ErrorAddAttachmentsAfterSendMessage
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _ErrorAddAttachmentsAfterSendMessage, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_ErrorAddAttachmentsAfterSendMessage_DefaultValue) }; }
            }

            public static TranslatorValueWrapper ErrorRemoveAttachmentsAfterSendMessage
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _ErrorRemoveAttachmentsAfterSendMessage, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_ErrorRemoveAttachmentsAfterSendMessage_DefaultValue) }; }
            }

            /// <summary>
            /// Like every getter above, this one builds its object with an object initializer. The
            /// three members are set after the parameterless constructor runs, so those assignments
            /// override any values the constructor sets for them.
            /// </summary>
            public static TranslatorValueWrapper InvalidActionDueIP
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _InvalidActionDueIP, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_InvalidActionDueIP_DefaultValue) }; }
            }

            public static TranslatorValueWrapper ContentErrorMessage
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _ContentErrorMessage, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_ContentErrorMessage_DefaultValue) }; }
            }

            /// <summary>
            /// This is the last entry in this part of CommonMessages. A new message added here
            /// should copy this one-line getter exactly, changing only the two field names it
            /// reads.
            /// </summary>
            public static TranslatorValueWrapper InvalidDocumentName
            {
                get { return new TranslatorValueWrapper() { ScreenCode = _InvalidDocumentName, ScopeCode = SentenceTypeDataContract.Text, DefaultValue = new StringValueWrapper(_InvalidDocumentName_DefaultValue) }; }
            }
        }
    }

}
