/*
 * Builds the translatable message sentences for the document, upload, signing, dialog and applet
 * screens, grouped in the nested DocumentsMessages class of the partial CommonLibrarySentences
 * class. Each property getter creates a new TranslatorValueWrapper. That wrapper pairs the
 * underscore-prefixed field named after the property, used as the screen code, with a
 * StringValueWrapper built from the matching field ending in _DefaultValue. Every getter in this
 * file sets the scope to SentenceTypeDataContract.Messages. The getters hold no state and only
 * read those paired static fields, so they can be called in any order and from any caller.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
	public static partial class CommonLibrarySentences
	{
        /// <summary>
        /// The Documents messages
        /// </summary>
        public static partial class DocumentsMessages
        {
            /// <summary>
            /// Document Unavailable 
            /// </summary>
            public static TranslatorValueWrapper DocumentUnavailable {
			  // A new TranslatorValueWrapper is built on every read rather than cached. A caller
			  // that changes ScreenCode, ScopeCode or DefaultValue on its copy therefore leaves
			  // later reads of DocumentUnavailable untouched.
			  get {
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentUnavailable,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentUnavailable_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Documents were not found 
            /// </summary>
            public static TranslatorValueWrapper DocumentsUnavailable {
			  // This plural entry has its own code field and default field, separate from
			  // DocumentUnavailable. Pointing it at _DocumentUnavailable would give both
			  // properties the same screen code and tie their texts together.
			  get {
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentsUnavailable,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentsUnavailable_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Document was not found 
            /// </summary>
            public static TranslatorValueWrapper DocumentNotFound {
			  get {
				  // The initializer sets exactly three properties: the code field, the Messages
				  // scope and a StringValueWrapper over the field with the same name plus the
				  // _DefaultValue suffix. Every getter in this class follows that naming pair, so
				  // a new entry needs both fields.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentNotFound,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentNotFound_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Document is corrupt 
            /// </summary>
            public static TranslatorValueWrapper DocumentCorrupt {
			  // Each read of DocumentCorrupt allocates one TranslatorValueWrapper and one
			  // StringValueWrapper. Reading it twice yields two distinct objects whose fields are
			  // equal, so a reference comparison between them is false.
			  get {
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentCorrupt,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentCorrupt_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Document was uploaded successfully 
            /// </summary>
            public static TranslatorValueWrapper DocumentUploadFileSuccess {
			  // DocumentUploadFileSuccess and DocumentUploadedSuccess are separate entries with
			  // separate code and default fields, so editing one default text does not reach the
			  // other.
			  get {
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentUploadFileSuccess,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentUploadFileSuccess_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Document was successfully uploaded to the new version of the document!
            /// </summary>
            public static TranslatorValueWrapper DocumentUploadedSuccess {
			  get {
				  // The getter takes no arguments and reads only _DocumentUploadedSuccess and its
				  // _DefaultValue partner, so its result depends on nothing but those two fields.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentUploadedSuccess,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentUploadedSuccess_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// An error has occured, please try it again later! 
            /// </summary>
            public static TranslatorValueWrapper DocumentAlternateUploadUploadFileError {
			  get {
				  // The error text and the warning entry after it share the AlternateUpload prefix
				  // but use different code fields. A caller picking between them chooses the
				  // sentence by property, not by any flag on the wrapper.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentAlternateUploadUploadFileError,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentAlternateUploadUploadFileError_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Warning 
            /// </summary>
            public static TranslatorValueWrapper DocumentAlternateUploadUploadFileWarning {
			  // ScopeCode is Messages here, as in the rest of DocumentsMessages, even though the
			  // summary text is a single word. The getter never varies the scope by the length or
			  // role of the text.
			  get {
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentAlternateUploadUploadFileWarning,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentAlternateUploadUploadFileWarning_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// File signature error 
            /// </summary>
            public static TranslatorValueWrapper DocumentAlternateUploadFileSignatureError {
			  // The property has only a getter, so no code can assign a different wrapper to
			  // DocumentAlternateUploadFileSignatureError. Any per-use change has to be made on
			  // the returned copy.
			  get {
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentAlternateUploadFileSignatureError,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentAlternateUploadFileSignatureError_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Certificate not valid 
            /// </summary>
            public static TranslatorValueWrapper DocumentEditValidateCertificateInvalid {
			  // This certificate entry belongs to the edit path by name, while the three entries
			  // after it carry the bulk-action prefix. Each has its own code field, so they can be
			  // worded independently.
			  get {
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentEditValidateCertificateInvalid,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentEditValidateCertificateInvalid_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Certificate was successfully verified! 
            /// </summary>
            public static TranslatorValueWrapper DocumentManagementBulkActionValidateCertificateSuccess {
			  // The success text for bulk certificate validation is built from
			  // _DocumentManagementBulkActionValidateCertificateSuccess and its default field.
			  // Renaming either field without changing this initializer stops the file from
			  // compiling.
			  get {
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentManagementBulkActionValidateCertificateSuccess,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentManagementBulkActionValidateCertificateSuccess_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Certificate could not be verified.Must remove the document?
            /// </summary>
            public static TranslatorValueWrapper DocumentManagementBulkActionValidateCertificateDelete {
			  // The summary ends in a question, but the getter returns only the sentence. Nothing
			  // here asks for or records an answer.
			  get {
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentManagementBulkActionValidateCertificateDelete,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentManagementBulkActionValidateCertificateDelete_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Please select at least one document! 
            /// </summary>
            public static TranslatorValueWrapper DocumentManagementBulkActionValidateCertificateSelectionValidation {
			  // DocumentManagementBulkActionValidateCertificateSelectionValidation and
			  // DocumentSelectionValidation further down are distinct properties with distinct
			  // code fields, although their summaries ask for much the same thing.
			  get {
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentManagementBulkActionValidateCertificateSelectionValidation,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentManagementBulkActionValidateCertificateSelectionValidation_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Document was deleted successfully 
            /// </summary>
            public static TranslatorValueWrapper DocumentSearchDeleteDocumentsSuccess {
			  // The search-delete success message and DocumentDeleteDocumentSuccess below are two
			  // entries over different fields, so the same event can show different wording
			  // depending on which property the caller reads.
			  get {
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentSearchDeleteDocumentsSuccess,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentSearchDeleteDocumentsSuccess_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Document deleted successfully 
            /// </summary>
            public static TranslatorValueWrapper DocumentDeleteDocumentSuccess {
			  get {
				  // The wrapper is returned straight from the initializer with no null checks. If
				  // _DocumentDeleteDocumentSuccess_DefaultValue were null, that null would be
				  // passed unchanged into the StringValueWrapper constructor.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentDeleteDocumentSuccess,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentDeleteDocumentSuccess_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Document could not be deleted 
            /// </summary>
            public static TranslatorValueWrapper DocumentDeleteDocumentError {
			  get {
				  // The success, error and no-permission delete messages sit next to each other,
				  // but the getter links none of them. Choosing among them is left entirely to the
				  // caller.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentDeleteDocumentError,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentDeleteDocumentError_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// You can not delete the document 
            /// </summary>
            public static TranslatorValueWrapper DocumentDeleteNoPermission {
			  get {
				  // DocumentDeleteNoPermission only supplies text; this getter performs no
				  // permission test of its own.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentDeleteNoPermission,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentDeleteNoPermission_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// An error occured. Document could not be added to the workspace. 
            /// </summary>
            public static TranslatorValueWrapper DocumentAddDocumentError {
			  get {
				  // The summary describes adding to a workspace, yet the wrapper carries only the
				  // code, the Messages scope and the default text. No workspace data is attached.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentAddDocumentError,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentAddDocumentError_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Documents were successfully signed! Please wait, page is reloading... 
            /// </summary>
            public static TranslatorValueWrapper DocumentUploaderSignCompleted {
			  get {
				  // The summary says the page is reloading, but this getter triggers nothing. It
				  // only builds the wrapper, and any reload belongs to whoever shows the message.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentUploaderSignCompleted,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentUploaderSignCompleted_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Some documents could not be validated. Please contact the system administrator! 
            /// /Parameter1/ 
            /// </summary>
            public static TranslatorValueWrapper DocumentUploaderSignDocumentsInvalid {
			  get {
				  // The summary shows a /Parameter1/ slot, yet this getter passes no value for it.
				  // The StringValueWrapper is built from
				  // _DocumentUploaderSignDocumentsInvalid_DefaultValue alone, so any filling-in
				  // has to happen on the returned object.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentUploaderSignDocumentsInvalid,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentUploaderSignDocumentsInvalid_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Please select at least one file for digital signature! 
            /// </summary>
            public static TranslatorValueWrapper DocumentUploaderSignNoDocumentSelected {
			  get {
				  // Although the summary speaks of a selection, the getter reads no selection
				  // state and returns the same kind of wrapper whether or not files are chosen.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentUploaderSignNoDocumentSelected,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentUploaderSignNoDocumentSelected_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// File extension display was deleted successfully 
            /// </summary>
            public static TranslatorValueWrapper FileExtensionDisplayDeleteSuccess {
			  get {
				  // This entry sits in DocumentsMessages with the Messages scope like the others,
				  // although its summary concerns file extension display rather than documents.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _FileExtensionDisplayDeleteSuccess,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_FileExtensionDisplayDeleteSuccess_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// The file can not be accessed 
            /// </summary>
            public static TranslatorValueWrapper FileAccessError {
			  get {
				  // FileAccessError and FilesNotFoundError are separate entries, so an access
				  // failure and a missing file can be reported with different text.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _FileAccessError,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_FileAccessError_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// The file could not be signed as a PDF format 
            /// </summary>
            public static TranslatorValueWrapper SignPdfError {
			  get {
				  // SignPdfError, SignPdfError1 and SignPdfError2 form a numbered set. Each number
				  // maps to its own pair of fields, so the suffix is part of the field names and
				  // must match in both.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _SignPdfError,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_SignPdfError_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// The file could not be signed 
            /// </summary>
            public static TranslatorValueWrapper SignPdfError1 {
			  get {
				  // SignPdfError1 reads _SignPdfError1 and _SignPdfError1_DefaultValue. Copying a
				  // getter without updating both names would make two properties return the same
				  // sentence.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _SignPdfError1,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_SignPdfError1_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// This file could not be signed with this certificate 
            /// </summary>
            public static TranslatorValueWrapper SignPdfError2 {
			  get {
				  // SignPdfError2 and SignMessagePdfError2 share the same summary text but read
				  // different fields, so their translations can diverge.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _SignPdfError2,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_SignPdfError2_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// A invalid selected certificate. Choose another
            /// </summary>
            public static TranslatorValueWrapper BadCertificateError {
			  get {
				  // BadCertificateError carries only message text; the getter looks at no
				  // certificate and makes no choice among certificates.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _BadCertificateError,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_BadCertificateError_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// The file could not be signed as a Message format 
            /// </summary>
            public static TranslatorValueWrapper SignMessagePdfError1 {
			  get {
				  // The SignMessagePdf pair mirrors the SignPdf numbering but starts at 1, with no
				  // unnumbered SignMessagePdfError entry in this class.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _SignMessagePdfError1,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_SignMessagePdfError1_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// This file could not be signed with this certificate 
            /// </summary>
            public static TranslatorValueWrapper SignMessagePdfError2 {
			  get {
				  // Like every getter here, this one is static and allocates on each call. Storing
				  // the result in a local and reusing it avoids building a second wrapper within
				  // one request.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _SignMessagePdfError2,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_SignMessagePdfError2_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Files not found exception 
            /// </summary>
            public static TranslatorValueWrapper FilesNotFoundError {
			  get {
				  // FilesNotFoundError reads _FilesNotFoundError and its default field. Its
				  // summary mentions an exception, but the getter throws nothing.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _FilesNotFoundError,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_FilesNotFoundError_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Error 
            /// </summary>
            public static TranslatorValueWrapper ErrorDialogTitle {
			  get {
				  // The title and the message of the error dialog are separate entries, so a
				  // dialog built from them reads two properties and gets two independent wrappers.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _ErrorDialogTitle,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_ErrorDialogTitle_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// An error occured 
            /// /Parameter1/ 
            /// </summary>
            public static TranslatorValueWrapper ErrorDialogMessage {
			  get {
				  // The /Parameter1/ slot in the summary is not filled by this getter. The default
				  // text goes into the StringValueWrapper as the field holds it, and any
				  // substitution is up to the caller.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _ErrorDialogMessage,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_ErrorDialogMessage_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Some of the documents to import certificate errors.Do you want to view them? 
            /// </summary>
            public static TranslatorValueWrapper ErrorDialogCertificateMessage {
			  get {
				  // This entry holds the certificate question on its own. The getter links it to
				  // no particular answer entry.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _ErrorDialogCertificateMessage,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_ErrorDialogCertificateMessage_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Yes 
            /// </summary>
            public static TranslatorValueWrapper YesButton {
			  get {
				  // YesButton and NoButton are plain button labels, yet they still use the
				  // Messages scope and their own code fields like the longer sentences.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _YesButton,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_YesButton_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// No 
            /// </summary>
            public static TranslatorValueWrapper NoButton {
			  get {
				  // NoButton reads only _NoButton and _NoButton_DefaultValue, so its label can be
				  // changed without affecting YesButton.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _NoButton,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_NoButton_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// An error occured.Please try again later! 
            /// </summary>
            public static TranslatorValueWrapper ErrorDialogMessageNoDetail {
			  get {
				  // ErrorDialogMessageNoDetail is a separate sentence from ErrorDialogMessage,
				  // with no slot in its summary. A caller without detail text can use it instead
				  // of passing an empty parameter.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _ErrorDialogMessageNoDetail,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_ErrorDialogMessageNoDetail_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Please select at least a file. 
            /// </summary>
            public static TranslatorValueWrapper DocumentSelectionValidation {
			  get {
				  // DocumentSelectionValidation is a general selection message, separate from the
				  // bulk-action and signing selection entries above. Each of the three keeps its
				  // own code field.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _DocumentSelectionValidation,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_DocumentSelectionValidation_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// File already exists 
            /// /Parameter1/ 
            /// </summary>
            public static TranslatorValueWrapper AppletFileAlreadyExists {
			  get {
				  // The message body has a /Parameter1/ slot in its summary, and
				  // AppletFileAlreadyExistsTitle below holds the heading. The getter fills
				  // neither; it only builds the wrapper from _AppletFileAlreadyExists and its
				  // default field.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletFileAlreadyExists,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletFileAlreadyExists_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// File already exists 
            /// </summary>
            public static TranslatorValueWrapper AppletFileAlreadyExistsTitle {
			  get {
				  // The title entry has the same summary text as the message above but reads
				  // _AppletFileAlreadyExistsTitle. Heading and body can therefore be translated
				  // separately.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletFileAlreadyExistsTitle,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletFileAlreadyExistsTitle_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Invalid file size! Maximum file size is 10MB. 
            /// </summary>
            public static TranslatorValueWrapper AppletInvalidFileSize {
			  get {
				  // The size limit in the summary is text only. This getter checks no file size,
				  // and the wording of the limit comes from _AppletInvalidFileSize_DefaultValue.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletInvalidFileSize,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletInvalidFileSize_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Invalid file size 
            /// </summary>
            public static TranslatorValueWrapper AppletInvalidFileSizeTitle {
			  get {
				  // This is the heading that pairs with AppletInvalidFileSize by name. The two are
				  // not linked in code, so each must be read on its own.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletInvalidFileSizeTitle,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletInvalidFileSizeTitle_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Browse failed. /Parameter1/ is a blacklisted file type. Blacklist  can be changed from the bottom left of the menu. 
            /// </summary>
            public static TranslatorValueWrapper AppletBlackListFile {
			  get {
				  // AppletBlackListFile has a /Parameter1/ slot in its summary for the file type.
				  // AppletBlackListFile1 below words the same case without the slot, for callers
				  // with no type to show.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletBlackListFile,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletBlackListFile_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// Browse failed. Your file extension is a blacklisted file type. Blacklist  can be changed from the bottom left of the menu. 
            /// </summary>
            public static TranslatorValueWrapper AppletBlackListFile1 {
			  get {
				  // The unnumbered and the numbered blacklist messages differ only in their
				  // fields. The getter does not check any file against a blacklist.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletBlackListFile1,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletBlackListFile1_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// File k&#246;belkisi 
            /// </summary>
            public static TranslatorValueWrapper AppletBlackListFileTitle {
			  get {
				  // The summary of this title entry shows a character entity. The text actually
				  // returned is whatever _AppletBlackListFileTitle_DefaultValue holds, not the
				  // summary.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletBlackListFileTitle,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletBlackListFileTitle_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// The file is already in use. /Parameter1/ 
            /// </summary>
            public static TranslatorValueWrapper AppletFileInUse {
			  get {
				  // AppletFileInUse leaves its /Parameter1/ slot to the caller. The getter only
				  // builds the wrapper, and no check of whether a file is in use happens here.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletFileInUse,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletFileInUse_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// File is in use 
            /// </summary>
            public static TranslatorValueWrapper AppletFileInUseTitle {
			  get {
				  // The in-use heading reads _AppletFileInUseTitle. Like the other Title entries,
				  // it is independent of its message partner.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletFileInUseTitle,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletFileInUseTitle_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// The file could not be opened. /Parameter1/ 
            /// </summary>
            public static TranslatorValueWrapper AppletFileHadOpeningProblems {
			  get {
				  // This opening-problem message also has a /Parameter1/ slot in its summary. It
				  // is built from _AppletFileHadOpeningProblems_DefaultValue with no value
				  // inserted.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletFileHadOpeningProblems,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletFileHadOpeningProblems_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// File could not be opened 
            /// </summary>
            public static TranslatorValueWrapper AppletFileHadOpeningProblemsTitle {
			  get {
				  // AppletFileHadOpeningProblemsTitle completes the last message-and-title pair in
				  // the applet group, again as a separate entry.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletFileHadOpeningProblemsTitle,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletFileHadOpeningProblemsTitle_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// ALL 
            /// </summary>
            public static TranslatorValueWrapper AppletCertificateKeyUsageAll {
			  get {
				  // The key-usage labels ALL through S that start here are short texts. Each still
				  // gets a full Messages-scope wrapper with its own code field, so one label can
				  // be retranslated alone.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletCertificateKeyUsageAll,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletCertificateKeyUsageAll_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// ASE 
            /// </summary>
            public static TranslatorValueWrapper AppletCertificateKeyUsageASE {
			  get {
				  // AppletCertificateKeyUsageASE reads _AppletCertificateKeyUsageASE. The suffix
				  // of the property must match both field names.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletCertificateKeyUsageASE,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletCertificateKeyUsageASE_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// AE 
            /// </summary>
            public static TranslatorValueWrapper AppletCertificateKeyUsageAE {
			  get {
				  // The AE entry is built the same way as the other key-usage labels. Its result
				  // depends only on its two fields.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletCertificateKeyUsageAE,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletCertificateKeyUsageAE_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// AS 
            /// </summary>
            public static TranslatorValueWrapper AppletCertificateKeyUsageAS {
			  get {
				  // The AS label is kept apart from AE and SE by its own code field, so labels
				  // with overlapping letters do not share a translation.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletCertificateKeyUsageAS,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletCertificateKeyUsageAS_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// SE 
            /// </summary>
            public static TranslatorValueWrapper AppletCertificateKeyUsageSE {
			  get {
				  // The getter returns the SE label wrapper without interpreting the letters, and
				  // no key usage is read from any certificate here.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletCertificateKeyUsageSE,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletCertificateKeyUsageSE_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// A 
            /// </summary>
            public static TranslatorValueWrapper AppletCertificateKeyUsageA {
			  get {
				  // This single-letter label is a separate entry from S below, each with its own
				  // code and default field.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletCertificateKeyUsageA,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletCertificateKeyUsageA_DefaultValue) 
				     };
				  }
			}
            /// <summary>
            /// S 
            /// </summary>
            public static TranslatorValueWrapper AppletCertificateKeyUsageS {
			  get {
				  // AppletCertificateKeyUsageS is the last entry in DocumentsMessages. Like every
				  // getter in the class, it builds a fresh wrapper with the Messages scope on each
				  // read.
				  return new TranslatorValueWrapper()
				     {
				     ScreenCode = _AppletCertificateKeyUsageS,
					 ScopeCode = SentenceTypeDataContract.Messages,
				     DefaultValue = new StringValueWrapper(_AppletCertificateKeyUsageS_DefaultValue) 
				     };
				  }
			}
		}

    }
}
