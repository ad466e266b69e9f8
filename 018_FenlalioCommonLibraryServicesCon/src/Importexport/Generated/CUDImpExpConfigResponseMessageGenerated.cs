/*
 * Response message contract returning ImpExpConfig entities after a create-update-delete request,
 * in two body lists, CreatedEntities and UpdatedEntities, both of full ImpExpConfigDataContract
 * values. Deleted ids are not returned, and only the two MessageBodyMember lists travel in the
 * body.
 */
using System;
using System.Security.Cryptography;
using System.Web.Security;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
    /// <summary>
    /// Message that returns the created and updated ImpExpConfig entities.
    /// </summary>
    [MessageContract]
    public partial class CUDImpExpConfigResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// Created and updated entries share one contract type, so a caller tells them apart only
        /// by which list holds them.
        /// </summary>
        private CustomListDataContract<ImpExpConfigDataContract> _createdEntities;
        private CustomListDataContract<ImpExpConfigDataContract> _updatedEntities;
        /// <summary>
        /// Excluded from serialization and from the message body.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        [MessageBodyMember]
        public CustomListDataContract<ImpExpConfigDataContract> CreatedEntities
        {
            get { return this._createdEntities; }
            set { this._createdEntities = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<ImpExpConfigDataContract> UpdatedEntities
        {
            get { return this._updatedEntities; }
            set { this._updatedEntities = value; }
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
