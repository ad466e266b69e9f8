/*
 * Hand-editable create contract whose members all come from the generated base.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

    /// <summary>
    /// Name sets the wire name, so the type is written as BusinessCertificateReceiverCreate instead
    /// of under its class name.
    /// </summary>
    [System.Serializable]
    [DataContract(Name = "BusinessCertificateReceiverCreate", Namespace = "http://www.services.example/receiver/Certificatekb")]
    public class BusinessCertificateReceiverCreateDataContract : BusinessCertificateReceiverCreateDataContractGenerated
    {
    }
}
