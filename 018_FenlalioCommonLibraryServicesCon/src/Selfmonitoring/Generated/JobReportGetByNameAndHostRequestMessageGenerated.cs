/*
 * Requests a job report by job name and host name as a WCF message contract, with the optional
 * GetAuditFields flag as a third body part. The public constructors pass a caller or request info
 * to RequestMessageDataContract, and the properties only store their fields.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible message contract JobReportGetByNameAndHostRequestMessage
	/// </summary>
	[MessageContract]
	public class JobReportGetByNameAndHostRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		private System.String _jobName;
		private System.String _hostName;
		private System.Nullable<System.Boolean> _getAuditFields;

		/// <summary>
		/// Protected, so only derived types can create the message without a caller or request
		/// info.
		/// </summary>
		protected JobReportGetByNameAndHostRequestMessageGenerated() {
		}

		public JobReportGetByNameAndHostRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
		}

		public JobReportGetByNameAndHostRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
		}

		/// <summary>
		/// Strings are sent as given; nothing here trims them, checks them for null or compares
		/// their case.
		/// </summary>
		[MessageBodyMember]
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

		[MessageBodyMember]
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
		/// Nullable, so leaving it unset is different from sending false.
		/// </summary>
		[MessageBodyMember]
		public System.Nullable<System.Boolean> GetAuditFields {
			get {
				unchecked {
					return _getAuditFields;
				}
			}
			set {
				unchecked {
					_getAuditFields = value;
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
