/*
 * Asks for every job report through a WCF message contract whose only body part is the
 * GetAuditFields flag. The caller or request info is handed to RequestMessageDataContract
 * unchanged.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible message contract JobReportGetAllRequestMessage
	/// </summary>
	[MessageContract]
	public class JobReportGetAllRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		private System.Nullable<System.Boolean> _getAuditFields;

		/// <summary>
		/// Protected, so code outside the class hierarchy must build the message with a caller or
		/// request info.
		/// </summary>
		protected JobReportGetAllRequestMessageGenerated() {
		}

		public JobReportGetAllRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
		}

		public JobReportGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
		}

		/// <summary>
		/// Nullable, so null, false and true are three separate values for the receiver.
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
