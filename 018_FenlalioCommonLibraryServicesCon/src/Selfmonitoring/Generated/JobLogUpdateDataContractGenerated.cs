/*
 * Carries the fields for updating a job log record: the job log contract's members plus
 * VersionNumber, all required except Message. Properties are plain field accessors. Members that
 * arrive on the wire but are not declared by this type are held in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible data contract JobLogUpdateDataContract
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobLogUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject {
		/// <summary>
		/// Excluded from binary formatting; DataContractSerializer uses the ExtensionData property
		/// to keep unknown members.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		private System.String _jobName;
		private System.String _hostName;
		private System.DateTime _jobDateTime;
		private JobEventDataContract _event;
		private System.String _message;
		private System.Int64 _id;
		private System.Int32 _versionNumber;

		[DataMember(IsRequired = true)]
		public System.String JobName {
			get {
				unchecked {
					return _jobName;
				}
			}
			set {
				unchecked {
					_jobName = value;
				}
			}
		}

		[DataMember(IsRequired = true)]
		public System.String HostName {
			get {
				unchecked {
					return _hostName;
				}
			}
			set {
				unchecked {
					_hostName = value;
				}
			}
		}

		[DataMember(IsRequired = true)]
		public System.DateTime JobDateTime {
			get {
				unchecked {
					return _jobDateTime;
				}
			}
			set {
				unchecked {
					_jobDateTime = value;
				}
			}
		}

		[DataMember(IsRequired = true)]
		public JobEventDataContract Event {
			get {
				unchecked {
					return _event;
				}
			}
			set {
				unchecked {
					_event = value;
				}
			}
		}

		/// <summary>
		/// Omitting Message is allowed; every other member must be present or deserialization
		/// throws.
		/// </summary>
		[DataMember(IsRequired = false)]
		public System.String Message {
			get {
				unchecked {
					return _message;
				}
			}
			set {
				unchecked {
					_message = value;
				}
			}
		}

		/// <summary>
		/// Id and VersionNumber are required value types, so a sender cannot skip them and have 0
		/// filled in silently.
		/// </summary>
		[DataMember(IsRequired = true)]
		public System.Int64 Id {
			get {
				unchecked {
					return _id;
				}
			}
			set {
				unchecked {
					_id = value;
				}
			}
		}

		/// <summary>
		/// VersionNumber sorts last alphabetically, so it is the final element on the wire even
		/// though no Order is set.
		/// </summary>
		[DataMember(IsRequired = true)]
		public System.Int32 VersionNumber {
			get {
				unchecked {
					return _versionNumber;
				}
			}
			set {
				unchecked {
					_versionNumber = value;
				}
			}
		}

		public ExtensionDataObject ExtensionData {
			get {
				return _extensionDataField;
			}
			set {
				_extensionDataField = value;
			}
		}
	}
}
