/*
 * Wraps JobReportSearchQueryQueryParametersDataContract as the body of a WCF request message built
 * on RequestMessageDataContract. Its constructors match those of the other request messages: a
 * protected parameterless one, and public ones that pass an IRequestCaller or a RequestMessageInfo
 * on to the base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated
{
	[MessageContract()]
	public class JobReportSearchQueryRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		protected JobReportSearchQueryRequestMessageGenerated() : base() {}

		public JobReportSearchQueryRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		public JobReportSearchQueryRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

		#region Data Members
		private JobReportSearchQueryQueryParametersDataContract _queryParameters;
		[MessageBodyMember()]
		public JobReportSearchQueryQueryParametersDataContract QueryParameters
		{ get { return _queryParameters; } set { _queryParameters=value; } }
		#endregion
		public ExtensionDataObject ExtensionData
		{
			get 
			{ 
				return _extensionDataField; 
			}
			set 
			{ 
				_extensionDataField = value; 
			}
		}
	}
}
