/*
 * Arguments for the acknowledge call. Only AckTimestamp takes part in XML serialization, so input
 * read from XML leaves the guids and the audit flag null.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationAddressUpdateAcknowledgeBusinessTransactionInputGenerated
    {
        [XmlIgnore]
        public StringListDataRecord RecepientsGuids { get; set; }

        public DateTime AckTimestamp { get; set; }

        [XmlIgnore]
        public Boolean? GetAuditFields { get; set; }


    }
}
