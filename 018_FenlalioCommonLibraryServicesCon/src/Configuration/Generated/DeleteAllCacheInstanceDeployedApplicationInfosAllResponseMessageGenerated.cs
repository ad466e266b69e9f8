/*
 * Message contract for the DeleteAllCacheInstanceDeployedApplicationInfosAll response. It has no
 * body members of its own, so any result data comes only from ResponseMessageDataContract. It
 * keeps extension data for IExtensibleDataObject outside the message body.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract]
    public class DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stores unrecognised members and is excluded from field-based serialization by
        /// [NonSerialized].
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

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
        
        public DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessageGenerated() : 
                base()
        {
        }
    }
}
