/*
 * Defines the request for balance points by company code and name. Each part is a message body
 * member: the company code, a queue given by name and/or a nullable id, a user code and two filter
 * flags. The generated class holds the state and constructors, and the public class forwards its
 * three constructors and adds nothing.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract]
    public class GetBalancePointByCompanyCodeAndNameRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private string _companyCode;
        /// <summary>
        /// QueueName and QueueId may both be set, and no precedence between them is decided here.
        /// </summary>
        private string _queueName;
        /// <summary>
        /// Nullable, so leaving it null differs from sending id 0.
        /// </summary>
        private Nullable<long> _queueId;
        private string _userCode;
        /// <summary>
        /// OnlyVisible and OnlyActive are plain bools, not Nullable. A request built without
        /// setting them sends false for both, so these flags have no unset state, unlike QueueId.
        /// </summary>
        private bool _onlyVisible;
        private bool _onlyActive;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: outside code has to supply an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected GetBalancePointByCompanyCodeAndNameRequestMessageGenerated() : base() { }

        public GetBalancePointByCompanyCodeAndNameRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetBalancePointByCompanyCodeAndNameRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember]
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
        
        [MessageBodyMember]
        public string QueueName
        {
            get
            {
                return this._queueName;
            }
            set
            {
                this._queueName = value;
            }
        }
        
        [MessageBodyMember]
        public Nullable<long> QueueId
        {
            get
            {
                return this._queueId;
            }
            set
            {
                this._queueId = value;
            }
        }
        
        [MessageBodyMember]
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
        
        [MessageBodyMember]
        public bool OnlyVisible
        {
            get
            {
                return this._onlyVisible;
            }
            set
            {
                this._onlyVisible = value;
            }
        }
        
        [MessageBodyMember]
        public bool OnlyActive
        {
            get
            {
                return this._onlyActive;
            }
            set
            {
                this._onlyActive = value;
            }
        }

        /// <summary>
        /// Not a body member, so it is not among the message's body parts.
        /// </summary>
        public ExtensionDataObject ExtensionData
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Repeats the three constructors because C# does not inherit them; each passes its argument
    /// straight through.
    /// </summary>
    [MessageContract]
    public class GetBalancePointByCompanyCodeAndNameRequestMessage : Generated.GetBalancePointByCompanyCodeAndNameRequestMessageGenerated
    {
        protected GetBalancePointByCompanyCodeAndNameRequestMessage() : base() { }

        public GetBalancePointByCompanyCodeAndNameRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetBalancePointByCompanyCodeAndNameRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    } // GetBalancePointByCompanyCodeAndNameRequestMessage
}
