/*
 * Generated base for the dynamic item parameter deactivation request. On top of
 * RequestMessageDataContract it carries one body member, the list of parameter ids to deactivate,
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
    public partial class DynamicItemParameterDeactivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stays null until assigned; nothing here creates an empty list.
        /// </summary>
        private EntityIdListDataRecord _dynamicItemParametersToDeactivate;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so only subclasses such as DynamicItemParameterDeactivateRequestMessage can
        /// build an instance without a caller or request info.
        /// </summary>
        protected DynamicItemParameterDeactivateRequestMessageGenerated() : base() { }
        public DynamicItemParameterDeactivateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public DynamicItemParameterDeactivateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        /// <summary>
        /// MessageBodyMember places the list in the message body. Because no Name is given, the
        /// element takes the property name.
        /// </summary>
        [MessageBodyMember]
        public EntityIdListDataRecord DynamicItemParametersToDeactivate
        {
            get
            {
                return this._dynamicItemParametersToDeactivate;
            }
            set
            {
                this._dynamicItemParametersToDeactivate = value;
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
