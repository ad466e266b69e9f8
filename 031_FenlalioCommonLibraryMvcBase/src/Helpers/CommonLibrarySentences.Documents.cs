/*
 * Exposes the document, signature, uploader and confidentiality messages as static read-only
 * properties on a nested class of the partial CommonLibrarySentences class. Each getter builds a
 * new TranslatorValueWrapper from a pair of members of this class that follow the same naming
 * pattern: _Name supplies ScreenCode, and _Name_DefaultValue is wrapped in a StringValueWrapper to
 * supply DefaultValue. Every property in the file sets ScopeCode to TDC.Common, the alias for
 * SentenceTypeDataContract.Common. The properties share no state and need no call order, because
 * no getter reads or changes anything besides those two members.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using TDC = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static partial class CommonLibrarySentences
    {
        public static partial class DocumentsMessages
        {
            /// <summary>
            /// The object initializer sets ScreenCode, ScopeCode and DefaultValue, so the wrapper's
            /// properties are settable. Because the getter runs `new` on every read, a caller that
            /// changes the returned object does not affect the next caller of CalcHashP2. Caching
            /// the wrapper in a static field would make all callers share one mutable instance.
            /// </summary>
            public static TranslatorValueWrapper CalcHashP2
            { get { return new TranslatorValueWrapper { ScreenCode = _CalcHashP2, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_CalcHashP2_DefaultValue) }; } }

            /// <summary>
            /// Encrypted and NotEncrypted are built in the same way and differ only in their
            /// _Encrypted and _NotEncrypted member pairs, so each one can be edited without
            /// touching the other.
            /// </summary>
            public static TranslatorValueWrapper Encrypted
            { get { return new TranslatorValueWrapper { ScreenCode = _Encrypted, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_Encrypted_DefaultValue) }; } }

            public static TranslatorValueWrapper NotEncrypted
            { get { return new TranslatorValueWrapper { ScreenCode = _NotEncrypted, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_NotEncrypted_DefaultValue) }; } }

            /// <summary>
            /// The document result properties from DocumentSaved through DocumentAddedCompanyDocs
            /// each point at their own member pair. Renaming a property does not rename its _Name
            /// and _Name_DefaultValue members, so they must be kept in step by hand.
            /// </summary>
            public static TranslatorValueWrapper DocumentSaved
            { get { return new TranslatorValueWrapper { ScreenCode = _DocumentSaved, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_DocumentSaved_DefaultValue) }; } }

            public static TranslatorValueWrapper DocumentSigned
            { get { return new TranslatorValueWrapper { ScreenCode = _DocumentSigned, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_DocumentSigned_DefaultValue) }; } }

            /// <summary>
            /// DocumentAlreadyAdded and DocumentAdded are separate entries with separate default
            /// texts, so a caller chooses between them itself; nothing here decides which one
            /// applies.
            /// </summary>
            public static TranslatorValueWrapper DocumentAlreadyAdded
            { get { return new TranslatorValueWrapper { ScreenCode = _DocumentAlreadyAdded, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_DocumentAlreadyAdded_DefaultValue) }; } }

            public static TranslatorValueWrapper DocumentAdded
            { get { return new TranslatorValueWrapper { ScreenCode = _DocumentAdded, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_DocumentAdded_DefaultValue) }; } }

            public static TranslatorValueWrapper DocumentAddedCompanyDocs
            { get { return new TranslatorValueWrapper { ScreenCode = _DocumentAddedCompanyDocs, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_DocumentAddedCompanyDocs_DefaultValue) }; } }

            /// <summary>
            /// The signature messages from SignaturesInvalid through
            /// SignatureUnableToLoadInformation keep the TDC.Common scope, like every other entry
            /// in the class, so changing one entry's scope would make it the only exception.
            /// </summary>
            public static TranslatorValueWrapper SignaturesInvalid
            { get { return new TranslatorValueWrapper { ScreenCode = _SignaturesInvalid, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_SignaturesInvalid_DefaultValue) }; } }

            /// <summary>
            /// SignatureRemovedSuccessfully and SignatureNotRemoved form an outcome pair. Their
            /// defaults come from two independent members, so changing one text leaves the other as
            /// it was.
            /// </summary>
            public static TranslatorValueWrapper SignatureRemovedSuccessfully
            { get { return new TranslatorValueWrapper { ScreenCode = _SignatureRemovedSuccessfully, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_SignatureRemovedSuccessfully_DefaultValue) }; } }

            public static TranslatorValueWrapper SignatureNotRemoved
            { get { return new TranslatorValueWrapper { ScreenCode = _SignatureNotRemoved, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_SignatureNotRemoved_DefaultValue) }; } }

            public static TranslatorValueWrapper SignatureUnableToLoadInformation
            { get { return new TranslatorValueWrapper { ScreenCode = _SignatureUnableToLoadInformation, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_SignatureUnableToLoadInformation_DefaultValue) }; } }

            /// <summary>
            /// ContactSupportInfo and InternalServerError sit among the document messages but
            /// follow the same construction, with no link to the signature or uploader entries
            /// around them.
            /// </summary>
            public static TranslatorValueWrapper ContactSupportInfo
            { get { return new TranslatorValueWrapper { ScreenCode = _ContactSupportInfo, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_ContactSupportInfo_DefaultValue) }; } }

            public static TranslatorValueWrapper InternalServerError
            { get { return new TranslatorValueWrapper { ScreenCode = _InternalServerError, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_InternalServerError_DefaultValue) }; } }

            /// <summary>
            /// FileAlreadyExists and ChunkWithTooManyFragments use the same initializer shape. Only
            /// the two referenced members change from one property to the next.
            /// </summary>
            public static TranslatorValueWrapper FileAlreadyExists
            { get { return new TranslatorValueWrapper { ScreenCode = _FileAlreadyExists, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_FileAlreadyExists_DefaultValue) }; } }

            public static TranslatorValueWrapper ChunkWithTooManyFragments
            { get { return new TranslatorValueWrapper { ScreenCode = _ChunkWithTooManyFragments, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_ChunkWithTooManyFragments_DefaultValue) }; } }

            /// <summary>
            /// The properties named with the UploaderError_ prefix keep the suffix exactly as
            /// written, including the lower camel case after the underscore. Their backing members
            /// carry the same suffix, for example _UploaderError_maxFileSize and
            /// _UploaderError_maxFileSize_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper UploaderError_maxFileSize
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderError_maxFileSize, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderError_maxFileSize_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderError_minFileSize
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderError_minFileSize, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderError_minFileSize_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderError_acceptFileTypes
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderError_acceptFileTypes, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderError_acceptFileTypes_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderError_notAcceptedFileTypes
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderError_notAcceptedFileTypes, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderError_notAcceptedFileTypes_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderError_maxNumberOfFiles
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderError_maxNumberOfFiles, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderError_maxNumberOfFiles_DefaultValue) }; } }

            /// <summary>
            /// UploaderError_uploadedBytes, like its neighbours, returns a wrapper whose
            /// DefaultValue is the StringValueWrapper built around
            /// _UploaderError_uploadedBytes_DefaultValue, not the raw string.
            /// </summary>
            public static TranslatorValueWrapper UploaderError_uploadedBytes
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderError_uploadedBytes, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderError_uploadedBytes_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderError_emptyResult
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderError_emptyResult, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderError_emptyResult_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderError_invalidSignature
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderError_invalidSignature, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderError_invalidSignature_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderError_invalidSignatureExtension
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderError_invalidSignatureExtension, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderError_invalidSignatureExtension_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderError_errorProcessingFile
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderError_errorProcessingFile, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderError_errorProcessingFile_DefaultValue) }; } }

            /// <summary>
            /// UploaderError_JSONparse keeps its mixed casing in both the property name and the
            /// member names. A new entry in this group needs a property and both members spelled
            /// with the same suffix.
            /// </summary>
            public static TranslatorValueWrapper UploaderError_JSONparse
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderError_JSONparse, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderError_JSONparse_DefaultValue) }; } }

            /// <summary>
            /// The properties with the UploaderString_ prefix form a second uploader group next to
            /// the error group. Their construction is the same, and only the prefix in the member
            /// names sets the two groups apart.
            /// </summary>
            public static TranslatorValueWrapper UploaderString_error
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderString_error, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderString_error_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderString_start
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderString_start, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderString_start_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderString_cancel
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderString_cancel, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderString_cancel_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderString_destroy
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderString_destroy, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderString_destroy_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderString_retry
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderString_retry, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderString_retry_DefaultValue) }; } }

            /// <summary>
            /// UploaderString_NA is used under that name as it stands. Its ScreenCode comes from
            /// _UploaderString_NA and its default from _UploaderString_NA_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper UploaderString_NA
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderString_NA, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderString_NA_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderString_success
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderString_success, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderString_success_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderString_ready
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderString_ready, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderString_ready_DefaultValue) }; } }

            public static TranslatorValueWrapper UploaderString_processing
            { get { return new TranslatorValueWrapper { ScreenCode = _UploaderString_processing, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_UploaderString_processing_DefaultValue) }; } }

            /// <summary>
            /// DocumentEditCommitChangesDocument follows the uploader strings in the class but has
            /// its own member pair, with nothing shared with them.
            /// </summary>
            public static TranslatorValueWrapper DocumentEditCommitChangesDocument
            { get { return new TranslatorValueWrapper { ScreenCode = _DocumentEditCommitChangesDocument, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_DocumentEditCommitChangesDocument_DefaultValue) }; } }

            /// <summary>
            /// AtLeastOneOnDUAS is used under that name. Like every entry, it builds a fresh
            /// wrapper on each read with the Common scope.
            /// </summary>
            public static TranslatorValueWrapper AtLeastOneOnDUAS
            { get { return new TranslatorValueWrapper { ScreenCode = _AtLeastOneOnDUAS, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_AtLeastOneOnDUAS_DefaultValue) }; } }

            public static TranslatorValueWrapper ErrorUploadDocAfterPublishRequest
            { get { return new TranslatorValueWrapper { ScreenCode = _ErrorUploadDocAfterPublishRequest, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_ErrorUploadDocAfterPublishRequest_DefaultValue) }; } }

            /// <summary>
            /// AllDocumentsAreConfidential and the two AppletAllowedListFile entries each read
            /// their own member pair, so a text and its title can be changed separately.
            /// </summary>
            public static TranslatorValueWrapper AllDocumentsAreConfidential
            { get { return new TranslatorValueWrapper { ScreenCode = _AllDocumentsAreConfidential, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_AllDocumentsAreConfidential_DefaultValue) }; } }

            public static TranslatorValueWrapper AppletAllowedListFile
            { get { return new TranslatorValueWrapper { ScreenCode = _AppletAllowedListFile, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_AppletAllowedListFile_DefaultValue) }; } }

            public static TranslatorValueWrapper AppletAllowedListFileTitle
            { get { return new TranslatorValueWrapper { ScreenCode = _AppletAllowedListFileTitle, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_AppletAllowedListFileTitle_DefaultValue) }; } }

            /// <summary>
            /// ChangeDocumentsConfidentiality_Success and ChangeDocumentsConfidentiality_Fail form
            /// an outcome pair. The caller picks one of them, and neither getter looks at the
            /// outcome itself.
            /// </summary>
            public static TranslatorValueWrapper ChangeDocumentsConfidentiality_Success
            { get { return new TranslatorValueWrapper { ScreenCode = _ChangeDocumentsConfidentiality_Success, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_ChangeDocumentsConfidentiality_Success_DefaultValue) }; } }

            public static TranslatorValueWrapper ChangeDocumentsConfidentiality_Fail
            { get { return new TranslatorValueWrapper { ScreenCode = _ChangeDocumentsConfidentiality_Fail, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_ChangeDocumentsConfidentiality_Fail_DefaultValue) }; } }

            /// <summary>
            /// NoDataFound is the last entry and follows the same pattern as the rest. New entries
            /// can copy this line and change the two member names.
            /// </summary>
            public static TranslatorValueWrapper NoDataFound
            { get { return new TranslatorValueWrapper { ScreenCode = _NoDataFound, ScopeCode = TDC.Common, DefaultValue = new StringValueWrapper(_NoDataFound_DefaultValue) }; } }
        }
    }
}
