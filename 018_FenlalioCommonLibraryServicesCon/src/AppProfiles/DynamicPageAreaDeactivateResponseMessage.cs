/*
 * Declares the WCF response message for deactivating dynamic page areas; it adds nothing to its
 * generated base except a public parameterless constructor.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract()]
    public class DynamicPageAreaDeactivateResponseMessage :
        DynamicPageAreaDeactivateResponseMessageGenerated
    {

        public DynamicPageAreaDeactivateResponseMessage()
        {
        }
    }
}
