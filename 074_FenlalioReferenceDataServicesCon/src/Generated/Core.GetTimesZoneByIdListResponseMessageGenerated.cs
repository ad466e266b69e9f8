/*
 * Returns the time zone lookup result as a single body member holding a list of
 * TimeZoneRefDataDataContract items. The generated class owns the field. The subclass only
 * supplies a public parameterless constructor, so a response is created empty and filled
 * afterwards.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetTimesZoneByIdListResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until set. An unset result differs from an empty list in what gets sent.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<TimeZoneRefDataDataContract> _queryResult;
        
        /// <summary>
        /// Kept out of formatter serialization. It only buffers unknown elements for
        /// IExtensibleDataObject.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Sent as one SOAP body element containing the whole list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<TimeZoneRefDataDataContract> QueryResult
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
        /// Preserves elements this contract does not define across a read-then-write cycle.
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
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    /// <summary>
    /// Description: Gets a TimesZone By Id List
    /// </summary>
    [MessageContract]
    public partial class GetTimesZoneByIdListResponseMessage : GetTimesZoneByIdListResponseMessageGenerated
    {
        /// <summary>
        /// The only declared constructor. It relies on an accessible parameterless constructor in
        /// ResponseMessageDataContract.
        /// </summary>
        public GetTimesZoneByIdListResponseMessage()
        {
        }
    }
}
