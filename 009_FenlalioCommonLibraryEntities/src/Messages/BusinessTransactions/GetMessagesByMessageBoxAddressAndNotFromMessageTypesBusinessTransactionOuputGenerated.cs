/*
 * Generated half of the output class, extending BusinessTransactionOutput with one list of query
 * result set rows.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This is null until assigned, since nothing here creates the list.
        /// </summary>
        public CustomList<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet> QueryResult { get; set; }
    }
}
