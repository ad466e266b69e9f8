/*
 * Exposes the generated object-types request under a shorter class name. Each constructor forwards
 * to the matching generated constructor, and the parameterless one stays protected.
 */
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
    public class ObjectTypesFromNIELogRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.ObjectTypesFromNIELogRequestMessageGenerated
    {
        /// <summary>
        /// Protected like the base, so callers must supply a caller or request info.
        /// </summary>
        protected ObjectTypesFromNIELogRequestMessage()
        {
        }

        public ObjectTypesFromNIELogRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public ObjectTypesFromNIELogRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
