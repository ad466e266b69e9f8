/*
 * Hand-editable response for the XML variant of certificate creation. All of its content, the
 * returned certificate XML string, lives in the generated base.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

    [MessageContract]
    public class BusinessCertificateCreateXMLResponseMessage : BusinessCertificateCreateXMLResponseMessageGenerated
    {
        public BusinessCertificateCreateXMLResponseMessage()
            : base()
        {
        }
    }
}
