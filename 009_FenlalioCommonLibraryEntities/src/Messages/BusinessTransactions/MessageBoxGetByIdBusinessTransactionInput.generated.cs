/*
 * Carries the key and option of the single message box lookup.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Messages;
    using Fenlalio.CommonLibrary.Entities.Documents;
    using Fenlalio.CommonLibrary.Repositories;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    /// <summary>
    /// Used to declare the Input properties
    /// </summary>
    public class MessageBoxGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Not nullable, so a value is always passed to GetById even if it was never assigned.
        /// </summary>
        public  long  Id 
        { 
            get; 
            set; 
        }
        /// <summary>
        /// Passed unchanged to GetById, and may be left unset.
        /// </summary>
        public  bool?  GetAuditFields 
        { 
            get; 
            set; 
        }
    }
}
