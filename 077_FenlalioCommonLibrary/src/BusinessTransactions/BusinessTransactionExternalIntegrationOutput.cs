using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    ///<summary>
    /// Class that represents the output of a business transaction.
    ///</summary>
    public class BusinessTransactionExternalIntegrationOutput
    {
        ///<summary>
        /// Indicates if the operation was finished with success.
        ///</summary>        
        public bool Success { get; set; }

        ///<summary>
        /// Code of the error occured.
        ///</summary>        
        public ExternalIntegrationErrorCodes? ErrorCode { get; set; }

        ///<summary>
        /// Error messages occured during the operation.
        ///</summary>        
        public List<string> ErrorMessages { get; set; }

        ///<summary>
        /// Adittional error messages.
        ///</summary>        
        public List<string> ErrorMessagesAdittional { get; set; }        
        
        ///<summary>
        /// The stacktrace from the target server when an exception occured. Will be empty when running in FrontEnd.
        ///</summary>
        public string StackTrace { get; set; }
    }
}
