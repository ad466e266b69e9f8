/*
 * Request payload: field entities to insert, field entities to update, and the Int64 ids to
 * delete. Each list may be null or empty.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CUDCommunicationAddressFieldBusinessTransactionInputGenerated
    {
        public CustomList<CommunicationAddressField> EntitiesToCreate { get; set; }
        public CustomList<CommunicationAddressField> EntitiesToUpdate { get; set; }
        public CustomList<Int64> EntitiesToDelete { get; set; }


    }
}
