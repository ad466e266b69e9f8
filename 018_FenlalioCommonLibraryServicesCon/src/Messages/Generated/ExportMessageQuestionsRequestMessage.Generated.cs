/*
 * Request body for exporting a message's questions: the whole MessageDataContract plus user,
 * company and language codes, each as a separate body member. Its three constructors forward to
 * RequestMessageDataContract, and the setters store any value as given, so a null Message or an
 * empty code reaches the service as it is.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [System.ServiceModel.MessageContract()]
    public class ExportMessageQuestionsRequestMessageGenerated :
        RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A whole message contract rather than an id, so the request carries the message's full
        /// content.
        /// </summary>
        private MessageDataContract _message;

        private string _userCode;

        private string _companyCode;

        /// <summary>
        /// A free string; this type imposes no format on it.
        /// </summary>
        private string _languageCode;

        /// <summary>
        /// Excluded from formatter field serialization.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected; outside code must choose the IRequestCaller or RequestMessageInfo
        /// constructor.
        /// </summary>
        protected ExportMessageQuestionsRequestMessageGenerated()
            : base()
        {
        }

        public ExportMessageQuestionsRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public ExportMessageQuestionsRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Returns the stored reference itself, so changes made through it show in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public MessageDataContract Message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string LanguageCode
        {
            get
            {
                return this._languageCode;
            }
            set
            {
                this._languageCode = value;
            }
        }

        /// <summary>
        /// Not a body member; holds elements this contract does not declare.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
