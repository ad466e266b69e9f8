using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract(Name = "EntityExternalIntegration", Namespace = "http://www.provider.example/commonLibrary/soa")]
    public class EntityExternalIntegrationDataContract
    {
        /// <summary>
        /// Starts at zero until a caller copies in the entity's version.
        /// </summary>
        private int _versionNumber = 0;

        private EntityDataContractAuditFields _auditFields;

        /// <summary>
        /// Aux property of a backup of the entity corresponding VersionNumber (to be used mainly in the front-end apps)
        /// </summary>
        public int VersionNumber
        {
            get
            {
                return _versionNumber;
            }
            set
            {
                _versionNumber = value;
            }
        }

        /// <summary>
        /// The Audit Fields
        /// </summary>
        public EntityDataContractAuditFields AuditFields
        {
            get
            {
                return _auditFields;
            }
            set
            {
                _auditFields = value;
            }
        }

        private Guid _internalUID;

        /// <summary>
        /// The Entity´s model UID 
        /// </summary>
        public Guid InternalUID
        {
            get
            {
                return _internalUID;
            }
            set
            {
                _internalUID = value;
            }
        }

        /// <summary>
        /// Each new instance gets a fresh random InternalUID, so two instances never share one
        /// unless it is set explicitly.
        /// </summary>
        public EntityExternalIntegrationDataContract()
            : base()
        {
            _internalUID = Guid.NewGuid();
        }
    }
}
