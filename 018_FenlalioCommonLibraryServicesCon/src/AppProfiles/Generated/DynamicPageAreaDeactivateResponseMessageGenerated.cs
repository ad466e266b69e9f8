using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Deactivation response. It carries no members beyond the base response contract.
    /// </summary>
    [MessageContract()]
    public class DynamicPageAreaDeactivateResponseMessageGenerated
        : ResponseMessageDataContract, IExtensibleDataObject
    {


        /// <summary>
        /// Excluded from [Serializable] output.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
                    /// <summary>
                    /// Keeps unknown incoming members.
                    /// </summary>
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
        

        /// <summary>
        /// Base constructor to support XmlSerialization.
        /// </summary>
        public DynamicPageAreaDeactivateResponseMessageGenerated()
        {
        }
    }
}
