/*
 * Defines the request for user profiles filtered by company code: the company code, a description
 * and a nullable StartIdx/EndIdx pair. All of these are message body members on top of
 * RequestMessageDataContract. The generated class holds the fields, properties and constructors,
 * and the public class forwards its three constructors unchanged.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract]
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private string _companyCode;
        /// <summary>
        /// Sent as given, with no trimming, case handling or empty check here. An empty string and
        /// null are passed on as different values.
        /// </summary>
        private string _description;
        /// <summary>
        /// Nullable, so null can be told apart from 0. The two bounds are independent, and nothing
        /// here orders them.
        /// </summary>
        private Nullable<long> _startIdx;
        private Nullable<long> _endIdx;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: outside code must pass an IRequestCaller or a RequestMessageInfo to the base.
        /// </summary>
        protected GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessageGenerated() : base() { }

        public GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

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
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
        [MessageBodyMember]
        public Nullable<long> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }
        
        [MessageBodyMember]
        public Nullable<long> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }

        /// <summary>
        /// Only a plain property, not a body member, so it does not travel in the message body.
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
    /// Each constructor forwards to the matching generated one. Constructors are not inherited, so
    /// any new one must be repeated here.
    /// </summary>
    [MessageContract]
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessage : Generated.GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessageGenerated
    {
        protected GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessage() : base() { }

        public GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    } // GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessage
}
