/*
 * Returns the outcome of a question import to the caller as a WCF message contract. It carries an
 * error text, a success flag and a message, each sent as its own body part, plus the extension
 * data object that IExtensibleDataObject requires.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [MessageContract]
    public class ImportMessageQuestionsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The setters store values as given, and nothing ties ErrorMessage to
        /// FinishedSuccessfully, so whoever fills the response sets both.
        /// </summary>
        private string _errorMessage;
        private bool _finishedSuccessfully;
        private MessageDataContract _message;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public string ErrorMessage
        {
            get { return _errorMessage; }

            set
            {   
                _errorMessage = value;
            }
        }
        [MessageBodyMember]
        public bool FinishedSuccessfully
        {
            get { return _finishedSuccessfully; }

            set
            {   
                _finishedSuccessfully = value;
            }
        }
        [MessageBodyMember]
        public MessageDataContract Message
        {
            get { return _message; }

            set
            {   
                _message = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }


    }
}
