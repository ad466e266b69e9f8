/*
 * Reports a missing model key under error code 1009. Message ignores the empty text given to the
 * base class and starts with the code, e.g. "1009: Could not find model with model key='abc'…".
 */
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class ModelNotFoundException : FenlalioBaseException
    {
        public const string ERROR_CODE = "1009";
        private string _modelKey;

        public ModelNotFoundException(string modelKey)
            : base("", ERROR_CODE)
        {
            _modelKey = modelKey;
        }

        public override string Message
        {
            get { return String.Format("{0}: Could not find model with model key='{1}'. The content of this page has expired due to a long period of inactivity, please go back and refresh your browser.", ERROR_CODE, _modelKey); }
        }
    }
}
