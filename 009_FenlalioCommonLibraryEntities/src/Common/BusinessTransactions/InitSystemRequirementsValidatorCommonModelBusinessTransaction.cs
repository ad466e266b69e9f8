/*
 * Builds the output model for a system requirements check. ExecuteInternal starts with a fresh
 * output, sets every loading flag to true and every OK/NotOK flag to false, and then fills seven
 * MoreInfo blocks through Init. Init reads per-id settings from a new
 * SystemRequirementsValidatorXmlParser and a translated description. Input is never read, and the
 * OSResult, BrowserResult and other result properties stay unset. The constructors pass their
 * arguments to the generated base class and then call SetEventInfo.
 */
using System;
using System.Transactions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities;
using SystemRequirementsValidatorXmlParser;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Class that implements the logic for business transaction InitSystemRequirementsValidatorCommonModel.
    /// </summary>
    public class InitSystemRequirementsValidatorCommonModelBusinessTransaction : InitSystemRequirementsValidatorCommonModelBusinessTransactionGenerated
    {

        /// <summary>
        /// Basic constructor.
        /// </summary>
        /// <param name="applicationInfo">Object containing information about the application.</param>
        /// <param name="sessionInfo">Object containing information about the session.</param>
        /// <param name="processInfo">Object containing information about the process.</param>
        public InitSystemRequirementsValidatorCommonModelBusinessTransaction(           
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo) 
                : base( 
                    applicationInfo, 
                    sessionInfo, 
                    processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with parent BusinessTransaction object.
        /// </summary>
        /// <param name="parent">Instance of the parent business transaction.</param>
        public InitSystemRequirementsValidatorCommonModelBusinessTransaction(BusinessTransaction parent) 
            : base(
                parent.ApplicationInfo, 
                parent.SessionInfo, 
                parent.ProcessInfo)
        {
            // Only ApplicationInfo, SessionInfo and ProcessInfo are taken from the parent. The
            // name and the non-billable flag come from the generated three-argument constructor,
            // not from the parent transaction.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with specific name for extended business transactions.
        /// </summary>
        /// <param name="btName">Name of business transaction.</param>
        /// <param name="applicationInfo">Object containing information about the application.</param>
        /// <param name="sessionInfo">Object containing information about the session.</param>
        /// <param name="processInfo">Object containing information about the process.</param>
        /// <param name="isBillable">Is the business transaction billable.</param>
        public InitSystemRequirementsValidatorCommonModelBusinessTransaction(
            string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, 
            ProcessInfo processInfo, 
            bool isBillable) 
                : base(btName,
                    applicationInfo, 
                    sessionInfo, 
                    processInfo, 
                    isBillable) 
        {
            SetEventInfo();
        }

        /// <summary>
        /// Commands the business transaction logic.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output object replaces any previous one, so a second run starts from the same
            // defaults.
            Output = new InitSystemRequirementsValidatorCommonModelBusinessTransactionOuput();
            // There are six loading flags: OS, Browser, Cookies, Popups, Java and PDF. Javascript
            // has no loading flag, although it does get a MoreInfo block below.
            Output.OSLoading = true;
            Output.BrowserLoading = true;
            Output.CookiesLoading = true;
            Output.PopupsLoading = true;
            Output.JavaLoading = true;
            Output.PDFLoading = true;

            // Setting both the OK and NotOK flags to false leaves each check in neither state.
            // Java has only a NotOK flag, and OS and Browser have no OK/NotOK pair at all.
            Output.CookiesIsOK = false;
            Output.CookiesIsNotOK = false;
            Output.PopupsIsOK = false;
            Output.PopupsIsNotOK = false;
            Output.PDFIsOK = false;
            Output.PDFIsNotOK = false;
            Output.JavaIsNotOK = false;

            // Each Init call creates its own parser instance, so the seven calls share no parser
            // state. The id strings must match the switch cases in Init exactly, or the
            // description comes back empty.
            Output.JavascriptMoreInfo = Init("Javascript");
            Output.OSMoreInfo = Init("OS");
            Output.BrowserMoreInfo = Init("Browser");
            Output.JavaMoreInfo = Init("Java");
            Output.CookiesMoreInfo = Init("Cookies");
            Output.PopupsMoreInfo = Init("Popups");
            Output.PDFMoreInfo = Init("PDF");
        }

        /// <summary>
        /// Returns a MoreInfo whose CompatibleVersions list is never null. The list is empty when
        /// the parser returns null, an empty list, or only blank entries.
        /// </summary>
        private MoreInfo Init(string id)
        {
            MoreInfo moreInfo = new MoreInfo();
            moreInfo.CompatibleVersions = new EntityList<CompatibleVersion>();
            
            SystemRequirementsValidatorXmlParser.SystemRequirementsValidatorXmlParser sysRequirements = null;

            sysRequirements = new SystemRequirementsValidatorXmlParser.SystemRequirementsValidatorXmlParser();

            string description;
            // Each known id looks up its own system-dictionary sentence and passes its default
            // value as a fallback. Any other id, such as "javascript" in lower case, falls to the
            // default case and gets string.Empty.
            switch (id)
            {
                case "Javascript":
                    description = TranslatorManager.GetSentenceValue(CommonLibrarySentences.CommonMessages.JavascriptMoreInfoDescription, SentenceTypeDataContract.SystemDictionary, CommonLibrarySentences.CommonMessages.JavascriptMoreInfoDescription_DefaultValue);
                    break;
                case "OS":
                    description = TranslatorManager.GetSentenceValue(CommonLibrarySentences.CommonMessages.OSMoreInfoDescription, SentenceTypeDataContract.SystemDictionary, CommonLibrarySentences.CommonMessages.OSMoreInfoDescription_DefaultValue);
                    break;
                case "Browser":
                    description = TranslatorManager.GetSentenceValue(CommonLibrarySentences.CommonMessages.BrowserMoreInfoDescription, SentenceTypeDataContract.SystemDictionary, CommonLibrarySentences.CommonMessages.BrowserMoreInfoDescription_DefaultValue);
                    break;                
                case "Cookies":
                    description = TranslatorManager.GetSentenceValue(CommonLibrarySentences.CommonMessages.CookiesMoreInfoDescription, SentenceTypeDataContract.SystemDictionary, CommonLibrarySentences.CommonMessages.CookiesMoreInfoDescription_DefaultValue);
                    break;
                case "Popups":
                    description = TranslatorManager.GetSentenceValue(CommonLibrarySentences.CommonMessages.PopupsMoreInfoDescription, SentenceTypeDataContract.SystemDictionary, CommonLibrarySentences.CommonMessages.PopupsMoreInfoDescription_DefaultValue);
                    break;
                case "Java":
                    description = TranslatorManager.GetSentenceValue(CommonLibrarySentences.CommonMessages.JavaMoreInfoDescription, SentenceTypeDataContract.SystemDictionary, CommonLibrarySentences.CommonMessages.JavaMoreInfoDescription_DefaultValue);
                    break;
                case "PDF":
                    description = TranslatorManager.GetSentenceValue(CommonLibrarySentences.CommonMessages.PDFMoreInfoDescription, SentenceTypeDataContract.SystemDictionary, CommonLibrarySentences.CommonMessages.PDFMoreInfoDescription_DefaultValue);
                    break;

                default:
                    description = string.Empty;
                    break;
            }

            // The translated text is kept only when the parser's show-description setting is true
            // for this id. For example, "PDF" with that setting false gets "" even though its
            // sentence was already looked up.
            moreInfo.Description = sysRequirements.getShowDescriptionById(id) ? description : "";
            // The id and the values 50 and 250 are passed to the parser unchanged. The null/Count
            // check covers both a null result and an empty list.
            List<CompatibleVersionEntry> compatibleVersions = sysRequirements.getCompatibleVersionsById(id, 50, 250);
            if (compatibleVersions != null && compatibleVersions.Count > 0)
            {
                foreach (CompatibleVersionEntry cv in compatibleVersions)
                {
                    // An entry is kept if it has at least a label or a link. For example, label
                    // "X" with a null link is added with DownloadLink null, while an entry with
                    // both empty is skipped.
                    if (!string.IsNullOrEmpty(cv.label) || !string.IsNullOrEmpty(cv.link))
                    {
                        CompatibleVersion compatibleVersion = new CompatibleVersion();
                        compatibleVersion.VersionLabel = cv.label;
                        compatibleVersion.DownloadLink = cv.link;
                        moreInfo.CompatibleVersions.Add(compatibleVersion);
                    }
                }
            }

            // The upgrade link is fetched whatever the description and version results were, with
            // 250 passed as given.
            moreInfo.UpgradeLink = sysRequirements.getUpgradeLinkById(id,250);
                        
            return moreInfo;
        }
    }
}
