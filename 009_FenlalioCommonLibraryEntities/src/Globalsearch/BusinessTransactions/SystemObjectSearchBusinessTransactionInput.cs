using Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    /// Business transaction's input object
    /// </summary>
    public class SystemObjectSearchBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A set of attributes called 'QueryParameters'
        /// </summary>
        public SystemObjectSearchQueryParameters QueryParameters { get; set; } 
    }

    /// <summary>
    /// Class to add more custom code if necessary
    /// </summary>
    public class SystemObjectSearchBusinessTransactionInput : SystemObjectSearchBusinessTransactionInputGenerated
    {
    }
}
