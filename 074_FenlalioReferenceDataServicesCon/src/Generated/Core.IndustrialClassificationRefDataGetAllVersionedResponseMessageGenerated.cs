/*
 * Returns the industrial classification entries for a requested version and norm as one
 * list-valued body member. The generated class holds the field, and the subclass adds a public
 * parameterless constructor. The response starts empty and QueryResult is set afterwards.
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
    public partial class IndustrialClassificationRefDataGetAllVersionedResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned, which is distinct from an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<IndustrialClassificationRefDataDataContract> _queryResult;
        
        /// <summary>
        /// Kept out of formatter serialization. It only holds unknown elements.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Same list type as the unversioned GetAll response, so both can be handled by the same
        /// client code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<IndustrialClassificationRefDataDataContract> QueryResult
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
        /// Carries unknown elements through a read-then-write cycle.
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
    /// Description: Gets a IndustrialClassificationRefData All with versionning
    /// </summary>
    [MessageContract]
    public partial class IndustrialClassificationRefDataGetAllVersionedResponseMessage : IndustrialClassificationRefDataGetAllVersionedResponseMessageGenerated
    {
        /// <summary>
        /// The sole constructor. It calls the base parameterless constructor implicitly.
        /// </summary>
        public IndustrialClassificationRefDataGetAllVersionedResponseMessage()
        {
        }
    }
}
