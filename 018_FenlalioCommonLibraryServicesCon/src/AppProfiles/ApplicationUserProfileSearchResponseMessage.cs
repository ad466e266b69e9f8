/*
 * Hand-written response subclass for search. The public empty constructor leaves the inherited
 * QueryResult list null until the service fills it.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;



namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract()]
    public class ApplicationUserProfileSearchResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ApplicationUserProfileSearchResponseMessageGenerated
    {
        
        public ApplicationUserProfileSearchResponseMessage()
        {
        }
    }
}
