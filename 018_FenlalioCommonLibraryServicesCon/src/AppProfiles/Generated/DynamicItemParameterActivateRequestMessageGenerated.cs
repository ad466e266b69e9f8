/*
 * Generated base for the dynamic item parameter activation request. On top of
 * RequestMessageDataContract it carries one body member, the list of parameter ids to activate,
 * plus an extension-data slot.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract]
    public partial class DynamicItemParameterActivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stays null until assigned; nothing here creates an empty list.
        /// </summary>
        private EntityIdListDataRecord _dynamicItemParametersToActivate;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so only subclasses such as DynamicItemParameterActivateRequestMessage can
        /// build an instance without a caller or request info.
        /// </summary>
        protected DynamicItemParameterActivateRequestMessageGenerated() : base() { }
        public DynamicItemParameterActivateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public DynamicItemParameterActivateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        /// <summary>
        /// MessageBodyMember places the list in the message body. Because no Name is given, the
        /// element takes the property name.
        /// </summary>
        [MessageBodyMember]
        public EntityIdListDataRecord DynamicItemParametersToActivate
        {
            get
            {
                return this._dynamicItemParametersToActivate;
            }
            set
            {
                this._dynamicItemParametersToActivate = value;
            }
        }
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
    }
}
