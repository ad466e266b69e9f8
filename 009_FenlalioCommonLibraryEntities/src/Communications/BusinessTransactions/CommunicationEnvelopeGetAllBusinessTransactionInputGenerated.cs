/*
 * Holds only the nullable audit flag. XML serialization skips it, so input read from XML leaves it
 * null.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationEnvelopeGetAllBusinessTransactionInputGenerated
    {
        [XmlIgnore]
        public Boolean? GetAuditFields { get; set; }


    }
}
