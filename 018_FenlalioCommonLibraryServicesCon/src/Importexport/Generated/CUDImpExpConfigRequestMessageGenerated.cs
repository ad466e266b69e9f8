/*
 * Request message contract that carries three independent body lists of ImpExpConfig changes:
 * create contracts, update contracts, and plain long ids to delete. The public constructors pass a
 * caller or a RequestMessageInfo straight to RequestMessageDataContract. The parameterless one is
 * protected, so outside code must supply request information.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{

    /// <summary>
    /// Message that carries the ImpExpConfig entities to create, update and delete.
    /// </summary>
    [MessageContract]
    public class CUDImpExpConfigRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Fields
        private CustomListDataContract<ImpExpConfigCreateDataContract> _entitiesToCreate;
        private CustomListDataContract<ImpExpConfigUpdateDataContract> _entitiesToUpdate;
        /// <summary>
        /// Deletion needs only the entity id, so this list holds ids rather than contracts.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructors
        /// <summary>
        /// Only this type and derived types can call this constructor.
        /// </summary>
        protected CUDImpExpConfigRequestMessageGenerated() { }

        public CUDImpExpConfigRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDImpExpConfigRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Only the three MessageBodyMember lists form the body; ExtensionData is not part of any
        /// message part.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ImpExpConfigCreateDataContract> EntitiesToCreate
        {
            get { return this._entitiesToCreate; }
            set { this._entitiesToCreate = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<ImpExpConfigUpdateDataContract> EntitiesToUpdate
        {
            get { return this._entitiesToUpdate; }
            set { this._entitiesToUpdate = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete
        {
            get { return this._entitiesToDelete; }
            set { this._entitiesToDelete = value; }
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
        #endregion
    }
}
