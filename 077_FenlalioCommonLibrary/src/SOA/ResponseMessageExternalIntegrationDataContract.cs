/*
 * Abstract message-contract base for external integration responses, carrying the success and
 * error details that ServiceAdapterBase.Fill copies from a business transaction output. Success,
 * ErrorCode and both message lists are message headers. StackTrace has neither a header nor a body
 * attribute, so under WCF message contract rules it is not written into the message.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.SOA
{
    [MessageContract]
    public abstract class ResponseMessageExternalIntegrationDataContract
    {
        /// <summary>
        /// Starts false, so a response counts as failed until Success is set.
        /// </summary>
        private bool _sucess = false;
        /// <summary>
        /// ErrorCode and ErrorMessages start null rather than empty, so readers must handle null.
        /// </summary>
        private ExternalIntegrationErrorCodes? _errorCode = null;
        private List<string> _errorMessages = null;
        private string _stackTrace;
        private List<string> _errorMessagesAdittional { get; set; }

        [MessageHeader]
        public bool Success
        {
            get
            {
                return _sucess;
            }
            set
            {
                _sucess = value;
            }
        }

        [MessageHeader]
        public ExternalIntegrationErrorCodes? ErrorCode
        {
            get
            {
                return _errorCode;
            }
            set
            {
                _errorCode = value;
            }
        }

        [MessageHeader]
        public List<string> ErrorMessages
        {
            get
            {
                return _errorMessages;
            }
            set
            {
                _errorMessages = value;
            }
        }

        [MessageHeader]
        public List<string> ErrorMessagesAdittional
        {
            get
            {
                return _errorMessagesAdittional;
            }
            set
            {
                _errorMessagesAdittional = value;
            }
        }

        public string StackTrace
        {
            get
            {
                return _stackTrace;
            }
            set
            {
                _stackTrace = value;
            }
        }

        protected ResponseMessageExternalIntegrationDataContract()
        {

        }
    }
}
