/*
 * Hand-editable request message for the XML variant of certificate creation. Its constructors pass
 * their arguments unchanged to the generated base, which carries the same three body members as
 * the non-XML request.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

    [MessageContract]
    public class BusinessCertificateCreateXMLRequestMessage : BusinessCertificateCreateXMLRequestMessageGenerated
    {
        /// <summary>
        /// This constructor is protected, so public construction goes through the overloads that
        /// take a request caller or request info.
        /// </summary>
        protected BusinessCertificateCreateXMLRequestMessage()
            : base()
        {
        }

        public BusinessCertificateCreateXMLRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        public BusinessCertificateCreateXMLRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
