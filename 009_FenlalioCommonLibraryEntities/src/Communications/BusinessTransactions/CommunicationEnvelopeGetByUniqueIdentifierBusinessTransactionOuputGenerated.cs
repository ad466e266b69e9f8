/*
 * Holds the one envelope GetByUniqueIdentifier returns. It stays null if the lookup throws.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationEnvelopeGetByUniqueIdentifierBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CommunicationEnvelope QueryResult { get; set; }


    }
}
