using System;
using System.Runtime.InteropServices;

namespace Fenlalio.CommonLibrary.Interop
{
    /// <summary>
    /// Turns Win32 error codes into system message text.
    /// </summary>
    public static class Errors
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public unsafe static extern int FormatMessage(int dwFlags, ref IntPtr lpSource, int dwMessageId, int dwLanguageId, ref String lpBuffer, int nSize, IntPtr* arguments);

        /// <summary>
        /// Must run right after the failing call that was declared with SetLastError, before any
        /// other such interop call overwrites the code.
        /// </summary>
        public static string GetErrorMessage()
        {
            return GetErrorMessage(Marshal.GetLastWin32Error());
        }

        // See System error codes - http://msdn.microsoft.com/en-us/library/ms681381(VS.85).aspx
        // and https://social.msdn.microsoft.com/Forums/vstudio/en-US/48b5fc4c-e3aa-4165-ba6b-7ac5c8c089da/how-to-convert-a-system-runtimeinteropservices-errorwrapper-to-int-in-c

        /// <summary>
        /// User failure windows error message
        /// Examples: 1314 Logon failure: user account restriction.Possible reasons are blank passwords not allowed, logon hour restrictions, or a policy restriction has been enforced.
        ///           2245 The password does not meet the password policy requirements. Check the minimum password length, password complexity and password history requirements.
        ///           1385 Logon failure: the user has not been granted the requested logon type at this computer.
        ///           1804 The password is too long.
        ///           5 Access is denied.
        ///           1326 Logon failure: unknown user name or bad password.
        ///           1317 The user name could not be found.
        /// </summary>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        public unsafe static string GetErrorMessage(int errorCode)
        {
            // The system allocates the message buffer, so nSize is only a minimum size in
            // characters.
            int FORMAT_MESSAGE_ALLOCATE_BUFFER = 0x00000100;
            int FORMAT_MESSAGE_IGNORE_INSERTS = 0x00000200;
            int FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;
            int nSize = 255;
            String lpBuffer = "";

            // Placeholders such as %1 are left in the text, because no arguments are passed.
            int dwFlags = FORMAT_MESSAGE_ALLOCATE_BUFFER | FORMAT_MESSAGE_FROM_SYSTEM | FORMAT_MESSAGE_IGNORE_INSERTS;
            IntPtr lpSource = IntPtr.Zero;
            IntPtr va_list_arguments = IntPtr.Zero;

            // Language 0 lets the system pick the message language. System messages usually end
            // with a line break, which is returned as it is.
            int n = FormatMessage(dwFlags, ref lpSource, errorCode, 0, ref lpBuffer, nSize, &va_list_arguments);
            // A return of 0 means that no text exists for the code or that the call failed.
            if (0 == n)
                throw new ApplicationException(string.Format("Failed to format message for error code '{0}'.", errorCode));

            return lpBuffer;

        }

    }
}
