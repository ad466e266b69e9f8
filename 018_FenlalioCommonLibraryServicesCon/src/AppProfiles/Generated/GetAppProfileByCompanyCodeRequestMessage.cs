/*
 * Defines the request for application profiles by company code, with two body members: the code
 * string and a three-state audit flag. The generated class owns the fields, properties and
 * constructors. The public class repeats the three constructors and forwards them unchanged, so a
 * new constructor is usable on the public type only if it is added in both places.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract]
    public class GetAppProfileByCompanyCodeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private string _companyCode;
        /// <summary>
        /// Nullable, so a request can hold null as well as true or false. A freshly built request
        /// holds null, not false.
        /// </summary>
        private Nullable<bool> _getAuditFields;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: callers must pass an IRequestCaller or a RequestMessageInfo, which goes on to
        /// the base type.
        /// </summary>
        protected GetAppProfileByCompanyCodeRequestMessageGenerated() : base() { }

        public GetAppProfileByCompanyCodeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetAppProfileByCompanyCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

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
        public Nullable<bool> GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            set
            {
                this._getAuditFields = value;
            }
        }

        /// <summary>
        /// Not a body member, so it is not written into the message.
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
    [MessageContract]
    public class GetAppProfileByCompanyCodeRequestMessage : Generated.GetAppProfileByCompanyCodeRequestMessageGenerated
    {
        protected GetAppProfileByCompanyCodeRequestMessage() : base() { }

        public GetAppProfileByCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetAppProfileByCompanyCodeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    } // GetAppProfileByCompanyCodeRequestMessage
}
