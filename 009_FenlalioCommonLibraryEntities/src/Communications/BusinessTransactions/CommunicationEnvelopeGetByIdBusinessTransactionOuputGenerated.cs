/*
 * Holds the single envelope GetById returns, not a list. It stays null if the query throws.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationEnvelopeGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CommunicationEnvelope QueryResult { get; set; }


    }
}
