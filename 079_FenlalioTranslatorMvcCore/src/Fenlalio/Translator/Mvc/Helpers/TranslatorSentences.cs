/*
 * Supplies translatable interface sentences as ready-made descriptors, grouped into nested static
 * classes for payment method messages, data sheet question counters and action labels. Each
 * property getter builds a new TranslatorValueWrapper that pairs a dotted screen-code key with the
 * TranslatorSentence scope and a StringValueWrapper holding default text. Keys and default texts
 * come from private static string fields, read on every call. No other state is shared between
 * properties. Getters can be used in any order, since C# runs static field initializers before a
 * static field is first read, even when the fields are declared below the getters.
 */
namespace Fenlalio.Translator.Mvc.Helpers
{
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

    public static partial class TranslatorSentences
    {
        #region PaymentGatewayMessages

        /// <summary>
        /// Groups descriptors for payment method messages; every key here is
        /// "Translator.Core.PaymentGatewayMessages." followed by the property's own name, so the
        /// Cash property maps to "Translator.Core.PaymentGatewayMessages.Cash".
        /// </summary>
        public static class PaymentGatewayMessages
        {
            /// <summary>
            /// Builds a new wrapper on every read instead of caching one, so a caller that
            /// reassigns ScreenCode or DefaultValue on the object it received leaves the next read
            /// of BankTransfer unchanged.
            /// </summary>
            public static TranslatorValueWrapper BankTransfer
            {
                get
                {
                    // Traced through the fields, this yields ScreenCode
                    // "Translator.Core.PaymentGatewayMessages.BankTransfer", scope
                    // TranslatorSentence and a default of "BankTransfer Message"; the property
                    // name, key suffix and default prefix all match.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BankTransfer,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_BankTransfer_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reading Cash twice produces two separate wrappers carrying the same key
            /// "Translator.Core.PaymentGatewayMessages.Cash" and the same default "Cash Message",
            /// so callers that need to match entries should compare their contents rather than
            /// their identity.
            /// </summary>
            public static TranslatorValueWrapper Cash
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Cash,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Cash_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The default text "CreditCards Message" keeps the joined property name without a
            /// space, unlike FreePurchase below, whose default "Free Purchase Message" splits the
            /// words.
            /// </summary>
            public static TranslatorValueWrapper CreditCards
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditCards,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_CreditCards_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Resolves to key "Translator.Core.PaymentGatewayMessages.MB" with default "MB
            /// Message", built exactly like the other payment entries.
            /// </summary>
            public static TranslatorValueWrapper MB
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MB,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_MB_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Resolves to key "Translator.Core.PaymentGatewayMessages.PayPal" with default "PayPal
            /// Message"; the scope is the same TranslatorSentence value used by every property in
            /// this file.
            /// </summary>
            public static TranslatorValueWrapper PayPal
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PayPal,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_PayPal_DefaultValue)
                    };
                }
            }

