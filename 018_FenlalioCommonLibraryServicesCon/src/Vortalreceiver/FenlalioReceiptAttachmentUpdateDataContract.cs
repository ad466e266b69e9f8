#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    /// <summary>
    /// Publishes the update contract as FenlalioReceiptAttachmentUpdate, the name the change list's
    /// update entries carry on the wire.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FenlalioReceiptAttachmentUpdate", Namespace = "http://www.procurement.example/commonlibrary/Vortalreceiver")]
    public class FenlalioReceiptAttachmentUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioReceiptAttachmentUpdateDataContractGenerated {
    }
}

#pragma warning restore 1591
