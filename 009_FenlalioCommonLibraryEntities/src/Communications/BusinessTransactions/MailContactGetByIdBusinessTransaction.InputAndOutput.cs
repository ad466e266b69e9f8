/*
 * Describes the request and result for fetching one mail contact by id. The input carries a long
 * id and an optional audit-field flag, and the output wraps the single MailContact that was found.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public partial class MailContactGetByIdBusinessTransactionInputGenerated 
    {
        public long Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }

    public class MailContactGetByIdBusinessTransactionInput: MailContactGetByIdBusinessTransactionInputGenerated 
    {

    }

    public partial class MailContactGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public MailContact QueryResult { get; set; }
    }

    public class MailContactGetByIdBusinessTransactionOuput : MailContactGetByIdBusinessTransactionOuputGenerated
    {
    }
}
