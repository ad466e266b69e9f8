/*
 * Forms the base of the dynamic page deactivation response. It is a WCF message contract on
 * ResponseMessageDataContract whose only addition is the extension data slot required by
 * IExtensibleDataObject.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract()]
    public class DynamicPageDeactivateResponseMessageGenerated
        : ResponseMessageDataContract, IExtensibleDataObject
    {


        /// <summary>
        /// Marked NonSerialized, so formatters honouring the attribute skip it; it is exposed only
        /// through ExtensionData.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
                    /// <summary>
                    /// A plain pass-through to the field with no validation; null is accepted.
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
        public DynamicPageDeactivateResponseMessageGenerated()
        {
        }
    }
}
