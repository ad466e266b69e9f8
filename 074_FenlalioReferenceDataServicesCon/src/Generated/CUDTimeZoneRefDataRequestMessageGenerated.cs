/*
 * Declares the body of a TimeZone create/update/delete request as three separate body members:
 * create contracts, update contracts and long ids to delete. None of the lists is created by this
 * class, so any list the caller does not assign goes out as null. The constructors correspond
 * one-for-one to those of CUDTimeZoneRefDataRequestMessage and hand their argument to
 * RequestMessageDataContract. The matching reply, CUDTimeZoneRefDataResponseMessageGenerated,
 * lists the affected items as TimeZoneRefDataDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Represents a TimeZone ReferenceData create/update/delete request message
    /// </summary>
    [MessageContract]
    public class CUDTimeZoneRefDataRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected parameterless constructor, reachable only from subclasses such as
        /// CUDTimeZoneRefDataRequestMessage.
        /// </summary>
        protected CUDTimeZoneRefDataRequestMessageGenerated() : base() { }

        /// <summary>
        /// Hands the IRequestCaller to the base as is.
        /// </summary>
        public CUDTimeZoneRefDataRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        /// <summary>
        /// Same as the caller-based overload but takes a RequestMessageInfo, also passed through
        /// unchanged.
        /// </summary>
        public CUDTimeZoneRefDataRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// The element type is the create contract, while the reply returns
        /// TimeZoneRefDataDataContract for the same items.
        /// </summary>
        private CustomListDataContract<TimeZoneRefDataCreateDataContract> _entitiesToCreate;
        /// <summary>
        /// Gets or sets EntitiesToCreate property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<TimeZoneRefDataCreateDataContract> EntitiesToCreate
        {
            get
            {
                return this._entitiesToCreate;
            }
            set
            {
                // Stores the reference as given, with no validation.
                this._entitiesToCreate = value;
            }
        }

        /// <summary>
        /// Kept apart from EntitiesToCreate, so one message may carry both creates and updates.
        /// </summary>
        private CustomListDataContract<TimeZoneRefDataUpdateDataContract> _entitiesToUpdate;
        /// <summary>
        /// Gets or sets EntitiesToUpdate property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<TimeZoneRefDataUpdateDataContract> EntitiesToUpdate
        {
            get
            {
                return this._entitiesToUpdate;
            }
            set
            {
                this._entitiesToUpdate = value;
            }
        }

        /// <summary>
        /// Identifies items to delete by long id alone; three deletions mean three longs and no
        /// other data about those items.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;
        /// <summary>
        /// Gets or sets EntitiesToDelete property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete
        {
            get
            {
                return this._entitiesToDelete;
            }
            set
            {
                this._entitiesToDelete = value;
            }
        }

        /// <summary>
        /// NonSerialized excludes this field from [Serializable] runtime serialization;
        /// ExtensionData is not a message body member.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
