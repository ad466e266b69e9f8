namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
    /// <summary>
    /// BusinessCertificateCUD Data Contract
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Certificatekb")]
    public class BusinessCertificateCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateUpdateDataContract>
    {
    }
}
