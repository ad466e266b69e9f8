using System;
using Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    /// Business transaction's input object
    /// </summary>
    public class SystemObjectGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A set of attributes called 'Id'
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// A set of attributes called 'GetAuditFields'
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; } 
    }

    /// <summary>
    /// Class to add more custom code if necessary
    /// </summary>
    public class SystemObjectGetByIdBusinessTransactionInput : SystemObjectGetByIdBusinessTransactionInputGenerated
    {
    }
}
