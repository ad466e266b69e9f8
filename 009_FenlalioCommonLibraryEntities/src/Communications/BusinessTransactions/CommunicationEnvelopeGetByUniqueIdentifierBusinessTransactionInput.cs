/*
 * Adds no members; the identifier and the audit flag come from the generated input class.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationEnvelopeGetByUniqueIdentifierBusinessTransactionInput : CommunicationEnvelopeGetByUniqueIdentifierBusinessTransactionInputGenerated
    {
    }
}
