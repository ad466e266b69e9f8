/*
 * Packs validation message object changes into one WCF request: creates and updates as their own
 * contracts and deletes as long values, each a separate message body part. The constructors pass
 * an IRequestCaller or a RequestMessageInfo to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [MessageContract]
    public class CUDValidationMessageObjectRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned; the setters store the value without any checks.
        /// </summary>
        private CustomListDataContract<ValidationMessageObjectCreateDataContract> _entitiesToCreate;
        private CustomListDataContract<ValidationMessageObjectUpdateDataContract> _entitiesToUpdate;
        private CustomListDataContract<long> _entitiesToDelete;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: outside code must pick one of the public constructors and supply caller or
        /// request info.
        /// </summary>
        protected CUDValidationMessageObjectRequestMessageGenerated()
        {
        }

        public CUDValidationMessageObjectRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDValidationMessageObjectRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ValidationMessageObjectCreateDataContract> EntitiesToCreate
        {
            get { return _entitiesToCreate; }
            set { _entitiesToCreate = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<ValidationMessageObjectUpdateDataContract> EntitiesToUpdate
        {
            get { return _entitiesToUpdate; }
            set { _entitiesToUpdate = value; }
        }

        /// <summary>
        /// Only long values travel for deletes; with default alphabetical ordering this body part
        /// precedes EntitiesToUpdate.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete
        {
            get { return _entitiesToDelete; }
            set { _entitiesToDelete = value; }
        }

        #region IExtensibleDataObject Members

        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not part of the message body, and
        /// [NonSerialized] excludes its field from field-based serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
