/*
 * Generated base for the InitPOTWarningPageModel request. It adds one body member,
 * ControllerInitActionName, to whatever RequestMessageDataContract already carries. Its three
 * constructors pass their arguments to that base unchanged. The parameterless one is protected, so
 * outside code must supply an IRequestCaller or a RequestMessageInfo. ExtensionData keeps
 * unrecognised incoming members for round-tripping.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class InitPOTWarningPageModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private string _controllerInitActionName;

		protected InitPOTWarningPageModelRequestMessageGenerated() : base() { }

		public InitPOTWarningPageModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public InitPOTWarningPageModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}
			set
			{
				_controllerInitActionName = value;
			}
		}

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
