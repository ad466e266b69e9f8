/*
 * XML-serializable output for the message display transaction, with no additions to its base.
 */
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    [XmlType]
    public class InitMessageDisplayModelBusinessTransactionOuput : InitMessageDisplayModelBusinessTransactionOuputGenerated
    {
    }
}
