// Stand-in for Enterprise Library Exception Handling: no handler chains are configured here, so
// every policy leaves the exception as it is and asks the caller to rethrow it (NotifyRethrow);
// only the members this project calls.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public static class ExceptionPolicy
    {
        /// <summary>
        /// Returns true when the caller should rethrow the original exception.
        /// </summary>
        public static bool HandleException(Exception exceptionToHandle, string policyName)
        {
            if (exceptionToHandle == null) throw new ArgumentNullException(nameof(exceptionToHandle));
            if (string.IsNullOrEmpty(policyName)) throw new ArgumentException("policyName");
            return true;
        }
    }
}
