using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    /// <summary>
    /// Proposal to get all the Objects types existent in all the NIELogs.
    /// </summary>
    [MessageContract]
    public class ObjectTypesFromNIELogResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.ObjectTypesFromNIELogResponseMessageGenerated
    {
        /// <summary>
        /// This adds nothing to the generated base. It exists so the service signature uses the
        /// non-generated type.
        /// </summary>
        public ObjectTypesFromNIELogResponseMessage()
        {
        }
    }
}
