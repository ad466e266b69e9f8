/*
 * Carries one job log record as a WCF data contract; it has the dashboard contract's members plus
 * HostName. Properties only store and return their fields. Field order has no effect on the wire,
 * because DataContractSerializer writes members that have no Order alphabetically: Event,
 * HostName, Id, JobDateTime, JobName, then Message.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible data contract JobLogDataContract
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobLogDataContractGenerated : EntityDataContract, IExtensibleDataObject {
		/// <summary>
		/// Binary formatters skip this field; only DataContractSerializer round-trips it, through
		/// the ExtensionData property.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		private System.String _jobName;
		private System.String _hostName;
		private System.DateTime _jobDateTime;
		private JobEventDataContract _event;
		private System.String _message;
		private System.Int64 _id;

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

		/// <summary>
		/// DataContractSerializer records the DateTime Kind, so a UTC value comes back as UTC and
		/// an unspecified one comes back without an offset.
		/// </summary>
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
		/// Id is required like every other member except Message, so a missing Id element fails
		/// deserialization rather than defaulting to 0.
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
