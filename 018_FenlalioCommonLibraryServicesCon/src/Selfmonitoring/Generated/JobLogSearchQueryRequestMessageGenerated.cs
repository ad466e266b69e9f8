/*
 * Wraps the parameters of a job log search as a WCF message contract whose only body part is
 * QueryParameters. The caller or request info is passed straight to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible message contract JobLogSearchQueryRequestMessage
	/// </summary>
	[MessageContract]
	public class JobLogSearchQueryRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		private JobLogSearchQueryQueryParametersDataContract _queryParameters;

		/// <summary>
		/// Only derived classes can use this constructor, so outside code must supply a caller or
		/// request info.
		/// </summary>
		protected JobLogSearchQueryRequestMessageGenerated() {
		}

		public JobLogSearchQueryRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
		}

		public JobLogSearchQueryRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
		}

		/// <summary>
		/// The whole parameter object travels as one body element, so adding a field to it changes
		/// no signature in this message.
		/// </summary>
		[MessageBodyMember]
		public JobLogSearchQueryQueryParametersDataContract QueryParameters {
			get {
				unchecked {
					return _queryParameters;
				}
			}
			set {
				unchecked {
					_queryParameters = value;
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
