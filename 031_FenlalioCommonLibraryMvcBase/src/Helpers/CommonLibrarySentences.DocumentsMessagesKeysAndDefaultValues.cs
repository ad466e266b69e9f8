/*
 * Holds the resource keys and English default texts for messages about uploading, signing,
 * deleting and sharing documents, and for the labels of the certificate selection, upload and
 * confirm pages. Each message is a pair of private static string fields inside the nested
 * DocumentsMessages class: one field holds a dotted key, and a sibling with the same name plus
 * _DefaultValue holds the English wording. All fields are set by the type initializer the first
 * time the class is touched. No field reads another, so the order of the pairs carries no meaning.
 * Some texts hold a {0} composite-format slot, some a %s slot, and some are fragments meant to be
 * joined with values.
 */
using System.Collections.Concurrent;
using System.Resources;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static partial class CommonLibrarySentences
    {

        public static partial class DocumentsMessages
        {

            /// <summary>
            /// Every key in this class is the literal prefix
            /// CommonLibrary.Documents.DocumentsMessages, a dot, and then the field name without
            /// its leading underscore. Keep that pattern when adding a pair so that keys stay
            /// unique. Two fields sharing one key would make two messages resolve to the same
            /// entry. The prefix is a plain literal, so renaming or moving the C# namespace leaves
            /// every key unchanged.
            /// </summary>
            static string _DocumentUnavailable = "CommonLibrary.Documents.DocumentsMessages.DocumentUnavailable";
            /// <summary>
            /// The {0} slot is a composite-format placeholder for the document name. For example,
            /// string.Format with this text and "plan.pdf" gives "The Document plan.pdf is
            /// unavailable at this moment. Please try again in a few minutes." Shown without
            /// formatting, the literal {0} appears to the user.
            /// </summary>
            static string _DocumentUnavailable_DefaultValue = "The Document {0} is unavailable at this moment. Please try again in a few minutes.";

            static string _DocumentsUnavailable = "CommonLibrary.Documents.DocumentsMessages.DocumentsUnavailable";
            /// <summary>
            /// This is the plural form of the pair above and has no placeholder. Because the text
            /// holds no braces, passing it through string.Format returns it unchanged instead of
            /// throwing.
            /// </summary>
            static string _DocumentsUnavailable_DefaultValue = "The Documents are unavailable at this moment. Please try again in a few minutes.";

            static string _DocumentNotFound = "CommonLibrary.Documents.DocumentsMessages.DocumentNotFound";
            static string _DocumentNotFound_DefaultValue = "An error occorred while downloading the document. Please contact our suport center.";

            static string _DocumentCorrupt = "CommonLibrary.Documents.DocumentsMessages.DocumentCorrupt";
            /// <summary>
            /// {0} takes the document name. For example, "a.pdf" gives "The Document a.pdf is
            /// corrupt. Please remove the Document and upload it again...". The rest of the
            /// sentence has no braces, so string.Format with one argument succeeds.
            /// </summary>
            static string _DocumentCorrupt_DefaultValue = "The Document {0} is corrupt. Please remove the Document and upload it again. If the problem continues please contact support.";

            static string _DocumentUploadFileSuccess = "CommonLibrary.Documents.DocumentsMessages.DocumentUploadFileSuccess";
            /// <summary>
            /// The default text is identical to that of DocumentsUploaded in the upload page
            /// section. The keys differ, though, so each can be translated separately. Reusing one
            /// key for both would tie the two places to a single translation.
            /// </summary>
            static string _DocumentUploadFileSuccess_DefaultValue = "Documents Uploaded.";

            static string _DocumentUploadedSuccess = "CommonLibrary.Documents.DocumentsMessages.DocumentUploadedSuccess";
            static string _DocumentUploadedSuccess_DefaultValue = "Document uploaded successfully.";

            static string _DocumentAlternateUploadUploadFileError = "CommonLibrary.Documents.DocumentsMessages.DocumentAlternateUploadUploadFileError";
            /// <summary>
            /// This is the long form of an upload failure; ErrorUploading further down is a
            /// separate, shorter key. The text names causes the user can check and has no
            /// placeholder, so it is shown as is.
            /// </summary>
            static string _DocumentAlternateUploadUploadFileError_DefaultValue = "Error Uploading Documents. Please check if the document is open and if you have permissions and try again. If the problem continues please contact support.";

            static string _DocumentAlternateUploadUploadFileWarning = "CommonLibrary.Documents.DocumentsMessages.DocumentAlternateUploadUploadFileWarning";
            /// <summary>
            /// This is a warning-level counterpart to the error pair above, kept under its own key.
            /// Its text is a plain instruction with no slot for a file name.
            /// </summary>
            static string _DocumentAlternateUploadUploadFileWarning_DefaultValue = "Please select a valid file to upload.";

            static string _DocumentAlternateUploadFileSignatureError = "CommonLibrary.Documents.DocumentsMessages.DocumentAlternateUploadFileSignatureError";
            /// <summary>
            /// This signature prompt is distinct from UploaderError_invalidSignature and
            /// UploaderError_invalidSignatureExtension near the end. Those two belong to the
            /// uploader error group, while this one belongs to the alternate upload flow.
            /// </summary>
            static string _DocumentAlternateUploadFileSignatureError_DefaultValue = "Please select a valid signature.";

            static string _DocumentEditValidateCertificateInvalid = "CommonLibrary.Documents.DocumentsMessages.DocumentEditValidateCertificateInvalid";
            /// <summary>
            /// This short certificate error contrasts with DocumentUploaderSignDocumentsInvalid,
            /// whose default also begins "Invalid Certificate" but adds an explanation about the
            /// certificate chain. The two keys can therefore show different detail for what reads
            /// as the same failure.
            /// </summary>
            static string _DocumentEditValidateCertificateInvalid_DefaultValue = "Invalid Certificate";

            static string _DocumentManagementBulkActionValidateCertificateSuccess = "CommonLibrary.Documents.DocumentsMessages.DocumentManagementBulkActionValidateCertificateSuccess";
            /// <summary>
            /// The default text here ends without a full stop, while
            /// DocumentSearchDeleteDocumentsSuccess below ends with one. The two strings are
            /// therefore not equal if compared character for character, even though they read
            /// alike.
            /// </summary>
            static string _DocumentManagementBulkActionValidateCertificateSuccess_DefaultValue = "Documents deleted successfully";

            static string _DocumentManagementBulkActionValidateCertificateDelete = "CommonLibrary.Documents.DocumentsMessages.DocumentManagementBulkActionValidateCertificateDelete";
            static string _DocumentManagementBulkActionValidateCertificateDelete_DefaultValue = "Please select a Document to delete";

            static string _DocumentManagementBulkActionValidateCertificateSelectionValidation = "CommonLibrary.Documents.DocumentsMessages.DocumentManagementBulkActionValidateCertificateSelectionValidation";
            /// <summary>
            /// Both this and DocumentManagementBulkActionValidateCertificateDelete are prompts
            /// asking the user to select documents before a bulk action. They differ in the action
            /// named, one for deleting and one for downloading.
            /// </summary>
            static string _DocumentManagementBulkActionValidateCertificateSelectionValidation_DefaultValue = "Please select the documents to download.";

            static string _DocumentSearchDeleteDocumentsSuccess = "CommonLibrary.Documents.DocumentsMessages.DocumentSearchDeleteDocumentsSuccess";
            static string _DocumentSearchDeleteDocumentsSuccess_DefaultValue = "Documents deleted successfully.";

            static string _DocumentDeleteDocumentSuccess = "CommonLibrary.Documents.DocumentsMessages.DocumentDeleteDocumentSuccess";
            /// <summary>
            /// The success and error pairs for deleting a single document sit next to each other.
            /// Neither text has a placeholder, so the name of the document is not part of either
            /// message.
            /// </summary>
            static string _DocumentDeleteDocumentSuccess_DefaultValue = "Document deleted successfully.";

            static string _DocumentDeleteDocumentError = "CommonLibrary.Documents.DocumentsMessages.DocumentDeleteDocumentError";
            static string _DocumentDeleteDocumentError_DefaultValue = "Error deleting Document.";
            
            static string _DocumentDeleteNoPermission = "CommonLibrary.Documents.DocumentsMessages.DocumentDeleteNoPermission";
            /// <summary>
            /// This is a refusal message tied to a specific condition in its text. It has no slot,
            /// so it cannot name which document or reply blocked the delete.
            /// </summary>
            static string _DocumentDeleteNoPermission_DefaultValue = "It's not possible to delete a document contained in a procedure reply.";

            static string _DocumentAddDocumentError = "CommonLibrary.Documents.DocumentsMessages.DocumentAddDocumentError";
            static string _DocumentAddDocumentError_DefaultValue = "Error adding Document.";

            static string _DocumentUploaderSignCompleted = "CommonLibrary.Documents.DocumentsMessages.DocumentUploaderSignCompleted";
            /// <summary>
            /// The signing-outcome group runs from here to DocumentUploaderSignNoDocumentSelected.
            /// It covers success, an invalid certificate chain and an empty selection, and all
            /// three are plain texts with no placeholders.
            /// </summary>
            static string _DocumentUploaderSignCompleted_DefaultValue = "Documents signed successfully.";

            static string _DocumentUploaderSignDocumentsInvalid = "CommonLibrary.Documents.DocumentsMessages.DocumentUploaderSignDocumentsInvalid";
            static string _DocumentUploaderSignDocumentsInvalid_DefaultValue = "Invalid Certificate. Unable to obtain a complete certificate chain. Please select another certificate or contact support.";

            static string _DocumentUploaderSignNoDocumentSelected = "CommonLibrary.Documents.DocumentsMessages.DocumentUploaderSignNoDocumentSelected";
            static string _DocumentUploaderSignNoDocumentSelected_DefaultValue = "Please select a Document to sign.";

            static string _FileExtensionDisplayDeleteSuccess = "CommonLibrary.Documents.DocumentsMessages.FileExtensionDisplayDeleteSuccess";
            /// <summary>
            /// This file extension success message is stored among the document messages and uses
            /// the same key prefix as the rest. Its key still follows the prefix-plus-field-name
            /// pattern.
            /// </summary>
            static string _FileExtensionDisplayDeleteSuccess_DefaultValue = "File Extension deleted successfully.";

            static string _FileAccessError = "CommonLibrary.Documents.DocumentsMessages.FileAccessError";
            static string _FileAccessError_DefaultValue = "Error Accessing file.";

            static string _SignPdfError = "CommonLibrary.Documents.DocumentsMessages.SignPdfError";
            /// <summary>
            /// This is the single-document form of the accessibility error and reads as one
            /// complete sentence pair. SignPdfError1 and SignPdfError2 below split the
            /// multi-document form into an opening and a closing part.
            /// </summary>
            static string _SignPdfError_DefaultValue = "It's not possible to sign this document, because it's not accessible. Please check if it's a valid PDF or if the document was previously encrypted (locally or by other means).";

            static string _SignPdfError1 = "CommonLibrary.Documents.DocumentsMessages.SignPdfError1";
            /// <summary>
            /// The text ends with a colon and has no slot for file names, so any list of names has
            /// to be added after it. For example, this text plus " a.pdf, b.pdf" plus a space and
            /// SignPdfError2 reads as one message. It only does so if the caller inserts the
            /// spacing itself.
            /// </summary>
            static string _SignPdfError1_DefaultValue = "One or more documents were impossible to sign, with problems related to file accessibility. Those files are:";

            static string _SignPdfError2 = "CommonLibrary.Documents.DocumentsMessages.SignPdfError2";
            /// <summary>
            /// The default text is identical to SignMessagePdfError2 but stored under a separate
            /// key. A translation supplied for one key does not affect the other.
            /// </summary>
            static string _SignPdfError2_DefaultValue = "Please check if are valid PDF(s) or if they were previously encrypted (locally or by other means).";

            static string _BadCertificateError = "CommonLibrary.Documents.DocumentsMessages.BadCertificateError";
            /// <summary>
            /// This has the same shape as SignPdfError1: an opening sentence ending in a colon,
            /// after which a list of file names is expected. Here the cause it names is an invalid
            /// certificate rather than file accessibility.
            /// </summary>
            static string _BadCertificateError_DefaultValue = "One or more documents were impossible to sign, with problems related to an Invalid Certificate. Those files are:";

            static string _SignMessagePdfError1 = "CommonLibrary.Documents.DocumentsMessages.SignMessagePdfError1";
            /// <summary>
            /// This is the message-level variant of SignPdfError1. It also ends with a colon before
            /// a list of files, and SignMessagePdfError2 holds its closing sentence.
            /// </summary>
            static string _SignMessagePdfError1_DefaultValue = "It's not possible to sign this message, because one or more documents were impossible to sign, with problems related to file accessibility. Those files are:";

            static string _SignMessagePdfError2 = "CommonLibrary.Documents.DocumentsMessages.SignMessagePdfError2";
            static string _SignMessagePdfError2_DefaultValue = "Please check if are valid PDF(s) or if they were previously encrypted (locally or by other means).";

            static string _FilesNotFoundError = "CommonLibrary.Documents.DocumentsMessages.FilesNotFoundError";
            /// <summary>
            /// This plain text has no count or name in it. It states only that the set of files to
            /// sign is empty.
            /// </summary>
            static string _FilesNotFoundError_DefaultValue = "There are no files to be signed.";

            static string _ErrorDialogTitle = "CommonLibrary.Documents.DocumentsMessages.ErrorDialogTitle";
            /// <summary>
            /// ErrorDialogTitle, ErrorDialogMessage, YesButton and NoButton together supply the
            /// parts of a dialog: a title, a question and two button captions. Each is under its
            /// own key, so they can be translated separately.
            /// </summary>
            static string _ErrorDialogTitle_DefaultValue = "Alert";

            static string _ErrorDialogMessage = "CommonLibrary.Documents.DocumentsMessages.ErrorDialogMessage";
            static string _ErrorDialogMessage_DefaultValue = "Do you wish to continue?";

            static string _ErrorDialogCertificateMessage = "CommonLibrary.Documents.DocumentsMessages.ErrorDialogCertificateMessage";
            /// <summary>
            /// This is the certificate-specific body text for the same family of dialogs. It
            /// carries no placeholder for the certificate's name.
            /// </summary>
            static string _ErrorDialogCertificateMessage_DefaultValue = "Unable to sign with the certificate. Please try again, or select another certificate.";

            static string _YesButton = "CommonLibrary.Documents.DocumentsMessages.YesButton";
            static string _YesButton_DefaultValue = "Yes";

            static string _NoButton = "CommonLibrary.Documents.DocumentsMessages.NoButton";
            static string _NoButton_DefaultValue = "No";

            static string _ErrorDialogMessageNoDetail = "CommonLibrary.Documents.DocumentsMessages.ErrorDialogMessageNoDetail";
            /// <summary>
            /// This fallback text covers the case where no detail is available to show. Its default
            /// wording is stored exactly as written and has no slot.
            /// </summary>
            static string _ErrorDialogMessageNoDetail_DefaultValue = "Detail no available.";

            static string _DocumentSelectionValidation = "CommonLibrary.Documents.DocumentsMessages.DocumentSelectionValidation";
            /// <summary>
            /// This generic "select at least one" prompt is kept apart from the sign-specific
            /// DocumentUploaderSignNoDocumentSelected above. It is also separate from the
            /// download-specific prompt in the bulk action group.
            /// </summary>
            static string _DocumentSelectionValidation_DefaultValue = "Please select at least one document.";

            static string _AppletFileAlreadyExists = "CommonLibrary.Documents.DocumentsMessages.AppletFileAlreadyExists";
            /// <summary>
            /// The %s slot is not a composite-format placeholder. string.Format with this text and
            /// "a.pdf" returns the sentence unchanged, %s included, because it contains no braces.
            /// Filling the slot needs a plain replacement of %s by the caller.
            /// </summary>
            static string _AppletFileAlreadyExists_DefaultValue = "The file %s has already been added.";

            static string _AppletFileAlreadyExistsTitle = "CommonLibrary.Documents.DocumentsMessages.AppletFileAlreadyExistsTitle";
            /// <summary>
            /// Each Applet message from here down comes with a sibling Title key. The Title key
            /// holds a short heading, and the main text holds the sentence with the %s slot.
            /// </summary>
            static string _AppletFileAlreadyExistsTitle_DefaultValue = "File already added";

            static string _AppletInvalidFileSize = "CommonLibrary.Documents.DocumentsMessages.AppletInvalidFileSize";
            /// <summary>
            /// The %s slot receives the file name, as in the pair above. The text does not say what
            /// size limit applies.
            /// </summary>
            static string _AppletInvalidFileSize_DefaultValue = "The file %s has an invalid size.";

            static string _AppletInvalidFileSizeTitle = "CommonLibrary.Documents.DocumentsMessages.AppletInvalidFileSizeTitle";
            static string _AppletInvalidFileSizeTitle_DefaultValue = "Invalid File Size";

            static string _AppletBlackListFile = "CommonLibrary.Documents.DocumentsMessages.AppletBlackListFile";
            /// <summary>
            /// This is the %s form of the blacklist message. AppletBlackListFile1 below holds the
            /// same sentence with {0} instead, so a caller chooses the key by how it fills the
            /// slot: plain %s replacement here, string.Format there.
            /// </summary>
            static string _AppletBlackListFile_DefaultValue = "The file %s has a restricted extension. Consult the extensions blacklist.";

            static string _AppletBlackListFile1 = "CommonLibrary.Documents.DocumentsMessages.AppletBlackListFile1";
            /// <summary>
            /// This is the composite-format twin of AppletBlackListFile. For example, string.Format
            /// with this text and "run.exe" gives "The file run.exe has a restricted extension.
            /// Consult the extensions blacklist."
            /// </summary>
            static string _AppletBlackListFile1_DefaultValue = "The file {0} has a restricted extension. Consult the extensions blacklist.";

            static string _AppletBlackListFileTitle = "CommonLibrary.Documents.DocumentsMessages.AppletBlackListFileTitle";
            /// <summary>
            /// The default heading is the same text as AppletAllowedListFileTitle near the end, but
            /// under a different key. The blacklist and allowed-list warnings can therefore carry
            /// different headings once translated.
            /// </summary>
            static string _AppletBlackListFileTitle_DefaultValue = "Restricted File Extension";

            static string _AppletFileInUse = "CommonLibrary.Documents.DocumentsMessages.AppletFileInUse";
            /// <summary>
            /// Another %s message about a file that cannot be read, paired with its Title key
            /// below. Its wording asks the user to retry, unlike AppletFileHadOpeningProblems,
            /// which says the upload still goes ahead.
            /// </summary>
            static string _AppletFileInUse_DefaultValue = "File %s is inaccessible. Please verify if it is in use by another process and try again.";

            static string _AppletFileInUseTitle = "CommonLibrary.Documents.DocumentsMessages.AppletFileInUseTitle";
            static string _AppletFileInUseTitle_DefaultValue = "File inaccessible";

            static string _AppletFileHadOpeningProblems = "CommonLibrary.Documents.DocumentsMessages.AppletFileHadOpeningProblems";
            /// <summary>
            /// The %s slot takes the file name. The text itself states that the upload continues
            /// despite the access problem, which separates it from the AppletFileInUse message.
            /// </summary>
            static string _AppletFileHadOpeningProblems_DefaultValue = "The file %s could not be accessed. It will be uploaded but please make sure if it is the correct one.";

            static string _AppletFileHadOpeningProblemsTitle = "CommonLibrary.Documents.DocumentsMessages.AppletFileHadOpeningProblemsTitle";
            static string _AppletFileHadOpeningProblemsTitle_DefaultValue = "File could not be accessed";

            static string _AppletCertificateKeyUsageAll = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageAll";
            /// <summary>
            /// The nine AppletCertificateKeyUsage keys, from All to Other, supply labels for
            /// combinations of authentication, encryption and signature. Their default texts spell
            /// each combination out, and Other covers whatever fits none of them.
            /// </summary>
            static string _AppletCertificateKeyUsageAll_DefaultValue = "All";

            static string _AppletCertificateKeyUsageASE = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageASE";
            static string _AppletCertificateKeyUsageASE_DefaultValue = "Authentication, Encryption and Signature";

            static string _AppletCertificateKeyUsageAE = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageAE";
            static string _AppletCertificateKeyUsageAE_DefaultValue = "Authentication and Encryption";

            static string _AppletCertificateKeyUsageAS = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageAS";
            static string _AppletCertificateKeyUsageAS_DefaultValue = "Authentication and Signature";

            static string _AppletCertificateKeyUsageSE = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageSE";
            static string _AppletCertificateKeyUsageSE_DefaultValue = "Encryption and Signature";

            static string _AppletCertificateKeyUsageA = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageA";
            static string _AppletCertificateKeyUsageA_DefaultValue = "Authentication";

            static string _AppletCertificateKeyUsageS = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageS";
            static string _AppletCertificateKeyUsageS_DefaultValue = "Signature";

            static string _AppletCertificateKeyUsageE = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageE";
            static string _AppletCertificateKeyUsageE_DefaultValue = "Encryption";

            static string _AppletCertificateKeyUsageOther = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageOther";
            static string _AppletCertificateKeyUsageOther_DefaultValue = "Other";

            static string _AppletFileSizeMax = "CommonLibrary.Documents.DocumentsMessages.AppletFileSizeMax";
            /// <summary>
            /// The %s slot takes a size in megabytes. AppletFileSizeMax1 holds the {0} twin of the
            /// same sentence.
            /// </summary>
            static string _AppletFileSizeMax_DefaultValue = "The document exceeds the maximum size of %s MB.";

            static string _AppletFileSizeMax1 = "CommonLibrary.Documents.DocumentsMessages.AppletFileSizeMax1";
            /// <summary>
            /// This is the composite-format twin of AppletFileSizeMax. For example, string.Format
            /// with this text and 25 gives "The document exceeds the maximum size of 25 MB."
            /// </summary>
            static string _AppletFileSizeMax1_DefaultValue = "The document exceeds the maximum size of {0} MB.";

            static string _AppletFileSizeMaxTitle = "CommonLibrary.Documents.DocumentsMessages.AppletFileSizeMaxTitle";
            /// <summary>
            /// This is the heading paired with both file-size texts above. Unlike the other Title
            /// defaults, this one ends with a full stop.
            /// </summary>
            static string _AppletFileSizeMaxTitle_DefaultValue = "File max size.";

            // Page: SELECT CERTIFICATE
            static string _Title = "CommonLibrary.Documents.DocumentsMessages.Title";
            /// <summary>
            /// The certificate selection page group starts here and runs to Loading. It supplies
            /// the page title, instructions, button captions, field labels and the validation
            /// outcomes shown on that page.
            /// </summary>
            static string _Title_DefaultValue = "Digital Certificate Selection";

            static string _StoreInstructions = "CommonLibrary.Documents.DocumentsMessages.StoreInstructions";
            /// <summary>
            /// Two instruction texts match the two certificate sources offered below:
            /// StoreInstructions for installed certificates and DiskInstructions for a file plus
            /// password. Both name a Continue button, whose caption comes from the Continue key.
            /// </summary>
            static string _StoreInstructions_DefaultValue = "Select the desired certificate from the list-box below and press the Continue button.";

            static string _DiskInstructions = "CommonLibrary.Documents.DocumentsMessages.DiskInstructions";
            static string _DiskInstructions_DefaultValue = "Select the desired certificate from your disk, fill the password and press the Continue button.";

            static string _RefreshList = "CommonLibrary.Documents.DocumentsMessages.RefreshList";
            static string _RefreshList_DefaultValue = "Refresh List";

            static string _Browse = "CommonLibrary.Documents.DocumentsMessages.Browse";
            /// <summary>
            /// Browse, Confirm, Continue and Cancel are single-word button captions. Cancel here
            /// has the same default as UploaderString_cancel further down, but the two are separate
            /// keys.
            /// </summary>
            static string _Browse_DefaultValue = "Browse";

            static string _Confirm = "CommonLibrary.Documents.DocumentsMessages.Confirm";
            static string _Confirm_DefaultValue = "Confirm";

            static string _Continue = "CommonLibrary.Documents.DocumentsMessages.Continue";
            static string _Continue_DefaultValue = "Continue";

            static string _Cancel = "CommonLibrary.Documents.DocumentsMessages.Cancel";
            static string _Cancel_DefaultValue = "Cancel";

            static string _SELComputer = "CommonLibrary.Documents.DocumentsMessages.SELComputer";
            /// <summary>
            /// SELComputer and SELFile are the two source options on the selection page. Their
            /// texts match the StoreInstructions and DiskInstructions pair above.
            /// </summary>
            static string _SELComputer_DefaultValue = "Select Certificate installed on my computer";

            static string _SELFile = "CommonLibrary.Documents.DocumentsMessages.SELFile";
            static string _SELFile_DefaultValue = "Select Certificate file stored on my disk";

            static string _InstalledCertificates = "CommonLibrary.Documents.DocumentsMessages.InstalledCertificates";
            static string _InstalledCertificates_DefaultValue = "Installed Certificates";

            static string _CertificateInformation = "CommonLibrary.Documents.DocumentsMessages.CertificateInformation";
            static string _CertificateInformation_DefaultValue = "Certificate Information";

            static string _IssuedTo = "CommonLibrary.Documents.DocumentsMessages.IssuedTo";
            /// <summary>
            /// IssuedTo, Issuer, ValidFrom, ValidUntil and KeyUsage are field labels ending in a
            /// colon. The matching certificate value is expected to be shown after each label, and
            /// none of them holds a slot.
            /// </summary>
            static string _IssuedTo_DefaultValue = "Issued To:";

            static string _Issuer = "CommonLibrary.Documents.DocumentsMessages.Issuer";
            static string _Issuer_DefaultValue = "Issuer:";

            static string _ValidFrom = "CommonLibrary.Documents.DocumentsMessages.ValidFrom";
            static string _ValidFrom_DefaultValue = "Valid From:";

            static string _ValidUntil = "CommonLibrary.Documents.DocumentsMessages.ValidUntil";
            static string _ValidUntil_DefaultValue = "Valid Until:";

            static string _KeyUsage = "CommonLibrary.Documents.DocumentsMessages.KeyUsage";
            static string _KeyUsage_DefaultValue = "Certificate used for:";

            static string _BrowseCertificate = "CommonLibrary.Documents.DocumentsMessages.BrowseCertificate";
            static string _BrowseCertificate_DefaultValue = "Browse Certificate";

            static string _CertificateFile = "CommonLibrary.Documents.DocumentsMessages.CertificateFile";
            static string _CertificateFile_DefaultValue = "Certificate File:";

            static string _CertificatePassword = "CommonLibrary.Documents.DocumentsMessages.CertificatePassword";
            /// <summary>
            /// This label, like CertificateFile above, ends with a colon. It belongs to the
            /// disk-file path, which DiskInstructions describes as needing a password.
            /// </summary>
            static string _CertificatePassword_DefaultValue = "Certificate Password:";

            static string _SELCertificate = "CommonLibrary.Documents.DocumentsMessages.SELCertificate";
            static string _SELCertificate_DefaultValue = "Please select the digital certificate with which you would like to identify yourself.";

            static string _DefaultSelectText = "CommonLibrary.Documents.DocumentsMessages.DefaultSelectText";
            /// <summary>
            /// This is prompt text for an empty selection in a list. It is a plain string with no
            /// placeholder.
            /// </summary>
            static string _DefaultSelectText_DefaultValue = "Please select...";

            static string _OKMessageP1 = "CommonLibrary.Documents.DocumentsMessages.OKMessageP1";
            /// <summary>
            /// OKMessageP1 ends with a space and OKMessageP2 starts with one, so a name fits
            /// between them. For example, the two joined around "Jane Cert" give "Your digital
            /// certificate Jane Cert is OK." Trimming either space would run the words together.
            /// </summary>
            static string _OKMessageP1_DefaultValue = "Your digital certificate ";

            static string _OKMessageP2 = "CommonLibrary.Documents.DocumentsMessages.OKMessageP2";
            static string _OKMessageP2_DefaultValue = " is OK.";

            static string _SigningDocumentsFailed = "CommonLibrary.Documents.DocumentsMessages.SigningDocumentsFailed";
            /// <summary>
            /// In a regular C# literal, \\n stores a backslash followed by n, not a line break, so
            /// the text holds those two characters. They turn into line breaks only where the
            /// string is later read as an escaped literal. The text also begins with a space, for
            /// joining after other text.
            /// </summary>
            static string _SigningDocumentsFailed_DefaultValue = " Document signing failed.\\n\\nFiles will be uploaded without signing.";

            static string _SigningFailed = "CommonLibrary.Documents.DocumentsMessages.SigningFailed";
            static string _SigningFailed_DefaultValue = "It was not possible to sign!";

            static string _NeedsJava = "CommonLibrary.Documents.DocumentsMessages.NeedsJava";
            /// <summary>
            /// NeedsJava and UploadNeedsJava share the same \\n sequences as the signing message
            /// above. They also share an opening sentence and differ only in the advice that
            /// follows.
            /// </summary>
            static string _NeedsJava_DefaultValue = "This page requires Java to work.\\n\\nFor more information please ask Smarty.";

            static string _UploadNeedsJava = "CommonLibrary.Documents.DocumentsMessages.UploadNeedsJava";
            static string _UploadNeedsJava_DefaultValue = "This page requires Java to work.\\n\\nIf you are experiencing problems, use the alternative page or ask Smarty for more information.";

            static string _MustSelectCertificate = "CommonLibrary.Documents.DocumentsMessages.MustSelectCertificate";
            static string _MustSelectCertificate_DefaultValue = "You have to select a Digital Certificate to continue.";

            static string _Loading = "CommonLibrary.Documents.DocumentsMessages.Loading";
            /// <summary>
            /// Loading is the last key of the selection page group. It is a short status text with
            /// no slot.
            /// </summary>
            static string _Loading_DefaultValue = "Loading...";

            // Page: UPLOAD
            static string _UploadTips = "CommonLibrary.Documents.DocumentsMessages.UploadTips";
            /// <summary>
            /// The default text is raw HTML markup, an unordered list of four tips. It renders as a
            /// list only when written to the page without HTML encoding. Encoded, the tags appear
            /// as visible text.
            /// </summary>
            static string _UploadTips_DefaultValue = "<ul><li>When possible, convert your files into PDF format. This format will guarantee that every user with access to the file will be able to see it correctly.</li><li>To groups files and reduce their size, use the WinZIP tool. This will reduce the necessary space required to store the file and will reduce the upload time.</li><li>In every file, especially in Excel and DWF/DWG files, define the printable area. Otherwise when the file is printed by another user, the output may not be the correct one.</li><li>If your files are protected with a password, other users won't be able to open and print them. Make sure only confidential files are password protected.</li></ul>";

            static string _DocumentsUploaded = "CommonLibrary.Documents.DocumentsMessages.DocumentsUploaded";
            static string _DocumentsUploaded_DefaultValue = "Documents Uploaded.";

            static string _DocumentsSigned = "CommonLibrary.Documents.DocumentsMessages.DocumentsSigned";
            static string _DocumentsSigned_DefaultValue = "Documents Signed.";

            static string _ErrorUploading = "CommonLibrary.Documents.DocumentsMessages.ErrorUploading";
            /// <summary>
            /// This short upload error is stored separately from
            /// DocumentAlternateUploadUploadFileError near the top, which adds advice and mentions
            /// support.
            /// </summary>
            static string _ErrorUploading_DefaultValue = "Error Uploading Documents.";

            static string _ValidationError = "CommonLibrary.Documents.DocumentsMessages.ValidationError";
            static string _ValidationError_DefaultValue = "There was a problem validating your certificate.";

            static string _NotValidSign = "CommonLibrary.Documents.DocumentsMessages.NotValidSign";
            /// <summary>
            /// From NotValidSign to UnknownCompanyRegister, each certificate-status text uses \\n
            /// pairs as paragraph breaks. Each status (not valid, unable, revoked, expired,
            /// unknown) has its own key per action where the text differs.
            /// </summary>
            static string _NotValidSign_DefaultValue = "The selected certificate is Not Valid to sign documents in the platform.\\n\\nPlease select another digital certificate.\\nYou can also ask about Digital Certificates to Smarty.";

            static string _NotValidAuthenticate = "CommonLibrary.Documents.DocumentsMessages.NotValidAuthenticate";
            static string _NotValidAuthenticate_DefaultValue = "The selected certificate is Not Valid for authentication on the platform.\\n\\nPlease select another digital certificate.\\nYou can also ask about Digital Certificates to Smarty.";

            static string _NotValidCompanyRegister = "CommonLibrary.Documents.DocumentsMessages.NotValidCompanyRegister";
            static string _NotValidCompanyRegister_DefaultValue = "The selected certificate is Not Valid to register a company on the platform.\\n\\nPlease select another digital certificate.\\nYou can also ask about Digital Certificates to Smarty.";

            static string _Unable = "CommonLibrary.Documents.DocumentsMessages.Unable";
            /// <summary>
            /// Unable covers a failure to validate at all rather than a negative result. Its text
            /// points to the certificate provider instead of asking for another certificate only.
            /// </summary>
            static string _Unable_DefaultValue = "There was a problem and the system was Unable to Validate the certificate.\\n\\nPlease try again or select another certificate.\\nIf the problem persists, please contact your Digital Certificate provider.";

            static string _Revoked = "CommonLibrary.Documents.DocumentsMessages.Revoked";
            static string _Revoked_DefaultValue = "The selected certificate is Revoked and cannot be used to execute this action.\\n\\nPlease select another digital certificate.\\nYou can also ask about Digital Certificates to Smarty.";

            static string _Expired = "CommonLibrary.Documents.DocumentsMessages.Expired";
            static string _Expired_DefaultValue = "The selected certificate is already Expired and cannot be used to execute this action.\\n\\nPlease select another digital certificate.\\nYou can also ask about Digital Certificates to Smarty.";

            static string _UnknownSign = "CommonLibrary.Documents.DocumentsMessages.UnknownSign";
            /// <summary>
            /// Unlike the other status texts, this one ends in a question inviting the user to go
            /// on at their own risk. Whatever shows it needs a way to accept or decline.
            /// </summary>
            static string _UnknownSign_DefaultValue = "The selected certificate is Unknown to the system and may not be valid to execute the current action.\\n\\nWould you like to use it at your own risk?\\nYou can also ask about Digital Certificates to Smarty.";

            static string _UnknownAuthenticate = "CommonLibrary.Documents.DocumentsMessages.UnknownAuthenticate";
            /// <summary>
            /// UnknownAuthenticate and UnknownCompanyRegister refuse outright where UnknownSign
            /// asks. The default texts contain the spelling exactly as stored, and a translation
            /// under the same key replaces it.
            /// </summary>
            static string _UnknownAuthenticate_DefaultValue = "The selected certificate is Unkown to the system and cannot be added to be used for authentication on the platform.\\n\\nYou can also ask about Digital Certificates to Smarty.\\nIf you know this is a recognized and valid certificate for authentication, please contact the support.";

            static string _UnknownCompanyRegister = "CommonLibrary.Documents.DocumentsMessages.UnknownCompanyRegister";
            static string _UnknownCompanyRegister_DefaultValue = "The selected certificate is Unkown to the system and cannot be added to be used to register a company on the platform.\\n\\nYou can also ask about Digital Certificates to Smarty.\\nIf you know this is a recognized and valid certificate to register a company, please contact the support.";

            static string _WrongPassword = "CommonLibrary.Documents.DocumentsMessages.WrongPassword";
            /// <summary>
            /// The \\n pair here separates the two sentences. Like the other status texts, it shows
            /// as a line break only if the stored backslash and n are read as an escape.
            /// </summary>
            static string _WrongPassword_DefaultValue = "Certificate Password Incorrect.\\n\\nPlease Try Again.";

            static string _TokenMessage = "CommonLibrary.Documents.DocumentsMessages.TokenMessage";
            /// <summary>
            /// TokenMessage and NoCertificates are plain sentences. TokenMessage names an OK
            /// button, whose caption is not among these keys.
            /// </summary>
            static string _TokenMessage_DefaultValue = "If you desire to use an Digital certificate token, please insert it now and press OK.";

            static string _NoCertificates = "CommonLibrary.Documents.DocumentsMessages.NoCertificates";
            static string _NoCertificates_DefaultValue = "You do not have any Digital Certificates installed on this computer.";

            static string _UploadingP1 = "CommonLibrary.Documents.DocumentsMessages.UploadingP1";
            /// <summary>
            /// UploadingP1 to UploadingP5 are fragments joined around progress values: a file name
            /// after P1, amounts around P3, and speed before P5. The &amp;nbsp; entities become
            /// non-breaking spaces only when the result is written as raw HTML.
            /// </summary>
            static string _UploadingP1_DefaultValue = "Uploading file ";

            static string _UploadingP2 = "CommonLibrary.Documents.DocumentsMessages.UploadingP2";
            static string _UploadingP2_DefaultValue = "&nbsp;&nbsp;";

            static string _UploadingP3 = "CommonLibrary.Documents.DocumentsMessages.UploadingP3";
            static string _UploadingP3_DefaultValue = " / ";

            static string _UploadingP4 = "CommonLibrary.Documents.DocumentsMessages.UploadingP4";
            /// <summary>
            /// P4 carries its unit and trailing spacing. For example, "Uploading file " + "a.pdf" +
            /// "&amp;nbsp;&amp;nbsp;" + "120" + " / " + "300" + " KB&amp;nbsp;&amp;nbsp;" + "40" +
            /// " KB/s" renders as "Uploading file a.pdf  120 / 300 KB  40 KB/s".
            /// </summary>
            static string _UploadingP4_DefaultValue = " KB&nbsp;&nbsp;";

            static string _UploadingP5 = "CommonLibrary.Documents.DocumentsMessages.UploadingP5";
            static string _UploadingP5_DefaultValue = " KB/s";

            static string _Signing = "CommonLibrary.Documents.DocumentsMessages.Signing";
            /// <summary>
            /// Signing ends with a space so the file name can follow directly. For example, joining
            /// it with "a.pdf" gives "Signing file a.pdf".
            /// </summary>
            static string _Signing_DefaultValue = "Signing file ";

            static string _ChunkError = "CommonLibrary.Documents.DocumentsMessages.ChunkError";
            /// <summary>
            /// The text ends with "= " so a number can be appended. For example, appending 7 gives
            /// "[ERROR] SendChunkResponse.nextChunkNumber = 7".
            /// </summary>
            static string _ChunkError_DefaultValue = "[ERROR] SendChunkResponse.nextChunkNumber = ";

            static string _CalcHashP1 = "CommonLibrary.Documents.DocumentsMessages.CalcHashP1";
            static string _CalcHashP1_DefaultValue = "Calculating Hash of file ";

            static string _CalcHashP2 = "CommonLibrary.Documents.DocumentsMessages.CalcHashP2";
            /// <summary>
            /// CalcHashP1 ends with a space for the file name, and CalcHashP2 begins with two
            /// &amp;nbsp; entities before the remaining-time value. Joined, they give "Calculating
            /// Hash of file a.pdf" followed by the time text on the same line.
            /// </summary>
            static string _CalcHashP2_DefaultValue = "&nbsp;&nbsp;Time remaining: ";

            static string _Encrypted = "CommonLibrary.Documents.DocumentsMessages.Encrypted";
            /// <summary>
            /// Encrypted and NotEncrypted are short state labels with no slot. They are meant to
            /// appear as a pair of opposite values.
            /// </summary>
            static string _Encrypted_DefaultValue = "Encrypted";

            static string _NotEncrypted = "CommonLibrary.Documents.DocumentsMessages.NotEncrypted";
            static string _NotEncrypted_DefaultValue = "Not Encrypted";

            // Page: CONFIRM
            static string _DocumentSaved = "CommonLibrary.Documents.DocumentsMessages.DocumentSaved";
            /// <summary>
            /// The confirm page group starts here. It holds outcome texts for saving, signing and
            /// adding documents, plus signature handling and support information.
            /// </summary>
            static string _DocumentSaved_DefaultValue = "Document saved successfully!";

            static string _DocumentSigned = "CommonLibrary.Documents.DocumentsMessages.DocumentSigned";
            static string _DocumentSigned_DefaultValue = "Document sign successfully!";

            static string _DocumentAlreadyAdded = "CommonLibrary.Documents.DocumentsMessages.DocumentAlreadyAdded";
            /// <summary>
            /// This text and DocumentAdded give the two outcomes of adding documents. Neither
            /// carries a count or names, so duplicates cannot be listed from the text alone.
            /// </summary>
            static string _DocumentAlreadyAdded_DefaultValue = "One or more documents already where added.";

            static string _DocumentAdded = "CommonLibrary.Documents.DocumentsMessages.DocumentAdded";
            static string _DocumentAdded_DefaultValue = "Documents successfuly added!";

            static string _DocumentAddedCompanyDocs = "CommonLibrary.Documents.DocumentsMessages.DocumentAddedCompanyDocs";
            static string _DocumentAddedCompanyDocs_DefaultValue = "Document successfully uploaded to Company Documents!";

            static string _SignaturesInvalid = "CommonLibrary.Documents.DocumentsMessages.SignaturesInvalid";
            /// <summary>
            /// SignaturesInvalid, SignatureRemovedSuccessfully, SignatureNotRemoved and
            /// SignatureUnableToLoadInformation cover signature handling. They are separate from
            /// the upload-time signature keys in the uploader group.
            /// </summary>
            static string _SignaturesInvalid_DefaultValue = "There were detected invalid signatures. Please remove them and try again.";

            static string _SignatureRemovedSuccessfully = "CommonLibrary.Documents.DocumentsMessages.SignatureRemovedSuccessfully";
            static string _SignatureRemovedSuccessfully_DefaultValue = "Signature removed successfully.";

            static string _SignatureNotRemoved = "CommonLibrary.Documents.DocumentsMessages.SignatureNotRemoved";
            static string _SignatureNotRemoved_DefaultValue = "There was a problem removing the signature. Please try again and if the problem continues please contact support.";

            static string _SignatureUnableToLoadInformation = "CommonLibrary.Documents.DocumentsMessages.SignatureUnableToLoadInformation";
            static string _SignatureUnableToLoadInformation_DefaultValue = "Unable to load signature information.";

            static string _ContactSupportInfo = "CommonLibrary.Documents.DocumentsMessages.ContactSupportInfo";
            /// <summary>
            /// The text ends with ": " so support details can be appended. For example, appending
            /// "ref 42" gives "If you contact support please give them the follow info: ref 42".
            /// </summary>
            static string _ContactSupportInfo_DefaultValue = "If you contact support please give them the follow info: ";

            static string _InternalServerError = "CommonLibrary.Documents.DocumentsMessages.InternalServerError";
            static string _InternalServerError_DefaultValue = "Internal Server Error";

            static string _FileAlreadyExists = "CommonLibrary.Documents.DocumentsMessages.FileAlreadyExists";
            /// <summary>
            /// FileAlreadyExists is a short server-side text, distinct from the %s applet message
            /// AppletFileAlreadyExists above, which names the file.
            /// </summary>
            static string _FileAlreadyExists_DefaultValue = "Document already uploaded";

            static string _ChunkWithTooManyFragments = "CommonLibrary.Documents.DocumentsMessages.ChunkWithTooManyFragments";
            /// <summary>
            /// This text describes the condition in which a chunked upload request carries more
            /// than one fragment. It has no placeholder for a count.
            /// </summary>
            static string _ChunkWithTooManyFragments_DefaultValue = "Attempt to upload chunked file containing more than one fragment per request";

            // JQUERY UPLOADER

            static string _UploaderError_maxFileSize = "CommonLibrary.Documents.DocumentsMessages.UploaderError_maxFileSize";
            /// <summary>
            /// The uploader error group runs to UploaderError_JSONparse. Each field name after
            /// UploaderError_ is kept verbatim in the key, including its letter case.
            /// </summary>
            static string _UploaderError_maxFileSize_DefaultValue = "File is too big.";

            static string _UploaderError_minFileSize = "CommonLibrary.Documents.DocumentsMessages.UploaderError_minFileSize";
            static string _UploaderError_minFileSize_DefaultValue = "File is too small.";

            static string _UploaderError_acceptFileTypes = "CommonLibrary.Documents.DocumentsMessages.UploaderError_acceptFileTypes";
            /// <summary>
            /// acceptFileTypes and notAcceptedFileTypes are separate keys with different texts. One
            /// refers to the allowed extensions list, and the other to an image or an unsupported
            /// format.
            /// </summary>
            static string _UploaderError_acceptFileTypes_DefaultValue = "Invalid file extension. Consult the allowed extensions list.";

            static string _UploaderError_notAcceptedFileTypes = "CommonLibrary.Documents.DocumentsMessages.UploaderError_notAcceptedFileTypes";
            static string _UploaderError_notAcceptedFileTypes_DefaultValue = "Selected file is not an image or is in a format not supported.";

            static string _UploaderError_maxNumberOfFiles = "CommonLibrary.Documents.DocumentsMessages.UploaderError_maxNumberOfFiles";
            static string _UploaderError_maxNumberOfFiles_DefaultValue = "Max number of files exceeded.";

            static string _UploaderError_uploadedBytes = "CommonLibrary.Documents.DocumentsMessages.UploaderError_uploadedBytes";
            static string _UploaderError_uploadedBytes_DefaultValue = "Uploaded bytes exceed file size.";

            static string _UploaderError_emptyResult = "CommonLibrary.Documents.DocumentsMessages.UploaderError_emptyResult";
            static string _UploaderError_emptyResult_DefaultValue = "Empty file upload result.";

            static string _UploaderError_invalidSignature = "CommonLibrary.Documents.DocumentsMessages.UploaderError_invalidSignature";
            static string _UploaderError_invalidSignature_DefaultValue = "Invalid signature.";

            static string _UploaderError_invalidSignatureExtension = "CommonLibrary.Documents.DocumentsMessages.UploaderError_invalidSignatureExtension";
            /// <summary>
            /// This default text fixes the expected extension as .xml. Changing the accepted type
            /// elsewhere would leave this wording stale unless it is updated too.
            /// </summary>
            static string _UploaderError_invalidSignatureExtension_DefaultValue = "Invalid signature extension. Must be .xml.";

            static string _UploaderError_errorProcessingFile = "CommonLibrary.Documents.DocumentsMessages.UploaderError_errorProcessingFile";
            static string _UploaderError_errorProcessingFile_DefaultValue = "Error processing file.";

            static string _UploaderError_JSONparse = "CommonLibrary.Documents.DocumentsMessages.UploaderError_JSONparse";
            /// <summary>
            /// {0} takes a size in megabytes. For example, string.Format with this text and 20
            /// gives "...Please make sure the file size e smaller than 20 MB." The stored wording
            /// is kept exactly as written.
            /// </summary>
            static string _UploaderError_JSONparse_DefaultValue = "Error uploading file. Note: Please make sure the file size e smaller than {0} MB.";

            //uploader JS strings

            static string _UploaderString_error = "CommonLibrary.Documents.DocumentsMessages.UploaderString_error";
            /// <summary>
            /// The uploader interface strings run to UploaderString_processing. Each is a short
            /// caption or status text with no placeholder.
            /// </summary>
            static string _UploaderString_error_DefaultValue = "Error";

            static string _UploaderString_start = "CommonLibrary.Documents.DocumentsMessages.UploaderString_start";
            static string _UploaderString_start_DefaultValue = "Start";

            static string _UploaderString_cancel = "CommonLibrary.Documents.DocumentsMessages.UploaderString_cancel";
            static string _UploaderString_cancel_DefaultValue = "Cancel";

            static string _UploaderString_destroy = "CommonLibrary.Documents.DocumentsMessages.UploaderString_destroy";
            /// <summary>
            /// The key says destroy while the default caption reads Delete. The caption shown is
            /// whatever this field or its translation holds, not the key's suffix.
            /// </summary>
            static string _UploaderString_destroy_DefaultValue = "Delete";

            static string _UploaderString_retry = "CommonLibrary.Documents.DocumentsMessages.UploaderString_retry";
            static string _UploaderString_retry_DefaultValue = "Retry";

            static string _UploaderString_NA = "CommonLibrary.Documents.DocumentsMessages.UploaderString_NA";
            static string _UploaderString_NA_DefaultValue = "N/A";

            static string _UploaderString_success = "CommonLibrary.Documents.DocumentsMessages.UploaderString_success";
            static string _UploaderString_success_DefaultValue = "Upload Complete";

            static string _UploaderString_ready = "CommonLibrary.Documents.DocumentsMessages.UploaderString_ready";
            static string _UploaderString_ready_DefaultValue = "Ready to Upload";

            static string _UploaderString_processing = "CommonLibrary.Documents.DocumentsMessages.UploaderString_processing";
            static string _UploaderString_processing_DefaultValue = "Processing file";

            static string _DocumentEditCommitChangesDocument = "CommonLibrary.Documents.DocumentsMessages.DocumentEditCommitChangesDocument";
            /// <summary>
            /// This confirmation question expects a yes or no answer. It names no document, so it
            /// reads the same for any document being edited.
            /// </summary>
            static string _DocumentEditCommitChangesDocument_DefaultValue = "You are about to commit your changes to this document. Do you want to continue?";

            static string _AtLeastOneOnDUAS = "CommonLibrary.Documents.DocumentsMessages.AtLeastOneOnDUAS";
            /// <summary>
            /// The default text lists the three kinds of selection it requires. It is shown as a
            /// single sentence with no slot.
            /// </summary>
            static string _AtLeastOneOnDUAS_DefaultValue = "At least one User/Users Group/Business Unit must be selected on Document User Access Settings";

            static string _ErrorUploadDocAfterPublishRequest = "CommonLibrary.Documents.DocumentsMessages.ErrorUploadDocAfterPublishRequest";
            /// <summary>
            /// The text states the two states in which upload is allowed. It carries no placeholder
            /// for the current state.
            /// </summary>
            static string _ErrorUploadDocAfterPublishRequest_DefaultValue = "Documents not uploaded. This operation can only be executed when the request is in Draft state or an amendment is being created.";

            static string _AllDocumentsAreConfidential = "CommonLibrary.Documents.DocumentsMessages.AllDocumentsAreConfidential";
            static string _AllDocumentsAreConfidential_DefaultValue = "All Documents Are Confidential";

            static string _AppletAllowedListFile = "CommonLibrary.Documents.DocumentsMessages.AppletAllowedListFile";
            /// <summary>
            /// AppletAllowedListFile is the allowed-list counterpart of AppletBlackListFile and
            /// also uses %s, so it needs a plain replacement rather than string.Format. No {0} twin
            /// of it exists here.
            /// </summary>
            static string _AppletAllowedListFile_DefaultValue = "The file %s has a restricted extension. Consult the allowed extensions list.";

            static string _AppletAllowedListFileTitle = "CommonLibrary.Documents.DocumentsMessages.AppletAllowedListFileTitle";
            static string _AppletAllowedListFileTitle_DefaultValue = "Restricted File Extension";

            static string _ChangeDocumentsConfidentiality_Success = "CommonLibrary.Documents.DocumentsMessages.ChangeDocumentsConfidentiality_Success";
            /// <summary>
            /// The success and fail texts for changing confidentiality are paired under distinct
            /// keys. Neither includes a count of documents.
            /// </summary>
            static string _ChangeDocumentsConfidentiality_Success_DefaultValue = "Documents Confidentiality changed with success.";

            static string _ChangeDocumentsConfidentiality_Fail = "CommonLibrary.Documents.DocumentsMessages.ChangeDocumentsConfidentiality_Fail";
            static string _ChangeDocumentsConfidentiality_Fail_DefaultValue = "Change Documents Confidentiality failed.";

            static string _NoDataFound = "CommonLibrary.Documents.DocumentsMessages.NoDataFound";
            /// <summary>
            /// This is the last pair in the class. It is a generic empty-result text with no
            /// placeholder, usable wherever a list or search returns nothing.
            /// </summary>
            static string _NoDataFound_DefaultValue = "No data found.";
 

        }

    }
}
