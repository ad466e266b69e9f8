/*
 * Carries a reference data name and an optional audit-fields flag as the WCF message body of a
 * version request. The generated class holds the fields and body members. The partial subclass
 * adds nothing but constructors that pass straight through to RequestMessageDataContract. A caller
 * builds the message with an IRequestCaller or a RequestMessageInfo, sets the body properties, and
 * gets a GetReferenceDataVersionResponseMessage back.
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
    public partial class GetReferenceDataVersionRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Sent as its own body element. Nothing here validates it, so a null or empty name reaches
        /// the receiver exactly as set.
        /// </summary>
        private string _referenceDataName;
        
        /// <summary>
        /// Nullable so the flag can be left unset: null, true and false are three distinct values
        /// in the message.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Holds elements the serializer read but this contract does not define. NonSerialized
        /// keeps the field out of formatter-based serialization of [Serializable] types.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code cannot create the message without a caller or request info;
        /// only subclasses such as GetReferenceDataVersionRequestMessage can chain to it.
        /// </summary>
        protected GetReferenceDataVersionRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// The caller is handed to the base class unchanged; this class adds no check of its own.
        /// </summary>
        public GetReferenceDataVersionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
        
        public GetReferenceDataVersionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
        
        /// <summary>
        /// MessageBodyMember places the value in the SOAP body rather than in a header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReferenceDataName
        {
            get
            {
                return this._referenceDataName;
            }
            set
            {
                this._referenceDataName = value;
            }
        }
        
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
        /// Part of IExtensibleDataObject: unknown elements stored here on read are written back on
        /// the next serialization instead of being dropped.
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
    public partial class GetReferenceDataVersionRequestMessage : GetReferenceDataVersionRequestMessageGenerated
    {
        
        /// <summary>
        /// The subclass declares no members, and another partial part of the class can add some
        /// without touching the generated base. Its three constructors mirror the base ones, so the
        /// same two ways of creating a message stay available.
        /// </summary>
        protected GetReferenceDataVersionRequestMessage()
        {
        }
        
        public GetReferenceDataVersionRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetReferenceDataVersionRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
