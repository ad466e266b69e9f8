/*
 * Reports an empty parameter of a named transaction. Message reads like "Save : Items is empty.",
 * and neither name is exposed as a property.
 */
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class TransactionEmptyArgumentException : Exception
    {
        private string _transactionName;
        private string _parameterName;

        public TransactionEmptyArgumentException(string transactionName, string parameterName)
        {
            _parameterName = parameterName;
            _transactionName = transactionName;
        }
        
        public override string Message
        {
            get { return string.Format("{0} : {1} is empty.", _transactionName, _parameterName); }
        }
    }
}
