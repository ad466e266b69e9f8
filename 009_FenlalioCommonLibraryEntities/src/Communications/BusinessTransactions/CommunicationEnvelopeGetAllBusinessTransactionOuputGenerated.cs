/*
 * Holds the envelope list from GetAll. It stays null when the query throws.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationEnvelopeGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<CommunicationEnvelope> QueryResult { get; set; }


    }
}
