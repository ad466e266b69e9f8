/*
 * Carries a list of codes and an optional audit-fields flag as the WCF body of a time zone lookup
 * request. The generated class holds the fields and body members, and the partial subclass
 * forwards its three constructors unchanged to RequestMessageDataContract. A caller constructs the
 * message with an IRequestCaller or a RequestMessageInfo, fills ListCodes, and receives a
 * GetTimesZoneByIdListResponseMessage.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetTimesZoneByIdListRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A StringListDataRecord of codes. Nothing here checks for null, empty or duplicate
        /// entries, so the list is sent exactly as given.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord _listCodes;
        
        /// <summary>
        /// Null leaves the audit choice unspecified. True or false sets it explicitly.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Not part of formatter serialization. It only stores unknown elements for
        /// IExtensibleDataObject.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so public creation must go through one of the two constructors that supply
        /// caller context.
        /// </summary>
        protected GetTimesZoneByIdListRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Passes the caller to RequestMessageDataContract untouched.
        /// </summary>
        public GetTimesZoneByIdListRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
        
        /// <summary>
        /// The alternative to the caller constructor: request info goes to the base class as given.
        /// </summary>
        public GetTimesZoneByIdListRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
        
        /// <summary>
        /// The list is serialized as a single body element, not one element per code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord ListCodes
        {
            get
            {
                return this._listCodes;
            }
            set
            {
                this._listCodes = value;
            }
        }
        
        /// <summary>
        /// Same three-state flag as on the other request messages in this namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields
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
        /// Unknown elements read into this property are emitted again when the message is
        /// re-serialized.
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
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [System.ServiceModel.MessageContractAttribute]
    public partial class GetTimesZoneByIdListRequestMessage : GetTimesZoneByIdListRequestMessageGenerated
    {
        
        /// <summary>
        /// Mirrors the generated constructors so the subclass can be created in the same ways. It
        /// adds no state of its own.
        /// </summary>
        protected GetTimesZoneByIdListRequestMessage()
        {
        }
        
        public GetTimesZoneByIdListRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetTimesZoneByIdListRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
