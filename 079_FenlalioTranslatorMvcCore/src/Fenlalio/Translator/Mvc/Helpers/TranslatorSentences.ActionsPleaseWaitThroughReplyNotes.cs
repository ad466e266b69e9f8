using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.Translator.Mvc.Helpers
{
    /// <summary>
    /// Translator Sentences Helper Class
    /// </summary>
    public static partial class TranslatorSentences
    {
        /// <summary>
        /// Translator Actions Helper Class
        /// </summary>
        public static partial class Actions
        {
            /// <summary>
            /// TranslatorValueWrapper object for property PleaseWait
            /// </summary>
            public static TranslatorValueWrapper PleaseWait { get { return new TranslatorValueWrapper { ScreenCode = _PleaseWait, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_PleaseWait_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property PremiumHelp
            /// </summary>
            public static TranslatorValueWrapper PremiumHelp { get { return new TranslatorValueWrapper { ScreenCode = _PremiumHelp, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_PremiumHelp_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property PremiumHelpUrl
            /// </summary>
            public static TranslatorValueWrapper PremiumHelpUrl { get { return new TranslatorValueWrapper { ScreenCode = _PremiumHelpUrl, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_PremiumHelpUrl_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property SeeYouSoon
            /// </summary>
            public static TranslatorValueWrapper SeeYouSoon { get { return new TranslatorValueWrapper { ScreenCode = _SeeYouSoon, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_SeeYouSoon_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property ReportError
            /// </summary>
            public static TranslatorValueWrapper ReportError { get { return new TranslatorValueWrapper { ScreenCode = _ReportError, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_ReportError_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property ReportErrorUrl
            /// </summary>
            public static TranslatorValueWrapper ReportErrorUrl { get { return new TranslatorValueWrapper { ScreenCode = _ReportErrorUrl, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_ReportErrorUrl_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property SessionTimeoutTextFirstPart
            /// </summary>
            public static TranslatorValueWrapper SessionTimeoutTextFirstPart { get { return new TranslatorValueWrapper { ScreenCode = _SessionTimeoutTextFirstPart, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_SessionTimeoutTextFirstPart_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property SessionTimeoutTextSecondPart
            /// </summary>
            public static TranslatorValueWrapper SessionTimeoutTextSecondPart { get { return new TranslatorValueWrapper { ScreenCode = _SessionTimeoutTextSecondPart, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_SessionTimeoutTextSecondPart_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property SessionTimeoutTextThirdPart
            /// </summary>
            public static TranslatorValueWrapper SessionTimeoutTextThirdPart { get { return new TranslatorValueWrapper { ScreenCode = _SessionTimeoutTextThirdPart, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_SessionTimeoutTextThirdPart_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property SessionTimeoutTextFourthPart
            /// </summary>
            public static TranslatorValueWrapper SessionTimeoutTextFourthPart { get { return new TranslatorValueWrapper { ScreenCode = _SessionTimeoutTextFourthPart, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_SessionTimeoutTextFourthPart_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property SessionTimeoutTextFifthPart
            /// </summary>
            public static TranslatorValueWrapper SessionTimeoutTextFifthPart { get { return new TranslatorValueWrapper { ScreenCode = _SessionTimeoutTextFifthPart, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_SessionTimeoutTextFifthPart_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property SessionTimeoutTextSixthPart
            /// </summary>
            public static TranslatorValueWrapper SessionTimeoutTextSixthPart { get { return new TranslatorValueWrapper { ScreenCode = _SessionTimeoutTextSixthPart, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_SessionTimeoutTextSixthPart_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property SessionTimeoutTextSeventhPart
            /// </summary>
            public static TranslatorValueWrapper SessionTimeoutTextSeventhPart { get { return new TranslatorValueWrapper { ScreenCode = _SessionTimeoutTextSeventhPart, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_SessionTimeoutTextSeventhPart_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property SessionTimeoutTextEighthPart
            /// </summary>
            public static TranslatorValueWrapper SessionTimeoutTextEighthPart { get { return new TranslatorValueWrapper { ScreenCode = _SessionTimeoutTextEighthPart, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_SessionTimeoutTextEighthPart_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property CheckBoxAsButtonSelect
            /// </summary>
            public static TranslatorValueWrapper CheckBoxAsButtonSelect { get { return new TranslatorValueWrapper { ScreenCode = _CheckBoxAsButtonSelect, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_CheckBoxAsButtonSelect_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property CheckBoxAsButtonSelected
            /// </summary>
            public static TranslatorValueWrapper CheckBoxAsButtonSelected { get { return new TranslatorValueWrapper { ScreenCode = _CheckBoxAsButtonSelected, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_CheckBoxAsButtonSelected_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property JavascriptOverflowErrorText
            /// </summary>
            public static TranslatorValueWrapper JavascriptOverflowErrorText { get { return new TranslatorValueWrapper { ScreenCode = _JavascriptOverflowErrorText, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_JavascriptOverflowErrorText_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property SupplierSideCommentLabel
            /// </summary>
            public static TranslatorValueWrapper SupplierSideCommentLabel { get { return new TranslatorValueWrapper { ScreenCode = _SupplierSideCommentLabel, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_SupplierSideCommentLabel_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Portal
            /// </summary>
            public static TranslatorValueWrapper Portal { get { return new TranslatorValueWrapper { ScreenCode = _Portal, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Portal_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Portals
            /// </summary>
            public static TranslatorValueWrapper Portals { get { return new TranslatorValueWrapper { ScreenCode = _Portals, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Portals_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Position
            /// </summary>
            public static TranslatorValueWrapper Position { get { return new TranslatorValueWrapper { ScreenCode = _Position, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Position_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Postcode
            /// </summary>
            public static TranslatorValueWrapper Postcode { get { return new TranslatorValueWrapper { ScreenCode = _Postcode, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Postcode_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property PreliminaryReport
            /// </summary>
            public static TranslatorValueWrapper PreliminaryReport { get { return new TranslatorValueWrapper { ScreenCode = _PreliminaryReport, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_PreliminaryReport_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Previous
            /// </summary>
            public static TranslatorValueWrapper Previous { get { return new TranslatorValueWrapper { ScreenCode = _Previous, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Previous_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Price
            /// </summary>
            public static TranslatorValueWrapper Price { get { return new TranslatorValueWrapper { ScreenCode = _Price, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Price_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Print
            /// </summary>
            public static TranslatorValueWrapper Print { get { return new TranslatorValueWrapper { ScreenCode = _Print, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Print_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property PrivateArea
            /// </summary>
            public static TranslatorValueWrapper PrivateArea { get { return new TranslatorValueWrapper { ScreenCode = _PrivateArea, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_PrivateArea_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Procedure
            /// </summary>
            public static TranslatorValueWrapper Procedure { get { return new TranslatorValueWrapper { ScreenCode = _Procedure, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Procedure_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Process
            /// </summary>
            public static TranslatorValueWrapper Process { get { return new TranslatorValueWrapper { ScreenCode = _Process, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Process_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property ProfileSettings
            /// </summary>
            public static TranslatorValueWrapper ProfileSettings { get { return new TranslatorValueWrapper { ScreenCode = _ProfileSettings, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_ProfileSettings_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Proposal
            /// </summary>
            public static TranslatorValueWrapper Proposal { get { return new TranslatorValueWrapper { ScreenCode = _Proposal, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Proposal_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Proposals
            /// </summary>
            public static TranslatorValueWrapper Proposals { get { return new TranslatorValueWrapper { ScreenCode = _Proposals, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Proposals_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Prospect
            /// </summary>
            public static TranslatorValueWrapper Prospect { get { return new TranslatorValueWrapper { ScreenCode = _Prospect, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Prospect_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Province
            /// </summary>
            public static TranslatorValueWrapper Province { get { return new TranslatorValueWrapper { ScreenCode = _Province, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Province_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Publish
            /// </summary>
            public static TranslatorValueWrapper Publish { get { return new TranslatorValueWrapper { ScreenCode = _Publish, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Publish_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property PublishingDate
            /// </summary>
            public static TranslatorValueWrapper PublishingDate { get { return new TranslatorValueWrapper { ScreenCode = _PublishingDate, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_PublishingDate_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Quality
            /// </summary>
            public static TranslatorValueWrapper Quality { get { return new TranslatorValueWrapper { ScreenCode = _Quality, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Quality_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Question
            /// </summary>
            public static TranslatorValueWrapper Question { get { return new TranslatorValueWrapper { ScreenCode = _Question, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Question_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Receipt
            /// </summary>
            public static TranslatorValueWrapper Receipt { get { return new TranslatorValueWrapper { ScreenCode = _Receipt, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Receipt_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Receipts
            /// </summary>
            public static TranslatorValueWrapper Receipts { get { return new TranslatorValueWrapper { ScreenCode = _Receipts, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Receipts_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Receive
            /// </summary>
            public static TranslatorValueWrapper Receive { get { return new TranslatorValueWrapper { ScreenCode = _Receive, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Receive_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Ref
            /// </summary>
            public static TranslatorValueWrapper Ref { get { return new TranslatorValueWrapper { ScreenCode = _Ref, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Ref_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Reference
            /// </summary>
            public static TranslatorValueWrapper Reference { get { return new TranslatorValueWrapper { ScreenCode = _Reference, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Reference_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Refresh
            /// </summary>
            public static TranslatorValueWrapper Refresh { get { return new TranslatorValueWrapper { ScreenCode = _Refresh, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Refresh_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Reject
            /// </summary>
            public static TranslatorValueWrapper Reject { get { return new TranslatorValueWrapper { ScreenCode = _Reject, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Reject_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Remove
            /// </summary>
            public static TranslatorValueWrapper Remove { get { return new TranslatorValueWrapper { ScreenCode = _Remove, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Remove_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property RemoveAll
            /// </summary>
            public static TranslatorValueWrapper RemoveAll { get { return new TranslatorValueWrapper { ScreenCode = _RemoveAll, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_RemoveAll_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property RemoveSelected
            /// </summary>
            public static TranslatorValueWrapper RemoveSelected { get { return new TranslatorValueWrapper { ScreenCode = _RemoveSelected, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_RemoveSelected_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Replace
            /// </summary>
            public static TranslatorValueWrapper Replace { get { return new TranslatorValueWrapper { ScreenCode = _Replace, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Replace_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property Reply
            /// </summary>
            public static TranslatorValueWrapper Reply { get { return new TranslatorValueWrapper { ScreenCode = _Reply, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_Reply_DefaultValue) }; } }

            /// <summary>
            /// TranslatorValueWrapper object for property ReplyNotes
            /// </summary>
            public static TranslatorValueWrapper ReplyNotes { get { return new TranslatorValueWrapper { ScreenCode = _ReplyNotes, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common, DefaultValue = new StringValueWrapper(_ReplyNotes_DefaultValue) }; } }
        }
    }
}
