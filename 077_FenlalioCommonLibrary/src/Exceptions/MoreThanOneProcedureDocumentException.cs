/*
 * Reports an attempt to create a second document with the same unique name under one procedure
 * profile, passing MORE_THAN_ONE_DOC to the base class as its code.
 */
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class MoreThanOneProcedureDocumentException : FenlalioBaseException
    {
        public const string ERROR_CODE = "MORE_THAN_ONE_DOC";
        private string _documentName;
        private string _documentReference;
        private string _documentPPI;

        /// <summary>
        /// Reference and PPI default to empty strings, so the message still prints its bracket,
        /// e.g. "[DocReference: ; PPI: ]".
        /// </summary>
        public MoreThanOneProcedureDocumentException(string documentName)
            : base("", ERROR_CODE)
        {
            _documentName = documentName;
            _documentReference = "";
            _documentPPI = "";
        }
        
        public MoreThanOneProcedureDocumentException(string documentName, string documentReference, string documentPPI)
            : base("", ERROR_CODE)
        {
            _documentName = documentName;
            _documentReference = documentReference;
            _documentPPI = documentPPI;
        }

        /// <summary>
        /// Unlike ModelNotFoundException, this text does not include the error code.
        /// </summary>
        public override string Message
        {
            get { return String.Format("Cannot create more than one document with unique name '{0}' under the same procedure profile [DocReference: {1}; PPI: {2}]", _documentName, _documentReference, _documentPPI); }
        }
    }
}
