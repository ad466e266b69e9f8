/*
 * Holds the address list returned by the acknowledge call. It stays null if that call throws.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationAddressUpdateAcknowledgeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<CommunicationAddress> QueryResult { get; set; }


    }
}
