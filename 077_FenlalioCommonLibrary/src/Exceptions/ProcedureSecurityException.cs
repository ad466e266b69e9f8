/*
 * Reports that a user lacks permission for a document in an access mode, under error code 1002.
 * The message is built on each read, e.g. "1002: Procedure access violation: User u1 doesnt have
 * permission for Doc in Read mode."
 */
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class ProcedureSecurityException : FenlalioBaseException
    {
        public const string ERROR_CODE = "1002";
        private string _userCode;        
        private string _documentName;
        private string _accessMode;

        public ProcedureSecurityException(string userCode, string documentName, string accessMode)
            : base("", ERROR_CODE)
        {
            _userCode = userCode;            
            _documentName = documentName;
            _accessMode = accessMode;
        }

        public override string Message
        {
            get { return String.Format("{0}: Procedure access violation: User {1} doesnt have permission for {2} in {3} mode.", ERROR_CODE, _userCode, _documentName, _accessMode); }
        }
    }
}
