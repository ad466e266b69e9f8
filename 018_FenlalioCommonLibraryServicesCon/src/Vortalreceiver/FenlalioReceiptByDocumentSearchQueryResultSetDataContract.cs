#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    /// <summary>
    /// Publishes the result as FenlalioReceiptByDocumentSearchQueryResultSet. The generated base is
    /// never named on the wire.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FenlalioReceiptByDocumentSearchQueryResultSet", Namespace = "http://www.procurement.example/commonlibrary/Vortalreceiver")]
    public class FenlalioReceiptByDocumentSearchQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioReceiptByDocumentSearchQueryResultSetDataContractGenerated {
    }
}

#pragma warning restore 1591
