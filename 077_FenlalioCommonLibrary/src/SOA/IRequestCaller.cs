using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.SOA
{
    /// <summary>
    /// Who makes a request: the session, user, company and locale that request messages are built
    /// from. Implemented by the MVC user context, business transactions and RequestCaller.
    /// </summary>
    public interface IRequestCaller
    {
        string GetAuthenticationMethod();
        string GetCompanyCode();
        string GetCultureCode();
        string GetCurrentPortalCode();
        string GetCurrentProcessCodeBuyerSide();
        string GetCurrentProcessCodeSupplierSide();
        string GetDelegatedUserCode();
        string GetFrontEndAddress();
        string GetHorizontalLanguageCode();
        string GetLanguageCode();
        string GetMainCategorizationSystemCode();
        string GetRemoteHostAddress();
        string GetSessionId();
        string GetTimeZoneCode();
        string GetUserCode();
        Dictionary<String, List<CreditEntryInfo>> GetCreditParameterization();
    }
}
