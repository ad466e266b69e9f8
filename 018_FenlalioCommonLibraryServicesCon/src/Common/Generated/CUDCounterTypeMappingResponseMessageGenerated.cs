/*
 * Returns the counter type mapping contracts that a CUD request created and updated, as two WCF
 * body parts; there is no list for deleted items.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [MessageContract]
    public class CUDCounterTypeMappingResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Unset lists stay null; the setters store the reference they are given and do not copy
        /// the list.
        /// </summary>
        private CustomListDataContract<CounterTypeMappingDataContract> _createdEntities;
        private CustomListDataContract<CounterTypeMappingDataContract> _updatedEntities;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<CounterTypeMappingDataContract> CreatedEntities
        {
            get { return _createdEntities; }
            set { _createdEntities = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<CounterTypeMappingDataContract> UpdatedEntities
        {
            get { return _updatedEntities; }
            set { _updatedEntities = value; }
        }

        #region IExtensibleDataObject Members

        /// <summary>
        /// Excluded from field-based serialization by [NonSerialized] and, lacking a body member
        /// attribute, not sent as a message part.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
