#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    /// <summary>
    /// Publishes the create contract under the name FenlalioReceiptAttachmentCreate. The wire name
    /// comes from here, not from the generated base.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FenlalioReceiptAttachmentCreate", Namespace = "http://www.procurement.example/commonlibrary/Vortalreceiver")]
    public class FenlalioReceiptAttachmentCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioReceiptAttachmentCreateDataContractGenerated 
    {
    }
}

#pragma warning restore 1591
