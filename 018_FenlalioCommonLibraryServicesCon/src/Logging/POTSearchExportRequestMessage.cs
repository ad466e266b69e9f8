using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    /// <summary>
    /// Proposal to export all the records that were returned by a POT Free Options search
    /// </summary>
    [MessageContract]
    public class POTSearchExportRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.POTSearchExportRequestMessageGenerated
    {
        /// <summary>
        /// This is protected, matching the base, so a caller or request info is always supplied.
        /// </summary>
        protected POTSearchExportRequestMessage()
        {
        }

        /// <summary>
        /// This passes the caller straight to the generated base.
        /// </summary>
        public POTSearchExportRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// This passes the request info straight to the generated base.
        /// </summary>
        public POTSearchExportRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
