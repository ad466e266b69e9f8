/*
 * Declares the body of a Location create/update/delete request, so one message can carry items to
 * create, items to update and the long ids of items to delete. Each of the three is a separate
 * body member that stays null unless its setter is called. The three constructors match those of
 * CUDLocationRefDataRequestMessage and pass their argument unchanged to
 * RequestMessageDataContract. The reply type, CUDLocationRefDataResponseMessageGenerated, answers
 * with created and updated items as LocationRefDataDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Represents a Location ReferenceData create/update/delete request message
    /// </summary>
    [MessageContract]
    public class CUDLocationRefDataRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected and parameterless, so only subclasses can build the request without caller or
        /// request info.
        /// </summary>
        protected CUDLocationRefDataRequestMessageGenerated() : base() { }

        /// <summary>
        /// Passes the IRequestCaller to RequestMessageDataContract unchanged; this class keeps no
        /// copy of it.
        /// </summary>
        public CUDLocationRefDataRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        /// <summary>
        /// Alternative to the caller-based constructor; the RequestMessageInfo also goes to the
        /// base unchanged.
        /// </summary>
        public CUDLocationRefDataRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// Request items use LocationRefDataCreateDataContract, but the reply lists them as
        /// LocationRefDataDataContract, so the element types of request and reply differ.
        /// </summary>
        private CustomListDataContract<LocationRefDataCreateDataContract> _entitiesToCreate;
        /// <summary>
        /// Gets or sets EntitiesToCreate property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataCreateDataContract> EntitiesToCreate
        {
            get
            {
                return this._entitiesToCreate;
            }
            set
            {
                // Stored as given; the setter neither validates nor copies the items.
                this._entitiesToCreate = value;
            }
        }

        /// <summary>
        /// Holds update contracts in a list separate from creates, so one message can mix both
        /// kinds.
        /// </summary>
        private CustomListDataContract<LocationRefDataUpdateDataContract> _entitiesToUpdate;
        /// <summary>
        /// Gets or sets EntitiesToUpdate property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataUpdateDataContract> EntitiesToUpdate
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
        /// Deletes are bare long identifiers rather than entity contracts; removing two items means
        /// a list holding two longs and nothing else about those items.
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
        /// NonSerialized keeps this field out of [Serializable] runtime serialization;
        /// ExtensionData is not tagged as a body member.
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
