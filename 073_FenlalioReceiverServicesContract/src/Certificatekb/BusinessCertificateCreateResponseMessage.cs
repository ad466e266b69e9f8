/*
 * Hand-editable response message for certificate creation. It adds no members and passes its
 * public parameterless constructor through to the generated base, which holds the returned
 * certificate.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

    [MessageContract]
    public class BusinessCertificateCreateResponseMessage : BusinessCertificateCreateResponseMessageGenerated
    {
        public BusinessCertificateCreateResponseMessage()
            : base()
        {
        }
    }
}
