/*
 * Records a lost-session event in the logging service from an ASP.NET request. It reads the user
 * and company codes from request cookies. It gathers URL, user agent, referrer, session id and
 * client address into one lost-session contract, wraps that in a one-item list and sends it
 * through a LoggingServiceClient under the cookie's user and company. Nothing is logged when
 * either cookie is missing or the running application is FluxApp or MedApp.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Helpers
{
    public static class BTLogHelper
    {
        public static void CreateBTLogLostSession(HttpContext context, ApplicationInfo appInfo, string message = "")
        {
            // Both cookies must exist because their Value is read below without further checks;
            // the application-name tests skip logging entirely for the FluxApp and MedApp values.
            if (context.ApplicationInstance.Request.Cookies["UserCode"] != null && context.ApplicationInstance.Request.Cookies["CompanyCode"] != null && CommonSettings.ApplicationName != ApplicationNamesEnum.FluxApp && CommonSettings.ApplicationName != ApplicationNamesEnum.MedApp)
            {
                string UserCode = context.ApplicationInstance.Request.Cookies["UserCode"].Value;
                string CompanyCode = context.ApplicationInstance.Request.Cookies["CompanyCode"].Value;
                string ApplicationClientName = appInfo.ClientApplicationName.Value.ToString();
                // Each optional request part falls back to an empty string, so the contract never
                // gets null for URL, user agent, referrer or session id; Session is null when the
                // handler has no session state.
                string URL = context.Request.Url != null ? context.Request.Url.ToString() : string.Empty;
                string UserAgent = context.Request.UserAgent != null ? context.Request.UserAgent : string.Empty;
                string UrlReferrer = context.Request.UrlReferrer != null ? context.Request.UrlReferrer.ToString() : string.Empty;
                string SessionId = context.Session != null ? context.Session.SessionID : string.Empty;
                // Read from HttpContext.Current rather than the context parameter, so a current
                // HTTP context must exist on the calling thread.
                string RemoteHostAddress = HttpContext.Current.Request.UserHostAddress;

                FenlalioLostSessionDataContract lostSession = new FenlalioLostSessionDataContract();
                lostSession.ResponsibleUserName = UserCode;
                lostSession.CompanyCode = CompanyCode;
                lostSession.ClientApplicationName = ApplicationClientName;
                lostSession.ClientApplicationDateTime = DateTime.UtcNow;
                lostSession.DetailedFailureReason = "Lost session :: " + message;
                lostSession.RemoteHostAddress = RemoteHostAddress;
                lostSession.SessionID = SessionId;
                lostSession.URL = URL;
                lostSession.UserAgent = UserAgent;
                lostSession.UrlReferrer = UrlReferrer.ToString();

                CustomListDataContract<FenlalioLostSessionDataContract> lostSessionCUDList = new CustomListDataContract<FenlalioLostSessionDataContract>();
                lostSessionCUDList.Add(lostSession);

                RequestMessageInfo responseMessageInfo = new RequestMessageInfo();
                responseMessageInfo.UserCode = UserCode;
                responseMessageInfo.CompanyCode = CompanyCode;
                // The client application name must spell an ApplicationNamesEnum member, since
                // Enum.Parse throws ArgumentException for any other text.
                responseMessageInfo.ApplicationName = (ApplicationNamesEnum)Enum.Parse(typeof(ApplicationNamesEnum), ApplicationClientName);
                if (ApplicationNamesEnum.FluxApp != CommonSettings.ApplicationName)
                {
                    using (LoggingServiceClient client = new LoggingServiceClient())
                    {
                        SaveFenlalioLostSessionRequestMessage requestMessage = new SaveFenlalioLostSessionRequestMessage(responseMessageInfo);
                        requestMessage.ListOfSaveFenlalioLostSessionLogs = lostSessionCUDList;

                        client.SaveFenlalioLostSession(requestMessage);
                    }
                }
            }
        }
    }
}
