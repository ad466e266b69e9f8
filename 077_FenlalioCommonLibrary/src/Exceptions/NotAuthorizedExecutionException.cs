/*
 * Reports that the caller may not run a named service. The name comes from a BusinessTransaction
 * or a plain string and is put into a fixed format on each read of Message.
 */
using System;
using System.Web;
using System.Resources;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class NotAuthorizedExecutionException : Exception
    {
        private string _btName;
        private string _message = "You are not authorized to execute the {0} service.";


        public NotAuthorizedExecutionException(BusinessTransaction bt)
        {
            // Reads bt.Name at once, so a null bt throws here.
            _btName = bt.Name;
        }

        public NotAuthorizedExecutionException(string btName)
        {
            _btName = btName;
        }

        public override string Message
        {
            get
            {
                return string.Format(_message, _btName);   
            }
        }
    }
}
