/*
 * Reports that no object of a given type matched a parameter name and value, under error code
 * 1001.
 */
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class ObjectNotFoundException : FenlalioBaseException
    {
        public const string ERROR_CODE = "1001";
        private Type _objectType;
        private string _parameterName;
        private string _parameterValue;
        /// <summary>
        /// The code comes straight before the text, e.g. "1001Object of type Foo and Id = 7 not
        /// found." for type Foo, name Id and value 7.
        /// </summary>
        private string _message = "{0}Object of type {1} and {2} = {3} not found.";
       
        public override string Message
        {
            // ToString is called on the stored type on every read, so objectType must not be null.
            get { return String.Format(_message, ERROR_CODE, _objectType.ToString(), _parameterName, _parameterValue); }
        }
        public string ParameterName { get { return _parameterName; } }
        public string ParameterValue { get { return _parameterValue; } }

        public ObjectNotFoundException(Type objectType, string parameterName, string parameterValue)
            : base("", ERROR_CODE)
        {
            _objectType = objectType;
            _parameterName = parameterName;
            _parameterValue = parameterValue;
        }
    }
}
