/*
 * Exposes translatable text entries for common library messages as static read-only properties on
 * the nested CommonMessages class of the partial CommonLibrarySentences. Each getter builds a
 * fresh TranslatorValueWrapper from three parts: a screen code from the matching
 * underscore-prefixed field, the CommonLibrary sentence scope, and the text from the matching
 * _DefaultValue field wrapped in a StringValueWrapper. No state is kept between reads and no call
 * order is needed, so a caller can read any property at any time. The entries cover general
 * labels, attachment and e-mail messages, contact details, archive storage kinds and document
 * owner types.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static partial class CommonLibrarySentences
    {
        #region SourceCode

        public static partial class CommonMessages
        {
            /// <summary>
            /// Each read yields a distinct wrapper object because the getter caches nothing. A
            /// caller that compares entries by reference, for example with ReferenceEquals, will
            /// see two reads of this property as different objects even though their codes and
            /// default texts match.
            /// </summary>
            public static TranslatorValueWrapper FenlalioTrust
            {
                // The getter is the only accessor, so the entry itself cannot be assigned from
                // outside. A caller can only change the instance it has just received, and that
                // change stays with that instance.
                get
                {
                    // The object initializer sets ScreenCode, ScopeCode and DefaultValue after the
                    // constructor has run. Any values the constructor gives these three members
                    // are therefore overwritten here on every read.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FenlalioTrust,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_FenlalioTrust_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Follows the same construction as the entry above, and only the key field and its
            /// default text differ. A new sibling entry needs a pair of fields named after it, such
            /// as _Name and _Name_DefaultValue, plus a getter of this shape.
            /// </summary>
            public static TranslatorValueWrapper Habitual
            {
                get
                {
                    // ScopeCode is the same CommonLibrary value for every property in this class.
                    // Two entries here are therefore told apart only by their screen codes, so
                    // each screen code field must hold its own value.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Habitual,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_Habitual_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper Favourite
            {
                get
                {
                    // The default text is wrapped in a new StringValueWrapper on each read.
                    // Changing the DefaultValue of a returned entry does not alter what the next
                    // read of Favourite returns, because that read builds both objects again.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Favourite,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_Favourite_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// C# identifiers are case-sensitive, so the name CertificateWIKI must match its fields
            /// _CertificateWIKI and _CertificateWIKI_DefaultValue exactly. A differently cased
            /// spelling would refer to another member or fail to compile.
            /// </summary>
            public static TranslatorValueWrapper CertificateWIKI
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CertificateWIKI,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_CertificateWIKI_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Starts a group of attachment texts: a success message after copying and two error
            /// messages. Each has its own screen code, so each can be translated on its own.
            /// </summary>
            public static TranslatorValueWrapper AttachmentsCopiedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AttachmentsCopiedSuccess,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_AttachmentsCopiedSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Kept apart from NoAttachmentsError below. Because the keys differ, the case where
            /// attachments exist but none is selected can show a different text from the case where
            /// there are none at all.
            /// </summary>
            public static TranslatorValueWrapper SelectAttachmentsError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SelectAttachmentsError,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_SelectAttachmentsError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Like its neighbours, this entry holds no logic about when it applies. The code that
            /// reads it decides which attachment message to show.
            /// </summary>
            public static TranslatorValueWrapper NoAttachmentsError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NoAttachmentsError,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_NoAttachmentsError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Built the same way as the attachment texts above, with its own screen code and
            /// default text.
            /// </summary>
            public static TranslatorValueWrapper SupplierHasNoReplies
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SupplierHasNoReplies,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_SupplierHasNoReplies_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Begins the contact entries, which mostly come as a phone and an e-mail property
            /// sharing a prefix. Each half has its own key and default text, so changing one leaves
            /// the other untouched.
            /// </summary>
            public static TranslatorValueWrapper HealthESPhoneNumber
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _HealthESPhoneNumber,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_HealthESPhoneNumber_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// E-mail half of the HealthES pair. Its screen code comes from _HealthESEmail, not
            /// from the phone field above.
            /// </summary>
            public static TranslatorValueWrapper HealthESEmail
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _HealthESEmail,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_HealthESEmail_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The CCE pair has the same layout as the HealthES pair: phone first, then e-mail,
            /// each with a separate screen code and default text.
            /// </summary>
            public static TranslatorValueWrapper CCEPhoneNumber
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CCEPhoneNumber,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_CCEPhoneNumber_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Returns a new wrapper on each read, like the phone entry before it. Holding the
            /// result does not tie it to later reads.
            /// </summary>
            public static TranslatorValueWrapper CCEEmail
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CCEEmail,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_CCEEmail_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This is the phone half of the SelviLix pair. Its key is separate from the e-mail key
            /// that follows.
            /// </summary>
            public static TranslatorValueWrapper SelviLixPhoneNumber
            {
                // The screen code read here is _SelviLixPhoneNumber, not the e-mail field.
                // Renaming one field of the pair therefore does not require touching the other.
                get
                {
                    // Builds the wrapper in the same three steps as every other entry, so a
                    // contact entry is handled by callers exactly like a message entry.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SelviLixPhoneNumber,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_SelviLixPhoneNumber_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper SelviLixEmail
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SelviLixEmail,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_SelviLixEmail_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This is the phone half of the Dalnolor pair, with the e-mail entry directly after
            /// it.
            /// </summary>
            public static TranslatorValueWrapper DalnolorPhoneNumber
            {
                // Reads _DalnolorPhoneNumber and _DalnolorPhoneNumber_DefaultValue, the two fields
                // that belong to this half of the pair.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DalnolorPhoneNumber,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DalnolorPhoneNumber_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Completes the Dalnolor pair. Its key comes from _DalnolorEmail, so both halves can
            /// be changed separately.
            /// </summary>
            public static TranslatorValueWrapper DalnolorEmail
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DalnolorEmail,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DalnolorEmail_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Only an e-mail entry exists in this class for Solvelin, so no phone number property
            /// of that name can be read here. A caller that expects a pair for every portal must
            /// handle this one separately.
            /// </summary>
            public static TranslatorValueWrapper SolvelinEmail
            {
                // Like the other e-mail entries, the wrapper carries only the key, the
                // CommonLibrary scope and the default text. Nothing here checks the form of the
                // address.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SolvelinEmail,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_SolvelinEmail_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// GovES shares the ES part of its name with HealthES, yet its keys are separate, so
            /// the two phone numbers and the two e-mail addresses can hold different values.
            /// </summary>
            public static TranslatorValueWrapper GovESPhoneNumber
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GovESPhoneNumber,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_GovESPhoneNumber_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// E-mail half of the GovES pair, built from _GovESEmail and its default text.
            /// </summary>
            public static TranslatorValueWrapper GovESEmail
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GovESEmail,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_GovESEmail_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This is the phone half of the SolraTix pair. The e-mail entry follows it.
            /// </summary>
            public static TranslatorValueWrapper SolraTixPhoneNumber
            {
                // Reads the phone fields of the SolraTix pair. Each access constructs a new
                // wrapper, as elsewhere in this class.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SolraTixPhoneNumber,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_SolraTixPhoneNumber_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Closes the contact entries. The e-mail template and content messages start after it.
            /// </summary>
            public static TranslatorValueWrapper SolraTixEmail
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SolraTixEmail,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_SolraTixEmail_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Duplicate warnings come in two forms, this one for a template and
            /// EmailContentAlreadyExists for content. Each has its own screen code, so the two
            /// cases can be worded differently.
            /// </summary>
            public static TranslatorValueWrapper EmailTemplateAlreadyExists
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EmailTemplateAlreadyExists,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_EmailTemplateAlreadyExists_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// A confirmation text like any other entry here. The wrapper holds no answer or state,
            /// only the text codes.
            /// </summary>
            public static TranslatorValueWrapper CancelOperationConfirmation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CancelOperationConfirmation,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_CancelOperationConfirmation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Built the same way as its neighbours. Nothing in the getter depends on a date, so
            /// the text is the same whatever the due date is.
            /// </summary>
            public static TranslatorValueWrapper ClarificationDueDateFinish
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ClarificationDueDateFinish,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_ClarificationDueDateFinish_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Content counterpart of EmailTemplateAlreadyExists above, with a separate screen code
            /// and default text.
            /// </summary>
            public static TranslatorValueWrapper EmailContentAlreadyExists
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EmailContentAlreadyExists,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_EmailContentAlreadyExists_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Subject text for a sent e-mail. Like every entry here, it is read through the getter
            /// each time rather than stored in a field of this class.
            /// </summary>
            public static TranslatorValueWrapper SendEmailSubject
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SendEmailSubject,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_SendEmailSubject_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Paired with SampleEmailErro below as the success and failure texts for a sample
            /// e-mail. That entry is referred to by that exact name.
            /// </summary>
            public static TranslatorValueWrapper SampleEmailSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SampleEmailSuccess,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_SampleEmailSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Failure half of the sample e-mail pair. Its key and default come from
            /// _SampleEmailErro and _SampleEmailErro_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper SampleEmailErro
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SampleEmailErro,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_SampleEmailErro_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Empty-field messages are given per field: title, body and template content each have
            /// an entry, so each missing part can be reported on its own.
            /// </summary>
            public static TranslatorValueWrapper EmailContentTitleEmpty
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EmailContentTitleEmpty,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_EmailContentTitleEmpty_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Body half of the empty-content checks. It has the same shape as the title entry
            /// above, with its own key.
            /// </summary>
            public static TranslatorValueWrapper EmailContentBodyEmpty
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EmailContentBodyEmpty,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_EmailContentBodyEmpty_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Covers empty template content, separate from the two content entries above, so
            /// templates and content can use different wording.
            /// </summary>
            public static TranslatorValueWrapper EmailTemplateContentEmpty
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EmailTemplateContentEmpty,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_EmailTemplateContentEmpty_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// General label entry, built with the same scope and wrapping as every message entry
            /// in this class.
            /// </summary>
            public static TranslatorValueWrapper MoreOptions
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MoreOptions,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_MoreOptions_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Single-word label, kept as its own entry so it can be translated apart from longer
            /// sentences that contain the same word.
            /// </summary>
            public static TranslatorValueWrapper User
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _User,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_User_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Label for Company. CompanyDeactivationSufixName below is a separate entry with its
            /// own key.
            /// </summary>
            public static TranslatorValueWrapper Company
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Company,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_Company_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The name is used as it stands. Its fields are _CompanyDeactivationSufixName and
            /// _CompanyDeactivationSufixName_DefaultValue, and their spelling must match exactly.
            /// </summary>
            public static TranslatorValueWrapper CompanyDeactivationSufixName
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyDeactivationSufixName,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_CompanyDeactivationSufixName_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Starts the archive storage labels. The order of these getters has no effect at run
            /// time, because each property is read by name and none of them depends on another.
            /// </summary>
            public static TranslatorValueWrapper ArchivePublicStorage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ArchivePublicStorage,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_ArchivePublicStorage_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper ArchiveTempStorage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ArchiveTempStorage,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_ArchiveTempStorage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// One of the storage labels. Each storage kind has its own key, so labels can be
            /// changed one at a time.
            /// </summary>
            public static TranslatorValueWrapper ArchiveNormalStorage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ArchiveNormalStorage,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_ArchiveNormalStorage_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper ArchiveAssemblyStorage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ArchiveAssemblyStorage,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_ArchiveAssemblyStorage_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper ArchiveBackupStorage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ArchiveBackupStorage,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_ArchiveBackupStorage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Label for SQL storage, separate from the FileStream label below. The two kinds can
            /// be shown with different texts.
            /// </summary>
            public static TranslatorValueWrapper ArchiveSqlStorage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ArchiveSqlStorage,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_ArchiveSqlStorage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Built from _ArchiveSqlFileStreamStorage. It does not reuse the plain SQL entry's
            /// key, even though the names overlap.
            /// </summary>
            public static TranslatorValueWrapper ArchiveSqlFileStreamStorage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ArchiveSqlFileStreamStorage,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_ArchiveSqlFileStreamStorage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Closes the storage labels. Like the rest, it is a text entry only and selects no
            /// storage.
            /// </summary>
            public static TranslatorValueWrapper ArchiveAnyStorage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ArchiveAnyStorage,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_ArchiveAnyStorage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Starts the document owner type labels, all named with the DocumentOwnerType prefix
            /// and built in the same three steps as the other entries.
            /// </summary>
            public static TranslatorValueWrapper DocumentOwnerTypeAward
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentOwnerTypeAward,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeAward_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper DocumentOwnerTypeProcedureRequest
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentOwnerTypeProcedureRequest,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeProcedureRequest_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper DocumentOwnerTypeRequest
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentOwnerTypeRequest,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeRequest_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper DocumentOwnerTypeContractNotice
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentOwnerTypeContractNotice,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeContractNotice_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reply owner types come in two forms, this procedure one and DocumentOwnerTypeReply
            /// below, each with its own key.
            /// </summary>
            public static TranslatorValueWrapper DocumentOwnerTypeProcedureReply
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentOwnerTypeProcedureReply,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeProcedureReply_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper DocumentOwnerTypeReply
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentOwnerTypeReply,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeReply_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper DocumentOwnerTypeMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentOwnerTypeMessage,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeMessage_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper DocumentOwnerTypeBuyerDossier
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentOwnerTypeBuyerDossier,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeBuyerDossier_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The name is used as it stands. Its key and default come from _DocumentOwnerTypePPI
            /// and _DocumentOwnerTypePPI_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper DocumentOwnerTypePPI
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentOwnerTypePPI,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypePPI_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper DocumentOwnerTypeWorkflow
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentOwnerTypeWorkflow,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeWorkflow_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Negotiation request owner label, separate from both DocumentOwnerTypeRequest and
            /// DocumentOwnerTypeProcedureRequest above.
            /// </summary>
            public static TranslatorValueWrapper DocumentOwnerTypeNegotiationRequest
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentOwnerTypeNegotiationRequest,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeNegotiationRequest_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This owner type label has a key separate from the CommonMessages.FenlalioTrust entry
            /// above. The two texts can therefore be translated differently.
            /// </summary>
            public static TranslatorValueWrapper DocumentOwnerTypeFenlalioTrust
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentOwnerTypeFenlalioTrust,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeFenlalioTrust_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Last owner type label and the last entry of this class. It follows the same
            /// construction as all the others, so a new entry here would copy its shape.
            /// </summary>
            public static TranslatorValueWrapper DocumentOwnerTypeBuyerCatalog
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentOwnerTypeBuyerCatalog,
                        ScopeCode = SentenceTypeDataContract.CommonLibrary,
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeBuyerCatalog_DefaultValue)
                    };
                }
            }
        }

        #endregion
    }
}
