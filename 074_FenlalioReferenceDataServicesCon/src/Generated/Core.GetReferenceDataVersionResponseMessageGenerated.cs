/*
 * Returns a list of ReferenceDataVersionDataContract items as the single body member of the
 * version response. The generated class holds the field, and the subclass only adds a public
 * parameterless constructor. Unlike the request, neither class takes a caller. The message is
 * created empty and QueryResult is assigned afterwards.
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
    public partial class GetReferenceDataVersionResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned. A response made with the default constructor therefore carries no
        /// list at all, which is not the same as an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReferenceDataVersionDataContract> _queryResult;
        
        /// <summary>
        /// Excluded from formatter serialization. It only carries unknown elements for
        /// IExtensibleDataObject round-trips.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The whole list travels as one body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReferenceDataVersionDataContract> QueryResult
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
        /// Keeps elements this contract does not define, so they can be written back out unchanged.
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
    /// Description: Gets a ReferenceData Version
    /// </summary>
    [MessageContract]
    public partial class GetReferenceDataVersionResponseMessage : GetReferenceDataVersionResponseMessageGenerated
    {
        /// <summary>
        /// This is the only constructor declared, and it implicitly calls base().
        /// ResponseMessageDataContract must therefore offer an accessible parameterless
        /// constructor.
        /// </summary>
        public GetReferenceDataVersionResponseMessage()
        {
        }
    }
}
