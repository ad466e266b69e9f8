/*
 * Minimal IRequestCaller that carries only a company code and a user code; every other getter
 * returns a fixed value: empty strings, false for logging, null for credit parameterization and
 * "NONE" for the user type. IRequestCallerFactory.Get builds it with the system user code, and
 * when it is passed to a request message constructor those fixed values are copied into the
 * request info.
 */
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.SOA
{
    public class RequestCaller : IRequestCaller
    {
        /// <summary>
        /// Both codes are stored as given, including null; the request message constructors turn a
        /// null or empty company code into String.Empty.
        /// </summary>
        private string _companyCode;
        private string _userCode;

        public RequestCaller(string companyCode, string userCode)
        {
            _companyCode = companyCode;
            _userCode = userCode;
        }

        #region IRequestCaller Members

        public string GetAuthenticationMethod()
        {
            return "";
        }

        public bool GetActivateLogging()
        {
            // Logging is always off for this caller, and neither request message constructor reads
            // this value.
            return false;
        }
        #region GetCompanyCode

        public string GetCompanyCode()
        {
            return _companyCode;
        }

        #endregion

        #region GetMainCategorizationSystemCode

        public string GetMainCategorizationSystemCode()
        {
            return "";
        }

        #endregion

        #region GetCreditParameterization

        public Dictionary<String, List<Fenlalio.CommonLibrary.SOA.CreditEntryInfo>> GetCreditParameterization
            ()
        {
            // Returns null, not an empty dictionary, so consumers of the copied CreditEntryInfo
            // must handle null.
            return null;
        }

        #endregion

        #region GetCultureCode

        public string GetCultureCode()
        {
            return "";
        }

        #endregion

        #region GetDelegatedUserCode

        public string GetDelegatedUserCode()
        {
            return "";
        }

        #endregion


        #region GetFrontEndAddress

        public string GetFrontEndAddress()
        {
            return "";
        }

        #endregion

        #region GetRemoteHostAddress

        public string GetRemoteHostAddress()
        {
            return "";
        }

        #endregion

        #region GetSessionId

        public string GetSessionId()
        {
            return "";
        }

        #endregion

        #region GetTimeZoneCode

        public string GetTimeZoneCode()
        {
            return "";
        }

        #endregion
        #region GetUserCode

        public string GetUserCode()
        {
            return _userCode;
        }

        #endregion


        #region GetLanguageCode

        public string GetLanguageCode()
        {
            return "";
        }

        #endregion

        public string GetHorizontalLanguageCode()
        {
            return "";
        }

        public string GetCurrentProcessCodeBuyerSide()
        {
            return "";
        }

        public string GetCurrentProcessCodeSupplierSide()
        {
            return "";
        }

        public string GetCurrentPortalCode()
        {
            return "";
        }

        public string GetUserType()
        {
            // A literal "NONE" rather than an empty string; the request message constructors do
            // not copy the user type into the info.
            return "NONE";
        }

        #endregion


    }

    
}
