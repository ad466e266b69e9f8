/*
 * Defines, inside the public nested class Actions, pairs of private static string fields, each
 * coupling a dotted key under the prefix "Translator.Core.Actions." with the English text kept as
 * that key's default value. No logic runs here: every field is set from a string literal before
 * Actions is first used, no initializer reads another field, and so declaration order has no
 * effect at run time. The fields have no access modifier, which makes them private to Actions, so
 * only code inside Actions, in this or another partial declaration of it, can read them. None of
 * the fields is readonly, so code inside Actions could reassign one, and being static, the new
 * value would be seen by every later reader in the process.
 */
namespace Fenlalio.Translator.Mvc.Helpers
{
    /// <summary>
    /// Class for store all designations and keys for sentences
    /// used in the application
    /// </summary>
    public static partial class TranslatorSentences
    {
        /// <summary>
        /// Provides the keys and default values for Actions.
        /// </summary>
        public static partial class Actions
        {
            /// <summary>
            /// Accept
            /// </summary>
            static string _Accept = "Translator.Core.Actions.Accept";
            /// <summary>
            /// Every pair here has the same shape: the key field holds "Translator.Core.Actions."
            /// followed by the field name without its leading underscore, and the field with the
            /// same name plus _DefaultValue holds the text. For Accept, the key is
            /// "Translator.Core.Actions.Accept" and the default is "Accept". Each pair follows this
            /// rule except Follow-up, noted below. Nothing in the class enforces the rule, so a new
            /// pair has to be written by hand to match it.
            /// </summary>
            static string _Accept_DefaultValue = "Accept";
            /// <summary>
            /// Activate
            /// </summary>
            static string _Activate = "Translator.Core.Actions.Activate";
            /// <summary>
            /// Activate and ActivateSmall differ only by the Small suffix in the key and by letter
            /// case in the default ("Activate" and "activate"). Editing one leaves the other
            /// unchanged, so a wording change meant for both has to be made in both pairs.
            /// </summary>
            static string _Activate_DefaultValue = "Activate";
            /// <summary>
            /// activate
            /// </summary>
            static string _ActivateSmall = "Translator.Core.Actions.ActivateSmall";
            /// <summary>
            /// Giving the lowercase form its own key lets each language supply its own mid-sentence
            /// wording rather than lowercasing the capitalized text, which would not work for
            /// languages whose case rules differ from English. The same split appears for
            /// Deactivate/DeactivateSmall and Delete/DeleteSmall.
            /// </summary>
            static string _ActivateSmall_DefaultValue = "activate";
            /// <summary>
            /// Activated
            /// </summary>
            static string _Activated = "Translator.Core.Actions.Activated";
            static string _Activated_DefaultValue = "Activated";
            /// <summary>
            /// Account
            /// </summary>
            static string _Account = "Translator.Core.Actions.Account";
            static string _Account_DefaultValue = "Account";
            /// <summary>
            /// Add
            /// </summary>
            static string _Add = "Translator.Core.Actions.Add";
            static string _Add_DefaultValue = "Add";
            /// <summary>
            /// Add All
            /// </summary>
            static string _AddAll = "Translator.Core.Actions.AddAll";
            /// <summary>
            /// Unlike the Small variants, "Add All" uses a capital on both words, while AddAndClose
            /// below uses "Add and close". Capitalization is set per pair in the literal and is not
            /// derived from the key, so each default shows exactly as written.
            /// </summary>
            static string _AddAll_DefaultValue = "Add All";
            /// <summary>
            /// Add and close
            /// </summary>
            static string _AddAndClose = "Translator.Core.Actions.AddAndClose";
            static string _AddAndClose_DefaultValue = "Add and close";
            /// <summary>
            /// Add sub-criterion
            /// </summary>
            static string _AddSubCriterion = "Translator.Core.Actions.AddSubCriterion";
            static string _AddSubCriterion_DefaultValue = "Add sub-criterion";
            /// <summary>
            /// (Advanced search)
            /// </summary>
            static string _AdvancedSearch = "Translator.Core.Actions.AdvancedSearch";
            /// <summary>
            /// The parentheses are part of the default value, so wherever this text appears they
            /// show literally. BackToSimpleSearch uses the same bracketed form, "(Back to simple
            /// search)". A translation for either key must include its own brackets if it should
            /// look the same.
            /// </summary>
            static string _AdvancedSearch_DefaultValue = "(Advanced search)";
            /// <summary>
            /// Add Section
            /// </summary>
            static string _AddSection = "Translator.Core.Actions.AddSection";
            /// <summary>
            /// Declaration order is not alphabetical here: AdvancedSearch comes before AddSection,
            /// and Standard follows All. Because each initializer is a standalone literal, moving a
            /// pair anywhere in the class changes nothing at run time.
            /// </summary>
            static string _AddSection_DefaultValue = "Add Section";
            /// <summary>
            /// Add Question
            /// </summary>
            static string _AddQuestion = "Translator.Core.Actions.AddQuestion";
            static string _AddQuestion_DefaultValue = "Add Question";
            /// <summary>
            /// All
            /// </summary>
            static string _All = "Translator.Core.Actions.All";
            static string _All_DefaultValue = "All";
            /// <summary>
            /// Standard
            /// </summary>
            static string _Standard = "Translator.Core.Actions.Standard";
            static string _Standard_DefaultValue = "Standard";
            /// <summary>
            /// ...all these words
            /// </summary>
            static string _AllTheseWords = "Translator.Core.Actions.AllTheseWords";
            /// <summary>
            /// This default opens with an ellipsis, as do ExactWordingOrPhrase, OneOrMoreWords and
            /// NoneWords, while FindItemsThatHave ends with one. Written this way, "Find items that
            /// have..." followed by "...all these words" reads as one sentence split across two
            /// texts. A translation for any of these keys should keep that split so the pieces
            /// still join in its own language.
            /// </summary>
            static string _AllTheseWords_DefaultValue = "...all these words";
            /// <summary>
            /// Analyze
            /// </summary>
            static string _Analyze = "Translator.Core.Actions.Analyze";
            static string _Analyze_DefaultValue = "Analyze";
            /// <summary>
            /// And also have these fields:
            /// </summary>
            static string _AndAlsoHaveTheseFields = "Translator.Core.Actions.AndAlsoHaveTheseFields";
            /// <summary>
            /// This value ends at the colon with no trailing space, unlike "Filtering over: ". Text
            /// placed directly after it would run on, for example "And also have these fields:"
            /// followed by "Name" gives "And also have these fields:Name". Any gap has to come from
            /// the surrounding text.
            /// </summary>
            static string _AndAlsoHaveTheseFields_DefaultValue = "And also have these fields:";
            /// <summary>
            /// Answer
            /// </summary>
            static string _Answer = "Translator.Core.Actions.Answer";
            static string _Answer_DefaultValue = "Answer";
            /// <summary>
            /// Associated Question
            /// </summary>
            static string _AssociatedQuestion = "Translator.Core.Actions.AssociatedQuestion";
            static string _AssociatedQuestion_DefaultValue = "Associated Question";
            /// <summary>
            /// Award
            /// </summary>
            static string _Award = "Translator.Core.Actions.Award";
            static string _Award_DefaultValue = "Award";
            /// <summary>
            /// Back
            /// </summary>
            static string _Back = "Translator.Core.Actions.Back";
            /// <summary>
            /// Back and BackTo are separate keys. Back is a complete label, while BackTo is written
            /// as the start of a longer phrase.
            /// </summary>
            static string _Back_DefaultValue = "Back";
            /// <summary>
            /// Back to
            /// </summary>
            static string _BackTo = "Translator.Core.Actions.BackTo";
            /// <summary>
            /// The trailing space in "Back to " is part of the value, so joining it directly with a
            /// following word keeps a gap: "Back to " plus "List" gives "Back to List". Trimming
            /// the literal or its translation would give "Back toList". Any translation for this
            /// key needs the same trailing space.
            /// </summary>
            static string _BackTo_DefaultValue = "Back to ";
            /// <summary>
            /// (Back to simple search)
            /// </summary>
            static string _BackToSimpleSearch = "Translator.Core.Actions.BackToSimpleSearch";
            static string _BackToSimpleSearch_DefaultValue = "(Back to simple search)";
            /// <summary>
            /// Universal
            /// </summary>
            static string _BasicService = "Translator.Core.Actions.BasicService";
            /// <summary>
            /// The key's name and its default do not match: the key ends in BasicService, but the
            /// default reads "Universal". Searching the defaults for the key's words will not find
            /// this pair, and renaming the key would not change the displayed text. Only this
            /// literal, or a translation for the key, does that.
            /// </summary>
            static string _BasicService_DefaultValue = "Universal";
            /// <summary>
            /// Best Case
            /// </summary>
            static string _BestCase = "Translator.Core.Actions.BestCase";
            static string _BestCase_DefaultValue = "Best Case";
            /// <summary>
            /// Bid
            /// </summary>
            static string _Bid = "Translator.Core.Actions.Bid";
            static string _Bid_DefaultValue = "Bid";
            /// <summary>
            /// Bids
            /// </summary>
            static string _Bids = "Translator.Core.Actions.Bids";
            static string _Bids_DefaultValue = "Bids";
            /// <summary>
            /// Browse
            /// </summary>
            static string _Browse = "Translator.Core.Actions.Browse";
            static string _Browse_DefaultValue = "Browse";
            /// <summary>
            /// Business Process
            /// </summary>
            static string _BusinessProcess = "Translator.Core.Actions.BusinessProcess";
            static string _BusinessProcess_DefaultValue = "Business Process";
            /// <summary>
            /// Buyer Comments:
            /// </summary>
            static string _BuyerSideCommentLabel = "Translator.Core.Actions.BuyerSideCommentLabel";
            /// <summary>
            /// BuyerSideCommentLabel and BuyerSideExternalCommentLabel share the doc summary "Buyer
            /// Comments:" but have different defaults. This one is a plain label ending in a colon,
            /// with no placeholder and no trailing space, so passing it through string.Format with
            /// or without arguments returns it unchanged.
            /// </summary>
            static string _BuyerSideCommentLabel_DefaultValue = "Buyer Comments:";
            /// <summary>
            /// Buyer Comments:
            /// </summary>
            static string _BuyerSideExternalCommentLabel = "Translator.Core.Actions.BuyerSideExternalCommentLabel";
            /// <summary>
            /// This default holds a composite format placeholder, which the summary above leaves
            /// out. With the .NET formatting rules, string.Format on this value with the argument
            /// "late" gives "Buyer Comments: late". The same call with no argument throws
            /// FormatException, because index 0 has nothing to fill it. A translation for this key
            /// has to keep {0} and must not add other brace pairs, or formatting it will fail or
            /// drop the inserted text.
            /// </summary>
            static string _BuyerSideExternalCommentLabel_DefaultValue = "Buyer Comments: {0}";
            /// <summary>
            /// Cancel
            /// </summary>
            static string _Cancel = "Translator.Core.Actions.Cancel";
            static string _Cancel_DefaultValue = "Cancel";
            /// <summary>
            /// Card Type
            /// </summary>
            static string _CardType = "Translator.Core.Actions.CardType";
            static string _CardType_DefaultValue = "Card Type";
            /// <summary>
            /// CAT
            /// </summary>
            static string _CAT = "Translator.Core.Actions.CAT";
            /// <summary>
            /// The default repeats the key's last segment unchanged, in capitals. IBAN, NIB and TAG
            /// are written the same way, so each shows as the same capital letters unless a
            /// translation for its key replaces them.
            /// </summary>
            static string _CAT_DefaultValue = "CAT";
            /// <summary>
            /// Categories
            /// </summary>
            static string _Categories = "Translator.Core.Actions.Categories";
            static string _Categories_DefaultValue = "Categories";
            /// <summary>
            /// Category
            /// </summary>
            static string _Category = "Translator.Core.Actions.Category";
            static string _Category_DefaultValue = "Category";
            /// <summary>
            /// Change paging style
            /// </summary>
            static string _ChangePagingStyle = "Translator.Core.Actions.ChangePagingStyle";
            static string _ChangePagingStyle_DefaultValue = "Change paging style";
            /// <summary>
            /// Channel
            /// </summary>
            static string _Channel = "Translator.Core.Actions.Channel";
            static string _Channel_DefaultValue = "Channel";
            /// <summary>
            /// Channels
            /// </summary>
            static string _Channels = "Translator.Core.Actions.Channels";
            /// <summary>
            /// Singular and plural forms, such as Channel and Channels or Bid and Bids, get
            /// separate keys rather than one key with a count rule. A translation has to supply
            /// each form, and nothing in this class chooses between them by count.
            /// </summary>
            static string _Channels_DefaultValue = "Channels";
            /// <summary>
            /// Close
            /// </summary>
            static string _Close = "Translator.Core.Actions.Close";
            static string _Close_DefaultValue = "Close";
            /// <summary>
            /// Code
            /// </summary>
            static string _Code = "Translator.Core.Actions.Code";
            /// <summary>
            /// Code is a single-word label with the same text as its key segment. Changing the
            /// literal changes only the default text, while the key stays
            /// "Translator.Core.Actions.Code".
            /// </summary>
            static string _Code_DefaultValue = "Code";
            /// <summary>
            /// Commit Changes
            /// </summary>
            static string _CommitChanges = "Translator.Core.Actions.CommitChanges";
            static string _CommitChanges_DefaultValue = "Commit Changes";
            /// <summary>
            /// Companies
            /// </summary>
            static string _Companies = "Translator.Core.Actions.Companies";
            static string _Companies_DefaultValue = "Companies";
            /// <summary>
            /// Company
            /// </summary>
            static string _Company = "Translator.Core.Actions.Company";
            static string _Company_DefaultValue = "Company";
            /// <summary>
            /// Company Settings
            /// </summary>
            static string _CompanySettings = "Translator.Core.Actions.CompanySettings";
            static string _CompanySettings_DefaultValue = "Company Settings";
            /// <summary>
            /// Configuration
            /// </summary>
            static string _Configuration = "Translator.Core.Actions.Configuration";
            static string _Configuration_DefaultValue = "Configuration";
            /// <summary>
            /// Contract
            /// </summary>
            static string _Contract = "Translator.Core.Actions.Contract";
            static string _Contract_DefaultValue = "Contract";
            /// <summary>
            /// Copy
            /// </summary>
            static string _Copy = "Translator.Core.Actions.Copy";
            static string _Copy_DefaultValue = "Copy";
            /// <summary>
            /// Country
            /// </summary>
            static string _Country = "Translator.Core.Actions.Country";
            static string _Country_DefaultValue = "Country";
            /// <summary>
            /// Create
            /// </summary>
            static string _Create = "Translator.Core.Actions.Create";
            static string _Create_DefaultValue = "Create";
            /// <summary>
            /// Created on
            /// </summary>
            static string _CreatedOn = "Translator.Core.Actions.CreatedOn";
            /// <summary>
            /// CreatedOn ("Created on") and CreationDate ("Creation Date") are close in meaning but
            /// are distinct keys with different defaults. Merging them would change the key one
            /// group of callers passes, so each pair is kept on its own.
            /// </summary>
            static string _CreatedOn_DefaultValue = "Created on";
            /// <summary>
            /// Create New
            /// </summary>
            static string _CreateNew = "Translator.Core.Actions.CreateNew";
            /// <summary>
            /// Create and CreateNew are separate pairs, so the two labels can be translated
            /// differently even where a language would use the same verb for both.
            /// </summary>
            static string _CreateNew_DefaultValue = "Create New";
            /// <summary>
            /// Creation Date
            /// </summary>
            static string _CreationDate = "Translator.Core.Actions.CreationDate";
            static string _CreationDate_DefaultValue = "Creation Date";
            /// <summary>
            /// Credit
            /// </summary>
            static string _Credit = "Translator.Core.Actions.Credit";
            static string _Credit_DefaultValue = "Credit";
            /// <summary>
            /// Credits
            /// </summary>
            static string _Credits = "Translator.Core.Actions.Credits";
            static string _Credits_DefaultValue = "Credits";
            /// <summary>
            /// Criteria Descriptor
            /// </summary>
            static string _CriteriaDescriptor = "Translator.Core.Actions.CriteriaDescriptor";
            static string _CriteriaDescriptor_DefaultValue = "Criteria Descriptor";
            /// <summary>
            /// Criterion
            /// </summary>
            static string _Criterion = "Translator.Core.Actions.Criterion";
            /// <summary>
            /// Criterion and CriteriaDescriptor differ in number as well as wording. Each default
            /// is exactly what the literal says and is not built from the other, so changing
            /// "Criterion" leaves "Criteria Descriptor" as it is.
            /// </summary>
            static string _Criterion_DefaultValue = "Criterion";
            /// <summary>
            /// Currency
            /// </summary>
            static string _Currency = "Translator.Core.Actions.Currency";
            static string _Currency_DefaultValue = "Currency";
            /// <summary>
            /// Deactivate
            /// </summary>
            static string _Deactivate = "Translator.Core.Actions.Deactivate";
            static string _Deactivate_DefaultValue = "Deactivate";
            /// <summary>
            /// deactivate
            /// </summary>
            static string _DeactivateSmall = "Translator.Core.Actions.DeactivateSmall";
            static string _DeactivateSmall_DefaultValue = "deactivate";
            /// <summary>
            /// Decrement
            /// </summary>
            static string _Decrement = "Translator.Core.Actions.Decrement";
            /// <summary>
            /// Decrement and Increment are declared far apart because of the rough alphabetical
            /// order, but they form a matched pair of defaults. A wording change to one, such as
            /// shortening it, usually needs the same change to the other for the two to match.
            /// </summary>
            static string _Decrement_DefaultValue = "Decrement";
            /// <summary>
            /// Delete
            /// </summary>
            static string _Delete = "Translator.Core.Actions.Delete";
            static string _Delete_DefaultValue = "Delete";
            /// <summary>
            /// delete
            /// </summary>
            static string _DeleteSmall = "Translator.Core.Actions.DeleteSmall";
            /// <summary>
            /// DeleteSmall follows the Small rule described at ActivateSmall: same key plus Small,
            /// with a lowercase default. Delete is capitalized, so the two defaults differ only in
            /// the first letter.
            /// </summary>
            static string _DeleteSmall_DefaultValue = "delete";
            /// <summary>
            /// Description
            /// </summary>
            static string _Description = "Translator.Core.Actions.Description";
            static string _Description_DefaultValue = "Description";
            /// <summary>
            /// Detail
            /// </summary>
            static string _Detail = "Translator.Core.Actions.Detail";
            static string _Detail_DefaultValue = "Detail";
            /// <summary>
            /// Disabled
            /// </summary>
            static string _Disabled = "Translator.Core.Actions.Disabled";
            static string _Disabled_DefaultValue = "Disabled";
            /// <summary>
            /// Discount
            /// </summary>
            static string _Discount = "Translator.Core.Actions.Discount";
            static string _Discount_DefaultValue = "Discount";
            /// <summary>
            /// Document
            /// </summary>
            static string _Document = "Translator.Core.Actions.Document";
            static string _Document_DefaultValue = "Document";
            /// <summary>
            /// Done
            /// </summary>
            static string _Done = "Translator.Core.Actions.Done";
            static string _Done_DefaultValue = "Done";
            /// <summary>
            /// Download
            /// </summary>
            static string _Download = "Translator.Core.Actions.Download";
            static string _Download_DefaultValue = "Download";
            /// <summary>
            /// Draft
            /// </summary>
            static string _Draft = "Translator.Core.Actions.Draft";
            static string _Draft_DefaultValue = "Draft";
            /// <summary>
            /// Edit
            /// </summary>
            static string _Edit = "Translator.Core.Actions.Edit";
            static string _Edit_DefaultValue = "Edit";
            /// <summary>
            /// Edit Question
            /// </summary>
            static string _EditQuestion = "Translator.Core.Actions.EditQuestion";
            static string _EditQuestion_DefaultValue = "Edit Question";
            /// <summary>
            /// Edit Section
            /// </summary>
            static string _EditSection = "Translator.Core.Actions.EditSection";
            static string _EditSection_DefaultValue = "Edit Section";
            /// <summary>
            /// Email
            /// </summary>
            static string _Email = "Translator.Core.Actions.Email";
            static string _Email_DefaultValue = "Email";
            /// <summary>
            /// Email Address
            /// </summary>
            static string _EmailAddress = "Translator.Core.Actions.EmailAddress";
            /// <summary>
            /// Email and EmailAddress are separate keys with defaults "Email" and "Email Address".
            /// Any text choosing between the short and long label does so through the key it uses,
            /// not through anything in these fields.
            /// </summary>
            static string _EmailAddress_DefaultValue = "Email Address";
            /// <summary>
            /// Entity
            /// </summary>
            static string _Entity = "Translator.Core.Actions.Entity";
            static string _Entity_DefaultValue = "Entity";
            /// <summary>
            /// Evaluation Scale
            /// </summary>
            static string _EvaluationScale = "Translator.Core.Actions.EvaluationScale";
            static string _EvaluationScale_DefaultValue = "Evaluation Scale";
            /// <summary>
            /// Input Type
            /// </summary>
            static string _EvaluationScaleInputType = "Translator.Core.Actions.EvaluationScaleInputType";
            /// <summary>
            /// The default drops the EvaluationScale part of the key and reads only "Input Type".
            /// Keeping a specific key with a short default lets a translation word this label
            /// differently from any other input-type text without affecting them.
            /// </summary>
            static string _EvaluationScaleInputType_DefaultValue = "Input Type";
            /// <summary>
            /// Evidence
            /// </summary>
            static string _Evidence = "Translator.Core.Actions.Evidence";
            static string _Evidence_DefaultValue = "Evidence";
            /// <summary>
            /// ...this exact wording or phrase
            /// </summary>
            static string _ExactWordingOrPhrase = "Translator.Core.Actions.ExactWordingOrPhrase";
            /// <summary>
            /// Another piece of the ellipsis series: the leading "..." lets this text follow "Find
            /// items that have..." as the end of the same sentence. Removing the dots would break
            /// that reading while changing nothing else.
            /// </summary>
            static string _ExactWordingOrPhrase_DefaultValue = "...this exact wording or phrase";
            /// <summary>
            /// Exit
            /// </summary>
            static string _Exit = "Translator.Core.Actions.Exit";
            static string _Exit_DefaultValue = "Exit";
            /// <summary>
            /// Expected Score
            /// </summary>
            static string _ExpectedScore = "Translator.Core.Actions.ExpectedScore";
            static string _ExpectedScore_DefaultValue = "Expected Score";
            /// <summary>
            /// Export
            /// </summary>
            static string _Export = "Translator.Core.Actions.Export";
            static string _Export_DefaultValue = "Export";
            /// <summary>
            /// Export Data
            /// </summary>
            static string _ExportData = "Translator.Core.Actions.ExportData";
            /// <summary>
            /// ExportData and ImportData mirror each other in the same way as Export and Import.
            /// Each of the four is its own key, so the short and long forms can be translated on
            /// their own.
            /// </summary>
            static string _ExportData_DefaultValue = "Export Data";
            /// <summary>
            /// Extra Requirements
            /// </summary>
            static string _ExtraRequirements = "Translator.Core.Actions.ExtraRequirements";
            static string _ExtraRequirements_DefaultValue = "Extra Requirements";
            /// <summary>
            /// Fallback
            /// </summary>
            static string _Fallback = "Translator.Core.Actions.Fallback";
            static string _Fallback_DefaultValue = "Fallback";
            /// <summary>
            /// Fax
            /// </summary>
            static string _Fax = "Translator.Core.Actions.Fax";
            static string _Fax_DefaultValue = "Fax";
            /// <summary>
            /// Filtering over:
            /// </summary>
            static string _FilteringOver = "Translator.Core.Actions.FilteringOver";
            /// <summary>
            /// The value keeps a trailing space after the colon, so "Filtering over: " followed by
            /// "Category" gives "Filtering over: Category". Trimming the literal or its translation
            /// would close the gap to "Filtering over:Category".
            /// </summary>
            static string _FilteringOver_DefaultValue = "Filtering over: ";
            /// <summary>
            /// Find items that have...
            /// </summary>
            static string _FindItemsThatHave = "Translator.Core.Actions.FindItemsThatHave";
            /// <summary>
            /// This prompt ends with an ellipsis, which the "..."-prefixed defaults (AllTheseWords,
            /// ExactWordingOrPhrase, OneOrMoreWords, NoneWords) continue.
            /// </summary>
            static string _FindItemsThatHave_DefaultValue = "Find items that have...";
            /// <summary>
            /// Fiscal ID
            /// </summary>
            static string _FiscalId = "Translator.Core.Actions.FiscalId";
            static string _FiscalId_DefaultValue = "Fiscal ID";
            /// <summary>
            /// Folders
            /// </summary>
            static string _Folders = "Translator.Core.Actions.Folders";
            static string _Folders_DefaultValue = "Folders";
            /// <summary>
            /// Follow-up
            /// </summary>
            static string _Follow_up = "Translator.Core.Actions.Follow-up";
            /// <summary>
            /// This is the only pair whose key does not copy the field name after the underscore. A
            /// C# identifier cannot contain a hyphen, so the field is _Follow_up while the key
            /// string is "Translator.Core.Actions.Follow-up". Deriving keys from field names by
            /// replacing nothing would produce "Follow_up", which does not match this key.
            /// </summary>
            static string _Follow_up_DefaultValue = "Follow-up";
            /// <summary>
            /// Form
            /// </summary>
            static string _Form = "Translator.Core.Actions.Form";
            static string _Form_DefaultValue = "Form";
            /// <summary>
            /// Free
            /// </summary>
            static string _Free = "Translator.Core.Actions.Free";
            static string _Free_DefaultValue = "Free";
            /// <summary>
            /// Given Score
            /// </summary>
            static string _GivenScore = "Translator.Core.Actions.GivenScore";
            static string _GivenScore_DefaultValue = "Given Score";
            /// <summary>
            /// Given Answer
            /// </summary>
            static string _GivenAnswer = "Translator.Core.Actions.GivenAnswer";
            static string _GivenAnswer_DefaultValue = "Given Answer";
            /// <summary>
            /// Go
            /// </summary>
            static string _Go = "Translator.Core.Actions.Go";
            static string _Go_DefaultValue = "Go";
            /// <summary>
            /// Help
            /// </summary>
            static string _Help = "Translator.Core.Actions.Help";
            static string _Help_DefaultValue = "Help";
            /// <summary>
            /// IBAN
            /// </summary>
            static string _IBAN = "Translator.Core.Actions.IBAN";
            /// <summary>
            /// IBAN, like CAT, NIB and TAG, keeps the key segment as its default in capitals. The
            /// text is shown exactly as written.
            /// </summary>
            static string _IBAN_DefaultValue = "IBAN";
            /// <summary>
            /// Import
            /// </summary>
            static string _Import = "Translator.Core.Actions.Import";
            static string _Import_DefaultValue = "Import";
            /// <summary>
            /// Import Data
            /// </summary>
            static string _ImportData = "Translator.Core.Actions.ImportData";
            static string _ImportData_DefaultValue = "Import Data";
            /// <summary>
            /// Increment
            /// </summary>
            static string _Increment = "Translator.Core.Actions.Increment";
            static string _Increment_DefaultValue = "Increment";
            /// <summary>
            /// Input Evaluation Matrix
            /// </summary>
            static string _InputEvaluationMatrix = "Translator.Core.Actions.InputEvaluationMatrix";
            static string _InputEvaluationMatrix_DefaultValue = "Input Evaluation Matrix";
            /// <summary>
            /// Input Evaluation System
            /// </summary>
            static string _InputEvaluationSystem = "Translator.Core.Actions.InputEvaluationSystem";
            static string _InputEvaluationSystem_DefaultValue = "Input Evaluation System";
            /// <summary>
            /// Item
            /// </summary>
            static string _Item = "Translator.Core.Actions.Item";
            /// <summary>
            /// Item, Language and Load are plain labels whose defaults equal their key segments.
            /// Editing any of these literals changes only the text, never the key, so existing
            /// translations keyed by them stay valid.
            /// </summary>
            static string _Item_DefaultValue = "Item";
            /// <summary>
            /// Language
            /// </summary>
            static string _Language = "Translator.Core.Actions.Language";
            static string _Language_DefaultValue = "Language";
            /// <summary>
            /// Load
            /// </summary>
            static string _Load = "Translator.Core.Actions.Load";
            static string _Load_DefaultValue = "Load";
            /// <summary>
            /// Log
            /// </summary>
            static string _Log = "Translator.Core.Actions.Log";
            static string _Log_DefaultValue = "Log";
            /// <summary>
            /// Logs
            /// </summary>
            static string _Logs = "Translator.Core.Actions.Logs";
            static string _Logs_DefaultValue = "Logs";
            /// <summary>
            /// Lots
            /// </summary>
            static string _Lots = "Translator.Core.Actions.Lots";
            static string _Lots_DefaultValue = "Lots";
            /// <summary>
            /// * this field cannot be used alone as a search criteria
            /// </summary>
            static string _ManagementNoneOfTheseWordsHelpText = "Translator.Core.Actions.ManagementNoneOfTheseWordsHelpText";
            /// <summary>
            /// The leading asterisk and space are part of the value, so the text always starts with
            /// "* ". This key carries NoneOfTheseWords in its name, but it is separate from the
            /// NoneWords key, and its default is a help sentence rather than a search choice.
            /// </summary>
            static string _ManagementNoneOfTheseWordsHelpText_DefaultValue = "* this field cannot be used alone as a search criteria";
            /// <summary>
            /// Manage
            /// </summary>
            static string _Manage = "Translator.Core.Actions.Manage";
            static string _Manage_DefaultValue = "Manage";
            /// <summary>
            /// Market
            /// </summary>
            static string _Market = "Translator.Core.Actions.Market";
            static string _Market_DefaultValue = "Market";
            /// <summary>
            /// Markets
            /// </summary>
            static string _Markets = "Translator.Core.Actions.Markets";
            static string _Markets_DefaultValue = "Markets";
            /// <summary>
            /// Maximum
            /// </summary>
            static string _Maximum = "Translator.Core.Actions.Maximum";
            /// <summary>
            /// Maximum and Minimum are declared apart because of the ordering, but they form a pair
            /// whose wording is usually kept parallel.
            /// </summary>
            static string _Maximum_DefaultValue = "Maximum";
            /// <summary>
            /// Message
            /// </summary>
            static string _Message = "Translator.Core.Actions.Message";
            static string _Message_DefaultValue = "Message";
            /// <summary>
            /// Message Draft
            /// </summary>
            static string _MessageDraft = "Translator.Core.Actions.MessageDraft";
            static string _MessageDraft_DefaultValue = "Message Draft";
            /// <summary>
            /// Messages
            /// </summary>
            static string _Messages = "Translator.Core.Actions.Messages";
            static string _Messages_DefaultValue = "Messages";
            /// <summary>
            /// Minimum
            /// </summary>
            static string _Minimum = "Translator.Core.Actions.Minimum";
            static string _Minimum_DefaultValue = "Minimum";
            /// <summary>
            /// Mobile
            /// </summary>
            static string _Mobile = "Translator.Core.Actions.Mobile";
            static string _Mobile_DefaultValue = "Mobile";
            /// <summary>
            /// Month
            /// </summary>
            static string _Month = "Translator.Core.Actions.Month";
            static string _Month_DefaultValue = "Month";
            /// <summary>
            /// Move Down
            /// </summary>
            static string _MoveDown = "Translator.Core.Actions.MoveDown";
            /// <summary>
            /// MoveDown and MoveUp are separate keys for opposite directions. Their defaults share
            /// the "Move" prefix, but neither is built from the other.
            /// </summary>
            static string _MoveDown_DefaultValue = "Move Down";
            /// <summary>
            /// Move Up
            /// </summary>
            static string _MoveUp = "Translator.Core.Actions.MoveUp";
            static string _MoveUp_DefaultValue = "Move Up";
            /// <summary>
            /// Name
            /// </summary>
            static string _Name = "Translator.Core.Actions.Name";
            static string _Name_DefaultValue = "Name";
            /// <summary>
            /// Next
            /// </summary>
            static string _Next = "Translator.Core.Actions.Next";
            static string _Next_DefaultValue = "Next";
            /// <summary>
            /// New Criterion
            /// </summary>
            static string _NewCriterion = "Translator.Core.Actions.NewCriterion";
            static string _NewCriterion_DefaultValue = "New Criterion";
            /// <summary>
            /// NIB
            /// </summary>
            static string _NIB = "Translator.Core.Actions.NIB";
            /// <summary>
            /// NIB, like IBAN, keeps the key segment as its default in capitals, so it shows
            /// exactly as written.
            /// </summary>
            static string _NIB_DefaultValue = "NIB";
            /// <summary>
            /// No
            /// </summary>
            static string _No = "Translator.Core.Actions.No";
            static string _No_DefaultValue = "No";
            /// <summary>
            /// ...none of these words
            /// </summary>
            static string _NoneWords = "Translator.Core.Actions.NoneWords";
            /// <summary>
            /// The field name NoneWords is shorter than the text it holds, "...none of these
            /// words". The leading ellipsis places it in the same series as AllTheseWords and
            /// OneOrMoreWords, continuing "Find items that have...".
            /// </summary>
            static string _NoneWords_DefaultValue = "...none of these words";
            /// <summary>
            /// You are not authorized to perform this action
            /// </summary>
            static string _NotAuthorizedAccess = "Translator.Core.Actions.NotAuthorizedAccess";
            /// <summary>
            /// This pair and RestrictedAccess both hold full-sentence refusal messages under
            /// different keys. This one has no placeholder and no trailing space, so it can be
            /// shown on its own as written.
            /// </summary>
            static string _NotAuthorizedAccess_DefaultValue = "You are not authorized to perform this action";
            /// <summary>
            /// Not Valid
            /// </summary>
            static string _NotValid = "Translator.Core.Actions.NotValid";
            static string _NotValid_DefaultValue = "Not Valid";
            /// <summary>
            /// Not validated yet
            /// </summary>
            static string _NotValidet = "Translator.Core.Actions.NotValidet";
            /// <summary>
            /// The default "Not validated yet" is not a form of the key segment NotValidet, so the
            /// pair can only be found by that key as spelled. It is distinct from NotValid, whose
            /// default is "Not Valid", and the two can be translated on their own.
            /// </summary>
            static string _NotValidet_DefaultValue = "Not validated yet";
            /// <summary>
            /// Ok
            /// </summary>
            static string _Ok = "Translator.Core.Actions.Ok";
            static string _Ok_DefaultValue = "Ok";
            /// <summary>
            /// ...one or more of these words
            /// </summary>
            static string _OneOrMoreWords = "Translator.Core.Actions.OneOrMoreWords";
            /// <summary>
            /// The third of the "..."-prefixed search choices. Like the others, it carries no
            /// trailing punctuation, so whatever follows it supplies its own spacing.
            /// </summary>
            static string _OneOrMoreWords_DefaultValue = "...one or more of these words";
            /// <summary>
            /// Open
            /// </summary>
            static string _Open = "Translator.Core.Actions.Open";
            static string _Open_DefaultValue = "Open";
            /// <summary>
            /// Options
            /// </summary>
            static string _Options = "Translator.Core.Actions.Options";
            static string _Options_DefaultValue = "Options";
            /// <summary>
            /// Original
            /// </summary>
            static string _Original = "Translator.Core.Actions.Original";
            static string _Original_DefaultValue = "Original";
            /// <summary>
            /// Parameter
            /// </summary>
            static string _Parameter = "Translator.Core.Actions.Parameter";
            static string _Parameter_DefaultValue = "Parameter";
            /// <summary>
            /// Parameters
            /// </summary>
            static string _Parameters = "Translator.Core.Actions.Parameters";
            static string _Parameters_DefaultValue = "Parameters";
            /// <summary>
            /// Password
            /// </summary>
            static string _Password = "Translator.Core.Actions.Password";
            static string _Password_DefaultValue = "Password";
            /// <summary>
            /// Payment
            /// </summary>
            static string _Payment = "Translator.Core.Actions.Payment";
            static string _Payment_DefaultValue = "Payment";
            /// <summary>
            /// Payments
            /// </summary>
            static string _Payments = "Translator.Core.Actions.Payments";
            static string _Payments_DefaultValue = "Payments";
            /// <summary>
            /// Phone
            /// </summary>
            static string _Phone = "Translator.Core.Actions.Phone";
            static string _Phone_DefaultValue = "Phone";
            /// <summary>
            /// Please wait...
            /// </summary>
            static string _PleaseWait = "Translator.Core.Actions.PleaseWait";
            /// <summary>
            /// The ellipsis at the end is part of the literal, so "Please wait..." shows as
            /// written.
            /// </summary>
            static string _PleaseWait_DefaultValue = "Please wait...";
            /// <summary>
            /// Premium Help
            /// </summary>
            static string _PremiumHelp = "Translator.Core.Actions.PremiumHelp";
            static string _PremiumHelp_DefaultValue = "Premium Help";
            /// <summary>
            /// Premium Help address
            /// </summary>
            static string _PremiumHelpUrl = "Translator.Core.Actions.PremiumHelpUrl";
            /// <summary>
            /// Unlike the surrounding pairs, this default is an absolute web address rather than
            /// display text, as the summary's word "address" says. A translation for this key
            /// replaces a link target, so it must be a full address, not a phrase.
            /// </summary>
            static string _PremiumHelpUrl_DefaultValue = "http://help.example/pt";
            /// <summary>
            /// See you soon...
            /// </summary>
            static string _SeeYouSoon = "Translator.Core.Actions.SeeYouSoon";
            /// <summary>
            /// SeeYouSoon sits between the two address pairs rather than in alphabetical place.
            /// Since no initializer reads another field, this placement has no effect at run time.
            /// </summary>
            static string _SeeYouSoon_DefaultValue = "See you soon...";
            /// <summary>
            /// Report Error
            /// </summary>
            static string _ReportError = "Translator.Core.Actions.ReportError";
            static string _ReportError_DefaultValue = "Report Error";
            /// <summary>
            /// Report Error address
            /// </summary>
            static string _ReportErrorUrl = "Translator.Core.Actions.ReportErrorUrl";
            /// <summary>
            /// Like PremiumHelpUrl, this default is an absolute web address, not a label.
            /// ReportError above holds the visible text "Report Error", and this pair holds the
            /// address that goes with it, so the two are kept as separate keys.
            /// </summary>
            static string _ReportErrorUrl_DefaultValue = "http://assistant.example/pt";
            /// <summary>
            /// Alert
            /// </summary>
            static string _SessionTimeoutTextFirstPart = "Translator.Core.Actions.SessionTimeoutTextFirstPart";
            /// <summary>
            /// The eight SessionTimeoutText keys split one message into pieces, declared in reading
            /// order from FirstPart to EighthPart. This first piece, "Alert", stands apart as a
            /// heading word. The pieces have no shared key apart from the common prefix, so
            /// reordering or renaming one does not update the others.
            /// </summary>
            static string _SessionTimeoutTextFirstPart_DefaultValue = "Alert";
            /// <summary>
            /// Sorry,
            /// </summary>
            static string _SessionTimeoutTextSecondPart = "Translator.Core.Actions.SessionTimeoutTextSecondPart";
            /// <summary>
            /// The second piece ends in a comma and no space. Joined directly to the third, it
            /// would give "Sorry,User Session Expired!", so any spacing between pieces has to come
            /// from whatever joins them.
            /// </summary>
            static string _SessionTimeoutTextSecondPart_DefaultValue = "Sorry,";
            /// <summary>
            /// User Session Expired!
            /// </summary>
            static string _SessionTimeoutTextThirdPart = "Translator.Core.Actions.SessionTimeoutTextThirdPart";
            /// <summary>
            /// The third piece ends in an exclamation mark. Like every piece in this series, it has
            /// no leading or trailing space.
            /// </summary>
            static string _SessionTimeoutTextThirdPart_DefaultValue = "User Session Expired!";
            /// <summary>
            /// Your session has expired due to inactiviy.
            /// </summary>
            static string _SessionTimeoutTextFourthPart = "Translator.Core.Actions.SessionTimeoutTextFourthPart";
            /// <summary>
            /// The fourth piece is a full sentence ending in a full stop. A translation for this
            /// key has to stand on its own, since nothing here joins it to the pieces before or
            /// after.
            /// </summary>
            static string _SessionTimeoutTextFourthPart_DefaultValue = "Your session has expired due to inactiviy.";
            /// <summary>
            /// For security purposes we have ended your session.
            /// </summary>
            static string _SessionTimeoutTextFifthPart = "Translator.Core.Actions.SessionTimeoutTextFifthPart";
            /// <summary>
            /// The fifth piece is also a full sentence. It has no placeholder, so it cannot include
            /// the session length or any other value.
            /// </summary>
            static string _SessionTimeoutTextFifthPart_DefaultValue = "For security purposes we have ended your session.";
            /// <summary>
            /// Please click
            /// </summary>
            static string _SessionTimeoutTextSixthPart = "Translator.Core.Actions.SessionTimeoutTextSixthPart";
            /// <summary>
            /// The sixth to eighth pieces form one sentence split in three: "Please click", "here",
            /// "to sign in again". With no spaces inside the literals, joining them directly gives
            /// "Please clickhereto sign in again". Joining them with single spaces gives "Please
            /// click here to sign in again".
            /// </summary>
            static string _SessionTimeoutTextSixthPart_DefaultValue = "Please click";
            /// <summary>
            /// here
            /// </summary>
            static string _SessionTimeoutTextSeventhPart = "Translator.Core.Actions.SessionTimeoutTextSeventhPart";
            /// <summary>
            /// The seventh piece is the single word "here", kept as its own key so it can be shown
            /// apart from the words around it. A translation for this key has to fit between the
            /// translations of the sixth and eighth pieces in that language.
            /// </summary>
            static string _SessionTimeoutTextSeventhPart_DefaultValue = "here";
            /// <summary>
            /// to sign in again
            /// </summary>
            static string _SessionTimeoutTextEighthPart = "Translator.Core.Actions.SessionTimeoutTextEighthPart";
            /// <summary>
            /// The last piece completes the sentence begun in the sixth. It has no trailing full
            /// stop, unlike the fourth and fifth pieces, so any closing punctuation has to come
            /// from the surrounding text.
            /// </summary>
            static string _SessionTimeoutTextEighthPart_DefaultValue = "to sign in again";
            /// <summary>
            /// Select
            /// </summary>
            static string _CheckBoxAsButtonSelect = "Translator.Core.Actions.CheckBoxAsButtonSelect";
            /// <summary>
            /// The default "Select" is the same text as the Select pair's default, but the keys
            /// differ. A translation for one therefore does not change the other, and both must be
            /// updated if the shared wording should change.
            /// </summary>
            static string _CheckBoxAsButtonSelect_DefaultValue = "Select";
            /// <summary>
            /// Selected
            /// </summary>
            static string _CheckBoxAsButtonSelected = "Translator.Core.Actions.CheckBoxAsButtonSelected";
            /// <summary>
            /// CheckBoxAsButtonSelected pairs with CheckBoxAsButtonSelect as the two states
            /// "Select" and "Selected". The two defaults differ only by the "ed" ending, but each
            /// is a separate literal.
            /// </summary>
            static string _CheckBoxAsButtonSelected_DefaultValue = "Selected";
            /// <summary>
            /// One of the introduced numbers was caused an error when used for calculations such as multiplications and sums. Please review the introduced values.
            /// </summary>
            static string _JavascriptOverflowErrorText = "Translator.Core.Actions.JavascriptOverflowErrorText";
            /// <summary>
            /// This is the longest default in the class, two sentences in one literal, with no
            /// placeholder. The message therefore cannot name which number was involved. Any change
            /// to its wording has to be made in this literal and in each translation keyed by it.
            /// </summary>
            static string _JavascriptOverflowErrorText_DefaultValue = "One of the introduced numbers was caused an error when used for calculations such as multiplications and sums. Please review the introduced values.";
            /// <summary>
            /// Supplier Comments:
            /// </summary>
            static string _SupplierSideCommentLabel = "Translator.Core.Actions.SupplierSideCommentLabel";
            /// <summary>
            /// SupplierSideCommentLabel mirrors BuyerSideCommentLabel: a label ending in a colon
            /// with no placeholder and no trailing space. The buyer side also has an External
            /// variant with {0}, and this side has no such pair in the class.
            /// </summary>
            static string _SupplierSideCommentLabel_DefaultValue = "Supplier Comments:";
            /// <summary>
            /// Portal
            /// </summary>
            static string _Portal = "Translator.Core.Actions.Portal";
            static string _Portal_DefaultValue = "Portal";
            /// <summary>
            /// Portals
            /// </summary>
            static string _Portals = "Translator.Core.Actions.Portals";
            static string _Portals_DefaultValue = "Portals";
            /// <summary>
            /// Position
            /// </summary>
            static string _Position = "Translator.Core.Actions.Position";
            static string _Position_DefaultValue = "Position";
            /// <summary>
            /// Postcode
            /// </summary>
            static string _Postcode = "Translator.Core.Actions.Postcode";
            /// <summary>
            /// Postcode here and ZipCode near the end ("Zip Code") are separate keys with different
            /// defaults. Text that uses one is unaffected by changes to the other.
            /// </summary>
            static string _Postcode_DefaultValue = "Postcode";
            /// <summary>
            /// Preliminary Report
            /// </summary>
            static string _PreliminaryReport = "Translator.Core.Actions.PreliminaryReport";
            static string _PreliminaryReport_DefaultValue = "Preliminary Report";
            /// <summary>
            /// Previous
            /// </summary>
            static string _Previous = "Translator.Core.Actions.Previous";
            static string _Previous_DefaultValue = "Previous";
            /// <summary>
            /// Price
            /// </summary>
            static string _Price = "Translator.Core.Actions.Price";
            static string _Price_DefaultValue = "Price";
            /// <summary>
            /// Print
            /// </summary>
            static string _Print = "Translator.Core.Actions.Print";
            static string _Print_DefaultValue = "Print";
            /// <summary>
            /// Private Area
            /// </summary>
            static string _PrivateArea = "Translator.Core.Actions.PrivateArea";
            static string _PrivateArea_DefaultValue = "Private Area";
            /// <summary>
            /// Procedure
            /// </summary>
            static string _Procedure = "Translator.Core.Actions.Procedure";
            static string _Procedure_DefaultValue = "Procedure";
            /// <summary>
            /// Process
            /// </summary>
            static string _Process = "Translator.Core.Actions.Process";
            static string _Process_DefaultValue = "Process";
            /// <summary>
            /// Profile Settings
            /// </summary>
            static string _ProfileSettings = "Translator.Core.Actions.ProfileSettings";
            static string _ProfileSettings_DefaultValue = "Profile Settings";
            /// <summary>
            /// Proposal
            /// </summary>
            static string _Proposal = "Translator.Core.Actions.Proposal";
            static string _Proposal_DefaultValue = "Proposal";
            /// <summary>
            /// Proposals
            /// </summary>
            static string _Proposals = "Translator.Core.Actions.Proposals";
            static string _Proposals_DefaultValue = "Proposals";
            /// <summary>
            /// Prospect
            /// </summary>
            static string _Prospect = "Translator.Core.Actions.Prospect";
            static string _Prospect_DefaultValue = "Prospect";
            /// <summary>
            /// Province
            /// </summary>
            static string _Province = "Translator.Core.Actions.Province";
            static string _Province_DefaultValue = "Province";
            /// <summary>
            /// Publish
            /// </summary>
            static string _Publish = "Translator.Core.Actions.Publish";
            static string _Publish_DefaultValue = "Publish";
            /// <summary>
            /// Publishing Date
            /// </summary>
            static string _PublishingDate = "Translator.Core.Actions.PublishingDate";
            static string _PublishingDate_DefaultValue = "Publishing Date";
            /// <summary>
            /// Quality
            /// </summary>
            static string _Quality = "Translator.Core.Actions.Quality";
            static string _Quality_DefaultValue = "Quality";
            /// <summary>
            /// Question
            /// </summary>
            static string _Question = "Translator.Core.Actions.Question";
            static string _Question_DefaultValue = "Question";
            /// <summary>
            /// Receipt
            /// </summary>
            static string _Receipt = "Translator.Core.Actions.Receipt";
            static string _Receipt_DefaultValue = "Receipt";
            /// <summary>
            /// Receipts
            /// </summary>
            static string _Receipts = "Translator.Core.Actions.Receipts";
            static string _Receipts_DefaultValue = "Receipts";
            /// <summary>
            /// Receive
            /// </summary>
            static string _Receive = "Translator.Core.Actions.Receive";
            static string _Receive_DefaultValue = "Receive";
            /// <summary>
            /// Ref.
            /// </summary>
            static string _Ref = "Translator.Core.Actions.Ref";
            /// <summary>
            /// The full stop is part of the value "Ref.", so joining it to a following word needs a
            /// space from elsewhere: "Ref." plus "42" gives "Ref.42". Reference is the separate
            /// unabbreviated label.
            /// </summary>
            static string _Ref_DefaultValue = "Ref.";
            /// <summary>
            /// Reference
            /// </summary>
            static string _Reference = "Translator.Core.Actions.Reference";
            static string _Reference_DefaultValue = "Reference";
            /// <summary>
            /// Refresh
            /// </summary>
            static string _Refresh = "Translator.Core.Actions.Refresh";
            static string _Refresh_DefaultValue = "Refresh";
            /// <summary>
            /// Reject
            /// </summary>
            static string _Reject = "Translator.Core.Actions.Reject";
            static string _Reject_DefaultValue = "Reject";
            /// <summary>
            /// Remove
            /// </summary>
            static string _Remove = "Translator.Core.Actions.Remove";
            static string _Remove_DefaultValue = "Remove";
            /// <summary>
            /// Remove All
            /// </summary>
            static string _RemoveAll = "Translator.Core.Actions.RemoveAll";
            static string _RemoveAll_DefaultValue = "Remove All";
            /// <summary>
            /// Remove Selected
            /// </summary>
            static string _RemoveSelected = "Translator.Core.Actions.RemoveSelected";
            static string _RemoveSelected_DefaultValue = "Remove Selected";
            /// <summary>
            /// Replace
            /// </summary>
            static string _Replace = "Translator.Core.Actions.Replace";
            static string _Replace_DefaultValue = "Replace";
            /// <summary>
            /// Reply
            /// </summary>
            static string _Reply = "Translator.Core.Actions.Reply";
            static string _Reply_DefaultValue = "Reply";
            /// <summary>
            /// Reply Notes
            /// </summary>
            static string _ReplyNotes = "Translator.Core.Actions.ReplyNotes";
            static string _ReplyNotes_DefaultValue = "Reply Notes";
            /// <summary>
            /// Reply Now
            /// </summary>
            static string _ReplyNow = "Translator.Core.Actions.ReplyNow";
            static string _ReplyNow_DefaultValue = "Reply Now";
            /// <summary>
            /// Request
            /// </summary>
            static string _Request = "Translator.Core.Actions.Request";
            static string _Request_DefaultValue = "Request";
            /// <summary>
            /// Reset search
            /// </summary>
            static string _ResetSearch = "Translator.Core.Actions.ResetSearch";
            static string _ResetSearch_DefaultValue = "Reset search";
            /// <summary>
            /// Access to this action is restricted. Please visit the Fenlalio Shop
            /// </summary>
            static string _RestrictedAccess = "Translator.Core.Actions.RestrictedAccess";
            /// <summary>
            /// The default names a place where access can be obtained, and it has no placeholder.
            /// Changing that destination means editing this literal and every translation keyed by
            /// it.
            /// </summary>
            static string _RestrictedAccess_DefaultValue = "Access to this action is restricted. Please visit the Fenlalio Shop";
            /// <summary>
            /// Revision
            /// </summary>
            static string _Revision = "Translator.Core.Actions.Revision";
            static string _Revision_DefaultValue = "Revision";
            /// <summary>
            /// RideAuthorizations
            /// </summary>
            static string _RideAuthorizations = "Translator.Core.Actions.RideAuthorizations";
            /// <summary>
            /// Unlike RideRequest, whose default "Ride Request" has a space, this default repeats
            /// the key segment exactly, "RideAuthorizations", with no space between the words.
            /// </summary>
            static string _RideAuthorizations_DefaultValue = "RideAuthorizations";
            /// <summary>
            /// Ride Request
            /// </summary>
            static string _RideRequest = "Translator.Core.Actions.RideRequest";
            static string _RideRequest_DefaultValue = "Ride Request";
            /// <summary>
            /// Role
            /// </summary>
            static string _Role = "Translator.Core.Actions.Role";
            static string _Role_DefaultValue = "Role";
            /// <summary>
            /// Roles
            /// </summary>
            static string _Roles = "Translator.Core.Actions.Roles";
            static string _Roles_DefaultValue = "Roles";
            /// <summary>
            /// Save
            /// </summary>
            static string _Save = "Translator.Core.Actions.Save";
            static string _Save_DefaultValue = "Save";
            /// <summary>
            /// Save and back
            /// </summary>
            static string _SaveAndBack = "Translator.Core.Actions.SaveAndBack";
            static string _SaveAndBack_DefaultValue = "Save and back";
            /// <summary>
            /// Save as new
            /// </summary>
            static string _SaveAsNew = "Translator.Core.Actions.SaveAsNew";
            static string _SaveAsNew_DefaultValue = "Save as new";
            /// <summary>
            /// Save As PDF
            /// </summary>
            static string _SaveAsPDF = "Translator.Core.Actions.SaveAsPDF";
            /// <summary>
            /// The default keeps the acronym in capitals, "Save As PDF", while SaveAsNew uses
            /// lowercase "Save as new". Each pair's capitalization is set only by its own literal.
            /// </summary>
            static string _SaveAsPDF_DefaultValue = "Save As PDF";
            /// <summary>
            /// Save your search
            /// </summary>
            static string _SaveSearch = "Translator.Core.Actions.SaveSearch";
            static string _SaveSearch_DefaultValue = "Save your search";
            /// <summary>
            /// Save Template
            /// </summary>
            static string _SaveTemplate = "Translator.Core.Actions.SaveTemplate";
            static string _SaveTemplate_DefaultValue = "Save Template";
            /// <summary>
            /// Scope
            /// </summary>
            static string _Scope = "Translator.Core.Actions.Scope";
            static string _Scope_DefaultValue = "Scope";
            /// <summary>
            /// Score
            /// </summary>
            static string _Score = "Translator.Core.Actions.Score";
            static string _Score_DefaultValue = "Score";
            /// <summary>
            /// Scores
            /// </summary>
            static string _Scores = "Translator.Core.Actions.Scores";
            static string _Scores_DefaultValue = "Scores";
            /// <summary>
            /// Search Result
            /// </summary>
            static string _SearchResult = "Translator.Core.Actions.SearchResult";
            static string _SearchResult_DefaultValue = "Search Result";
            /// <summary>
            /// SEARCH RESULTS (
            /// </summary>
            static string _SearchResults = "Translator.Core.Actions.SearchResults";
            /// <summary>
            /// The value ends with an open parenthesis and nothing closes it inside this class, so
            /// whatever follows has to close it: "SEARCH RESULTS (" followed by "12)" gives "SEARCH
            /// RESULTS (12)". The text has no trailing space, so the count sits right against the
            /// bracket.
            /// </summary>
            static string _SearchResults_DefaultValue = "SEARCH RESULTS (";
            /// <summary>
            /// SEARCH RESULTS FOR
            /// </summary>
            static string _SearchResultsFor = "Translator.Core.Actions.SearchResultsFor";
            /// <summary>
            /// Also in capitals like SearchResults, but with no trailing space, so a following term
            /// needs its own leading space: "SEARCH RESULTS FOR" plus " offers" gives "SEARCH
            /// RESULTS FOR offers".
            /// </summary>
            static string _SearchResultsFor_DefaultValue = "SEARCH RESULTS FOR";
            /// <summary>
            /// Section
            /// </summary>
            static string _Section = "Translator.Core.Actions.Section";
            static string _Section_DefaultValue = "Section";
            /// <summary>
            /// See More
            /// </summary>
            static string _SeeMore = "Translator.Core.Actions.SeeMore";
            static string _SeeMore_DefaultValue = "See More";
            /// <summary>
            /// see more
            /// </summary>
            static string _SeeMore2 = "Translator.Core.Actions.SeeMore2";
            /// <summary>
            /// SeeMore2 has the same words as SeeMore, but in lowercase ("see more"). The numeric
            /// suffix only keeps the key unique, and like the Small variants, it gives the
            /// lowercase form its own translation.
            /// </summary>
            static string _SeeMore2_DefaultValue = "see more";
            /// <summary>
            /// Select
            /// </summary>
            static string _Select = "Translator.Core.Actions.Select";
            /// <summary>
            /// Same default as CheckBoxAsButtonSelect, but under the plain Select key. The
            /// duplicate text is on purpose within the data: both fields must exist for both keys
            /// to have a default.
            /// </summary>
            static string _Select_DefaultValue = "Select";
            /// <summary>
            /// Send
            /// </summary>
            static string _Send = "Translator.Core.Actions.Send";
            static string _Send_DefaultValue = "Send";
            /// <summary>
            /// Sentence
            /// </summary>
            static string _Sentence = "Translator.Core.Actions.Sentence";
            static string _Sentence_DefaultValue = "Sentence";
            /// <summary>
            /// Serial Number
            /// </summary>
            static string _SerialNumber = "Translator.Core.Actions.SerialNumber";
            static string _SerialNumber_DefaultValue = "Serial Number";
            /// <summary>
            /// Settings
            /// </summary>
            static string _Settings = "Translator.Core.Actions.Settings";
            static string _Settings_DefaultValue = "Settings";
            /// <summary>
            /// Sign
            /// </summary>
            static string _Sign = "Translator.Core.Actions.Sign";
            static string _Sign_DefaultValue = "Sign";
            /// <summary>
            /// Sign and Upload
            /// </summary>
            static string _SignAndUpload = "Translator.Core.Actions.SignAndUpload";
            static string _SignAndUpload_DefaultValue = "Sign and Upload";
            /// <summary>
            /// Signature
            /// </summary>
            static string _Signature = "Translator.Core.Actions.Signature";
            static string _Signature_DefaultValue = "Signature";
            /// <summary>
            /// Signature Data
            /// </summary>
            static string _SignatureData = "Translator.Core.Actions.SignatureData";
            static string _SignatureData_DefaultValue = "Signature Data";
            /// <summary>
            /// Sort
            /// </summary>
            static string _Sort = "Translator.Core.Actions.Sort";
            static string _Sort_DefaultValue = "Sort";
            /// <summary>
            /// State
            /// </summary>
            static string _State = "Translator.Core.Actions.State";
            static string _State_DefaultValue = "State";
            /// <summary>
            /// Status
            /// </summary>
            static string _Status = "Translator.Core.Actions.Status";
            static string _Status_DefaultValue = "Status";
            /// <summary>
            /// Street Address
            /// </summary>
            static string _StreetAddress = "Translator.Core.Actions.StreetAddress";
            static string _StreetAddress_DefaultValue = "Street Address";
            /// <summary>
            /// Submit
            /// </summary>
            static string _Submit = "Translator.Core.Actions.Submit";
            static string _Submit_DefaultValue = "Submit";
            /// <summary>
            /// TAG
            /// </summary>
            static string _TAG = "Translator.Core.Actions.TAG";
            static string _TAG_DefaultValue = "TAG";
            /// <summary>
            /// TAX number
            /// </summary>
            static string _TAXNumber = "Translator.Core.Actions.TAXNumber";
            static string _TAXNumber_DefaultValue = "TAX number";
            /// <summary>
            /// Template
            /// </summary>
            static string _Template = "Translator.Core.Actions.Template";
            static string _Template_DefaultValue = "Template";
            /// <summary>
            /// Time
            /// </summary>
            static string _Time = "Translator.Core.Actions.Time";
            static string _Time_DefaultValue = "Time";
            /// <summary>
            /// Timestamp
            /// </summary>
            static string _Timestamp = "Translator.Core.Actions.Timestamp";
            static string _Timestamp_DefaultValue = "Timestamp";
            /// <summary>
            /// Time Unit
            /// </summary>
            static string _TimeUnit = "Translator.Core.Actions.TimeUnit";
            static string _TimeUnit_DefaultValue = "Time Unit";
            /// <summary>
            /// Title
            /// </summary>
            static string _Title = "Translator.Core.Actions.Title";
            static string _Title_DefaultValue = "Title";
            /// <summary>
            /// Tools
            /// </summary>
            static string _Tools = "Translator.Core.Actions.Tools";
            static string _Tools_DefaultValue = "Tools";
            /// <summary>
            /// Type
            /// </summary>
            static string _Type = "Translator.Core.Actions.Type";
            static string _Type_DefaultValue = "Type";
            /// <summary>
            /// Undo
            /// </summary>
            static string _Undo = "Translator.Core.Actions.Undo";
            static string _Undo_DefaultValue = "Undo";
            /// <summary>
            /// Update
            /// </summary>
            static string _Update = "Translator.Core.Actions.Update";
            static string _Update_DefaultValue = "Update";
            /// <summary>
            /// Update and Back
            /// </summary>
            static string _UpdateAndBack = "Translator.Core.Actions.UpdateAndBack";
            static string _UpdateAndBack_DefaultValue = "Update and Back";
            /// <summary>
            /// upgrade
            /// </summary>
            static string _Upgrade = "Translator.Core.Actions.Upgrade";
            /// <summary>
            /// This default is lowercase ("upgrade") even though the key has no Small suffix. The
            /// Small naming is not a rule the code checks, so casing can only be learned from each
            /// literal.
            /// </summary>
            static string _Upgrade_DefaultValue = "upgrade";
            /// <summary>
            /// Upload
            /// </summary>
            static string _Upload = "Translator.Core.Actions.Upload";
            static string _Upload_DefaultValue = "Upload";
            /// <summary>
            /// User login
            /// </summary>
            static string _UserLogin = "Translator.Core.Actions.UserLogin";
            static string _UserLogin_DefaultValue = "User login";
            /// <summary>
            /// User Name
            /// </summary>
            static string _UserName = "Translator.Core.Actions.UserName";
            static string _UserName_DefaultValue = "User Name";
            /// <summary>
            /// Username
            /// </summary>
            static string _Username2 = "Translator.Core.Actions.Username2";
            /// <summary>
            /// Username2 and Username3 hold two more spellings of the same label, "Username" and
            /// "User name", beside UserName's "User Name". The numbered suffixes only keep the
            /// three keys apart, so each spelling can be translated or changed on its own.
            /// </summary>
            static string _Username2_DefaultValue = "Username";
            /// <summary>
            /// User name
            /// </summary>
            static string _Username3 = "Translator.Core.Actions.Username3";
            /// <summary>
            /// The third user-name pair, with "name" in lowercase. Merging any of these three pairs
            /// would change the key some text is tied to, so they are kept separate even though the
            /// words match.
            /// </summary>
            static string _Username3_DefaultValue = "User name";
            /// <summary>
            /// Valid
            /// </summary>
            static string _Valid = "Translator.Core.Actions.Valid";
            static string _Valid_DefaultValue = "Valid";
            /// <summary>
            /// Value
            /// </summary>
            static string _Value = "Translator.Core.Actions.Value";
            static string _Value_DefaultValue = "Value";
            /// <summary>
            /// VAT Number
            /// </summary>
            static string _VATNumber = "Translator.Core.Actions.VATNumber";
            static string _VATNumber_DefaultValue = "VAT Number";
            /// <summary>
            /// Version
            /// </summary>
            static string _Version = "Translator.Core.Actions.Version";
            static string _Version_DefaultValue = "Version";
            /// <summary>
            /// View
            /// </summary>
            static string _View = "Translator.Core.Actions.View";
            static string _View_DefaultValue = "View";
            /// <summary>
            /// Views
            /// </summary>
            static string _Views = "Translator.Core.Actions.Views";
            static string _Views_DefaultValue = "Views";
            /// <summary>
            /// Weight (%)**
            /// </summary>
            static string _WeightColumnTitle = "Translator.Core.Actions.WeightColumnTitle";
            /// <summary>
            /// The percent sign and the two trailing asterisks are literal characters in the value.
            /// Passed through string.Format with no arguments, they come back unchanged, because
            /// only braces are special there.
            /// </summary>
            static string _WeightColumnTitle_DefaultValue = "Weight (%)**";
            /// <summary>
            /// Worst Case
            /// </summary>
            static string _WorstCase = "Translator.Core.Actions.WorstCase";
            static string _WorstCase_DefaultValue = "Worst Case";
            /// <summary>
            /// Weighted Score
            /// </summary>
            static string _WeightedScore = "Translator.Core.Actions.WeightedScore";
            static string _WeightedScore_DefaultValue = "Weighted Score";
            /// <summary>
            /// Yes
            /// </summary>
            static string _Yes = "Translator.Core.Actions.Yes";
            static string _Yes_DefaultValue = "Yes";
            /// <summary>
            /// Optional
            /// </summary>
            static string _Optional = "Translator.Core.Actions.Optional";
            /// <summary>
            /// Optional and the pairs after it are not in alphabetical order. As elsewhere, the
            /// order has no effect because each field is set from its own literal.
            /// </summary>
            static string _Optional_DefaultValue = "Optional";
            /// <summary>
            /// Zip Code
            /// </summary>
            static string _ZipCode = "Translator.Core.Actions.ZipCode";
            static string _ZipCode_DefaultValue = "Zip Code";
            /// <summary>
            /// Negotiation Round
            /// </summary>
            static string _NegotiationRound = "Translator.Core.Actions.NegotiationRound";
            static string _NegotiationRound_DefaultValue = "Negotiation Round";
            /// <summary>
            /// EAuction
            /// </summary>
            static string _EAuction = "Translator.Core.Actions.EAuction";
            /// <summary>
            /// EAuction keeps the key segment as its default with no space, unlike
            /// NegotiationRound, whose default splits its words as "Negotiation Round".
            /// </summary>
            static string _EAuction_DefaultValue = "EAuction";
            /// <summary>
            /// It is not possible to define a times outside the working hours boundaries.
            /// </summary>
            static string _WorkHoursErrorMsg = "Translator.Core.Actions.WorkHoursErrorMsg";
            /// <summary>
            /// This error sentence and WorkHoursErrorMsgDays share the same structure but are
            /// separate keys, one about times and one about days. Neither has a placeholder, so
            /// neither can quote the bounds that were crossed.
            /// </summary>
            static string _WorkHoursErrorMsg_DefaultValue = "It is not possible to define a times outside the working hours boundaries.";
            /// <summary>
            /// It is not possible to define a day outside the working days boundaries.
            /// </summary>
            static string _WorkHoursErrorMsgDays = "Translator.Core.Actions.WorkHoursErrorMsgDays";
            /// <summary>
            /// The days variant of the message above. A wording change applied to one of the two
            /// does not reach the other.
            /// </summary>
            static string _WorkHoursErrorMsgDays_DefaultValue = "It is not possible to define a day outside the working days boundaries.";
            /// <summary>
            /// Summer Daylight
            /// </summary>
            static string _DaylightName = "Translator.Core.Actions.DaylightName";
            /// <summary>
            /// The key segment DaylightName does not appear in the default, which is "Summer
            /// Daylight". The pair can only be found by its key, not by searching for the key's
            /// words in the text.
            /// </summary>
            static string _DaylightName_DefaultValue = "Summer Daylight";
            /// <summary>
            /// Back to Top
            /// </summary>
            static string _BackToTop = "Translator.Core.Actions.BackToTop";
            static string _BackToTop_DefaultValue = "Back to Top";
            /// <summary>
            /// Finish
            /// </summary>
            static string _FinishAction = "Translator.Core.Actions.FinishAction";
            /// <summary>
            /// The key segment is FinishAction but the default is just "Finish". The "Action" part
            /// lives only in the key, so this pair shows the same text a plain Finish label would.
            /// </summary>
            static string _FinishAction_DefaultValue = "Finish";
            /// <summary>
            /// Send to Approval
            /// </summary>
            static string _SendToApproval = "Translator.Core.Actions.SendToApproval";
            static string _SendToApproval_DefaultValue = "Send to Approval";
            /// <summary>
            /// Create Plan
            /// </summary>
            static string _CreatePlan = "Translator.Core.Actions.CreatePlan";
            static string _CreatePlan_DefaultValue = "Create Plan";
            /// <summary>
            /// Confirm Plan
            /// </summary>
            static string _ConfirmPlan = "Translator.Core.Actions.ConfirmPlan";
            static string _ConfirmPlan_DefaultValue = "Confirm Plan";
            /// <summary>
            /// Cancel Plan
            /// </summary>
            static string _CancelPlan = "Translator.Core.Actions.CancelPlan";
            static string _CancelPlan_DefaultValue = "Cancel Plan";
            /// <summary>
            /// Receive Add Hoc
            /// </summary>
            static string _ReceiveAddhoc = "Translator.Core.Actions.ReceiveAddhoc";
            /// <summary>
            /// The key segment is spelled ReceiveAddhoc, while its default is the three words
            /// "Receive Add Hoc". As with Receive above, the key string is matched exactly as
            /// written, so the spelling of the key must not change even if the displayed wording
            /// does.
            /// </summary>
            static string _ReceiveAddhoc_DefaultValue = "Receive Add Hoc";
        }
    }
}
