/*
 * Returns the validation message objects that a CUD request created and updated, each list as a
 * WCF response body part on ResponseMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [MessageContract]
    public class CUDValidationMessageObjectResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Both lists use the full ValidationMessageObjectDataContract and stay null if never set.
        /// </summary>
        private CustomListDataContract<ValidationMessageObjectDataContract> _createdEntities;
        private CustomListDataContract<ValidationMessageObjectDataContract> _updatedEntities;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<ValidationMessageObjectDataContract> CreatedEntities
        {
            get { return _createdEntities; }
            set { _createdEntities = value; }
        }

        /// <summary>
        /// Unlike the request, this response has no delete list; only created and updated entries
        /// come back.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ValidationMessageObjectDataContract> UpdatedEntities
        {
            get { return _updatedEntities; }
            set { _updatedEntities = value; }
        }

        #region IExtensibleDataObject Members

        /// <summary>
        /// Not a body member, and because of [NonSerialized] not serialized field-wise either.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
