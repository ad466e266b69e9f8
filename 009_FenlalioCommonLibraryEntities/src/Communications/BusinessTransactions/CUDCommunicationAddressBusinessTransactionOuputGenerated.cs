/*
 * Result of the batch. Each list holds the items of the matching input list and stays null when
 * that input list was null or empty.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CUDCommunicationAddressBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<CommunicationAddress> CreatedEntities { get; set; }
        public CustomList<CommunicationAddress> UpdatedEntities { get; set; }


    }
}
