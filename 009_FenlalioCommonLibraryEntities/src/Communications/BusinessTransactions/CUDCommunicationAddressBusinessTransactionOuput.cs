/*
 * Adds no members; CreatedEntities and UpdatedEntities are inherited from the generated output
 * class.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CUDCommunicationAddressBusinessTransactionOuput : CUDCommunicationAddressBusinessTransactionOuputGenerated
    {
    }
}
