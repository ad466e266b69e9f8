/*
 * Carries Code, Version, Norm and an optional audit-fields flag as the WCF body of a request for
 * one industrial classification entry. These match the three key fields and the flag of the entry
 * contract. The generated class holds the values, and the partial subclass forwards its
 * constructors to RequestMessageDataContract. The reply is an
 * IndustrialClassificationRefDataGetByIdResponseMessage holding a single entry, not a list. None
 * of the key parts is marked required, so a request may leave any of them null.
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
    public partial class IndustrialClassificationRefDataGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// First key part. Unvalidated here, so a null or empty code is sent as is.
        /// </summary>
        private string _code;

        /// <summary>
        /// Second key part. Its text must match an entry's Version for a lookup to correspond.
        /// </summary>
        private string _version;

        /// <summary>
        /// Third key part. It is sent independently of Code and Version.
        /// </summary>
        private string _norm;

        /// <summary>
        /// Null means the flag was not specified, as distinct from false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Excluded from formatter serialization. It only stores unknown elements.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so public construction goes through a caller or request info.
        /// </summary>
        protected IndustrialClassificationRefDataGetByIdRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Hands the caller to the base class untouched.
        /// </summary>
        public IndustrialClassificationRefDataGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
        
        /// <summary>
        /// Hands request info to the base class untouched.
        /// </summary>
        public IndustrialClassificationRefDataGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }

        /// <summary>
        /// Each key part is a separate body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }

        /// <summary>
        /// Sent as text. Nothing here parses or normalizes it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }

        /// <summary>
        /// Its own body element, like Code and Version.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Norm
        {
            get
            {
                return this._norm;
            }
            set
            {
                this._norm = value;
            }
        }

        /// <summary>
        /// Optional three-state flag.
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
        /// Unknown elements read here are written back on re-serialization.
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
    public partial class IndustrialClassificationRefDataGetByIdRequestMessage : IndustrialClassificationRefDataGetByIdRequestMessageGenerated
    {
        
        /// <summary>
        /// Mirrors the generated constructors. The subclass has no members of its own.
        /// </summary>
        protected IndustrialClassificationRefDataGetByIdRequestMessage()
        {
        }
        
        public IndustrialClassificationRefDataGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public IndustrialClassificationRefDataGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
