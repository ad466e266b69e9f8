/*
 * Reports that one named object must equal another. The message names the differing object first:
 * main Total and different Sum give "Sum must be equal to Total."
 */
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class ObjectsNotEqualException : Exception
    {
        private string _mainObjectName;
        private string _diferentObjectName;

        public string MainObjectName
        {
            get { return _mainObjectName; }
        }
        
        public string DiferentObjectName
        {
            get { return _diferentObjectName; }
        }
        
        public override string Message
        {
            get { return string.Format("{0} must be equal to {1}.", _diferentObjectName, _mainObjectName); }
        }
        
        /// <summary>
        /// Argument order matters, because the first name is the one the other must match.
        /// </summary>
        public ObjectsNotEqualException(string mainObjectName, string diferentObjectName)
        {
            _mainObjectName = mainObjectName;
            _diferentObjectName = diferentObjectName;
        }
    }
}
