#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    /// <summary>
    /// Publishes the read contract as FenlalioReceiptAttachment. Renaming the class or the Name
    /// breaks existing clients.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FenlalioReceiptAttachment", Namespace = "http://www.procurement.example/commonlibrary/Vortalreceiver")]
    public class FenlalioReceiptAttachmentDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioReceiptAttachmentDataContractGenerated {
    }
}

#pragma warning restore 1591
