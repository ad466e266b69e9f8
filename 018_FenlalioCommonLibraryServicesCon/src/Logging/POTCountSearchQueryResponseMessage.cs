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
    public class POTCountSearchQueryResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.POTCountSearchQueryResponseMessageGenerated
    {
        /// <summary>
        /// This adds nothing to the generated base. It exists so the service signature uses the
        /// non-generated type.
        /// </summary>
        public POTCountSearchQueryResponseMessage()
        {
        }
    }
}
