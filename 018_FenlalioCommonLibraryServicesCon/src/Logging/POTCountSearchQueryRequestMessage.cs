using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    /// <summary>
    /// Proposal to count all the records that were returned by a POT Free Options search
    /// </summary>
    [MessageContract]
    public class POTCountSearchQueryRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.POTCountSearchQueryRequestMessageGenerated
    {
        /// <summary>
        /// This is protected, matching the base, so a caller or request info is always supplied.
        /// </summary>
        protected POTCountSearchQueryRequestMessage()
        {
        }

        /// <summary>
        /// This passes the caller straight to the generated base.
        /// </summary>
        public POTCountSearchQueryRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// This passes the request info straight to the generated base.
        /// </summary>
        public POTCountSearchQueryRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
