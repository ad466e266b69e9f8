/*
 * Returns every industrial classification entry as a single list-valued body member. The generated
 * class holds the field, and the subclass adds only a public parameterless constructor. A response
 * is therefore created empty and QueryResult is assigned before it is sent.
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
    public partial class IndustrialClassificationRefDataGetAllResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned. Leaving it unset sends no list, which differs from sending an empty
        /// one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<IndustrialClassificationRefDataDataContract> _queryResult;
        
        /// <summary>
        /// Excluded from formatter serialization. It only buffers unknown elements.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The whole list goes out as one body element of
        /// IndustrialClassificationRefDataDataContract items.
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
        /// Keeps unknown elements so a read-then-write cycle does not drop them.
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
    /// Description: Gets a IndustrialClassificationRefData All
    /// </summary>
    [MessageContract]
    public partial class IndustrialClassificationRefDataGetAllResponseMessage : IndustrialClassificationRefDataGetAllResponseMessageGenerated
    {
        /// <summary>
        /// The only constructor. It implicitly requires an accessible parameterless constructor on
        /// ResponseMessageDataContract.
        /// </summary>
        public IndustrialClassificationRefDataGetAllResponseMessage()
        {
        }
    }
}
