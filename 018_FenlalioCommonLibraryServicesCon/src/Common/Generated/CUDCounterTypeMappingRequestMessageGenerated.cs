/*
 * Carries a batch of counter type mapping changes in one WCF request: create contracts, update
 * contracts and a list of long values to delete, each a separate body part. Construction goes
 * through RequestMessageDataContract with either an IRequestCaller or a RequestMessageInfo.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [MessageContract]
    public class CUDCounterTypeMappingRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private CustomListDataContract<CounterTypeMappingCreateDataContract> _entitiesToCreate;
        private CustomListDataContract<CounterTypeMappingUpdateDataContract> _entitiesToUpdate;
        /// <summary>
        /// Deletes are given as long values, not as full contracts like the create and update
        /// lists.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must supply caller or request info; only derived types can
        /// build an empty message.
        /// </summary>
        protected CUDCounterTypeMappingRequestMessageGenerated()
        {
        }

        public CUDCounterTypeMappingRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDCounterTypeMappingRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CounterTypeMappingCreateDataContract> EntitiesToCreate
        {
            get { return _entitiesToCreate; }
            set { _entitiesToCreate = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<CounterTypeMappingUpdateDataContract> EntitiesToUpdate
        {
            get { return _entitiesToUpdate; }
            set { _entitiesToUpdate = value; }
        }

        /// <summary>
        /// With no Order set, body parts are written alphabetically, so this part goes between
        /// EntitiesToCreate and EntitiesToUpdate.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete
        {
            get { return _entitiesToDelete; }
            set { _entitiesToDelete = value; }
        }

        #region IExtensibleDataObject Members

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
