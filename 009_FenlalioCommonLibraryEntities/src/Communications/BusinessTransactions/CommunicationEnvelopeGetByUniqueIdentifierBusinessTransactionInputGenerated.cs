/*
 * UniqueIdentifier is a string that serializes normally. The audit flag is skipped by XML
 * serialization and left null.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationEnvelopeGetByUniqueIdentifierBusinessTransactionInputGenerated
    {
        public String UniqueIdentifier { get; set; }

        [XmlIgnore]
        public Boolean? GetAuditFields { get; set; }


    }
}
