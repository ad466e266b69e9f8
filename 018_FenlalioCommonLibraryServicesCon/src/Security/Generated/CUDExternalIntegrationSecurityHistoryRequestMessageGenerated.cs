/*
 * Defines a WCF message contract whose body carries three lists: history entries to create,
 * entries to update, and Int64 values for deletion. Callers build it with either an IRequestCaller
 * or a RequestMessageInfo, which is passed straight to the base request type. The lists are then
 * filled through the setters. No getter creates a list, so any list that was never set or was
 * absent from the message is null, and consumers must check each one. No body member sets Order,
 * so WCF places the body parts alphabetically by name, not in declaration order.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;






namespace Fenlalio.CommonLibrary.Services.Contracts.Security.Generated
{
    [MessageContract]
    public class CUDExternalIntegrationSecurityHistoryRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Field
        private CustomListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract> _entitiesToCreate;
        private CustomListDataContract<ExternalIntegrationSecurityHistoryUpdateDataContract> _entitiesToUpdate;
        private CustomListDataContract<Int64> _entitiesToDelete;
        #endregion

        #region Constructor

        /// <summary>
        /// Protected, so outside code must supply a caller or request info through one of the
        /// public constructors.
        /// </summary>
        protected CUDExternalIntegrationSecurityHistoryRequestMessageGenerated()
        {
        }

        public CUDExternalIntegrationSecurityHistoryRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {

        }

        public CUDExternalIntegrationSecurityHistoryRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
            
        }
        
        #endregion
        
        #region PropertyMembers

        /// <summary>
        /// Returns the stored list as-is; a request that never set it yields null, not an empty
        /// list.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract> EntitiesToCreate
        {
            set { _entitiesToCreate = value; }
            get
            {
                return _entitiesToCreate;
            }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationSecurityHistoryUpdateDataContract> EntitiesToUpdate
        {
            set { _entitiesToUpdate = value; }
            get
            {
                return _entitiesToUpdate;
            }
        }
        
        /// <summary>
        /// Unlike the other two lists, this one carries bare Int64 values rather than full
        /// contracts.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<Int64> EntitiesToDelete
        {
            set { _entitiesToDelete = value; }
            get
            {
                return _entitiesToDelete;
            }
        }
        #endregion
        #region IExtensibleDataObject Members

        /// <summary>
        /// [NonSerialized] excludes this from binary serialization. ExtensionData has no
        /// MessageBodyMember attribute, so it is not sent as a body part.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion
    }
}
