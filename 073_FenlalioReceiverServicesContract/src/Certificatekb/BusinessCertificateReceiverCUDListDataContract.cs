/*
 * Closes the shared generic create/update list contract over this namespace's certificate create
 * and update contracts, and adds no members of its own.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [System.Serializable]
    [DataContract(Namespace = "http://www.services.example/receiver/Certificatekb")]
    public class BusinessCertificateReceiverCUDListDataContract :
        CUDListDataContract<BusinessCertificateReceiverCreateDataContract,
                            BusinessCertificateReceiverUpdateDataContract>
    {
    }
}
