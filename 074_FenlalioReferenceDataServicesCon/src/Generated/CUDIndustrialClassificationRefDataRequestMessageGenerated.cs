/*
 * Holds one batch of industrial-classification reference-data changes for a WCF request: create
 * contracts in EntitiesToCreate, update contracts in EntitiesToUpdate and Int64 keys in
 * EntitiesToDelete, each a separate body member. The subclass in the parent namespace adds only
 * constructors, so these three lists and the extension data make up the whole body. No constructor
 * here creates a list, so each one is null until a caller or the deserializer sets it, and code
 * that reads them must check for null before iterating.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDIndustrialClassificationRefDataRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Constructors

        /// <summary>
        /// for WCF serialization
        /// </summary>
        protected CUDIndustrialClassificationRefDataRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Each public constructor does nothing but forward its argument to
        /// RequestMessageDataContract, so every list starts null.
        /// </summary>
        public CUDIndustrialClassificationRefDataRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CUDIndustrialClassificationRefDataRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

        #region Public Instance Properties

        [MessageBodyMember]
        public CustomListDataContract<IndustrialClassificationRefDataCreateDataContract> EntitiesToCreate
        {
            get { return this._entitiesToCreate;}
            set { this._entitiesToCreate = value; }
        }
        private CustomListDataContract<IndustrialClassificationRefDataCreateDataContract> _entitiesToCreate;

        [MessageBodyMember]
        public CustomListDataContract<IndustrialClassificationRefDataUpdateDataContract> EntitiesToUpdate
        {
            get { return this._entitiesToUpdate;}
            set { this._entitiesToUpdate = value; }
        }
        private CustomListDataContract<IndustrialClassificationRefDataUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Entities to delete are given only as Int64 keys, so no contract body travels for them.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<Int64> EntitiesToDelete
        {
            get { return this._entitiesToDelete;}
            set { this._entitiesToDelete = value; }
        }
        private CustomListDataContract<Int64> _entitiesToDelete;

        /// <summary>
        /// for WCF serialization
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// for WCF serialization
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Stores and returns the field without a copy or check; being NonSerialized, it is
            // skipped by formatter-based serialization.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion

    } // end of class

} // end of namespace
