/*
 * Declares the WCF response message for activating dynamic page areas; it adds nothing to its
 * generated base except a public parameterless constructor.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract()]
    public class DynamicPageAreaActivateResponseMessage :
        DynamicPageAreaActivateResponseMessageGenerated
    {

        public DynamicPageAreaActivateResponseMessage()
        {
        }
    }
}
