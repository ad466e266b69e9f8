/*
 * Records a field whose value had another type than expected, keeping only the short type names.
 * Message is not overridden, so it stays the base default text.
 */
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class TypeNotExpectedException : Exception
    {
        private string _fieldName;
        private string _expectedTypeName;
        private string _currentTypeName;

        public string FieldName
        {
            get { return _fieldName; }
        }

        public string ExpectedTypeName
        {
            get { return _expectedTypeName; }
        }

        public string CurrentTypeName
        {
            get { return _currentTypeName; }
        }

        /// <summary>
        /// Both types must not be null, since their Name is read here.
        /// </summary>
        public TypeNotExpectedException(string fieldName, Type expectedType, Type currentType)
        {
            _fieldName = fieldName;
            _expectedTypeName = expectedType.Name;
            _currentTypeName = currentType.Name;
        }
    }
}
