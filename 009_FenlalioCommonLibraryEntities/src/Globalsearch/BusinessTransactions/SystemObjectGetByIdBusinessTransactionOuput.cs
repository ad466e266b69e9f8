using Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    /// Business transaction's return object
    /// </summary>
    public class SystemObjectGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// A set of attributes called 'QueryResult'
        /// </summary>
        public SystemObject QueryResult { get; set; }
    }

    /// <summary>
    /// Class to add more custom code if necessary
    /// </summary>
    public class SystemObjectGetByIdBusinessTransactionOuput : SystemObjectGetByIdBusinessTransactionOuputGenerated
    {
    }
}
