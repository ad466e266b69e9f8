/*
 * P/Invoke declarations for Windows logon: LogonUser returns a token handle for given credentials,
 * DuplicateToken copies a token at a chosen impersonation level, and CloseHandle releases handles.
 * The constants are the dwLogonType and dwLogonProvider values for LogonUser. SetLastError lets a
 * caller read the failure code with Marshal.GetLastWin32Error after a false return.
 */
using System;
using System.Runtime.InteropServices;

namespace Fenlalio.CommonLibrary.Interop
{
    public class Logon
    {
        // logon types
        public const int LOGON32_LOGON_INTERACTIVE = 2;
        public const int LOGON32_LOGON_NETWORK = 3;
        public const int LOGON32_LOGON_NEW_CREDENTIALS = 9;

        // logon providers
        public const int LOGON32_PROVIDER_DEFAULT = 0;
        public const int LOGON32_PROVIDER_WINNT50 = 3;
        public const int LOGON32_PROVIDER_WINNT40 = 2;
        public const int LOGON32_PROVIDER_WINNT35 = 1;

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool LogonUser(String lpszUsername, String lpszDomain, String lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public extern static bool CloseHandle(IntPtr handle);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public extern static bool DuplicateToken(IntPtr ExistingTokenHandle, int SECURITY_IMPERSONATION_LEVEL, ref IntPtr DuplicateTokenHandle);
    }
}
