/*
 * Defines translatable text entries for business-card labels and shared MVC page messages. Each
 * entry is a pair of private static strings: a dotted key and an English default. Static
 * properties expose the entries. Each property getter builds a new TranslatorValueWrapper on every
 * read, with ScreenCode set to the key, ScopeCode set to SentenceTypeDataContract.Excel and
 * DefaultValue set to the default text wrapped in a StringValueWrapper. The strings are the only
 * shared state, and nothing has to be called first: a caller reads a property and passes the
 * resulting wrapper on.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static partial class CommonLibrarySentences
    {
        public static partial class BusinessCardsMessages
        {
            /// <summary>
            /// Key for the user display-name label. The key text is used exactly as written, so the
            /// lower-case "Businesscards" segment is part of the key, and renaming this field does
            /// not change it.
            /// </summary>
            private static string _UserBusinessCardFullDisplayName = "CommonLibrary.Businesscards.BusinessCardsMessages.UserBusinessCardFullDisplayName";
            /// <summary>
            /// Composite-format default with one slot, so a caller formatting it needs one
            /// argument. For example, string.Format with "X" produces "Display Name: X". A
            /// translation that drops the {0} would lose the inserted name.
            /// </summary>
            private static string _UserBusinessCardFullDisplayName_DefaultValue = "Display Name: {0}";

            /// <summary>
            /// Key for the universal-subscription supplier notice on a company card. It follows the
            /// same "CommonLibrary.Businesscards.BusinessCardsMessages." prefix as every other key
            /// in this class.
            /// </summary>
            private static string _CompanyBusinessCardUniversalSubscriptionSupplier = "CommonLibrary.Businesscards.BusinessCardsMessages.CompanyBusinessCardUniversalSubscriptionSupplier";
            /// <summary>
            /// Full sentence used as-is with no placeholder, so no formatting arguments are
            /// expected.
            /// </summary>
            private static string _CompanyBusinessCardUniversalSubscriptionSupplier_DefaultValue = "This company has an active subscription of universal supplier services";

            /// <summary>
            /// Key for the premium-subscription supplier notice. Its text differs from the
            /// universal one only in the last segment, so it must stay distinct to avoid two
            /// entries resolving to one text.
            /// </summary>
            private static string _CompanyBusinessCardPremiumSubscriptionSupplier = "CommonLibrary.Businesscards.BusinessCardsMessages.CompanyBusinessCardPremiumSubscriptionSupplier";
            /// <summary>
            /// Default sentence for the premium case, worded in parallel with the universal one
            /// above.
            /// </summary>
            private static string _CompanyBusinessCardPremiumSubscriptionSupplier_DefaultValue = "This company has an active subscription of premium supplier services";

            /// <summary>
            /// Key for the label shown for a disqualified supplier.
            /// </summary>
            private static string _DisqualifiedSupplier = "CommonLibrary.Businesscards.BusinessCardsMessages.DisqualifiedSupplier";
            /// <summary>
            /// Default label text. The key's last segment and the default wording differ, so
            /// searching by the visible English text will not find this key.
            /// </summary>
            private static string _DisqualifiedSupplier_DefaultValue = "Supplier Inability";

            /// <summary>
            /// Key for the label that heads the disqualification reason.
            /// </summary>
            private static string _DisqualifiedSupplierReason = "CommonLibrary.Businesscards.BusinessCardsMessages.DisqualifiedSupplierReason";
            /// <summary>
            /// Single-word default with no trailing colon or space, unlike the contact labels
            /// below.
            /// </summary>
            private static string _DisqualifiedSupplierReason_DefaultValue = "Reason";

            /// <summary>
            /// Key for the e-mail label on a card.
            /// </summary>
            private static string _Email = "CommonLibrary.Businesscards.BusinessCardsMessages.Email";
            /// <summary>
            /// Ends with a colon and a space so a value can be appended directly: "E-mail: " +
            /// "a@b" gives "E-mail: a@b". Trimming the space would run the label into the value.
            /// </summary>
            private static string _Email_DefaultValue = "E-mail: ";

            /// <summary>
            /// Key for the text shown when a membership request was rejected.
            /// </summary>
            private static string _MembershipStatusRejected = "CommonLibrary.Businesscards.BusinessCardsMessages.MembershipStatusRejected";
            private static string _MembershipStatusRejected_DefaultValue = "Membership Rejected";

            /// <summary>
            /// Key for the membership state where no request exists yet.
            /// </summary>
            private static string _MembershipStatusNone = "CommonLibrary.Businesscards.BusinessCardsMessages.MembershipStatusNone";
            /// <summary>
            /// The default for the "None" state is an action phrase rather than a status.
            /// Translators see only this text, so the key name is the clue to its meaning.
            /// </summary>
            private static string _MembershipStatusNone_DefaultValue = "Request Membership";

            /// <summary>
            /// Key for the state where the current user already belongs to the company.
            /// </summary>
            private static string _MembershipStatusMember = "CommonLibrary.Businesscards.BusinessCardsMessages.MembershipStatusMember";
            private static string _MembershipStatusMember_DefaultValue = "You are a member of this company";

            /// <summary>
            /// Key for the state where a membership request awaits a decision.
            /// </summary>
            private static string _MembershipStatusPending = "CommonLibrary.Businesscards.BusinessCardsMessages.MembershipStatusPending";
            /// <summary>
            /// Short status default. Together, the four membership keys give one text per state:
            /// rejected, none, member and pending.
            /// </summary>
            private static string _MembershipStatusPending_DefaultValue = "Waiting Approval";

            /// <summary>
            /// Key for the SMS contact label.
            /// </summary>
            private static string _SMS = "CommonLibrary.Businesscards.BusinessCardsMessages.SMS";
            /// <summary>
            /// Same label-plus-trailing-space pattern as the e-mail default, so the number can be
            /// concatenated straight after it.
            /// </summary>
            private static string _SMS_DefaultValue = "SMS: ";

            /// <summary>
            /// Key for the fax contact label. It is exposed through the Fax property below.
            /// </summary>
            private static string _Fax = "CommonLibrary.Businesscards.BusinessCardsMessages.Fax";
            /// <summary>
            /// The "Fax: " default keeps the trailing space so "Fax: " + "123" reads "Fax: 123".
            /// </summary>
            private static string _Fax_DefaultValue = "Fax: ";

            /// <summary>
            /// Key for the DUNS label, exposed through the DUNS property.
            /// </summary>
            private static string _DUNS = "CommonLibrary.Businesscards.BusinessCardsMessages.DUNS";
            /// <summary>
            /// The default text reads "NU: ", not the member's name. Changing the property name or
            /// this default leaves the other untouched.
            /// </summary>
            private static string _DUNS_DefaultValue = "NU: ";

            /// <summary>
            /// Key for the fiscal identifier label, exposed through FiscalId.
            /// </summary>
            private static string _FiscalId = "CommonLibrary.Businesscards.BusinessCardsMessages.FiscalId";
            /// <summary>
            /// Ends with ": " like the other contact labels so an identifier can follow directly.
            /// </summary>
            private static string _FiscalId_DefaultValue = "Fiscal Id: ";

            /// <summary>
            /// Key for the message shown instead of a rating when it cannot be displayed.
            /// </summary>
            private static string _RatingMeterDisabled = "CommonLibrary.Businesscards.BusinessCardsMessages.RatingMeterDisabled";
            /// <summary>
            /// Full-sentence default with no placeholder. It is exposed through
            /// RatingMeterDisabled.
            /// </summary>
            private static string _RatingMeterDisabled_DefaultValue = "Insufficient data to display a ranking for this entity";

            /// <summary>
            /// Builds the fax label entry from _Fax and _Fax_DefaultValue. Nothing is cached, so
            /// every read returns a separate wrapper, and a caller changing one wrapper does not
            /// affect the next read.
            /// </summary>
            public static TranslatorValueWrapper Fax
            {
                // Both static fields are read at call time, so any later reassignment of them
                // shows up on the next read.
                get
                {
                    // ScopeCode is SentenceTypeDataContract.Excel here, as in every property in
                    // this document, even for on-screen labels. Give any new property the same
                    // scope unless the consuming code expects otherwise.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Fax,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_Fax_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Same construction as Fax, pairing the DUNS key with its "NU: " default.
            /// </summary>
            public static TranslatorValueWrapper DUNS
            {
                get
                {
                    // DefaultValue is wrapped in a StringValueWrapper, not assigned as a plain
                    // string, matching the pattern every property here uses.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DUNS,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_DUNS_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Returns the fiscal identifier label entry built from _FiscalId and its default.
            /// </summary>
            public static TranslatorValueWrapper FiscalId
            {
                get
                {
                    // The three members of the wrapper are set in an object initializer, so they
                    // are assigned right after the parameterless constructor runs, before the
                    // wrapper is returned.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FiscalId,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_FiscalId_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Returns the entry for the rating-unavailable sentence. The default is a whole
            /// sentence rather than a prefix, so callers should not append a value to it.
            /// </summary>
            public static TranslatorValueWrapper RatingMeterDisabled
            {
                get
                {
                    // Same Excel scope and wrapping as the contact labels, although this text is
                    // not a label.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RatingMeterDisabled,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_RatingMeterDisabled_DefaultValue)
                    };
                }
            }

        }
        public static partial class CommonMessages
        {
            /// <summary>
            /// English default for the graph element's filters label, read by
            /// MVCViewGraphElementFiltersText.
            /// </summary>
            private static string _MVCViewGraphElementFiltersText_DefaultValue = "Filters";


            /// <summary>
            /// Default for the graph element's reports label, read by
            /// MVCViewGraphElementReportsText.
            /// </summary>
            private static string _MVCViewGraphElementReportsText_DefaultValue = "Reports";





            /// <summary>
            /// Default for the graph refresh label, read by MVCViewGraphElementRefreshText.
            /// </summary>
            private static string _MVCViewGraphElementRefreshText_DefaultValue = "Refresh";








            /// <summary>
            /// Upper-case default. The casing is part of the text returned, so a lower-case
            /// rendering would need a different default or a translation.
            /// </summary>
            private static string _MVCControllerBaseGOText_DefaultValue = "GO";




            /// <summary>
            /// Default for the summary widget's show label. It pairs with the hide label below, so
            /// edit both together to keep the two states consistent.
            /// </summary>
            private static string _MVCViewSummaryWidgetShowText_DefaultValue = "Show";

            /// <summary>
            /// Hide counterpart of the show default above, read by MVCViewSummaryWidgetHideText.
            /// </summary>
            private static string _MVCViewSummaryWidgetHideText_DefaultValue = "Hide";









            /// <summary>
            /// Complete sentence including its final period, so callers should not add their own
            /// punctuation after it.
            /// </summary>
            private static string _ErrorPageErrorHasOccurred_DefaultValue = "An error has occurred.";





            /// <summary>
            /// The default marks its slot with the token ":ModelName" rather than a
            /// composite-format index. It is filled by replacing that text, not by string.Format,
            /// so translations must keep the token spelled exactly.
            /// </summary>
            /// <summary>
            /// Passing this default to string.Format leaves ":ModelName" untouched, since it has no
            /// braces.
            /// </summary>







            private static string _MVCViewCountdownDaysText_DefaultValue = "days";





            /// <summary>
            /// Returns the filters label entry, combining _MVCViewGraphElementFiltersText with the
            /// "Filters" default from this class.
            /// </summary>
            public static TranslatorValueWrapper MVCViewGraphElementFiltersText
            {
                get
                {
                    // A new wrapper is built on every read. Code that compares two reads by
                    // reference will see two different objects.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewGraphElementFiltersText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewGraphElementFiltersText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Builds the graph element's go-button entry from its key and default fields, using
            /// the same shape as the filters entry.
            /// </summary>
            public static TranslatorValueWrapper MVCViewGraphElementGoText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewGraphElementGoText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewGraphElementGoText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Returns the reports label entry, with "Reports" as its fallback text.
            /// </summary>
            public static TranslatorValueWrapper MVCViewGraphElementReportsText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewGraphElementReportsText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewGraphElementReportsText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Entry for the graph element's report-selection prompt, built from its key and
            /// default fields.
            /// </summary>
            public static TranslatorValueWrapper MVCViewGraphElementSelectReportText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewGraphElementSelectReportText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewGraphElementSelectReportText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Entry for the graph element's export label. The two export-series properties below
            /// are separate entries with their own keys.
            /// </summary>
            public static TranslatorValueWrapper MVCViewGraphElementExportText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewGraphElementExportText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewGraphElementExportText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Entry for exporting a series to Excel. The Excel scope code here is shared with
            /// every other entry and is not tied to this export target.
            /// </summary>
            public static TranslatorValueWrapper MVCViewGraphElementExportSeriesExcelText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewGraphElementExportSeriesExcelText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewGraphElementExportSeriesExcelText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Entry for exporting a series to PDF, built in the same way as the Excel export
            /// entry.
            /// </summary>
            public static TranslatorValueWrapper MVCViewGraphElementExportSeriesPdfText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewGraphElementExportSeriesPdfText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewGraphElementExportSeriesPdfText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Returns the refresh label entry, falling back to "Refresh".
            /// </summary>
            public static TranslatorValueWrapper MVCViewGraphElementRefreshText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewGraphElementRefreshText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewGraphElementRefreshText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the date validation message on the reporting parameters print editor.
            /// </summary>
            public static TranslatorValueWrapper ReportingParametersEditPrintDateValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReportingParametersEditPrintDateValidation,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ReportingParametersEditPrintDateValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the print type selection prompt on the same reporting parameters editor.
            /// </summary>
            public static TranslatorValueWrapper ReportingParametersEditPrintTypeSelection
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReportingParametersEditPrintTypeSelection,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ReportingParametersEditPrintTypeSelection_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Footer widget build label entry, built from its key and default fields.
            /// </summary>
            public static TranslatorValueWrapper MVCViewFooterWidgetBuildText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewFooterWidgetBuildText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewFooterWidgetBuildText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Footer widget revision label entry, paired with the build label above.
            /// </summary>
            public static TranslatorValueWrapper MVCViewFooterWidgetSVNRevText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewFooterWidgetSVNRevText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewFooterWidgetSVNRevText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Text shown for a true value in a boolean box. It pairs with BooleanBoxFalseText, and
            /// each has its own key.
            /// </summary>
            public static TranslatorValueWrapper BooleanBoxTrueText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BooleanBoxTrueText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_BooleanBoxTrueText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Text for the false value of the boolean box, built in the same way as the true text.
            /// </summary>
            public static TranslatorValueWrapper BooleanBoxFalseText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BooleanBoxFalseText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_BooleanBoxFalseText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Controller base cache label entry.
            /// </summary>
            public static TranslatorValueWrapper MVCControllerBaseCacheText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCControllerBaseCacheText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCControllerBaseCacheText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Controller base go label, falling back to the upper-case "GO" default declared
            /// above. It has its own key, separate from the graph element's go text.
            /// </summary>
            public static TranslatorValueWrapper MVCControllerBaseGOText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCControllerBaseGOText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCControllerBaseGOText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Controller base log-out label entry.
            /// </summary>
            public static TranslatorValueWrapper MVCControllerBaseLogOutText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCControllerBaseLogOutText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCControllerBaseLogOutText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Controller base page identifier label entry.
            /// </summary>
            public static TranslatorValueWrapper MVCControllerBasePageIdText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCControllerBasePageIdText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCControllerBasePageIdText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Controller base video help button label entry.
            /// </summary>
            public static TranslatorValueWrapper MVCControllerBaseVideoHelpBtnText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCControllerBaseVideoHelpBtnText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCControllerBaseVideoHelpBtnText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Summary widget show label, returning the "Show" default when no other text is
            /// supplied.
            /// </summary>
            public static TranslatorValueWrapper MVCViewSummaryWidgetShowText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewSummaryWidgetShowText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewSummaryWidgetShowText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Summary widget hide label, returning the "Hide" default.
            /// </summary>
            public static TranslatorValueWrapper MVCViewSummaryWidgetHideText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewSummaryWidgetHideText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewSummaryWidgetHideText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Summary widget see-more label entry.
            /// </summary>
            public static TranslatorValueWrapper MVCViewSummaryWidgetSeeMoreText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewSummaryWidgetSeeMoreText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewSummaryWidgetSeeMoreText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the authentication error code text on the error page.
            /// </summary>
            public static TranslatorValueWrapper ErrorPageErrorCodeAuthError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorPageErrorCodeAuthError,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorPageErrorCodeAuthError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the unauthorized access error message. It has no ErrorPage prefix, unlike
            /// its neighbours, but is built the same way.
            /// </summary>
            public static TranslatorValueWrapper ErrorUnauthorizedAccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorUnauthorizedAccess,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorUnauthorizedAccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the error page's error details message.
            /// </summary>
            public static TranslatorValueWrapper ErrorPageMessageErrorDetails
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorPageMessageErrorDetails,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorPageMessageErrorDetails_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the error page text tied to error code REQVAL01. The code appears only in
            /// the member and field names.
            /// </summary>
            public static TranslatorValueWrapper ErrorPageErrorCodeREQVAL01
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorPageErrorCodeREQVAL01,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorPageErrorCodeREQVAL01_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the error page's resource-not-found message.
            /// </summary>
            public static TranslatorValueWrapper ErrorPageResourceNotFoundError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorPageResourceNotFoundError,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorPageResourceNotFoundError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the error page's general error code text.
            /// </summary>
            public static TranslatorValueWrapper ErrorPageErrorCodeGeneral
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorPageErrorCodeGeneral,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorPageErrorCodeGeneral_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the error page message about an object that was not found.
            /// </summary>
            public static TranslatorValueWrapper ErrorPageObjectNotFoundException
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorPageObjectNotFoundException,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorPageObjectNotFoundException_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the error page's generic error sentence, falling back to "An error has
            /// occurred."
            /// </summary>
            public static TranslatorValueWrapper ErrorPageErrorHasOccurred
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorPageErrorHasOccurred,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorPageErrorHasOccurred_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the error page's error details text. It has a separate key from
            /// ErrorPageMessageErrorDetails above, so the two can be translated differently.
            /// </summary>
            public static TranslatorValueWrapper ErrorPageErrorDetails
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorPageErrorDetails,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorPageErrorDetails_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the error page's send-report text.
            /// </summary>
            public static TranslatorValueWrapper ErrorPageErrorSendReport
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorPageErrorSendReport,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorPageErrorSendReport_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Error text for a procedure team that has no documents. It has its own key, distinct
            /// from the warning entry that follows.
            /// </summary>
            public static TranslatorValueWrapper ErrorProcedureTeamWithoutDocumentsException
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorProcedureTeamWithoutDocumentsException,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorProcedureTeamWithoutDocumentsException_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Warning text for the same no-documents situation. Because the keys differ, the
            /// warning and the error can carry different wording.
            /// </summary>
            public static TranslatorValueWrapper WarningProcedureTeamWithoutDocuments
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _WarningProcedureTeamWithoutDocuments,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_WarningProcedureTeamWithoutDocuments_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the model-not-found message. Its default is read from
            /// _ModelNotFoundException_DefaultValue and wrapped like every other default.
            /// </summary>
            public static TranslatorValueWrapper ModelNotFoundException
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ModelNotFoundException,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ModelNotFoundException_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the login GUID not found message.
            /// </summary>
            public static TranslatorValueWrapper LoginGUIDNotFoundException
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _LoginGUIDNotFoundException,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_LoginGUIDNotFoundException_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the data sheet saving error message.
            /// </summary>
            public static TranslatorValueWrapper DataSheetSavingException
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DataSheetSavingException,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_DataSheetSavingException_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the message shown when registration on the portal cannot be completed.
            /// </summary>
            public static TranslatorValueWrapper ErrorImpossibleToRegisterOnPortal
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorImpossibleToRegisterOnPortal,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorImpossibleToRegisterOnPortal_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the message shown when a search cannot be performed.
            /// </summary>
            public static TranslatorValueWrapper ErrorImpossibleToPerformSearch
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorImpossibleToPerformSearch,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorImpossibleToPerformSearch_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the company-not-found error message.
            /// </summary>
            public static TranslatorValueWrapper ErrorCompanyNotFound
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorCompanyNotFound,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ErrorCompanyNotFound_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entry for the message shown when a content item code is already in use.
            /// </summary>
            public static TranslatorValueWrapper ContentItemCodeAlreadyExists
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContentItemCodeAlreadyExists,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_ContentItemCodeAlreadyExists_DefaultValue)
                    };
                }
            }

            #region MVCViewCountdownWidget
            /// <summary>
            /// Countdown widget days label, falling back to the lower-case "days" default declared
            /// above.
            /// </summary>
            public static TranslatorValueWrapper MVCViewCountdownDaysText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewCountdownDaysText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewCountdownDaysText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Countdown hours label, built in the same way as the days label.
            /// </summary>
            public static TranslatorValueWrapper MVCViewCountdownHoursText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewCountdownHoursText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewCountdownHoursText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Countdown minutes label entry.
            /// </summary>
            public static TranslatorValueWrapper MVCViewCountdownMinutesText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewCountdownMinutesText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewCountdownMinutesText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Countdown seconds label. The four countdown entries share this construction and
            /// differ only in the key and default fields they read.
            /// </summary>
            public static TranslatorValueWrapper MVCViewCountdownSecondsText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MVCViewCountdownSecondsText,
                        ScopeCode = SentenceTypeDataContract.Excel,
                        DefaultValue = new MvcLib.Expressions.StringValueWrapper(_MVCViewCountdownSecondsText_DefaultValue)
                    };
                }
            }
            #endregion
        }
    }
}