        /// <summary>
        /// Despite its shallower indentation, this property sits inside PaymentGatewayMessages by
        /// brace nesting, so callers reach it as PaymentGatewayMessages.FreePurchase, and its
        /// fields at the end of the class are private to that nested class.
        /// </summary>
        public static TranslatorValueWrapper FreePurchase
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _FreePurchase,
                    ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                    DefaultValue = new StringValueWrapper(_FreePurchase_DefaultValue)
                };
            }
        }

        /// <summary>
        /// These fields are static but not readonly, and each getter reads them afresh on every
        /// call, so any assignment to one inside this class would change what every later read of
        /// the matching property returns.
        /// </summary>
        private static string _BankTransfer = "Translator.Core.PaymentGatewayMessages.BankTransfer";
            /// <summary>
            /// Each key field X has a companion X_DefaultValue field. A new entry needs both fields
            /// plus a getter that references them, and the key should follow the
            /// "Translator.Core.PaymentGatewayMessages.Name" pattern used throughout this class.
            /// </summary>
            private static string _BankTransfer_DefaultValue = "BankTransfer Message";

            /// <summary>
            /// Key and default behind the Cash property; changing the key string changes the
            /// ScreenCode every Cash wrapper carries from then on.
            /// </summary>
            private static string _Cash = "Translator.Core.PaymentGatewayMessages.Cash";
            private static string _Cash_DefaultValue = "Cash Message";

            /// <summary>
            /// Key and default behind CreditCards; the key's last segment must stay in step with
            /// the property name if the naming pattern is to hold.
            /// </summary>
            private static string _CreditCards = "Translator.Core.PaymentGatewayMessages.CreditCards";
            private static string _CreditCards_DefaultValue = "CreditCards Message";

            /// <summary>
            /// Key and default behind MB, kept as the same short form in both strings.
            /// </summary>
            private static string _MB = "Translator.Core.PaymentGatewayMessages.MB";
            private static string _MB_DefaultValue = "MB Message";

            /// <summary>
            /// Key and default behind PayPal.
            /// </summary>
            private static string _PayPal = "Translator.Core.PaymentGatewayMessages.PayPal";
            private static string _PayPal_DefaultValue = "PayPal Message";

        /// <summary>
        /// Key and default behind FreePurchase; the key keeps the joined name while the default
        /// text uses separate words.
        /// </summary>
        private static string _FreePurchase = "Translator.Core.PaymentGatewayMessages.FreePurchase";
        private static string _FreePurchase_DefaultValue = "Free Purchase Message";
    }

        #endregion PaymentGatewayMessages

        #region DataSheet

        /// <summary>
        /// Groups descriptors for question status counts on a data sheet; every key here is
        /// "Translator.Core.DataSheet." plus the property name, and all use the TranslatorSentence
        /// scope.
        /// </summary>
        public static class DataSheet
        {
            /// <summary>
            /// Resolves to key "Translator.Core.DataSheet.TotalQuestions" with default "Total
            /// Questions"; like every getter here, each read returns a newly built wrapper.
            /// </summary>
            public static TranslatorValueWrapper TotalQuestions
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TotalQuestions,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_TotalQuestions_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// ReadyToSubmitQuestions and ReadyToSendQuestions below are separate keys with
            /// separate defaults, "Ready To Submit" and "Ready To Send", so each can carry its own
            /// text and neither stands in for the other.
            /// </summary>
            public static TranslatorValueWrapper ReadyToSubmitQuestions
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReadyToSubmitQuestions,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_ReadyToSubmitQuestions_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The key keeps the "Questions" suffix, "Translator.Core.DataSheet.FinishedQuestions",
            /// while the default text is the single word "Finished".
            /// </summary>
            public static TranslatorValueWrapper FinishedQuestions
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FinishedQuestions,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_FinishedQuestions_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Resolves to key "Translator.Core.DataSheet.ReadyToSendQuestions" with default "Ready
            /// To Send"; the key differs from ReadyToSubmitQuestions only in its middle word.
            /// </summary>
            public static TranslatorValueWrapper ReadyToSendQuestions
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReadyToSendQuestions,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_ReadyToSendQuestions_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Resolves to key "Translator.Core.DataSheet.IncompleteQuestions" with default
            /// "Incomplete", again dropping the suffix in the default text.
            /// </summary>
            public static TranslatorValueWrapper IncompleteQuestions
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _IncompleteQuestions,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_IncompleteQuestions_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// DataSheet's fields follow the same pairing as the payment fields: a key field and a
            /// matching _DefaultValue field per property, private to this nested class and read on
            /// each getter call.
            /// </summary>
            private static string _TotalQuestions = "Translator.Core.DataSheet.TotalQuestions";
            private static string _TotalQuestions_DefaultValue = "Total Questions";

            /// <summary>
            /// Key and default behind ReadyToSubmitQuestions.
            /// </summary>
            private static string _ReadyToSubmitQuestions = "Translator.Core.DataSheet.ReadyToSubmitQuestions";
            private static string _ReadyToSubmitQuestions_DefaultValue = "Ready To Submit";

            /// <summary>
            /// Key and default behind FinishedQuestions.
            /// </summary>
            private static string _FinishedQuestions = "Translator.Core.DataSheet.FinishedQuestions";
            private static string _FinishedQuestions_DefaultValue = "Finished";

            /// <summary>
            /// Key and default behind ReadyToSendQuestions.
            /// </summary>
            private static string _ReadyToSendQuestions = "Translator.Core.DataSheet.ReadyToSendQuestions";
            private static string _ReadyToSendQuestions_DefaultValue = "Ready To Send";

            /// <summary>
            /// Key and default behind IncompleteQuestions, the last DataSheet entry.
            /// </summary>
            private static string _IncompleteQuestions = "Translator.Core.DataSheet.IncompleteQuestions";
            private static string _IncompleteQuestions_DefaultValue = "Incomplete";
        }

        #endregion DataSheet

        #region Actions

        public static partial class Actions
        {
            /// <summary>
            /// Action labels use the same construction: the getter reads the _Accept key and the
            /// _Accept_DefaultValue text and wraps them with the TranslatorSentence scope in a new
            /// TranslatorValueWrapper.
            /// </summary>
            public static TranslatorValueWrapper Accept
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Accept,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Accept_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Activate, ActivateSmall and Activated each read their own key and default fields, so
            /// the three variants yield separate wrappers that can differ in text.
            /// </summary>
            public static TranslatorValueWrapper Activate
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Activate,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Activate_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _ActivateSmall and _ActivateSmall_DefaultValue; it shares no field with
            /// Activate, so editing one leaves the other's wrapper unchanged.
            /// </summary>
            public static TranslatorValueWrapper ActivateSmall
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ActivateSmall,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_ActivateSmall_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _Activated and its default, giving a descriptor separate from Activate.
            /// </summary>
            public static TranslatorValueWrapper Activated
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Activated,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Activated_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _Account and _Account_DefaultValue into a new wrapper on each access.
            /// </summary>
            public static TranslatorValueWrapper Account
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Account,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Account_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Add, AddAll and AddAndClose are three separate entries, each with its own key field,
            /// so their wrappers never share a ScreenCode unless their key strings are made equal.
            /// </summary>
            public static TranslatorValueWrapper Add
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Add,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Add_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _AddAll and its default.
            /// </summary>
            public static TranslatorValueWrapper AddAll
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddAll,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_AddAll_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _AddAndClose and its default.
            /// </summary>
            public static TranslatorValueWrapper AddAndClose
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddAndClose,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_AddAndClose_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _AddSubCriterion and _AddSubCriterion_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper AddSubCriterion
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddSubCriterion,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_AddSubCriterion_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _AdvancedSearch and its default; BackToSimpleSearch below is a separate entry
            /// with its own fields.
            /// </summary>
            public static TranslatorValueWrapper AdvancedSearch
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AdvancedSearch,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_AdvancedSearch_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _AddSection and its default.
            /// </summary>
            public static TranslatorValueWrapper AddSection
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddSection,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_AddSection_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _AddQuestion and its default.
            /// </summary>
            public static TranslatorValueWrapper AddQuestion
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddQuestion,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_AddQuestion_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _All and _All_DefaultValue; AllTheseWords further down is a separate entry and
            /// does not reuse these fields.
            /// </summary>
            public static TranslatorValueWrapper All
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _All,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_All_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _Standard and its default; the entry sits among the action labels but is built
            /// in the same way.
            /// </summary>
            public static TranslatorValueWrapper Standard
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Standard,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Standard_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _AllTheseWords and its default.
            /// </summary>
            public static TranslatorValueWrapper AllTheseWords
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AllTheseWords,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_AllTheseWords_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _Analyze and its default.
            /// </summary>
            public static TranslatorValueWrapper Analyze
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Analyze,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Analyze_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _AndAlsoHaveTheseFields and its default.
            /// </summary>
            public static TranslatorValueWrapper AndAlsoHaveTheseFields
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AndAlsoHaveTheseFields,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_AndAlsoHaveTheseFields_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _Answer and _Answer_DefaultValue; AssociatedQuestion below has its own pair of
            /// fields.
            /// </summary>
            public static TranslatorValueWrapper Answer
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Answer,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Answer_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _AssociatedQuestion and its default.
            /// </summary>
            public static TranslatorValueWrapper AssociatedQuestion
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AssociatedQuestion,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_AssociatedQuestion_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _Award and its default.
            /// </summary>
            public static TranslatorValueWrapper Award
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Award,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Award_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Back, BackTo and BackToSimpleSearch read three separate key fields, so each returns
            /// its own descriptor.
            /// </summary>
            public static TranslatorValueWrapper Back
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Back,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Back_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _BackTo and its default.
            /// </summary>
            public static TranslatorValueWrapper BackTo
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BackTo,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_BackTo_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _BackToSimpleSearch and its default.
            /// </summary>
            public static TranslatorValueWrapper BackToSimpleSearch
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BackToSimpleSearch,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_BackToSimpleSearch_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _BasicService and its default.
            /// </summary>
            public static TranslatorValueWrapper BasicService
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BasicService,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_BasicService_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _BestCase and its default.
            /// </summary>
            public static TranslatorValueWrapper BestCase
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BestCase,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_BestCase_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Bid and Bids read separate key fields, so the singular and plural forms get separate
            /// descriptors.
            /// </summary>
            public static TranslatorValueWrapper Bid
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Bid,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Bid_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _Bids and _Bids_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper Bids
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Bids,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Bids_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _Browse and its default.
            /// </summary>
            public static TranslatorValueWrapper Browse
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Browse,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Browse_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _BusinessProcess and its default.
            /// </summary>
            public static TranslatorValueWrapper BusinessProcess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BusinessProcess,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_BusinessProcess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// BuyerSideCommentLabel and BuyerSideExternalCommentLabel read separate fields, so
            /// both labels exist as separate entries.
            /// </summary>
            public static TranslatorValueWrapper BuyerSideCommentLabel
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BuyerSideCommentLabel,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_BuyerSideCommentLabel_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _BuyerSideExternalCommentLabel and its default.
            /// </summary>
            public static TranslatorValueWrapper BuyerSideExternalCommentLabel
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BuyerSideExternalCommentLabel,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_BuyerSideExternalCommentLabel_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _Cancel and its default, building a new wrapper on each access.
            /// </summary>
            public static TranslatorValueWrapper Cancel
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Cancel,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Cancel_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _CardType and its default.
            /// </summary>
            public static TranslatorValueWrapper CardType
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CardType,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_CardType_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _CAT and _CAT_DefaultValue and wraps them like every other action entry.
            /// </summary>
            public static TranslatorValueWrapper CAT
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CAT,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_CAT_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Categories and Category read separate fields, so the plural and singular forms get
            /// separate descriptors.
            /// </summary>
            public static TranslatorValueWrapper Categories
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Categories,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Categories_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _Category and its default.
            /// </summary>
            public static TranslatorValueWrapper Category
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Category,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Category_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _ChangePagingStyle and its default.
            /// </summary>
            public static TranslatorValueWrapper ChangePagingStyle
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChangePagingStyle,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_ChangePagingStyle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _Channel and _Channel_DefaultValue; like every getter in this file, it has no
            /// side effects and returns a wrapper scoped to TranslatorSentence.
            /// </summary>
            public static TranslatorValueWrapper Channel
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Channel,
                        ScopeCode = SentenceTypeDataContract.TranslatorSentence,
                        DefaultValue = new StringValueWrapper(_Channel_DefaultValue)
                    };
                }
            }
        }

        #endregion Actions
    }
}
