/*
 * Gives the Culture get-by-id request a message contract type; each constructor passes straight
 * through to CultureRefDataGetByIdRequestMessageGenerated, which carries Code and GetAuditFields.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a Culture ReferenceData get by id request message
    /// </summary>
    [MessageContract]
    public class CultureRefDataGetByIdRequestMessage : CultureRefDataGetByIdRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so a request built outside the hierarchy always carries an IRequestCaller or
        /// a RequestMessageInfo.
        /// </summary>
        protected CultureRefDataGetByIdRequestMessage() : base() { }

        public CultureRefDataGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CultureRefDataGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
