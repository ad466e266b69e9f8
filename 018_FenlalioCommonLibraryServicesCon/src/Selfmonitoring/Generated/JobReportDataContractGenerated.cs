/*
 * Represents a stored job report as a WCF data contract. It holds the job name and host, the time,
 * event and optional message of the last log, a count of log entries, and an Id. Properties are
 * plain accessors over their fields. Unrecognised incoming elements are kept in ExtensionData and
 * written back on the next send.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible data contract JobReportDataContract
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobReportDataContractGenerated : EntityDataContract, IExtensibleDataObject {
		/// <summary>
		/// NonSerialized drops the unknown-member bag from binary serialization under
		/// [Serializable].
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		private System.String _jobName;
		private System.String _hostName;
		private System.DateTime _lastLogDateTime;
		private JobEventDataContract _lastLogEvent;
		private System.String _lastLogMessage;
		private System.Int32 _logEntriesCount;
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
		/// DataContractSerializer keeps the DateTime Kind, so UTC and local values can still be
		/// told apart after the trip.
		/// </summary>
		[DataMember(IsRequired = true)]
		public System.DateTime LastLogDateTime {
			get {
				unchecked {
					return _lastLogDateTime;
				}
			}
			set {
				unchecked {
					_lastLogDateTime = value;
				}
			}
		}

		[DataMember(IsRequired = true)]
		public JobEventDataContract LastLogEvent {
			get {
				unchecked {
					return _lastLogEvent;
				}
			}
			set {
				unchecked {
					_lastLogEvent = value;
				}
			}
		}

		/// <summary>
		/// Only LastLogMessage may be missing; any other member absent from the payload makes
		/// deserialization throw.
		/// </summary>
		[DataMember(IsRequired = false)]
		public System.String LastLogMessage {
			get {
				unchecked {
					return _lastLogMessage;
				}
			}
			set {
				unchecked {
					_lastLogMessage = value;
				}
			}
		}

		/// <summary>
		/// No member sets Order, so members are written alphabetically: HostName, Id, JobName,
		/// LastLogDateTime, LastLogEvent, LastLogMessage, then LogEntriesCount.
		/// </summary>
		[DataMember(IsRequired = true)]
		public System.Int32 LogEntriesCount {
			get {
				unchecked {
					return _logEntriesCount;
				}
			}
			set {
				unchecked {
					_logEntriesCount = value;
				}
			}
		}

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
