/*
 * Reports a required parameter left unset for a named transaction. The message reads like "Save :
 * Name must be set.", and only the parameter name is exposed as a property.
 */
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class TransactionArgumentNullException : Exception
    {
        private string _transactionName;
        private string _parameterName;

        public string ParameterName
        {
            get { return _parameterName; }
        }
        
        public override string Message
        {
            get { return string.Format("{0} : {1} must be set.", _transactionName, _parameterName); }
        }
        
        public TransactionArgumentNullException(string transactionName, string parameterName)
        {
            _parameterName = parameterName;
            _transactionName = transactionName;
        }
    }
}
