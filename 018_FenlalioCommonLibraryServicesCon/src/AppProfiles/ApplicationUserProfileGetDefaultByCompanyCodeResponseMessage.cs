/*
 * Hand-written response subclass for get-default-by-company-code. The public empty constructor
 * leaves the inherited QueryResult list of result rows null until the service assigns it.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;



namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract()]
    public class ApplicationUserProfileGetDefaultByCompanyCodeResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ApplicationUserProfileGetDefaultByCompanyCodeResponseMessageGenerated
    {
        
        public ApplicationUserProfileGetDefaultByCompanyCodeResponseMessage()
        {
        }
    }
}
