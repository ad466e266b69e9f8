/*
 * Describes a job report to be created, as a WCF data contract. It holds the job name and host,
 * the date, event and optional message of the last log, the number of log entries, and an Id. Its
 * members match those of the job report contract, and each property just stores its field.
 * Elements this type does not declare are captured in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible data contract JobReportCreateDataContract
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobReportCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject {
		/// <summary>
		/// Binary formatters skip this field; DataContractSerializer fills it through
		/// ExtensionData.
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
		/// LastLogMessage is the only optional member; a payload without it leaves the field null.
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
		/// An Int32 count, so a value above 2,147,483,647 cannot be sent in this member.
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

		/// <summary>
		/// Id is required even on create, so a sender must include it.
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
