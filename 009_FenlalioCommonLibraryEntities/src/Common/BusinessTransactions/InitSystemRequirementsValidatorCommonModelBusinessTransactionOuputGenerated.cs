using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// This class is part of the generated entity framework and should not be modified manually.
    /// Generated class for the output of business transaction InitSystemRequirementsValidatorCommonModel.
    /// </summary>
    public class InitSystemRequirementsValidatorCommonModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// JavascriptMoreInfo
        /// </summary>
        /// <value>
         /// Mandatory input complex Object.
        /// </value>
        public MoreInfo JavascriptMoreInfo
        {
            // Always set by ExecuteInternal, so it is never null after a successful run.
            get;
            set;
        }
        /// <summary>
        /// OSMoreInfo
        /// </summary>
        /// <value>
         /// Mandatory input complex Object.
        /// </value>
        public MoreInfo OSMoreInfo
        {
            get;
            set;
        }
        /// <summary>
        /// BrowserMoreInfo
        /// </summary>
        /// <value>
         /// Mandatory input complex Object.
        /// </value>
        public MoreInfo BrowserMoreInfo
        {
            get;
            set;
        }
        /// <summary>
        /// CookiesMoreInfo
        /// </summary>
        /// <value>
         /// Mandatory input complex Object.
        /// </value>
        public MoreInfo CookiesMoreInfo
        {
            get;
            set;
        }
        /// <summary>
        /// PopupsMoreInfo
        /// </summary>
        /// <value>
         /// Mandatory input complex Object.
        /// </value>
        public MoreInfo PopupsMoreInfo
        {
            get;
            set;
        }
        /// <summary>
        /// JavaMoreInfo
        /// </summary>
        /// <value>
         /// Mandatory input complex Object.
        /// </value>
        public MoreInfo JavaMoreInfo
        {
            get;
            set;
        }
        /// <summary>
        /// PDFMoreInfo
        /// </summary>
        /// <value>
         /// Mandatory input complex Object.
        /// </value>
        public MoreInfo PDFMoreInfo
        {
            get;
            set;
        }
        /// <summary>
        /// OSLoading
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? OSLoading
        {
            // Nullable, though ExecuteInternal always sets it to true.
            get;
            set;
        }
        /// <summary>
        /// BrowserLoading
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? BrowserLoading
        {
            get;
            set;
        }
        /// <summary>
        /// CookiesLoading
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? CookiesLoading
        {
            get;
            set;
        }
        /// <summary>
        /// PopupsLoading
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? PopupsLoading
        {
            get;
            set;
        }
        /// <summary>
        /// JavaLoading
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? JavaLoading
        {
            get;
            set;
        }
        /// <summary>
        /// PDFLoading
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? PDFLoading
        {
            get;
            set;
        }
        /// <summary>
        /// _cookiesIsOK
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? CookiesIsOK
        {
            // Set to false at start together with CookiesIsNotOK; both false means no verdict yet.
            get;
            set;
        }
        /// <summary>
        /// _cookiesIsNotOK
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? CookiesIsNotOK
        {
            get;
            set;
        }
        /// <summary>
        /// _popupsIsOK
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? PopupsIsOK
        {
            get;
            set;
        }
        /// <summary>
        /// _popupsIsNotOK
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? PopupsIsNotOK
        {
            get;
            set;
        }
        /// <summary>
        /// _PDFIsOK
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? PDFIsOK
        {
            get;
            set;
        }
        /// <summary>
        /// _PDFIsNotOK
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? PDFIsNotOK
        {
            get;
            set;
        }
        /// <summary>
        /// _JavaIsNotOK
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? JavaIsNotOK
        {
            // Java has only a not-OK flag, so a passing Java check shows up as this flag staying
            // false.
            get;
            set;
        }
        /// <summary>
        /// OSResult
        /// </summary>
        /// <value>
        /// Mandatory input string.
        /// Example value "OS result"
        /// </value>
        public string OSResult
        {
            // Not assigned by ExecuteInternal, so it stays null after execution.
            get;
            set;
        }
        /// <summary>
        /// BrowserResult
        /// </summary>
        /// <value>
        /// Mandatory input string.
        /// Example value "Browser result"
        /// </value>
        public string BrowserResult
        {
            get;
            set;
        }
        /// <summary>
        /// CookiesResult
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? CookiesResult
        {
            // Not assigned by ExecuteInternal; null means no result has been reported.
            get;
            set;
        }
        /// <summary>
        /// PopupsResult
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? PopupsResult
        {
            get;
            set;
        }
        /// <summary>
        /// JavaResult
        /// </summary>
        /// <value>
        /// Mandatory input string.
        /// Example value "Java result"
        /// </value>
        public string JavaResult
        {
            get;
            set;
        }
        /// <summary>
        /// PDFResult
        /// </summary>
        /// <value>
        /// Mandatory input Boolean.
        /// Example value "false"
        /// </value>
        public bool? PDFResult
        {
            get;
            set;
        }
    }
}
