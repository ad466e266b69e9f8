/*
 * Hand-editable request message for creating a certificate. Each constructor passes its argument
 * unchanged to the generated base class, which holds the message body members.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

    [MessageContract]
    public class BusinessCertificateCreateRequestMessage : BusinessCertificateCreateRequestMessageGenerated
    {
        /// <summary>
        /// This constructor is protected, so outside callers must build the message from a request
        /// caller or from request info.
        /// </summary>
        protected BusinessCertificateCreateRequestMessage()
            : base()
        {
        }

        public BusinessCertificateCreateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        public BusinessCertificateCreateRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
