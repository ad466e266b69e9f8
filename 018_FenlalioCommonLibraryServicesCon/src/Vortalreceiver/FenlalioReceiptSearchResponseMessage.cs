/*
 * Wraps FenlalioReceiptSearchResponseMessageGenerated as the concrete WCF response message, whose
 * QueryResult body member carries a FenlalioReceiptSearchQueryResultSetDataContract; the
 * constructor only calls the base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    using System.Data.SqlClient;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    [MessageContract]
    public class FenlalioReceiptSearchResponseMessage : global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioReceiptSearchResponseMessageGenerated
    {
        public FenlalioReceiptSearchResponseMessage() : 
                base()
        {
        }
    }
}
