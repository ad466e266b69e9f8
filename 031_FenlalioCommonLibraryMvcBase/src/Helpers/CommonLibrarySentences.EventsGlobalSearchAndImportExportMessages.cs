/*
 * Supplies named, translatable sentences for event labels, global search feedback, search-summary
 * fragments and import/export results, each exposed as a TranslatorValueWrapper. Every entry is
 * built from two private static strings. The first is a dotted key that becomes ScreenCode, and
 * the second is English text wrapped in a StringValueWrapper as DefaultValue, with ScopeCode fixed
 * to SentenceTypeDataContract.Label. The public properties are expression-bodied, so each read
 * builds a new wrapper from the current field values rather than returning a shared instance. The
 * nested classes share no state with one another and need no particular call order.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Defines all sentences on the database, for example if you have a sentence like "PortuguesQueryExpressionBuilder" then it should be defined on this class so the system can benefit from the concept of Value Wrappers.
    /// </summary>
    public static partial class CommonLibrarySentences {

        /// <summary>
        /// Groups event sentences. Every key here is "CommonLibrary.Events.EventsMessages."
        /// followed by the property name, so a new entry keeps that prefix to match its neighbours.
        /// </summary>
        public static class EventsMessages
        {
			/// <summary>
			/// The key becomes ScreenCode. Two entries with different keys stay distinct wrappers
			/// even when their default text is the same, as with PPI_CREATED further down.
			/// </summary>
			private static string _DocumentCreate = "CommonLibrary.Events.EventsMessages.DocumentCreate";
			/// <summary>
			/// The field is static but not readonly, so a reassignment inside this class would
			/// change the DefaultValue of every DocumentCreate wrapper built after it. Earlier
			/// wrappers keep the StringValueWrapper they were given.
			/// </summary>
			private static string _DocumentCreate_DefaultValue = "Document Creation";	
			
			/// <summary>
			/// Document Creation
			/// </summary>
			public static TranslatorValueWrapper DocumentCreate => new TranslatorValueWrapper
			{
				ScreenCode = _DocumentCreate,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_DocumentCreate_DefaultValue)
			};
			/// <summary>
			/// Like every entry in these three classes, this one is scoped as Label. An entry that
			/// needs another SentenceTypeDataContract scope would have to set ScopeCode differently
			/// in its own initializer.
			/// </summary>
			private static string _DocumentView = "CommonLibrary.Events.EventsMessages.DocumentView";
			private static string _DocumentView_DefaultValue = "Document Visualization";	
			
			/// <summary>
			/// Document Visualization
			/// </summary>
			public static TranslatorValueWrapper DocumentView => new TranslatorValueWrapper
			{
				ScreenCode = _DocumentView,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_DocumentView_DefaultValue)
			};
			/// <summary>
			/// In all three classes the last dotted segment of a key equals the property name, here
			/// DocumentChangeState. Searching for that segment leads from a key string straight to
			/// its property.
			/// </summary>
			private static string _DocumentChangeState = "CommonLibrary.Events.EventsMessages.DocumentChangeState";
			private static string _DocumentChangeState_DefaultValue = "Document Change";	
			
			/// <summary>
			/// Document Change
			/// </summary>
			public static TranslatorValueWrapper DocumentChangeState => new TranslatorValueWrapper
			{
				ScreenCode = _DocumentChangeState,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_DocumentChangeState_DefaultValue)
			};
			/// <summary>
			/// DocumentFirstView and DocumentView are separate keys with separate fallbacks,
			/// "Document First Visualization" and "Document Visualization". The code makes no link
			/// between the two.
			/// </summary>
			private static string _DocumentFirstView = "CommonLibrary.Events.EventsMessages.DocumentFirstView";
			private static string _DocumentFirstView_DefaultValue = "Document First Visualization";	
			
			/// <summary>
			/// Document First Visualization
			/// </summary>
			public static TranslatorValueWrapper DocumentFirstView => new TranslatorValueWrapper
			{
				ScreenCode = _DocumentFirstView,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_DocumentFirstView_DefaultValue)
			};
			/// <summary>
			/// PPI_CREATED has the same fallback text as DocumentCreate, "Document Creation", but
			/// its own key. The two wrappers therefore differ in ScreenCode while their
			/// DefaultValue strings are equal.
			/// </summary>
			private static string _PPI_CREATED = "CommonLibrary.Events.EventsMessages.PPI_CREATED";
			/// <summary>
			/// Changing this text leaves DocumentCreate untouched, since each entry owns its own
			/// default field.
			/// </summary>
			private static string _PPI_CREATED_DefaultValue = "Document Creation";	
			
			/// <summary>
			/// Document Creation
			/// </summary>
			public static TranslatorValueWrapper PPI_CREATED => new TranslatorValueWrapper
			{
				ScreenCode = _PPI_CREATED,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_PPI_CREATED_DefaultValue)
			};
			/// <summary>
			/// The key keeps the underscore of the property name, giving
			/// "CommonLibrary.Events.EventsMessages.Request_PublishExecuted". The fallback reads
			/// "Document Publish".
			/// </summary>
			private static string _Request_PublishExecuted = "CommonLibrary.Events.EventsMessages.Request_PublishExecuted";
			private static string _Request_PublishExecuted_DefaultValue = "Document Publish";	
			
			/// <summary>
			/// Document Publish
			/// </summary>
			public static TranslatorValueWrapper Request_PublishExecuted => new TranslatorValueWrapper
			{
				ScreenCode = _Request_PublishExecuted,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_Request_PublishExecuted_DefaultValue)
			};
			/// <summary>
			/// Reply_SubmitExecuted and Reply_WithdrawExecuted form a pair with the fallbacks
			/// "Reply Submitted" and "Reply Withdrawn". Each has its own key, so either can change
			/// without touching the other.
			/// </summary>
			private static string _Reply_SubmitExecuted = "CommonLibrary.Events.EventsMessages.Reply_SubmitExecuted";
			private static string _Reply_SubmitExecuted_DefaultValue = "Reply Submitted";	
			
			/// <summary>
			/// Reply Submitted
			/// </summary>
			public static TranslatorValueWrapper Reply_SubmitExecuted => new TranslatorValueWrapper
			{
				ScreenCode = _Reply_SubmitExecuted,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_Reply_SubmitExecuted_DefaultValue)
			};
			private static string _Reply_WithdrawExecuted = "CommonLibrary.Events.EventsMessages.Reply_WithdrawExecuted";
			private static string _Reply_WithdrawExecuted_DefaultValue = "Reply Withdrawn";	
			
			/// <summary>
			/// Reply Withdrawn
			/// </summary>
			public static TranslatorValueWrapper Reply_WithdrawExecuted => new TranslatorValueWrapper
			{
				ScreenCode = _Reply_WithdrawExecuted,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_Reply_WithdrawExecuted_DefaultValue)
			};
			/// <summary>
			/// This is the longest key in the class, and like the others it is built by appending
			/// the property name to the EventsMessages prefix.
			/// </summary>
			private static string _SystemGenerateDocumentAsynchronousZip = "CommonLibrary.Events.EventsMessages.SystemGenerateDocumentAsynchronousZip";
			/// <summary>
			/// The fallback contains a typographic apostrophe (’), not an ASCII one. Code that
			/// compares or searches for this text must match that exact character.
			/// </summary>
			private static string _SystemGenerateDocumentAsynchronousZip_DefaultValue = "System has generated the file or compressed file and it’s ready for download";	
			
			/// <summary>
			/// System has generated the file or compressed file and it’s ready for download
			/// </summary>
			public static TranslatorValueWrapper SystemGenerateDocumentAsynchronousZip => new TranslatorValueWrapper
			{
				ScreenCode = _SystemGenerateDocumentAsynchronousZip,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_SystemGenerateDocumentAsynchronousZip_DefaultValue)
			};
		}

		/// <summary>
		/// Groups global search sentences under the prefix
		/// "CommonLibrary.Globalsearch.GlobalSearchMessages.". The area segment is written
		/// "Globalsearch" with a lower-case s, and a new key here must use that spelling to share
		/// the prefix.
		/// </summary>
		public static class GlobalSearchMessages
        {
			/// <summary>
			/// Success and validation texts come in pairs for each object kind: markets in this
			/// entry and the next, system objects in the two after.
			/// </summary>
			private static string _GlobalSearchRemoveMarketSuccess = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchRemoveMarketSuccess";
			private static string _GlobalSearchRemoveMarketSuccess_DefaultValue = "Selected markets removed with success.";	
			
			/// <summary>
			/// Selected markets removed with success.
			/// </summary>
			public static TranslatorValueWrapper GlobalSearchRemoveMarketSuccess => new TranslatorValueWrapper
			{
				ScreenCode = _GlobalSearchRemoveMarketSuccess,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_GlobalSearchRemoveMarketSuccess_DefaultValue)
			};
			/// <summary>
			/// The validation text asks for one market ("a market"), while the success text speaks
			/// of "Selected markets". The pair thus covers both an empty selection and removal of
			/// several items.
			/// </summary>
			private static string _GlobalSearchRemoveMarketSelectionValidation = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchRemoveMarketSelectionValidation";
			private static string _GlobalSearchRemoveMarketSelectionValidation_DefaultValue = "Please select a market to remove.";	
			
			/// <summary>
			/// Please select a market to remove.
			/// </summary>
			public static TranslatorValueWrapper GlobalSearchRemoveMarketSelectionValidation => new TranslatorValueWrapper
			{
				ScreenCode = _GlobalSearchRemoveMarketSelectionValidation,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_GlobalSearchRemoveMarketSelectionValidation_DefaultValue)
			};
			private static string _GlobalSearchRemoveSystemObjectSuccess = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchRemoveSystemObjectSuccess";
			private static string _GlobalSearchRemoveSystemObjectSuccess_DefaultValue = "Selected system objects removed with success.";	
			
			/// <summary>
			/// Selected system objects removed with success.
			/// </summary>
			public static TranslatorValueWrapper GlobalSearchRemoveSystemObjectSuccess => new TranslatorValueWrapper
			{
				ScreenCode = _GlobalSearchRemoveSystemObjectSuccess,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_GlobalSearchRemoveSystemObjectSuccess_DefaultValue)
			};
			private static string _GlobalSearchRemoveSystemObjectSelectionValidation = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchRemoveSystemObjectSelectionValidation";
			private static string _GlobalSearchRemoveSystemObjectSelectionValidation_DefaultValue = "Please select a system object to remove.";	
			
			/// <summary>
			/// Please select a system object to remove.
			/// </summary>
			public static TranslatorValueWrapper GlobalSearchRemoveSystemObjectSelectionValidation => new TranslatorValueWrapper
			{
				ScreenCode = _GlobalSearchRemoveSystemObjectSelectionValidation,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_GlobalSearchRemoveSystemObjectSelectionValidation_DefaultValue)
			};
			/// <summary>
			/// The fallback names an action, SaveSearchAjax, word for word. It is stored as a plain
			/// label like the other entries and has no placeholder for details.
			/// </summary>
			private static string _GlobalSearchSaveError = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchSaveError";
			private static string _GlobalSearchSaveError_DefaultValue = "Execute Before Action SaveSearchAjax Failed";	
			
			/// <summary>
			/// Execute Before Action SaveSearchAjax Failed
			/// </summary>
			public static TranslatorValueWrapper GlobalSearchSaveError => new TranslatorValueWrapper
			{
				ScreenCode = _GlobalSearchSaveError,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_GlobalSearchSaveError_DefaultValue)
			};
			/// <summary>
			/// This is the fallback for saving a search under a name already in use. The text
			/// itself tells the user to choose another name.
			/// </summary>
			private static string _GlobalSearchAlreadySavedSearchWithSameName = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchAlreadySavedSearchWithSameName";
			private static string _GlobalSearchAlreadySavedSearchWithSameName_DefaultValue = "There's already a saved search with the same name. Please, choose another one.";	
			
			/// <summary>
			/// There's already a saved search with the same name. Please, choose another one.
			/// </summary>
			public static TranslatorValueWrapper GlobalSearchAlreadySavedSearchWithSameName => new TranslatorValueWrapper
			{
				ScreenCode = _GlobalSearchAlreadySavedSearchWithSameName,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_GlobalSearchAlreadySavedSearchWithSameName_DefaultValue)
			};
			private static string _GlobalSearchFolderError = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchFolderError";
			private static string _GlobalSearchFolderError_DefaultValue = "Execute Before Action Folder Failed.";	
			
			/// <summary>
			/// Execute Before Action Folder Failed.
			/// </summary>
			public static TranslatorValueWrapper GlobalSearchFolderError => new TranslatorValueWrapper
			{
				ScreenCode = _GlobalSearchFolderError,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_GlobalSearchFolderError_DefaultValue)
			};
			/// <summary>
			/// This is the only add-side selection text in the class. Its fallback has no closing
			/// period, unlike the remove-side validation texts above.
			/// </summary>
			private static string _SelectSystemObjectsSupportAddSelectionValidation = "CommonLibrary.Globalsearch.GlobalSearchMessages.SelectSystemObjectsSupportAddSelectionValidation";
			private static string _SelectSystemObjectsSupportAddSelectionValidation_DefaultValue = "Please select a system object to add";	
			
			/// <summary>
			/// Please select a system object to add
			/// </summary>
			public static TranslatorValueWrapper SelectSystemObjectsSupportAddSelectionValidation => new TranslatorValueWrapper
			{
				ScreenCode = _SelectSystemObjectsSupportAddSelectionValidation,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_SelectSystemObjectsSupportAddSelectionValidation_DefaultValue)
			};
			/// <summary>
			/// From here on the entries are sentence fragments rather than whole messages. Several
			/// end in a space so the next piece can be appended directly.
			/// </summary>
			private static string _ContextPrefixText = "CommonLibrary.Globalsearch.GlobalSearchMessages.ContextPrefixText";
			/// <summary>
			/// The trailing space is what separates joined fragments. For example, "You searched
			/// for " followed by "objects " and "that " gives "You searched for objects that " with
			/// single spaces and no extra separators.
			/// </summary>
			private static string _ContextPrefixText_DefaultValue = "You searched for ";	
			
			/// <summary>
			/// You searched for 
			/// </summary>
			public static TranslatorValueWrapper ContextPrefixText => new TranslatorValueWrapper
			{
				ScreenCode = _ContextPrefixText,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_ContextPrefixText_DefaultValue)
			};
			/// <summary>
			/// "objects " keeps a trailing space for the same joining reason as the prefix text.
			/// </summary>
			private static string _ObjectsText = "CommonLibrary.Globalsearch.GlobalSearchMessages.ObjectsText";
			private static string _ObjectsText_DefaultValue = "objects ";	
			
			/// <summary>
			/// objects 
			/// </summary>
			public static TranslatorValueWrapper ObjectsText => new TranslatorValueWrapper
			{
				ScreenCode = _ObjectsText,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_ObjectsText_DefaultValue)
			};
			/// <summary>
			/// "have all these words " ends with a space, while OneOrMoreWordsWithAllWordsText
			/// below does not. Appending that entry to this one gives "have all these words and one
			/// or more of these words".
			/// </summary>
			private static string _AllWordsToSearchText = "CommonLibrary.Globalsearch.GlobalSearchMessages.AllWordsToSearchText";
			private static string _AllWordsToSearchText_DefaultValue = "have all these words ";	
			
			/// <summary>
			/// have all these words 
			/// </summary>
			public static TranslatorValueWrapper AllWordsToSearchText => new TranslatorValueWrapper
			{
				ScreenCode = _AllWordsToSearchText,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_AllWordsToSearchText_DefaultValue)
			};
			/// <summary>
			/// The two one-or-more variants differ in their first word: "have" here and "and" in
			/// the next entry. Only the "and" form reads correctly after the all-words fragment.
			/// </summary>
			private static string _OneOrMoreWordsText = "CommonLibrary.Globalsearch.GlobalSearchMessages.OneOrMoreWordsText";
			private static string _OneOrMoreWordsText_DefaultValue = "have one or more of these words ";	
			
			/// <summary>
			/// have one or more of these words 
			/// </summary>
			public static TranslatorValueWrapper OneOrMoreWordsText => new TranslatorValueWrapper
			{
				ScreenCode = _OneOrMoreWordsText,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_OneOrMoreWordsText_DefaultValue)
			};
			/// <summary>
			/// This text has no trailing space, so any fragment appended after it needs its own
			/// leading separator.
			/// </summary>
			private static string _OneOrMoreWordsWithAllWordsText = "CommonLibrary.Globalsearch.GlobalSearchMessages.OneOrMoreWordsWithAllWordsText";
			private static string _OneOrMoreWordsWithAllWordsText_DefaultValue = "and one or more of these words";	
			
			/// <summary>
			/// and one or more of these words
			/// </summary>
			public static TranslatorValueWrapper OneOrMoreWordsWithAllWordsText => new TranslatorValueWrapper
			{
				ScreenCode = _OneOrMoreWordsWithAllWordsText,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_OneOrMoreWordsWithAllWordsText_DefaultValue)
			};
			/// <summary>
			/// This one also has no trailing space, unlike the "have all these words " and "have
			/// one or more of these words " fragments above.
			/// </summary>
			private static string _ExactWordingOrPhraseText = "CommonLibrary.Globalsearch.GlobalSearchMessages.ExactWordingOrPhraseText";
			private static string _ExactWordingOrPhraseText_DefaultValue = "have this wording or phrase";	
			
			/// <summary>
			/// have this wording or phrase
			/// </summary>
			public static TranslatorValueWrapper ExactWordingOrPhraseText => new TranslatorValueWrapper
			{
				ScreenCode = _ExactWordingOrPhraseText,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_ExactWordingOrPhraseText_DefaultValue)
			};
			/// <summary>
			/// "in all markets" is complete and has no trailing space. The single-market and
			/// multi-market texts end with a space so a market name or list can follow.
			/// </summary>
			private static string _AllMarketsText = "CommonLibrary.Globalsearch.GlobalSearchMessages.AllMarketsText";
			private static string _AllMarketsText_DefaultValue = "in all markets";	
			
			/// <summary>
			/// in all markets
			/// </summary>
			public static TranslatorValueWrapper AllMarketsText => new TranslatorValueWrapper
			{
				ScreenCode = _AllMarketsText,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_AllMarketsText_DefaultValue)
			};
			/// <summary>
			/// This is the singular counterpart of MoreThanOneMarketText; the two fallbacks differ
			/// only in "market" versus "markets".
			/// </summary>
			private static string _OneMarketText = "CommonLibrary.Globalsearch.GlobalSearchMessages.OneMarketText";
			private static string _OneMarketText_DefaultValue = "in the market ";	
			
			/// <summary>
			/// in the market 
			/// </summary>
			public static TranslatorValueWrapper OneMarketText => new TranslatorValueWrapper
			{
				ScreenCode = _OneMarketText,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_OneMarketText_DefaultValue)
			};
			/// <summary>
			/// This is the plural form. Its trailing space matches the singular form, so either one
			/// can be followed by the same appended text.
			/// </summary>
			private static string _MoreThanOneMarketText = "CommonLibrary.Globalsearch.GlobalSearchMessages.MoreThanOneMarketText";
			private static string _MoreThanOneMarketText_DefaultValue = "in the markets ";	
			
			/// <summary>
			/// in the markets 
			/// </summary>
			public static TranslatorValueWrapper MoreThanOneMarketText => new TranslatorValueWrapper
			{
				ScreenCode = _MoreThanOneMarketText,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_MoreThanOneMarketText_DefaultValue)
			};
			/// <summary>
			/// The property named that has a lower-case identifier, and its key ends in ".that".
			/// Its fallback "that " keeps a trailing space like the other connective fragments.
			/// </summary>
			private static string _that = "CommonLibrary.Globalsearch.GlobalSearchMessages.that";
			private static string _that_DefaultValue = "that ";	
			
			/// <summary>
			/// that 
			/// </summary>
			public static TranslatorValueWrapper that => new TranslatorValueWrapper
			{
				ScreenCode = _that,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_that_DefaultValue)
			};
		}

		/// <summary>
		/// Groups import/export sentences under "CommonLibrary.Importexport.ImportExportMessages.".
		/// As with global search, the area segment is spelled "Importexport" with a lower-case
		/// second word, and new keys must match it.
		/// </summary>
		public static class ImportExportMessages
        {
			/// <summary>
			/// This is the fallback for a rejected file. It states the expected format, an Excel
			/// file, and has no placeholder for the type actually received.
			/// </summary>
			private static string _ImpExpExecuteInvalidFileValidation = "CommonLibrary.Importexport.ImportExportMessages.ImpExpExecuteInvalidFileValidation";
			private static string _ImpExpExecuteInvalidFileValidation_DefaultValue = "Invalid file. Expected Excel file.";	
			
			/// <summary>
			/// Invalid file. Expected Excel file.
			/// </summary>
			public static TranslatorValueWrapper ImpExpExecuteInvalidFileValidation => new TranslatorValueWrapper
			{
				ScreenCode = _ImpExpExecuteInvalidFileValidation,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_ImpExpExecuteInvalidFileValidation_DefaultValue)
			};
			/// <summary>
			/// Import and export errors have separate keys, ImpExpExecuteImportError here and
			/// ImpExpExecuteExportError below, so each can be translated on its own.
			/// </summary>
			private static string _ImpExpExecuteImportError = "CommonLibrary.Importexport.ImportExportMessages.ImpExpExecuteImportError";
			private static string _ImpExpExecuteImportError_DefaultValue = "Erros during importing.";	
			
			/// <summary>
			/// Erros during importing.
			/// </summary>
			public static TranslatorValueWrapper ImpExpExecuteImportError => new TranslatorValueWrapper
			{
				ScreenCode = _ImpExpExecuteImportError,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_ImpExpExecuteImportError_DefaultValue)
			};
			/// <summary>
			/// One fallback covers two cases, a missing upload and a missing worksheet name, so the
			/// text does not say which of the two happened.
			/// </summary>
			private static string _ImpExpExecuteFileValidation = "CommonLibrary.Importexport.ImportExportMessages.ImpExpExecuteFileValidation";
			private static string _ImpExpExecuteFileValidation_DefaultValue = "No file was uploaded or no worksheet name was supplied.";	
			
			/// <summary>
			/// No file was uploaded or no worksheet name was supplied.
			/// </summary>
			public static TranslatorValueWrapper ImpExpExecuteFileValidation => new TranslatorValueWrapper
			{
				ScreenCode = _ImpExpExecuteFileValidation,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_ImpExpExecuteFileValidation_DefaultValue)
			};
			private static string _ImpExpExecuteExportError = "CommonLibrary.Importexport.ImportExportMessages.ImpExpExecuteExportError";
			private static string _ImpExpExecuteExportError_DefaultValue = "Erros during exporting";	
			
			/// <summary>
			/// Erros during exporting
			/// </summary>
			public static TranslatorValueWrapper ImpExpExecuteExportError => new TranslatorValueWrapper
			{
				ScreenCode = _ImpExpExecuteExportError,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_ImpExpExecuteExportError_DefaultValue)
			};
			/// <summary>
			/// This is the only success text among the six entries in this class; the others report
			/// validation failures or errors.
			/// </summary>
			private static string _ImpExpExecuteExportSuccess = "CommonLibrary.Importexport.ImportExportMessages.ImpExpExecuteExportSuccess";
			private static string _ImpExpExecuteExportSuccess_DefaultValue = "Exporting was successfull";	
			
			/// <summary>
			/// Exporting was successfull
			/// </summary>
			public static TranslatorValueWrapper ImpExpExecuteExportSuccess => new TranslatorValueWrapper
			{
				ScreenCode = _ImpExpExecuteExportSuccess,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_ImpExpExecuteExportSuccess_DefaultValue)
			};
			/// <summary>
			/// This is the fallback for when no configuration is selected. It ends with a period,
			/// like the other validation texts in this class.
			/// </summary>
			private static string _ImpExpExecuteConfigValidation = "CommonLibrary.Importexport.ImportExportMessages.ImpExpExecuteConfigValidation";
			private static string _ImpExpExecuteConfigValidation_DefaultValue = "No configuration was selected.";	
			
			/// <summary>
			/// No configuration was selected.
			/// </summary>
			public static TranslatorValueWrapper ImpExpExecuteConfigValidation => new TranslatorValueWrapper
			{
				ScreenCode = _ImpExpExecuteConfigValidation,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_ImpExpExecuteConfigValidation_DefaultValue)
			};
		}

		public static partial class MessagesMessages
        {
			/// <summary>
			/// Please fill in the required values before selecting support documents
			/// </summary>
			public static TranslatorValueWrapper AddCompanyDocumentSupportConfirmSelectionValidation => new TranslatorValueWrapper
			{
				ScreenCode = _AddCompanyDocumentSupportConfirmSelectionValidation,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_AddCompanyDocumentSupportConfirmSelectionValidation_DefaultValue)
			};
			
			/// <summary>
			/// Message sent with success.
			/// </summary>
			public static TranslatorValueWrapper MessageEditSendSuccess => new TranslatorValueWrapper
			{
				ScreenCode = _MessageEditSendSuccess,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_MessageEditSendSuccess_DefaultValue)
			};
			
			/// <summary>
			/// Message or entity signature failed ({0})
			/// </summary>
			public static TranslatorValueWrapper MessageEditFinalizeSignAndSendError => new TranslatorValueWrapper
			{
				ScreenCode = _MessageEditFinalizeSignAndSendError,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_MessageEditFinalizeSignAndSendError_DefaultValue)
			};
			
			/// <summary>
			/// Your company already has a message with the same reference, please change the message reference
			/// </summary>
			public static TranslatorValueWrapper MessageEditMessageReferenceAlreadyExists => new TranslatorValueWrapper
			{
				ScreenCode = _MessageEditMessageReferenceAlreadyExists,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_MessageEditMessageReferenceAlreadyExists_DefaultValue)
			};
			
			/// <summary>
			/// No valid message recipients found. Your selected contacts should have an associated e-mail address that is not the same as yours in order to be valid as a recipient.
			/// </summary>
			public static TranslatorValueWrapper MessageHasNoValidRecipients => new TranslatorValueWrapper
			{
				ScreenCode = _MessageHasNoValidRecipients,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_MessageHasNoValidRecipients_DefaultValue)
			};
			
			/// <summary>
			/// Note: Please avoid using special characters such as ç, É, ó, ñ
			/// </summary>
			public static TranslatorValueWrapper MessageHasSpecialCharacters => new TranslatorValueWrapper
			{
				ScreenCode = _MessageHasSpecialCharacters,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_MessageHasSpecialCharacters_DefaultValue)
			};
			
			/// <summary>
			/// Add
			/// </summary>
			public static TranslatorValueWrapper CompanyItemRowCreatorAdd => new TranslatorValueWrapper
			{
				ScreenCode = _CompanyItemRowCreatorAdd,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_CompanyItemRowCreatorAdd_DefaultValue)
			};
			
			/// <summary>
			/// Remove
			/// </summary>
			public static TranslatorValueWrapper CompanyItemRowCreatorRemove => new TranslatorValueWrapper
			{
				ScreenCode = _CompanyItemRowCreatorRemove,
				ScopeCode = SentenceTypeDataContract.Label,
				DefaultValue = new StringValueWrapper(_CompanyItemRowCreatorRemove_DefaultValue)
			};
		}

    }
}
