/*
 * Response for the receipt-by-document search; it adds nothing and takes the QueryResult body part
 * and every other member from its generated base.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    [global::System.ServiceModel.MessageContract()]
    public class FenlalioReceiptByDocumentSearchResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioReceiptByDocumentSearchResponseMessageGenerated {
    }
}

#pragma warning restore 1591
