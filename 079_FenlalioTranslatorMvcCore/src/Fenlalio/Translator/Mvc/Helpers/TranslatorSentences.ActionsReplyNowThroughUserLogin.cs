/*
 * Builds translation entries for a fixed set of action labels, ReplyNow through UserLogin, as
 * static read-only properties on the nested TranslatorSentences.Actions class. Each getter creates
 * a new TranslatorValueWrapper from three inputs: a screen key taken from the matching underscore
 * member (such as _Save), a default text taken from the matching _Save_DefaultValue and wrapped in
 * a StringValueWrapper, and the SentenceTypeDataContract.ErrorMessage scope. Nothing is cached and
 * no state is shared between reads, so the properties have no required call order. Every read
 * returns a newly built wrapper from the same inputs.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Helpers
{
    public static partial class TranslatorSentences
    {                    
        #region Actions
        public static partial class Actions
        {
            /// <summary>
            /// The lookup key comes from the _ReplyNow member, not from the property name. Renaming
            /// this property leaves the stored key unchanged, but renaming _ReplyNow changes which
            /// key every caller receives.
            /// </summary>
            public static TranslatorValueWrapper ReplyNow
            {
                get
                {
                    // The object initializer runs the parameterless constructor first and then
                    // assigns ScreenCode, ScopeCode and DefaultValue, so any values the
                    // constructor sets for these three are overwritten. Each read allocates two
                    // objects. A view that reads ReplyNow three times creates three wrappers and
                    // three StringValueWrappers.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _ReplyNow, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_ReplyNow_DefaultValue) };
                    // The wrapper is returned without being stored. Changes a caller makes to it
                    // are not seen by the next read, which rebuilds everything from _ReplyNow and
                    // _ReplyNow_DefaultValue.
                    return valueWrapper;
                }
            }            
            /// <summary>
            /// Request uses the same three-field shape as ReplyNow. A change to how the wrappers
            /// are built has to be made in every getter of this class, because they share no
            /// helper.
            /// </summary>
            public static TranslatorValueWrapper Request
            {
                get
                {
                    // As in every getter here, ScopeCode is SentenceTypeDataContract.ErrorMessage.
                    // Any code that filters wrappers by scope therefore groups Request with all
                    // the other Actions entries.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Request, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Request_DefaultValue) };
                    return valueWrapper;
                }
            }            
            /// <summary>
            /// Each read is a new instance. Comparing two reads of ResetSearch by reference gives
            /// false unless TranslatorValueWrapper overrides equality, so ScreenCode is the stable
            /// value to compare.
            /// </summary>
            public static TranslatorValueWrapper ResetSearch
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _ResetSearch, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_ResetSearch_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper RestrictedAccess
            {
                get
                {
                    // The default text for RestrictedAccess is read from
                    // _RestrictedAccess_DefaultValue at the time of each get, not captured once
                    // when the class is initialised.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _RestrictedAccess, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_RestrictedAccess_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Revision
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Revision, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Revision_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper RideAuthorizations
            {
                get
                {
                    // RideAuthorizations and RideRequest below use separate keys,
                    // _RideAuthorizations and _RideRequest. Sharing the Ride prefix does not link
                    // their translations.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _RideAuthorizations, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_RideAuthorizations_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper RideRequest
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _RideRequest, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_RideRequest_DefaultValue) };
                    return valueWrapper;
                }
            }            
            /// <summary>
            /// Role and Roles each have their own key, _Role and _Roles. The singular and plural
            /// texts are translated independently, and Roles is not derived from Role.
            /// </summary>
            public static TranslatorValueWrapper Role
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Role, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Role_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Roles
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Roles, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Roles_DefaultValue) };
                    return valueWrapper;
                }
            }            
            /// <summary>
            /// Save starts a group of related entries (SaveAndBack, SaveAsNew, SaveAsPDF,
            /// SaveSearch, SaveTemplate). Each entry has its own key, so translating Save does not
            /// change the text of any entry in the group.
            /// </summary>
            public static TranslatorValueWrapper Save
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Save, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Save_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper SaveAndBack
            {
                get
                {
                    // SaveAndBack is keyed only by _SaveAndBack and is not built from the Save
                    // wrapper. Its default text comes entirely from _SaveAndBack_DefaultValue.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _SaveAndBack, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_SaveAndBack_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper SaveAsNew
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _SaveAsNew, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_SaveAsNew_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper SaveAsPDF
            {
                get
                {
                    // The member names _SaveAsPDF and _SaveAsPDF_DefaultValue must match this
                    // casing exactly, because C# identifiers are case-sensitive.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _SaveAsPDF, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_SaveAsPDF_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper SaveSearch
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _SaveSearch, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_SaveSearch_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper SaveTemplate
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _SaveTemplate, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_SaveTemplate_DefaultValue) };
                    return valueWrapper;
                }
            }            
            /// <summary>
            /// The property is named Scope, but that name has no effect on its ScopeCode, which is
            /// still SentenceTypeDataContract.ErrorMessage like every other entry.
            /// </summary>
            public static TranslatorValueWrapper Scope
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Scope, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Scope_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Score
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Score, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Score_DefaultValue) };
                    return valueWrapper;
                }
            }            
            /// <summary>
            /// Scores is built independently of Score. Its ScreenCode is _Scores, so the two keys
            /// never collide, even when the default texts are similar.
            /// </summary>
            public static TranslatorValueWrapper Scores
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Scores, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Scores_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper SearchResult
            {
                get
                {
                    // SearchResult, SearchResults and SearchResultsFor are three separate keys. A
                    // translation stored under one of them does not fill in the other two.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _SearchResult, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_SearchResult_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper SearchResults
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _SearchResults, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_SearchResults_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper SearchResultsFor
            {
                get
                {
                    // The SearchResultsFor getter takes no input and only supplies the fixed label
                    // text. Any search term shown next to it has to be combined by the caller.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _SearchResultsFor, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_SearchResultsFor_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Section
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Section, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Section_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper SeeMore
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _SeeMore, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_SeeMore_DefaultValue) };
                    return valueWrapper;
                }
            }            
            /// <summary>
            /// SeeMore2 is keyed by _SeeMore2, not by _SeeMore. Reading SeeMore and SeeMore2 gives
            /// wrappers with different ScreenCode values, even if their default texts happen to be
            /// equal.
            /// </summary>
            public static TranslatorValueWrapper SeeMore2
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _SeeMore2, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_SeeMore2_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Select
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Select, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Select_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Send
            {
                get
                {
                    // Send builds its wrapper from _Send and _Send_DefaultValue. Like the other
                    // getters, it has no parameters and performs no lookup of its own.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Send, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Send_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Sentence
            {
                get
                {
                    // The word Sentence in this property's name is unrelated to
                    // SentenceTypeDataContract. The scope assigned here is the same ErrorMessage
                    // value used everywhere else in this class.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Sentence, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Sentence_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper SerialNumber
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _SerialNumber, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_SerialNumber_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Settings
            {
                get
                {
                    // Settings follows the same pattern: the constructor runs, then the three
                    // properties are assigned, and the result is returned without a null check or
                    // a fallback path.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Settings, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Settings_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Sign
            {
                get
                {
                    // Sign, SignAndUpload, Signature and SignatureData each read their own
                    // underscore key. Changing the default text of Sign has no effect on the
                    // combined SignAndUpload label.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Sign, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Sign_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper SignAndUpload
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _SignAndUpload, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_SignAndUpload_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Signature
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Signature, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Signature_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper SignatureData
            {
                get
                {
                    // SignatureData wraps _SignatureData_DefaultValue in a new StringValueWrapper
                    // on every get, so two wrappers read one after another do not share a
                    // DefaultValue instance.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _SignatureData, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_SignatureData_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Sort
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Sort, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Sort_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper State
            {
                get
                {
                    // State and Status are separate entries keyed by _State and _Status. Code that
                    // renders one of them does not receive the other's text.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _State, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_State_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Status
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Status, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Status_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper StreetAddress
            {
                get
                {
                    // StreetAddress is keyed by _StreetAddress. Like every other getter, it builds
                    // its wrapper only from members of the enclosing partial classes and the
                    // SentenceTypeDataContract value.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _StreetAddress, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_StreetAddress_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Submit
            {
                get
                {
                    // Submit runs no logic beyond building the wrapper, so concurrent reads from
                    // several requests each get their own instance and never write to any shared
                    // object.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Submit, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Submit_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper TAG
            {
                get
                {
                    // The key member is _TAG with this exact casing. A member spelled _Tag would
                    // be a different identifier, and this getter would not read it.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _TAG, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_TAG_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper TAXNumber
            {
                get
                {
                    // TAXNumber keeps the same casing in its key and default-text members,
                    // _TAXNumber and _TAXNumber_DefaultValue.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _TAXNumber, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_TAXNumber_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Template
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Template, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Template_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Time
            {
                get
                {
                    // Time, Timestamp and TimeUnit have three distinct keys. A translation for
                    // Time does not fill in either of the longer entries.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Time, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Time_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Timestamp
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Timestamp, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Timestamp_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper TimeUnit
            {
                get
                {
                    // TimeUnit is built exactly like Time, so adding a new time-related label only
                    // requires another property of this shape with its own key and default-text
                    // members.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _TimeUnit, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_TimeUnit_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Title
            {
                get
                {
                    // Title produces a wrapper with ScreenCode _Title, ScopeCode ErrorMessage and
                    // a StringValueWrapper holding _Title_DefaultValue, the same three values on
                    // every read.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Title, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Title_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Tools
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Tools, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Tools_DefaultValue) };
                    return valueWrapper;
                }
            }            
            /// <summary>
            /// Inside Actions, the simple name Type binds to this property. Any code added to this
            /// class that needs System.Type has to write the type name fully qualified.
            /// </summary>
            public static TranslatorValueWrapper Type
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Type, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Type_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Undo
            {
                get
                {
                    // Undo, Update and UpdateAndBack below each read their own key. UpdateAndBack
                    // does not reuse the Update wrapper or its default text.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Undo, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Undo_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Update
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Update, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Update_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper UpdateAndBack
            {
                get
                {
                    // UpdateAndBack rebuilds both objects on each get. A page that shows it in a
                    // header and a footer creates two independent wrappers.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _UpdateAndBack, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_UpdateAndBack_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Upgrade
            {
                get
                {
                    // Upgrade and Upload are distinct keys, _Upgrade and _Upload, despite the
                    // shared prefix. Their default texts also come from separate members.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Upgrade, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Upgrade_DefaultValue) };
                    return valueWrapper;
                }
            }            
            public static TranslatorValueWrapper Upload
            {
                get
                {
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _Upload, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_Upload_DefaultValue) };
                    return valueWrapper;
                }
            }            
            /// <summary>
            /// UserLogin is the last entry in this alphabetical run. A new entry should copy the
            /// same three-field initializer, because leaving out DefaultValue would leave it at
            /// whatever value the constructor sets.
            /// </summary>
            public static TranslatorValueWrapper UserLogin
            {
                get
                {
                    // As in every getter above, ScopeCode is SentenceTypeDataContract.ErrorMessage
                    // and the default text is wrapped in a newly created StringValueWrapper.
                    TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper { ScreenCode = _UserLogin, ScopeCode = SentenceTypeDataContract.ErrorMessage, DefaultValue = new StringValueWrapper(_UserLogin_DefaultValue) };
                    return valueWrapper;
                }
            }            
        }
        #endregion
    }
}
