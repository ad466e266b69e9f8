/*
 * Holds the input values for the message edit model transaction as plain auto-properties, with no
 * validation of their own. The transaction requires Id or UniqueIdentifier and echoes the two
 * model-key strings into its output.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    using System;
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
    public class InitMessageEditModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// This is the preferred identifier. When it is set, the message is looked up by it
        /// together with the context's company code.
        /// </summary>
        public  long?  Id 
        { 
            get; 
            set; 
        }
        /// <summary>
        /// Used only when Id is null. The lookup keeps the first message with this GUID.
        /// </summary>
        public  Guid?  UniqueIdentifier 
        { 
            get; 
            set; 
        }
        public  string  CurrentCompanyCode 
        { 
            get; 
            set; 
        }
        public  string  CurrentUserCode 
        { 
            get; 
            set; 
        }
        public  string  PrevModelKey 
        { 
            get; 
            set; 
        }
        public  string  ModelKeyChildNodeIdToGetPPI 
        { 
            get; 
            set; 
        }
        public  string  ControllerInitActionName 
        { 
            get; 
            set; 
        }
    }
}
