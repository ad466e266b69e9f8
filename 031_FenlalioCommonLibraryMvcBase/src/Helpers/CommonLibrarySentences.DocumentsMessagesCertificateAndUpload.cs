/*
 * Supplies translatable screen texts as static properties of a nested static class, so callers
 * write CommonLibrarySentences.DocumentsMessages.Name and never create an instance. Every property
 * has the same shape. Its getter builds a new TranslatorValueWrapper from a pair of same-named
 * members of this partial class: the underscore-prefixed code and its _DefaultValue text. The
 * scope is always fixed to SentenceTypeDataContract.Screen, and the default text is wrapped in a
 * StringValueWrapper to fill the DefaultValue slot. No property keeps state between reads and none
 * reads another, so they can be used in any order and any number of times.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static partial class CommonLibrarySentences
    {
        public static partial class DocumentsMessages
        {

            /// <summary>
            /// The getter returns a new wrapper on every read and caches nothing. A caller that
            /// changes ScreenCode, ScopeCode or DefaultValue on the result changes only its own
            /// object, and the next read is built again from the same field pair.
            /// </summary>
            public static TranslatorValueWrapper AppletCertificateKeyUsageE
            {
                get
                {
                    // The object initializer runs the parameterless constructor first and then
                    // assigns the three properties in the order written, so whatever the
                    // constructor sets for them is overwritten here.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _AppletCertificateKeyUsageE,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_AppletCertificateKeyUsageE_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _AppletCertificateKeyUsageOther pair. The code and the
            /// default text are matched only by their names, so a renamed or swapped field would
            /// pair a screen code with the wrong default text.
            /// </summary>
            public static TranslatorValueWrapper AppletCertificateKeyUsageOther
            {
                get
                {
                    // The same construction as AppletCertificateKeyUsageE, differing only in the
                    // two fields read; copying a block to add a new text means changing both field
                    // names together.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _AppletCertificateKeyUsageOther,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_AppletCertificateKeyUsageOther_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// AppletFileSizeMax, AppletFileSizeMax1 and AppletFileSizeMaxTitle each read their own
            /// field pair, so editing the text behind one of them leaves the other two unchanged.
            /// </summary>
            public static TranslatorValueWrapper AppletFileSizeMax
            {
                get
                {
                    // ScopeCode receives the same Screen value here as in every other property of
                    // this class. A text in a different scope would have to assign another value
                    // at this point rather than reuse the block unchanged.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _AppletFileSizeMax,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_AppletFileSizeMax_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The trailing 1 is part of the member name and of both field names it reads; all
            /// three must keep the same suffix for the pairing to hold.
            /// </summary>
            public static TranslatorValueWrapper AppletFileSizeMax1
            {
                get
                {
                    // The wrapper is built fresh, so two reads of AppletFileSizeMax1 give two
                    // distinct objects; comparing them by reference gives false even though their
                    // contents match.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _AppletFileSizeMax1,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_AppletFileSizeMax1_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _AppletFileSizeMaxTitle pair and returns a Screen-scoped
            /// wrapper like its two neighbours.
            /// </summary>
            public static TranslatorValueWrapper AppletFileSizeMaxTitle
            {
                get
                {
                    // DefaultValue gets a new StringValueWrapper around the default string on each
                    // read, so the wrapper object is not shared between results either.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _AppletFileSizeMaxTitle,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_AppletFileSizeMaxTitle_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Being nested, this Title is reached as DocumentsMessages.Title; a member named Title
            /// in another nested class of CommonLibrarySentences would not clash with it.
            /// </summary>
            public static TranslatorValueWrapper Title
            {
                get
                {
                    // This property reads _Title for the screen code and _Title_DefaultValue for
                    // the text.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Title,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_Title_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// StoreInstructions and DiskInstructions are separate properties with separate field
            /// pairs, so each can be given its own default text.
            /// </summary>
            public static TranslatorValueWrapper StoreInstructions
            {
                get
                {
                    // The construction is the same as in the other properties; only the
                    // _StoreInstructions pair changes.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _StoreInstructions,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_StoreInstructions_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _DiskInstructions pair and has no dependency on
            /// StoreInstructions, so the two can be read in either order.
            /// </summary>
            public static TranslatorValueWrapper DiskInstructions
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DiskInstructions,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_DiskInstructions_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _RefreshList pair. Because the getter has no side effects,
            /// reading it repeatedly, for example once per render, only allocates new objects.
            /// </summary>
            public static TranslatorValueWrapper RefreshList
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RefreshList,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_RefreshList_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Browse and BrowseCertificate are distinct members with distinct fields; a change to
            /// one does not carry over to the other.
            /// </summary>
            public static TranslatorValueWrapper Browse
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Browse,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_Browse_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _Confirm pair into a new Screen-scoped wrapper.
            /// </summary>
            public static TranslatorValueWrapper Confirm
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Confirm,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_Confirm_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Continue is a contextual-free identifier here because it is a property name, not the
            /// continue statement; C# keywords are lowercase, so this name compiles as written.
            /// </summary>
            public static TranslatorValueWrapper Continue
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Continue,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_Continue_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _Cancel pair; like the others it is get-only, so callers
            /// cannot replace the property itself, only alter the object it hands back.
            /// </summary>
            public static TranslatorValueWrapper Cancel
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Cancel,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_Cancel_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The SEL prefix in SELComputer, SELFile and SELCertificate is carried into both field
            /// names each property reads, so the prefix must stay consistent across all three
            /// names.
            /// </summary>
            public static TranslatorValueWrapper SELComputer
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SELComputer,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_SELComputer_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _SELFile pair and builds the wrapper the same way as
            /// SELComputer.
            /// </summary>
            public static TranslatorValueWrapper SELFile
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SELFile,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_SELFile_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _InstalledCertificates pair; the result is independent of
            /// NoCertificates further down, and both can be read on the same screen.
            /// </summary>
            public static TranslatorValueWrapper InstalledCertificates
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _InstalledCertificates,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_InstalledCertificates_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// CertificateInformation, IssuedTo, Issuer, ValidFrom, ValidUntil and KeyUsage are six
            /// separate properties, each backed by its own field pair.
            /// </summary>
            public static TranslatorValueWrapper CertificateInformation
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _CertificateInformation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_CertificateInformation_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _IssuedTo pair. Since the value is a new object per read, a
            /// caller may set its fields for one use without affecting other callers.
            /// </summary>
            public static TranslatorValueWrapper IssuedTo
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _IssuedTo,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_IssuedTo_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _Issuer pair into a Screen-scoped wrapper.
            /// </summary>
            public static TranslatorValueWrapper Issuer
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Issuer,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_Issuer_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// ValidFrom and ValidUntil each read their own pair; neither property formats or holds
            /// any date, only the code and default text.
            /// </summary>
            public static TranslatorValueWrapper ValidFrom
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ValidFrom,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ValidFrom_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _ValidUntil pair and constructs the wrapper in the same
            /// order as the rest: code, scope, then default text.
            /// </summary>
            public static TranslatorValueWrapper ValidUntil
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ValidUntil,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ValidUntil_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// KeyUsage is separate from AppletCertificateKeyUsageE and
            /// AppletCertificateKeyUsageOther at the top of the class; the three read three
            /// different field pairs.
            /// </summary>
            public static TranslatorValueWrapper KeyUsage
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _KeyUsage,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_KeyUsage_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _BrowseCertificate pair.
            /// </summary>
            public static TranslatorValueWrapper BrowseCertificate
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _BrowseCertificate,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_BrowseCertificate_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// CertificateFile and CertificatePassword each return only a label wrapper; neither
            /// touches a file or a password value.
            /// </summary>
            public static TranslatorValueWrapper CertificateFile
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _CertificateFile,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_CertificateFile_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _CertificatePassword pair into a new wrapper.
            /// </summary>
            public static TranslatorValueWrapper CertificatePassword
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _CertificatePassword,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_CertificatePassword_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _SELCertificate pair, keeping the SEL prefix used by
            /// SELComputer and SELFile.
            /// </summary>
            public static TranslatorValueWrapper SELCertificate
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SELCertificate,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_SELCertificate_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _DefaultSelectText pair. Its own DefaultValue is still the
            /// separate _DefaultSelectText_DefaultValue field, not the screen code.
            /// </summary>
            public static TranslatorValueWrapper DefaultSelectText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DefaultSelectText,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_DefaultSelectText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// OKMessageP1 and OKMessageP2 are built independently; nothing here joins them, so any
            /// combining of the two happens wherever they are used.
            /// </summary>
            public static TranslatorValueWrapper OKMessageP1
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OKMessageP1,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OKMessageP1_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _OKMessageP2 pair, following the same shape as OKMessageP1.
            /// </summary>
            public static TranslatorValueWrapper OKMessageP2
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OKMessageP2,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OKMessageP2_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// SigningDocumentsFailed and SigningFailed are separate members with separate field
            /// pairs, so their texts can differ.
            /// </summary>
            public static TranslatorValueWrapper SigningDocumentsFailed
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SigningDocumentsFailed,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_SigningDocumentsFailed_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _SigningFailed pair into a Screen-scoped wrapper.
            /// </summary>
            public static TranslatorValueWrapper SigningFailed
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SigningFailed,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_SigningFailed_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// NeedsJava and UploadNeedsJava read different field pairs; editing the text behind
            /// one does not change the other.
            /// </summary>
            public static TranslatorValueWrapper NeedsJava
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _NeedsJava,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_NeedsJava_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _UploadNeedsJava pair.
            /// </summary>
            public static TranslatorValueWrapper UploadNeedsJava
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _UploadNeedsJava,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_UploadNeedsJava_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _MustSelectCertificate pair; the getter performs no check of
            /// its own and only returns the text wrapper.
            /// </summary>
            public static TranslatorValueWrapper MustSelectCertificate
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _MustSelectCertificate,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_MustSelectCertificate_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _Loading pair into a new wrapper on every access.
            /// </summary>
            public static TranslatorValueWrapper Loading
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Loading,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_Loading_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _UploadTips pair.
            /// </summary>
            public static TranslatorValueWrapper UploadTips
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _UploadTips,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_UploadTips_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// DocumentsUploaded and DocumentsSigned are independent properties; reading one never
            /// triggers the other.
            /// </summary>
            public static TranslatorValueWrapper DocumentsUploaded
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DocumentsUploaded,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_DocumentsUploaded_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _DocumentsSigned pair.
            /// </summary>
            public static TranslatorValueWrapper DocumentsSigned
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DocumentsSigned,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_DocumentsSigned_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// ErrorUploading and ValidationError each return a text wrapper only. No exception is
            /// raised or caught in these getters.
            /// </summary>
            public static TranslatorValueWrapper ErrorUploading
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ErrorUploading,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ErrorUploading_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _ValidationError pair into a Screen-scoped wrapper.
            /// </summary>
            public static TranslatorValueWrapper ValidationError
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ValidationError,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ValidationError_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// NotValidSign, NotValidAuthenticate and NotValidCompanyRegister form a set whose
            /// names match UnknownSign, UnknownAuthenticate and UnknownCompanyRegister below. Each
            /// of the six still reads its own field pair.
            /// </summary>
            public static TranslatorValueWrapper NotValidSign
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _NotValidSign,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_NotValidSign_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _NotValidAuthenticate pair.
            /// </summary>
            public static TranslatorValueWrapper NotValidAuthenticate
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _NotValidAuthenticate,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_NotValidAuthenticate_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _NotValidCompanyRegister pair, built the same way as the two
            /// before it.
            /// </summary>
            public static TranslatorValueWrapper NotValidCompanyRegister
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _NotValidCompanyRegister,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_NotValidCompanyRegister_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _Unable pair.
            /// </summary>
            public static TranslatorValueWrapper Unable
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Unable,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_Unable_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Revoked and Expired are two separate properties with two field pairs; the getters
            /// hold no certificate data.
            /// </summary>
            public static TranslatorValueWrapper Revoked
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Revoked,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_Revoked_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _Expired pair into a new wrapper.
            /// </summary>
            public static TranslatorValueWrapper Expired
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Expired,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_Expired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// UnknownSign mirrors NotValidSign in shape but reads the _UnknownSign pair, so the
            /// two texts stay separate.
            /// </summary>
            public static TranslatorValueWrapper UnknownSign
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _UnknownSign,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_UnknownSign_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _UnknownAuthenticate pair.
            /// </summary>
            public static TranslatorValueWrapper UnknownAuthenticate
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _UnknownAuthenticate,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_UnknownAuthenticate_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _UnknownCompanyRegister pair, completing the set of three
            /// Unknown properties.
            /// </summary>
            public static TranslatorValueWrapper UnknownCompanyRegister
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _UnknownCompanyRegister,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_UnknownCompanyRegister_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _WrongPassword pair; it returns only the message wrapper and
            /// compares nothing.
            /// </summary>
            public static TranslatorValueWrapper WrongPassword
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _WrongPassword,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_WrongPassword_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _TokenMessage pair.
            /// </summary>
            public static TranslatorValueWrapper TokenMessage
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _TokenMessage,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_TokenMessage_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _NoCertificates pair into a Screen-scoped wrapper.
            /// </summary>
            public static TranslatorValueWrapper NoCertificates
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _NoCertificates,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_NoCertificates_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// UploadingP1 through UploadingP5 are five separate properties. The number in each
            /// name is repeated in both field names it reads, so P3 reads _UploadingP3 and
            /// _UploadingP3_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper UploadingP1
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _UploadingP1,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_UploadingP1_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _UploadingP2 pair; nothing in the class orders or joins the
            /// five parts.
            /// </summary>
            public static TranslatorValueWrapper UploadingP2
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _UploadingP2,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_UploadingP2_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _UploadingP3 pair.
            /// </summary>
            public static TranslatorValueWrapper UploadingP3
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _UploadingP3,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_UploadingP3_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _UploadingP4 pair.
            /// </summary>
            public static TranslatorValueWrapper UploadingP4
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _UploadingP4,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_UploadingP4_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _UploadingP5 pair, the last of the five parts.
            /// </summary>
            public static TranslatorValueWrapper UploadingP5
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _UploadingP5,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_UploadingP5_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _Signing pair into a new wrapper.
            /// </summary>
            public static TranslatorValueWrapper Signing
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Signing,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_Signing_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This property reads the _ChunkError pair; like ErrorUploading, it only returns text
            /// and performs no error handling.
            /// </summary>
            public static TranslatorValueWrapper ChunkError
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ChunkError,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ChunkError_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// CalcHashP1 reads the _CalcHashP1 pair and is the last property in the class. It
            /// computes no hash; it builds the same Screen-scoped wrapper as every property above.
            /// </summary>
            public static TranslatorValueWrapper CalcHashP1
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _CalcHashP1,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_CalcHashP1_DefaultValue)
                    };
                }
            }
        }
    }
}
