/*
 * Request message for the single company card init call. It adds one body member,
 * ControllerInitActionName, to what RequestMessageDataContract carries.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated
{
	[MessageContract]
	public class InitCompanyBusinessCardModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// MessageBodyMember places this string in the SOAP body, not in a header.
		/// </summary>
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get { return _controllerInitActionName; }
			set { _controllerInitActionName = value; }
		}
		private string _controllerInitActionName;

		/// <summary>
		/// The protected parameterless constructor stops outside code from creating a request with
		/// no caller details. Public callers must pass an IRequestCaller or a RequestMessageInfo
		/// through to the base.
		/// </summary>
		protected InitCompanyBusinessCardModelRequestMessageGenerated() : base() {}
		public InitCompanyBusinessCardModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		public InitCompanyBusinessCardModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}


		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

	}
}
