/*
 * Holds one batch of category-type reference-data changes for a WCF request: create contracts in
 * EntitiesToCreate, update contracts in EntitiesToUpdate and Int64 keys in EntitiesToDelete, each
 * a separate body member. The wrapper in the parent namespace derives from this type and adds only
 * constructors. None of the lists is created here, so each one is null until a caller or the
 * deserializer assigns it, and readers have to check for null before iterating.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDCategoryTypeRefDataRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Constructors

        /// <summary>
        /// for WCF serialization
        /// </summary>
        protected CUDCategoryTypeRefDataRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Forwards the caller to RequestMessageDataContract and leaves all three lists null.
        /// </summary>
        public CUDCategoryTypeRefDataRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CUDCategoryTypeRefDataRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

        #region Public Instance Properties

        [MessageBodyMember]
        public CustomListDataContract<CategoryTypeRefDataCreateDataContract> EntitiesToCreate
        {
            get { return this._entitiesToCreate;}
            set { this._entitiesToCreate = value; }
        }
        private CustomListDataContract<CategoryTypeRefDataCreateDataContract> _entitiesToCreate;

        [MessageBodyMember]
        public CustomListDataContract<CategoryTypeRefDataUpdateDataContract> EntitiesToUpdate
        {
            get { return this._entitiesToUpdate;}
            set { this._entitiesToUpdate = value; }
        }
        private CustomListDataContract<CategoryTypeRefDataUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Entities to delete are named only by their Int64 keys, so no contract body is sent for
        /// them.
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
            // Plain store and return of the field; the NonSerialized mark makes formatter-based
            // serialization leave it out.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    } // end of class

} // end of namespace
