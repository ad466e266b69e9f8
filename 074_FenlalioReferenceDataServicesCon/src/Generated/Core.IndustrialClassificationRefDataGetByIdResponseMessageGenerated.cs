/*
 * Returns a single industrial classification entry as the body member of a lookup response. The
 * generated class holds the field, and the subclass adds a public parameterless constructor, so
 * the response is built empty and QueryResult is assigned later.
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
    public partial class IndustrialClassificationRefDataGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A single entry rather than a list. Null until assigned, so an unset result is sent as no
        /// entry.
        /// </summary>
        private IndustrialClassificationRefDataDataContract _queryResult;
        
        /// <summary>
        /// Kept out of formatter serialization. It only buffers unknown elements.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Typed as the renamed subclass, so the entry appears under the
        /// IndustrialClassificationRefData contract name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public IndustrialClassificationRefDataDataContract QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }

        /// <summary>
        /// Preserves elements this contract does not define.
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
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    /// <summary>
    /// Description: Gets a IndustrialClassificationRefData
    /// </summary>
    [MessageContract]
    public partial class IndustrialClassificationRefDataGetByIdResponseMessage : IndustrialClassificationRefDataGetByIdResponseMessageGenerated
    {
        /// <summary>
        /// The only constructor. It implicitly needs an accessible parameterless base constructor.
        /// </summary>
        public IndustrialClassificationRefDataGetByIdResponseMessage()
        {
        }
    }
}
