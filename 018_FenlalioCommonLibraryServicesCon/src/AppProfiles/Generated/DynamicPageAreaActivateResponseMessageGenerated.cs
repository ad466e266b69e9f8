/*
 * Forms the base of the dynamic page area activation response. It is a WCF message contract on
 * ResponseMessageDataContract, and its only addition is the extension data slot required by
 * IExtensibleDataObject.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract()]
    public class DynamicPageAreaActivateResponseMessageGenerated
        : ResponseMessageDataContract, IExtensibleDataObject
    {


        /// <summary>
        /// Excluded by NonSerialized from formatters that honour the attribute; it is read and
        /// written only through ExtensionData.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
                    /// <summary>
                    /// Passes values straight through to the field, with no check, so null is
                    /// accepted.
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
        public DynamicPageAreaActivateResponseMessageGenerated()
        {
        }
    }
}
