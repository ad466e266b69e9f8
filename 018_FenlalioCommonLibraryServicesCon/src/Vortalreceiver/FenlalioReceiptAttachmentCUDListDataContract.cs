#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    /// <summary>
    /// Defines a list of FenlalioReceiptAttachmentCreate, FenlalioReceiptAttachmentUpdate 
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.procurement.example/commonlibrary/Vortalreceiver")]
    public class FenlalioReceiptAttachmentCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<FenlalioReceiptAttachmentCreateDataContract, FenlalioReceiptAttachmentUpdateDataContract> {
    }
}

#pragma warning restore 1591
