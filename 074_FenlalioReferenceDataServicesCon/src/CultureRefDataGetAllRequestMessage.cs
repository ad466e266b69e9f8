/*
 * Gives the Culture get-all request a WCF message contract type; each constructor forwards to
 * CultureRefDataGetAllRequestMessageGenerated, which holds the GetAuditFields body member.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a Culture ReferenceData get all request message
    /// </summary>
    [MessageContract]
    public class CultureRefDataGetAllRequestMessage : CultureRefDataGetAllRequestMessageGenerated
    {
        /// <summary>
        /// Protected, leaving only the caller-based and request-info-based constructors open to
        /// outside code.
        /// </summary>
        protected CultureRefDataGetAllRequestMessage() : base() { }

        public CultureRefDataGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CultureRefDataGetAllRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
