/*
 * Requests a single job report by Id as a WCF message contract with two body parts: Id and the
 * optional GetAuditFields flag. The constructors forward the caller or request info to
 * RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible message contract JobReportGetByIdRequestMessage
	/// </summary>
	[MessageContract]
	public class JobReportGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		private System.Int64 _id;
		private System.Nullable<System.Boolean> _getAuditFields;

		/// <summary>
		/// Kept protected, so outside code has to pass a caller or request info.
		/// </summary>
		protected JobReportGetByIdRequestMessageGenerated() {
		}

		public JobReportGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
		}

		public JobReportGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
		}

		/// <summary>
		/// A plain Int64, so an unset Id reads as 0 and cannot be told apart from a real 0.
		/// </summary>
		[MessageBodyMember]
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
		/// Nullable: null is a third state besides true and false.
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
