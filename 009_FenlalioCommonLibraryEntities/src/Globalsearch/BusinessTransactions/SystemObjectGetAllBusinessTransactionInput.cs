using System;
using Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    /// Business transaction's input object
    /// </summary>
    public class SystemObjectGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A set of attributes called 'GetAuditFields'
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; } 
    }

    /// <summary>
    /// Class to add more custom code if necessary
    /// </summary>
    public class SystemObjectGetAllBusinessTransactionInput : SystemObjectGetAllBusinessTransactionInputGenerated
    {
    }
}
