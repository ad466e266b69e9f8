/*
 * Hand-written response subclass for edit-mode get-by-id. Its public parameterless constructor
 * lets the message be created empty, with QueryResult from the generated base filled in later.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;



namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract()]
    public class ApplicationUserProfileEditModeGetByIdResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ApplicationUserProfileEditModeGetByIdResponseMessageGenerated
    {
        
        public ApplicationUserProfileEditModeGetByIdResponseMessage()
        {
        }
    }
}
