/*
 * Holds the single message box returned by the lookup.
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
    /// Used to declare the output properties
    /// </summary>
    public class MessageBoxGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Set from the repository's GetById for Input.Id on a freshly created output each run.
        /// </summary>
        public  MessageBox  QueryResult 
        { 
            get; 
            set; 
        }
    }
}
