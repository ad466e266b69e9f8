/*
 * Holds one job log entry as a WCF data contract: an id, a job name, a timestamp, an event and an
 * optional message. Each property only reads or writes its backing field. Incoming elements that
 * this type does not declare are kept in ExtensionData, so they survive a read-modify-send round
 * trip.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible data contract JobLogDashBoardDataContract
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobLogDashBoardDataContractGenerated : EntityDataContract, IExtensibleDataObject {
		/// <summary>
		/// NonSerialized keeps the unknown-member bag out of binary serialization under
		/// [Serializable]; DataContractSerializer reaches it through the ExtensionData property
		/// instead.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		private System.Int64 _id;
		private System.String _jobName;
		private System.DateTime _jobDateTime;
		private JobEventDataContract _event;
		private System.String _message;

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
		/// IsRequired makes deserialization fail when the element is absent; a null string, written
		/// as a nil element, still satisfies it.
		/// </summary>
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
		/// Message is the only optional member here, so a payload without it deserializes with the
		/// field left null.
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
