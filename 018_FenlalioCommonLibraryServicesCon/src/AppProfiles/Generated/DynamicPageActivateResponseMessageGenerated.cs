/*
 * Forms the base of the dynamic page activation response. It is a WCF message contract built on
 * ResponseMessageDataContract, and its only addition is storage for extension data through
 * IExtensibleDataObject.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract()]
    public class DynamicPageActivateResponseMessageGenerated
        : ResponseMessageDataContract, IExtensibleDataObject
    {


        /// <summary>
        /// Marked NonSerialized, so formatters that honour that attribute skip it; code reaches it
        /// only through ExtensionData.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
                    /// <summary>
                    /// A plain get/set with no null check, so callers may store null here.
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
        public DynamicPageActivateResponseMessageGenerated()
        {
        }
    }
}
