/*
 * Generated base for the InitSendReportModel request. It declares no body members of its own, so
 * the message carries only what RequestMessageDataContract provides. The protected parameterless
 * constructor forces outside callers through the IRequestCaller or RequestMessageInfo overloads.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class InitSendReportModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		protected InitSendReportModelRequestMessageGenerated() : base() { }

		public InitSendReportModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public InitSendReportModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

		#region IExtensibleDataObject Members

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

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

		#endregion
	}
}
