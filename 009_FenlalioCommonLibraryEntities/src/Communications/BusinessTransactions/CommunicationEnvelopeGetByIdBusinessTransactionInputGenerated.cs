/*
 * Id is an Int64 that serializes normally. The audit flag is skipped by XML serialization and is
 * left null.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationEnvelopeGetByIdBusinessTransactionInputGenerated
    {
        public Int64 Id { get; set; }

        [XmlIgnore]
        public Boolean? GetAuditFields { get; set; }


    }
}
