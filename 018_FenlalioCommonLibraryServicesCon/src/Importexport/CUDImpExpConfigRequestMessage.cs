using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
    /// <summary>
    /// Message that enquires about the content of a requests sent on the message body
    /// </summary>
    [MessageContract]
    public class CUDImpExpConfigRequestMessage : CUDImpExpConfigRequestMessageGenerated
    {
        /// <summary>
        /// Creates a new instance of <see cref="CUDImpExpConfigRequestMessage"/>
        /// </summary>
        protected CUDImpExpConfigRequestMessage() { }

        /// <summary>
        /// Creates a new instance of <see cref="CUDImpExpConfigRequestMessage"/> given a <see cref="IRequestCaller"/>
        /// </summary>
        /// <param name="reqCaller">The <see cref="IRequestCaller"/></param>
        public CUDImpExpConfigRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {

        }

        /// <summary>
        /// Creates a new instance of <see cref="CUDImpExpConfigRequestMessage"/> given a <see cref="RequestMessageInfo"/>
        /// </summary>
        /// <param name="reqInfo">The <see cref="RequestMessageInfo"/></param>
        public CUDImpExpConfigRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {

        }

    }
}
