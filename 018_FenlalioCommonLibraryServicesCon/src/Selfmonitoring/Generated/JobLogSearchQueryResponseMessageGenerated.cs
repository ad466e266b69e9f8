/*
 * Returns the job log search result as a WCF message contract whose single body part is a list of
 * dashboard rows. No constructor is declared, so the implicit public one calls the parameterless
 * constructor of ResponseMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated {
	/// <summary>
	/// It is the base class of the extensible message contract JobLogSearchQueryResponseMessage
	/// </summary>
	[MessageContract]
	public class JobLogSearchQueryResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
		/// <summary>
		/// Unknown members land here on read and are written back on send.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		private CustomListDataContract<JobLogDashBoardDataContract> _queryResult;

		[MessageBodyMember]
		public CustomListDataContract<JobLogDashBoardDataContract> QueryResult {
			get {
				unchecked {
					return _queryResult;
				}
			}
			set {
				unchecked {
					_queryResult = value;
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
