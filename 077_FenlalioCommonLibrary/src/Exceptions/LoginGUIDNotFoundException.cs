/*
 * Signals that no information was found for a login GUID string. The string is kept as given and
 * put into the message each time Message is read.
 */
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class LoginGUIDNotFoundException : Exception
    {
        private string _loginGUID;

        public override string Message
        {
            get
            {
                return string.Format("Could not find info from login GUID {0}", _loginGUID);
            }
        }

        public string Guid
        {
            get { return _loginGUID; }
        }

        public LoginGUIDNotFoundException(string loginGUID)
        {
            _loginGUID = loginGUID;
        }
    }
}
