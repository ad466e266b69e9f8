/*
 * Defines the request for user profiles by owner: owner code and type, a BU filter given as a
 * flag, a name and an id, and a StartIdx/EndIdx pair. The flag, the BU id and the indexes are
 * Nullable, so null stays distinct from false or 0. The generated class holds all state and
 * constructors, and the public class forwards its three constructors and adds nothing.
 * ExtensionData is not one of the body parts.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract]
    public class GetApplicationUserProfilesByOwnerRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private string _ownerCode;
        /// <summary>
        /// Unlike IsFromBU, RelatedBUId and the indexes, this field is not wrapped in Nullable.
        /// </summary>
        private ApplicationProfileOwnerTypeDataContract _ownerType;
        /// <summary>
        /// IsFromBU, RelatedBU and RelatedBUId are independent fields, and nothing here checks that
        /// they agree. For example, RelatedBUId 7 with IsFromBU false is accepted as it is.
        /// </summary>
        private Nullable<bool> _isFromBU;
        private string _relatedBU;
        private Nullable<long> _relatedBUId;
        /// <summary>
        /// StartIdx and EndIdx are not checked against each other. A request with StartIdx 10 and
        /// EndIdx 5 is built and sent unchanged.
        /// </summary>
        private Nullable<long> _startIdx;
        private Nullable<long> _endIdx;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so code outside the hierarchy supplies an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected GetApplicationUserProfilesByOwnerRequestMessageGenerated() : base() { }

        public GetApplicationUserProfilesByOwnerRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetApplicationUserProfilesByOwnerRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember]
        public string OwnerCode
        {
            get
            {
                return this._ownerCode;
            }
            set
            {
                this._ownerCode = value;
            }
        }
        
        [MessageBodyMember]
        public ApplicationProfileOwnerTypeDataContract OwnerType
        {
            get
            {
                return this._ownerType;
            }
            set
            {
                this._ownerType = value;
            }
        }
        
        [MessageBodyMember]
        public Nullable<bool> IsFromBU
        {
            get
            {
                return this._isFromBU;
            }
            set
            {
                this._isFromBU = value;
            }
        }
        
        [MessageBodyMember]
        public string RelatedBU
        {
            get
            {
                return this._relatedBU;
            }
            set
            {
                this._relatedBU = value;
            }
        }
        
        [MessageBodyMember]
        public Nullable<long> RelatedBUId
        {
            get
            {
                return this._relatedBUId;
            }
            set
            {
                this._relatedBUId = value;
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
    /// Repeats each base constructor because constructors are not inherited. Without these, this
    /// class could not be built from an IRequestCaller or a RequestMessageInfo.
    /// </summary>
    [MessageContract]
    public class GetApplicationUserProfilesByOwnerRequestMessage : Generated.GetApplicationUserProfilesByOwnerRequestMessageGenerated
    {
        protected GetApplicationUserProfilesByOwnerRequestMessage() : base() { }

        public GetApplicationUserProfilesByOwnerRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetApplicationUserProfilesByOwnerRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    } // GetApplicationUserProfilesByOwnerRequestMessage
}
