/*
 * Holds localizable interface sentences as pairs of static strings: a dotted lookup key and its
 * English default text. The QuickAccessAreas and Notifications properties turn each pair into a
 * TranslatorValueWrapper. Each one puts the key in ScreenCode, SentenceTypeDataContract.Screen in
 * ScopeCode, and the default text, wrapped in a StringValueWrapper, in DefaultValue, so a consumer
 * gets the key together with its fallback wording. The Widgets pairs are private and have no
 * accessors in this declaration, so only members of the partial Widgets class can reach them.
 * Several defaults contain HTML markup and composite-format placeholders that whoever formats them
 * must fill.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.Translator.Mvc.Helpers
{
    public static partial class TranslatorSentences
    {

        #region Widgets.ascx

        public static partial class Widgets
        {
            /// <summary>
            /// Each Widgets key is the prefix Translator.Core.Widgets followed by the member name.
            /// The field declared right after a key holds that key's English default. Both fields
            /// are private, so code outside the Widgets class, including the sibling classes below,
            /// cannot read them directly.
            /// </summary>
            private static string _AdminMode = "Translator.Core.Widgets.AdminMode";
            private static string _AdminMode_DefaultValue = "Admin Mode";


            private static string _BuyerHelp = "Translator.Core.Widgets.BuyerHelp";
            private static string _BuyerHelp_DefaultValue = "Buyer Help";


            private static string _Certifications = "Translator.Core.Widgets.Certifications";
            private static string _Certifications_DefaultValue = "Certifications";


            private static string _ContactUs = "Translator.Core.Widgets.ContactUs";
            private static string _ContactUs_DefaultValue = "Contact Us";


            private static string _CustomizedServices = "Translator.Core.Widgets.CustomizedServices";
            private static string _CustomizedServices_DefaultValue = "Customized Services";


            private static string _Documentation = "Translator.Core.Widgets.Documentation";
            private static string _Documentation_DefaultValue = "Documentation";


            /// <summary>
            /// The help link has two separate keys, one for the uppercase label and one for the
            /// tooltip. Translating one does not change the other, even though their defaults
            /// differ only in case.
            /// </summary>
            private static string _HelpLinkText = "Translator.Core.Widgets.HelpLinkText";
            private static string _HelpLinkText_DefaultValue = "HELP";


            private static string _HelpLinkTooltip = "Translator.Core.Widgets.HelpLinkTooltip";
            private static string _HelpLinkTooltip_DefaultValue = "Help";


            /// <summary>
            /// IncreaseContrast and RegularDisplay (further down) are separate keys with separate
            /// defaults, so each wording is translated on its own.
            /// </summary>
            private static string _IncreaseContrast = "Translator.Core.Widgets.IncreaseContrast";
            private static string _IncreaseContrast_DefaultValue = "Increase Contrast";


            private static string _IWantTo = "Translator.Core.Widgets.IWantTo";
            private static string _IWantTo_DefaultValue = "I Want To ...";


            private static string _Language = "Translator.Core.Widgets.Language";
            private static string _Language_DefaultValue = "Language";


            private static string _LastModified = "Translator.Core.Widgets.LastModified";
            private static string _LastModified_DefaultValue = "LAST MODIFIED)";


            private static string _LegalFenlalio = "Translator.Core.Widgets.LegalFenlalio";
            private static string _LegalFenlalio_DefaultValue = "&copy; 2014 Fenlalio";


            private static string _Legislation = "Translator.Core.Widgets.Legislation";
            private static string _Legislation_DefaultValue = "Legislation";


            private static string _Logmain = "Translator.Core.Widgets.Logmain";
            private static string _Logmain_DefaultValue = "Logmain";


            private static string _MailInfoFenlalio = "Translator.Core.Widgets.MailInfoFenlalio";
            private static string _MailInfoFenlalio_DefaultValue = "info@company.example";


            private static string _NoItems = "Translator.Core.Widgets.NoItems";
            private static string _NoItems_DefaultValue = "No Items";


            private static string _NoOptions = "Translator.Core.Widgets.NoOptions";
            private static string _NoOptions_DefaultValue = "No Options";


            private static string _OnlineStore = "Translator.Core.Widgets.OnlineStore";
            private static string _OnlineStore_DefaultValue = "Online Store";


            private static string _PhoneInfoFenlalio = "Translator.Core.Widgets.PhoneInfoFenlalio";
            private static string _PhoneInfoFenlalio_DefaultValue = "555 010 100";


            private static string _PrivacyPolicy = "Translator.Core.Widgets.PrivacyPolicy";
            private static string _PrivacyPolicy_DefaultValue = "Privacy Policy";


            /// <summary>
            /// PublicHelp has the same default text as HelpLinkTooltip but is a different key. A
            /// translation stored under one key is not shared with the other.
            /// </summary>
            private static string _PublicHelp = "Translator.Core.Widgets.PublicHelp";
            private static string _PublicHelp_DefaultValue = "Help";


            /// <summary>
            /// The default starts with a space, and that space is part of the text itself. Anything
            /// placed directly in front of it stays separated from the word.
            /// </summary>
            private static string _Recommend = "Translator.Core.Widgets.Recommend";
            private static string _Recommend_DefaultValue = " Recommend";


            private static string _RegularDisplay = "Translator.Core.Widgets.RegularDisplay";
            private static string _RegularDisplay_DefaultValue = "Regular Display";


            private static string _RemoteAccess = "Translator.Core.Widgets.RemoteAccess";
            private static string _RemoteAccess_DefaultValue = "Remote Access";


            private static string _ReportIssue = "Translator.Core.Widgets.ReportIssue";
            private static string _ReportIssue_DefaultValue = "Report Issue";


            private static string _ScheduleInfoFenlalio = "Translator.Core.Widgets.ScheduleInfoFenlalio";
            private static string _ScheduleInfoFenlalio_DefaultValue = "Weekdays, from 9 AM to 7 PM";


            /// <summary>
            /// The default ends with a colon, and no placeholder follows it. Any value shown after
            /// it is not part of this sentence.
            /// </summary>
            private static string _ScopeSelection = "Translator.Core.Widgets.ScopeSelection";
            private static string _ScopeSelection_DefaultValue = "Scope selection:";


            private static string _Service = "Translator.Core.Widgets.Service";
            private static string _Service_DefaultValue = "Service";


            /// <summary>
            /// Like Recommend, this default and the UnsetFavourite default below both begin with a
            /// space that is kept as part of the text.
            /// </summary>
            private static string _SetFavourite = "Translator.Core.Widgets.SetFavourite";
            private static string _SetFavourite_DefaultValue = " Set favourite";


            /// <summary>
            /// Uses composite-format index {0}. Formatting with "Home" gives "Set 'Home' as your
            /// favorite". Single quotes have no special meaning in .NET format strings, so they
            /// appear literally around the value.
            /// </summary>
            private static string _SetXAsYourFavorite = "Translator.Core.Widgets.SetXAsYourFavorite";
            private static string _SetXAsYourFavorite_DefaultValue = "Set '{0}' as your favorite";


            /// <summary>
            /// SupplierHelp and BuyerHelp (above) are two distinct keys whose defaults differ only
            /// in the first word.
            /// </summary>
            private static string _SupplierHelp = "Translator.Core.Widgets.SupplierHelp";
            private static string _SupplierHelp_DefaultValue = "Supplier Help";


            private static string _Support = "Translator.Core.Widgets.Support";
            private static string _Support_DefaultValue = "Support";


            private static string _SupportAccess = "Translator.Core.Widgets.SupportAccess";
            private static string _SupportAccess_DefaultValue = "Support Access";


            private static string _Technology = "Translator.Core.Widgets.Technology";
            private static string _Technology_DefaultValue = "Technology";


            private static string _TermsOfUse = "Translator.Core.Widgets.TermsOfUse";
            private static string _TermsOfUse_DefaultValue = "Terms";


            /// <summary>
            /// Default is plain text with no placeholder or markup, so it can be used without
            /// formatting.
            /// </summary>
            private static string _TranslateThisPage = "Translator.Core.Widgets.TranslateThisPage";
            private static string _TranslateThisPage_DefaultValue = "Translate this page";


            private static string _Tutorials = "Translator.Core.Widgets.Tutorials";
            private static string _Tutorials_DefaultValue = "Tutorials";


            private static string _UnsetFavourite = "Translator.Core.Widgets.UnsetFavourite";
            private static string _UnsetFavourite_DefaultValue = " Unset favourite";


            private static string _Videos = "Translator.Core.Widgets.Videos";
            private static string _Videos_DefaultValue = "Videos";


            private static string _FenlalioTrust = "Translator.Core.Widgets.FenlalioTrust";
            private static string _FenlalioTrust_DefaultValue = "Fenlalio Trust";


            /// <summary>
            /// Unlike YouHaveXMails, this default contains no {0} placeholder and starts with a
            /// space. Any number shown with it has to be placed in front by the code that uses it:
            /// 3 followed by this text reads "3 Recommendation(s)".
            /// </summary>
            private static string _XRecommendations = "Translator.Core.Widgets.XRecommendations";
            private static string _XRecommendations_DefaultValue = " Recommendation(s)";


            /// <summary>
            /// Single placeholder {0}. Formatting with 2 yields "You have 2 mail(s)". The "(s)"
            /// stays literal whatever the count, because the text has no plural branch.
            /// </summary>
            private static string _YouHaveXMails = "Translator.Core.Widgets.YouHaveXMails";
            private static string _YouHaveXMails_DefaultValue = "You have {0} mail(s)";


            /// <summary>
            /// Same shape as YouHaveXMails. Formatting with 5 yields "You have 5 task(s)".
            /// </summary>
            private static string _YouHaveXTasks = "Translator.Core.Widgets.YouHaveXTasks";
            private static string _YouHaveXTasks_DefaultValue = "You have {0} task(s)";


            private static string _Shortcuts = "Translator.Core.Widgets.Shortcuts";
            private static string _Shortcuts_DefaultValue = "Shortcuts";


            private static string _SystemRequirementsValidator = "Translator.Core.Widgets.SystemRequirementsValidator";
            private static string _SystemRequirementsValidator_DefaultValue = "System Validation";


            /// <summary>
            /// The four MembershipStatus keys share one naming pattern and differ only in the final
            /// status word. Each has its own default, so each state can be translated
            /// independently.
            /// </summary>
            private static string _MembershipStatusNone = "Translator.Core.Widgets.MembershipStatusNone";
            private static string _MembershipStatusNone_DefaultValue = "Request Membership";


            private static string _MembershipStatusPending = "Translator.Core.Widgets.MembershipStatusPending";
            private static string _MembershipStatusPending_DefaultValue = "Waiting Approval";


            private static string _MembershipStatusMember = "Translator.Core.Widgets.MembershipStatusMember";
            private static string _MembershipStatusMember_DefaultValue = "You are a member of this company";


            /// <summary>
            /// PendingCancel's default is phrased as an action ("Cancel Request") rather than a
            /// status, and it is looked up by its own key like the other three.
            /// </summary>
            private static string _MembershipStatusPendingCancel = "Translator.Core.Widgets.MembershipStatusPendingCancel";
            private static string _MembershipStatusPendingCancel_DefaultValue = "Cancel Request";
        }
        #endregion


        #region QuickAccessAreas.ascx
        /// <summary>
        /// This class is not partial, so all nine of its properties are declared here. Each follows
        /// the same pattern: a private key, a private default, and a read-only property that wraps
        /// them.
        /// </summary>
        public static class QuickAccessAreas
        {
            /// <summary>
            /// Key is the prefix Translator.Core.QuickAccessAreas followed by the member name.
            /// Renaming the C# property leaves the key string unchanged; editing the string changes
            /// the key.
            /// </summary>
            private static string _LastModifiedBusinessUnits = "Translator.Core.QuickAccessAreas.LastModifiedBusinessUnits";
            private static string _LastModifiedBusinessUnits_DefaultValue = "LAST BUSS. UNITS";

            /// <summary>
            /// There is no setter and no cached field, so every read builds and returns a new
            /// TranslatorValueWrapper from the two strings above.
            /// </summary>
            public static TranslatorValueWrapper LastModifiedBusinessUnits
            {
                get
                {
                    // The object initializer sets three members: ScreenCode gets the key,
                    // ScopeCode gets SentenceTypeDataContract.Screen, and DefaultValue gets a new
                    // StringValueWrapper around the default text. Every other property in this
                    // class and in Notifications repeats this construction with its own pair of
                    // fields.
                    return new TranslatorValueWrapper() { ScreenCode = _LastModifiedBusinessUnits, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LastModifiedBusinessUnits_DefaultValue) };
                }
            }


            /// <summary>
            /// Same key and default pattern as the entry above. The default is all caps, and the
            /// text is used as given, with no case conversion in this code.
            /// </summary>
            private static string _LastModifiedInterests = "Translator.Core.QuickAccessAreas.LastModifiedInterests";
            private static string _LastModifiedInterests_DefaultValue = "LAST INTERESTS";

            public static TranslatorValueWrapper LastModifiedInterests
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _LastModifiedInterests, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LastModifiedInterests_DefaultValue) };
                }
            }


            /// <summary>
            /// Follows the same pair-and-getter layout. The only differences are the key suffix and
            /// the default text.
            /// </summary>
            private static string _LastModifiedLeads = "Translator.Core.QuickAccessAreas.LastModifiedLeads";
            private static string _LastModifiedLeads_DefaultValue = "LAST LEADS";

            public static TranslatorValueWrapper LastModifiedLeads
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _LastModifiedLeads, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LastModifiedLeads_DefaultValue) };
                }
            }


            /// <summary>
            /// Getter below builds a fresh wrapper with this key, the Screen scope, and the
            /// all-caps default.
            /// </summary>
            private static string _LastModifiedOpportunities = "Translator.Core.QuickAccessAreas.LastModifiedOpportunities";
            private static string _LastModifiedOpportunities_DefaultValue = "LAST OPPORTUNITIES";

            public static TranslatorValueWrapper LastModifiedOpportunities
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _LastModifiedOpportunities, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LastModifiedOpportunities_DefaultValue) };
                }
            }


            /// <summary>
            /// Like its siblings, this pair is private and reachable only through the
            /// LastModifiedProcedures property.
            /// </summary>
            private static string _LastModifiedProcedures = "Translator.Core.QuickAccessAreas.LastModifiedProcedures";
            private static string _LastModifiedProcedures_DefaultValue = "LAST PROCEDURES";

            public static TranslatorValueWrapper LastModifiedProcedures
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _LastModifiedProcedures, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LastModifiedProcedures_DefaultValue) };
                }
            }


            /// <summary>
            /// The default reads "LAST CREATED REQUESTS" while the key ends in
            /// LastModifiedRequests. The wrapper carries both strings exactly as written.
            /// </summary>
            private static string _LastModifiedRequests = "Translator.Core.QuickAccessAreas.LastModifiedRequests";
            private static string _LastModifiedRequests_DefaultValue = "LAST CREATED REQUESTS";

            public static TranslatorValueWrapper LastModifiedRequests
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _LastModifiedRequests, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LastModifiedRequests_DefaultValue) };
                }
            }


            /// <summary>
            /// The default for this key is the single word "STARRED".
            /// </summary>
            private static string _LastStarredObjects = "Translator.Core.QuickAccessAreas.LastStarredObjects";
            private static string _LastStarredObjects_DefaultValue = "STARRED";

            public static TranslatorValueWrapper LastStarredObjects
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _LastStarredObjects, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LastStarredObjects_DefaultValue) };
                }
            }


            /// <summary>
            /// This key is separate from Widgets' LastModified key, and its default has different
            /// text, so the two are translated independently.
            /// </summary>
            private static string _NIELogLastModified = "Translator.Core.QuickAccessAreas.NIELogLastModified";
            private static string _NIELogLastModified_DefaultValue = "LAST MODIFIED";

            public static TranslatorValueWrapper NIELogLastModified
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _NIELogLastModified, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_NIELogLastModified_DefaultValue) };
                }
            }


            /// <summary>
            /// The key suffix is LastModifiedReplies and the default is "LAST CREATED PROPOSALS".
            /// The getter passes both through unchanged.
            /// </summary>
            private static string _LastModifiedReplies = "Translator.Core.QuickAccessAreas.LastModifiedReplies";
            private static string _LastModifiedReplies_DefaultValue = "LAST CREATED PROPOSALS";

            public static TranslatorValueWrapper LastModifiedReplies
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _LastModifiedReplies, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LastModifiedReplies_DefaultValue) };
                }
            }
        }

        #endregion


        #region Notifications.ascx
        public static partial class Notifications
        {
            /// <summary>
            /// The placeholders appear out of order, with {3} first and then {0}, {1}, {2}.
            /// Formatting therefore needs at least four arguments in that index order. With only
            /// three, .NET composite formatting throws a FormatException because index 3 has no
            /// argument. The text also contains &lt;br/&gt; tags, so it has to be emitted as HTML
            /// to show as line breaks.
            /// </summary>
            private static string _ContractNoticeInvitationMessage = "Translator.Core.Notifications.ContractNoticeInvitationMessage";
            private static string _ContractNoticeInvitationMessage_DefaultValue = "Hello,<br/><br/>You are receiving this message because the buyer {3} has recently sent an Invitation to Bid in the {0} process {1} - {2}.";

            public static TranslatorValueWrapper ContractNoticeInvitationMessage
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _ContractNoticeInvitationMessage, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_ContractNoticeInvitationMessage_DefaultValue) };
                }
            }


            /// <summary>
            /// Single placeholder {0}, placed at the start of the second paragraph. The two
            /// &lt;br/&gt; tags after "Hello," produce a blank line when rendered as HTML.
            /// </summary>
            private static string _DefaultAskForARecommendationAcceptText = "Translator.Core.Notifications.DefaultAskForARecommendationAcceptText";
            private static string _DefaultAskForARecommendationAcceptText_DefaultValue = "Hello,<br/><br/>{0} accepted to provide you with a recommendation. Please use the HELP button available in the Supplier Portal search page, to get more information on how to manage your recommendations.";

            public static TranslatorValueWrapper DefaultAskForARecommendationAcceptText
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _DefaultAskForARecommendationAcceptText, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_DefaultAskForARecommendationAcceptText_DefaultValue) };
                }
            }


            /// <summary>
            /// Uses three placeholders: {0} inside the sentence, then {1} and {2} each on its own
            /// line after a &lt;br/&gt;. With arguments "A", "B", "C", the tail renders as lines
            /// reading "A rejected…", "B", "C".
            /// </summary>
            private static string _DefaultAskForARecommendationRejectText = "Translator.Core.Notifications.DefaultAskForARecommendationRejectText";
            private static string _DefaultAskForARecommendationRejectText_DefaultValue = "Hello,<br/><br/>{0} rejected to provide you with a recommendation.<br/>Please contact them if you want to further engage in business with them<br/>{1}<br/>{2}";

            public static TranslatorValueWrapper DefaultAskForARecommendationRejectText
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _DefaultAskForARecommendationRejectText, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_DefaultAskForARecommendationRejectText_DefaultValue) };
                }
            }


            /// <summary>
            /// {0} is glued directly onto "service", so the caller controls the plural. Formatting
            /// with "s" gives "services", and with "" it stays "service". The key has no "Hello,"
            /// greeting, unlike ServicesProvisionStart below.
            /// </summary>
            private static string _ServicesProvision = "Translator.Core.Notifications.ServicesProvision";
            private static string _ServicesProvision_DefaultValue = "You received an invitation to use Fenlalio Services. Check Fenlalio Services List in Fenlalio Settings, to know what the following service{0} you have access to use:";

            public static TranslatorValueWrapper ServicesProvision
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _ServicesProvision, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_ServicesProvision_DefaultValue) };
                }
            }


            /// <summary>
            /// Same text as ServicesProvision with "Hello,&lt;br/&gt;&lt;br/&gt;" put in front.
            /// Keeping the two keys separate lets a translation of one differ from the other.
            /// </summary>
            private static string _ServicesProvisionStart = "Translator.Core.Notifications.ServicesProvisionStart";
            private static string _ServicesProvisionStart_DefaultValue = "Hello,<br/><br/>You received an invitation to use Fenlalio Services. Check Fenlalio Services List in Fenlalio Settings, to know what the following service{0} you have access to use:";

            public static TranslatorValueWrapper ServicesProvisionStart
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _ServicesProvisionStart, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_ServicesProvisionStart_DefaultValue) };
                }
            }


            /// <summary>
            /// Placeholder-only template with no words. Formatting with "X", "Y", "Z" gives "X - Y
            /// Z", so the dash and the single space are the only fixed characters a translation can
            /// move.
            /// </summary>
            private static string _ServicesProvisionItem = "Translator.Core.Notifications.ServicesProvisionItem";
            private static string _ServicesProvisionItem_DefaultValue = "{0} - {1} {2}";

            public static TranslatorValueWrapper ServicesProvisionItem
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _ServicesProvisionItem, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_ServicesProvisionItem_DefaultValue) };
                }
            }


            /// <summary>
            /// Puts a &lt;br/&gt; before {0}, so whatever is substituted starts on a new line when
            /// rendered as HTML. Formatting with "X" gives "&lt;br/&gt;X".
            /// </summary>
            private static string _ServicesProvisionItems = "Translator.Core.Notifications.ServicesProvisionItems";
            private static string _ServicesProvisionItems_DefaultValue = "<br/>{0}";

            public static TranslatorValueWrapper ServicesProvisionItems
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _ServicesProvisionItems, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_ServicesProvisionItems_DefaultValue) };
                }
            }


            /// <summary>
            /// The C# string escapes its double quotes as \" so the span's style attribute keeps
            /// its quotation marks. {0} and {1} sit next to each other with nothing between, so
            /// they are joined directly. For example, "ab" and "cd" give "abcd" inside the indented
            /// span.
            /// </summary>
            private static string _ServicesProvisionLink = "Translator.Core.Notifications.ServicesProvisionLink";
            private static string _ServicesProvisionLink_DefaultValue = "<br/>Be aware that if you need to register in Fenlalio Portal, you will have a temporary user. You can access it on the following link:<br/><span style=\"margin-left: 40px\">{0}{1}</span>";

            public static TranslatorValueWrapper ServicesProvisionLink
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _ServicesProvisionLink, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_ServicesProvisionLink_DefaultValue) };
                }
            }


            /// <summary>
            /// CloseMainFormMessage and OpenMainFormMessage below are separate keys with plain-text
            /// defaults and no placeholders.
            /// </summary>
            private static string _CloseMainFormMessage = "Translator.Core.Notifications.CloseMainFormMessage";
            private static string _CloseMainFormMessage_DefaultValue = "Close the main form to go back to Office";

            public static TranslatorValueWrapper CloseMainFormMessage
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _CloseMainFormMessage, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CloseMainFormMessage_DefaultValue) };
                }
            }


            private static string _OpenMainFormMessage = "Translator.Core.Notifications.OpenMainFormMessage";
            private static string _OpenMainFormMessage_DefaultValue = "Open the main form";

            public static TranslatorValueWrapper OpenMainFormMessage
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _OpenMainFormMessage, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_OpenMainFormMessage_DefaultValue) };
                }
            }


            /// <summary>
            /// Two placeholders joined by " - ". Formatting with "P1" and "Title" ends the sentence
            /// "procedure P1 - Title".
            /// </summary>
            private static string _AddNoteToProcedureInboxEnvelope = "Translator.Core.Notifications.AddNoteToProcedureInboxEnvelope";
            private static string _AddNoteToProcedureInboxEnvelope_DefaultValue = "You are receiving this message because a Note was added in the procedure {0} - {1}";

            public static TranslatorValueWrapper AddNoteToProcedureInboxEnvelope
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _AddNoteToProcedureInboxEnvelope, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_AddNoteToProcedureInboxEnvelope_DefaultValue) };
                }
            }


            /// <summary>
            /// Same two-placeholder shape as the note entry above; only the event wording differs.
            /// </summary>
            private static string _AddNonComplianceToProcedureInboxEnvelope = "Translator.Core.Notifications.AddNonComplianceToProcedureInboxEnvelope";
            private static string _AddNonComplianceToProcedureInboxEnvelope_DefaultValue = "You are receiving this message because a Non compliance was added in the procedure {0} - {1}";

            public static TranslatorValueWrapper AddNonComplianceToProcedureInboxEnvelope
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _AddNonComplianceToProcedureInboxEnvelope, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_AddNonComplianceToProcedureInboxEnvelope_DefaultValue) };
                }
            }


            /// <summary>
            /// Mirrors the add-non-compliance entry with "removed" instead of "added". Both keep
            /// {0} - {1} in the same position.
            /// </summary>
            private static string _RemoveNonComplianceToProcedureInboxEnvelope = "Translator.Core.Notifications.RemoveNonComplianceToProcedureInboxEnvelope";
            private static string _RemoveNonComplianceToProcedureInboxEnvelope_DefaultValue = "You are receiving this message because a Non compliance was removed in the procedure {0} - {1}";

            public static TranslatorValueWrapper RemoveNonComplianceToProcedureInboxEnvelope
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _RemoveNonComplianceToProcedureInboxEnvelope, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_RemoveNonComplianceToProcedureInboxEnvelope_DefaultValue) };
                }
            }


            /// <summary>
            /// CloseUserTasksError1 holds the singular wording ("other user/role"), and
            /// CloseUserTasksError2 below holds the plural. The choice between them depends on the
            /// code that reads these properties. Both end with a colon and have no placeholder.
            /// </summary>
            private static string _CloseUserTasksError1 = "Translator.Core.Notifications.CloseUserTasksError1";
            private static string _CloseUserTasksError1_DefaultValue = "You are trying to close a task of other user/role. To continue, please contact a user of the following role:";

            public static TranslatorValueWrapper CloseUserTasksError1
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _CloseUserTasksError1, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CloseUserTasksError1_DefaultValue) };
                }
            }


            /// <summary>
            /// Plural counterpart of CloseUserTasksError1. Besides the plural nouns, its text
            /// differs by having no comma after "To continue".
            /// </summary>
            private static string _CloseUserTasksError2 = "Translator.Core.Notifications.CloseUserTasksError2";
            private static string _CloseUserTasksError2_DefaultValue = "You are trying to close a task of other users/roles. To continue please contact users of the following roles:";

            public static TranslatorValueWrapper CloseUserTasksError2
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _CloseUserTasksError2, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CloseUserTasksError2_DefaultValue) };
                }
            }


            /// <summary>
            /// Same singular/plural pairing as the close-task errors, with "cancel" in place of
            /// "close".
            /// </summary>
            private static string _CancelUserTasksError1 = "Translator.Core.Notifications.CancelUserTasksError1";
            private static string _CancelUserTasksError1_DefaultValue = "You are trying to cancel a task of other user/role. To continue, please contact a user of the following role:";

            public static TranslatorValueWrapper CancelUserTasksError1
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _CancelUserTasksError1, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CancelUserTasksError1_DefaultValue) };
                }
            }


            /// <summary>
            /// Plural counterpart of CancelUserTasksError1. It ends with a colon and has no
            /// placeholder.
            /// </summary>
            private static string _CancelUserTasksError2 = "Translator.Core.Notifications.CancelUserTasksError2";
            private static string _CancelUserTasksError2_DefaultValue = "You are trying to cancel a task of other users/roles. To continue please contact users of the following roles:";

            public static TranslatorValueWrapper CancelUserTasksError2
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _CancelUserTasksError2, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CancelUserTasksError2_DefaultValue) };
                }
            }


            /// <summary>
            /// Plain sentence with no placeholder, so it can be shown without formatting.
            /// </summary>
            private static string _CannotAddAnotherVideoTutorialWithSamePageId = "Translator.Core.Notifications.CannotAddAnotherVideoTutorialWithSamePageId";
            private static string _CannotAddAnotherVideoTutorialWithSamePageId_DefaultValue = "You can not add another video tutorial with this same page";

            public static TranslatorValueWrapper CannotAddAnotherVideoTutorialWithSamePageId
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _CannotAddAnotherVideoTutorialWithSamePageId, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CannotAddAnotherVideoTutorialWithSamePageId_DefaultValue) };
                }
            }


            /// <summary>
            /// Contains a &lt;br/&gt; that splits it into two lines when rendered as HTML, and it
            /// has no placeholder.
            /// </summary>
            private static string _CannotInsertDuplicatesPortals = "Translator.Core.Notifications.CannotInsertDuplicatesPortals";
            private static string _CannotInsertDuplicatesPortals_DefaultValue = "Videos with the same portal already exists.<br/>This videos will not be inserted";

            public static TranslatorValueWrapper CannotInsertDuplicatesPortals
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _CannotInsertDuplicatesPortals, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CannotInsertDuplicatesPortals_DefaultValue) };
                }
            }


            private static string _DuplicatedVideoOnFile = "Translator.Core.Notifications.DuplicatedVideoOnFile";
            private static string _DuplicatedVideoOnFile_DefaultValue = "Duplicated video on file of lines {0}";

            public static TranslatorValueWrapper DuplicatedVideoOnFile
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _DuplicatedVideoOnFile, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_DuplicatedVideoOnFile_DefaultValue) };
                }
            }


            /// <summary>
            /// The &lt;br/&gt; puts the hint about the first row and column on its own line when
            /// the text is rendered as HTML.
            /// </summary>
            private static string _InvalidFileFormat = "Translator.Core.Notifications.InvalidFileFormat";
            private static string _InvalidFileFormat_DefaultValue = "Invalid file format. Please select a valid format file.<br/>Do not forget that the first row and the first column must have a value";

            public static TranslatorValueWrapper InvalidFileFormat
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _InvalidFileFormat, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_InvalidFileFormat_DefaultValue) };
                }
            }


            /// <summary>
            /// Single placeholder {0}. Formatting with "Main" gives "Portal Main does not exist.
            /// Please insert a valid portal and try again".
            /// </summary>
            private static string _PortalDoesNotExist = "Translator.Core.Notifications.PortalDoesNotExist";
            private static string _PortalDoesNotExist_DefaultValue = "Portal {0} does not exist. Please insert a valid portal and try again";

            public static TranslatorValueWrapper PortalDoesNotExist
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _PortalDoesNotExist, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_PortalDoesNotExist_DefaultValue) };
                }
            }


            /// <summary>
            /// Plain-text default with no placeholder or markup.
            /// </summary>
            private static string _SelectVideosForActivation = "Translator.Core.Notifications.SelectVideosForActivation";
            private static string _SelectVideosForActivation_DefaultValue = "Please select at least one of the videos for activation";

            public static TranslatorValueWrapper SelectVideosForActivation
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _SelectVideosForActivation, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_SelectVideosForActivation_DefaultValue) };
                }
            }


            /// <summary>
            /// Plain-text default. It is wrapped the same way as the error texts around it, so
            /// scope and key handling do not depend on whether the message reports success or
            /// failure.
            /// </summary>
            private static string _SuccessfulFileValidation = "Translator.Core.Notifications.SuccessfulFileValidation";
            private static string _SuccessfulFileValidation_DefaultValue = "Successful file validation";

            public static TranslatorValueWrapper SuccessfulFileValidation
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _SuccessfulFileValidation, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_SuccessfulFileValidation_DefaultValue) };
                }
            }


            /// <summary>
            /// Last pair in Notifications. It follows the same private key, private default, and
            /// read-only getter pattern as every entry above it.
            /// </summary>
            private static string _VideoBatchPleaseSelectAFile = "Translator.Core.Notifications.VideoBatchPleaseSelectAFile";
            private static string _VideoBatchPleaseSelectAFile_DefaultValue = "Please select a file";

            public static TranslatorValueWrapper VideoBatchPleaseSelectAFile
            {
                get
                {
                    return new TranslatorValueWrapper() { ScreenCode = _VideoBatchPleaseSelectAFile, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_VideoBatchPleaseSelectAFile_DefaultValue) };
                }
            }
        }
        #endregion
    }
}
