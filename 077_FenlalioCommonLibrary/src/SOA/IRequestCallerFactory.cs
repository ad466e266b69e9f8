/*
 * Creates caller objects and request infos for the system identity. Get pairs a given company code
 * with the system user code in a RequestCaller; GetRequestMessageInfo fills the application name,
 * company and user entirely from CommonSettings.
 */
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.SOA
{
    public class IRequestCallerFactory
    {
        public static IRequestCaller Get(string companyCode)
        {
            return new RequestCaller(companyCode, Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode);

        }

        public static RequestMessageInfo GetRequestMessageInfo()
        {
            return
                new RequestMessageInfo()
                    {
                        ApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                        CompanyCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemCompanyCode,
                        UserCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode
                    };
        }
    }
}
