/*
 * Carries one batch of category reference-data changes in a WCF message: new entities in
 * EntitiesToCreate, changed ones in EntitiesToUpdate and Int64 keys in EntitiesToDelete, each as
 * its own body member. The wrapper class in the parent namespace derives from this one and only
 * adds constructors, so the body lives here. All three lists start null and stay null unless a
 * caller or the deserializer sets them, so code reading them has to allow for null.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDCategoryRefDataRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Constructors

        /// <summary>
        /// for WCF serialization
        /// </summary>
        protected CUDCategoryRefDataRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Neither public constructor sets a list; each only forwards its argument to
        /// RequestMessageDataContract, so a new message starts with all three lists null.
        /// </summary>
        public CUDCategoryRefDataRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CUDCategoryRefDataRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

        #region Public Instance Properties

        [MessageBodyMember]
        public CustomListDataContract<CategoryRefDataCreateDataContract> EntitiesToCreate
        {
            get { return this._entitiesToCreate;}
            set { this._entitiesToCreate = value; }
        }
        private CustomListDataContract<CategoryRefDataCreateDataContract> _entitiesToCreate;

        [MessageBodyMember]
        public CustomListDataContract<CategoryRefDataUpdateDataContract> EntitiesToUpdate
        {
            get { return this._entitiesToUpdate;}
            set { this._entitiesToUpdate = value; }
        }
        private CustomListDataContract<CategoryRefDataUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Deletions go over the wire as bare Int64 keys, not as contracts, so only the key of each
        /// entity is sent.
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
            // The getter and setter only store and return the field, with no copy or check;
            // because the field is marked NonSerialized, formatter-based serialization of the
            // object skips it.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion

    } // end of class

} // end of namespace
