/*
 * Holds an ExternalIntegrationErrorCodes value and optional message lists for a failed external
 * integration call. Every constructor passes its arguments to a matching PrintMessage overload,
 * and all of those funnel into the three-argument list form that builds the text. That text
 * becomes the base Exception message and is fixed at construction. The constructors that take an
 * inner exception do the same and also chain the cause. The lists stay on the instance so callers
 * can read them apart from the formatted text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Exceptions
{
    [Serializable]
    public class ConnectException : Exception
    {
        private ExternalIntegrationErrorCodes _code;
        /// <summary>
        /// Stays null when only a code is given, so Messages then returns null rather than an empty
        /// list.
        /// </summary>
        private List<string> _messages;
        /// <summary>
        /// Null unless additional messages are passed. The AdditionalMessages getter creates an
        /// empty list on first read, so that getter never returns null.
        /// </summary>
        private List<string> _additionalMessages;

        public ExternalIntegrationErrorCodes Code
        {
            get { return _code; }
        }

        public List<string> Messages
        {
            get { return _messages; }
        }

        public List<string> AdditionalMessages
        {
            get
            {
                if (_additionalMessages == null)
                {
                    _additionalMessages = new List<string>();
                }
                return _additionalMessages;
            }
        }

        public ConnectException(ExternalIntegrationErrorCodes code) : base(PrintMessage(code))
        {
            _code = code;
        }

        public ConnectException(ExternalIntegrationErrorCodes code, string message) : base(PrintMessage(code, message))
        {
            _code = code;
            _messages = new List<string>{message};
        }

        /// <summary>
        /// Keeps the caller's list itself, so later edits to it show in Messages but not in
        /// Message, whose text was built before this body ran.
        /// </summary>
        public ConnectException(ExternalIntegrationErrorCodes code, List<string> messages) : base(PrintMessage(code, messages))
        {
            _code = code;
            _messages = messages;
        }

        public ConnectException(ExternalIntegrationErrorCodes code, string message, string additionalMessage) : base(PrintMessage(code, message, additionalMessage))
        {
            _code = code;
            _messages = new List<string>{message};
            _additionalMessages = new List<string>{additionalMessage};
        }

        public ConnectException(ExternalIntegrationErrorCodes code, List<string> messages, List<string> additionalMessages) : base(PrintMessage(code, messages, additionalMessages))
        {
            _code = code;
            _messages = messages;
            _additionalMessages = additionalMessages;
        }

        public ConnectException(ExternalIntegrationErrorCodes code, string message, Exception innerEx):base(PrintMessage(code, message), innerEx)
        {
            _code = code;
            _messages = new List<string>{message};
        }

        public ConnectException(ExternalIntegrationErrorCodes code, List<string> messages, Exception innerEx) : base(PrintMessage(code, messages), innerEx)
        {
            _code = code;
            _messages = messages;
        }

        public ConnectException(ExternalIntegrationErrorCodes code, string message, string additionalMessage, Exception innerEx) : base(PrintMessage(code, message, additionalMessage), innerEx)
        {
            _code = code;
            _messages = new List<string>{message};
            _additionalMessages = new List<string>{additionalMessage};
        }

        public ConnectException(ExternalIntegrationErrorCodes code, List<string> messages, List<string> additionalMessages, Exception innerEx) : base(PrintMessage(code, messages, additionalMessages), innerEx)
        {
            _code = code;
            _messages = messages;
            _additionalMessages = additionalMessages;
        }

        private static string PrintMessage(ExternalIntegrationErrorCodes code)
        {
            // Passes empty lists, so the text is just the code name followed by a line break.
            return PrintMessage(code, new List<string>(), new List<string>());
        }

        private static string PrintMessage(ExternalIntegrationErrorCodes code, string message)
        {
            return PrintMessage(code, new List<string>{message}, null);
        }

        private static string PrintMessage(ExternalIntegrationErrorCodes code, string message, string additionalMessage)
        {
            return PrintMessage(code, new List<string>{message}, new List<string>{additionalMessage});
        }

        private static string PrintMessage(ExternalIntegrationErrorCodes code, List<string> messages)
        {
            return PrintMessage(code, messages, null);
        }

        /// <summary>
        /// Writes the code name first. Then, if there are messages, it writes a "Message: " header,
        /// one message per line with a trailing space, and a blank line. Additional messages follow
        /// under their own header. A null or empty list skips its section. For example, code X with
        /// messages a and b and additional c gives lines X, "Message: ", "a ", "b ", an empty line,
        /// "Additional Messages: ", then "c ".
        /// </summary>
        private static string PrintMessage(ExternalIntegrationErrorCodes code, List<string> messages, List<string> additionalMessages)
        {
            StringBuilder sb = new StringBuilder();
            // Enum.GetName returns null for a value with no named member, and AppendLine then
            // writes only a line break.
            sb.AppendLine(Enum.GetName(typeof(ExternalIntegrationErrorCodes),code));
            if (messages != null && messages.Count > 0)
            {
                sb.AppendLine("Message: ");
                foreach (string message in messages)
                {
                    sb.AppendLine(string.Format("{0} ", message));
                }
                sb.AppendLine();
            }
            if (additionalMessages != null && additionalMessages.Count > 0)
            {
                sb.AppendLine("Additional Messages: ");
                foreach (string additionalMessage in additionalMessages)
                {
                    // Append, not AppendLine, puts all additional messages on one line, each
                    // followed by a space.
                    sb.Append(string.Format("{0} ", additionalMessage));
                }
            }
            return sb.ToString();
        }
    }
}
