/*
 * Generated body of the CUD request: three independent lists in one message, one each for
 * creating, updating and deleting batch input processes.
 */
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [MessageContract]
    public partial class CUDBatchInputProcessRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so only derived messages use it; the other two constructors pass a caller or
        /// request info to the base.
        /// </summary>
        protected CUDBatchInputProcessRequestMessageGenerated() { }
        public CUDBatchInputProcessRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public CUDBatchInputProcessRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        [System.NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get => this._extensionDataField; set => this._extensionDataField = value; }

        /// <summary>
        /// Filled from the adapter's create list overload, which returns null for an empty source,
        /// so this member may be null.
        /// </summary>
        private CustomListDataContract<BatchInputProcessCreateDataContract> _entitiesToCreate;
        [MessageBodyMember()]
        public CustomListDataContract<BatchInputProcessCreateDataContract> EntitiesToCreate { get => this._entitiesToCreate; set => this._entitiesToCreate = value; }

        private CustomListDataContract<BatchInputProcessUpdateDataContract> _entitiesToUpdate;
        [MessageBodyMember()]
        public CustomListDataContract<BatchInputProcessUpdateDataContract> EntitiesToUpdate { get => this._entitiesToUpdate; set => this._entitiesToUpdate = value; }

        /// <summary>
        /// Deletes need only ids, so this list holds longs rather than contracts.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;
        [MessageBodyMember()]
        public CustomListDataContract<long> EntitiesToDelete { get => this._entitiesToDelete; set => this._entitiesToDelete = value; }

    }
}
