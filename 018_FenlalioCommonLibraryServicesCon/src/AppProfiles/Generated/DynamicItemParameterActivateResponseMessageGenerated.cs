/*
 * Generated base for the dynamic item parameter activation response. It declares no body members
 * beyond what ResponseMessageDataContract supplies and adds only an IExtensibleDataObject slot.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract]
    public partial class DynamicItemParameterActivateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized keeps this slot out of formatter-based runtime serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Stores and returns whatever object is assigned, null included, with no copying or
        /// checks.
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
        public DynamicItemParameterActivateResponseMessageGenerated() : base()
        {
        }
    }
}
