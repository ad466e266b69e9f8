/*
 * Base entity data contract carrying a required version number, optional audit fields and an
 * internal identifier.
 */
namespace Fenlalio.CommonLibrary.SOA {
	using System;
	using System.Runtime.Serialization;

	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonLibrary/soa", Name = "Entity")]
	public class EntityDataContract {

		private int _versionNumber;
		private EntityDataContractAuditFields _auditFields;
		private Guid _internalUID;

		[DataMember(IsRequired = true)]
		public int VersionNumber {
			get { return _versionNumber; }
			set { _versionNumber = value; }
		}

		[DataMember(IsRequired = false)]
		public EntityDataContractAuditFields AuditFields {
			get { return _auditFields; }
			set { _auditFields = value; }
		}

		[DataMember(IsRequired = false)]
		public Guid InternalUID {
			get { return _internalUID; }
			set { _internalUID = value; }
		}

		public EntityDataContract() {
			// Each instance built with new gets a fresh random Guid; the data contract serializer
			// does not run constructors, so a deserialized instance has only what the message
			// supplies.
			_internalUID = Guid.NewGuid();
		}
	}
}
