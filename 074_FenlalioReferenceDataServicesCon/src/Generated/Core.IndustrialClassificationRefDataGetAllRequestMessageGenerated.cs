/*
 * Carries only an optional audit-fields flag as the WCF body of a request for every industrial
 * classification entry. The generated class holds the flag, and the partial subclass forwards its
 * constructors to RequestMessageDataContract. The reply is an
 * IndustrialClassificationRefDataGetAllResponseMessage whose QueryResult holds the list.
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
    public partial class IndustrialClassificationRefDataGetAllRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The only body value. Null leaves the audit choice unspecified, while true or false sets
        /// it.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Kept out of formatter serialization. It only stores unknown elements for
        /// IExtensibleDataObject.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so public code must use one of the constructors taking caller context.
        /// </summary>
        protected IndustrialClassificationRefDataGetAllRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Passes the caller to the base class without inspecting it.
        /// </summary>
        public IndustrialClassificationRefDataGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
        
        /// <summary>
        /// Request info goes to the base class as given.
        /// </summary>
        public IndustrialClassificationRefDataGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
        
        /// <summary>
        /// Sent as its own SOAP body element.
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
        /// Unknown elements read into this property are written back on re-serialization.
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
    public partial class IndustrialClassificationRefDataGetAllRequestMessage : IndustrialClassificationRefDataGetAllRequestMessageGenerated
    {
        
        /// <summary>
        /// Repeats the generated constructors. The subclass adds no members.
        /// </summary>
        protected IndustrialClassificationRefDataGetAllRequestMessage()
        {
        }
        
        public IndustrialClassificationRefDataGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public IndustrialClassificationRefDataGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
