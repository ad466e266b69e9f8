/*
 * Reports that certificate authentication is required, under error code 1007. The message is fixed
 * text without the code.
 */
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class ProcedureCertificateException : FenlalioBaseException
    {
        public const string ERROR_CODE = "1007";

        public ProcedureCertificateException()
            : base("", ERROR_CODE)
        {
        }

        public override string Message
        {
            get { return String.Format("You must be authenticated with certificate to access this page. Please contact the user responsible for the Platform."); }
        }
    }
}
