/*
 * Request message for the user card init call. Like the single company request, it adds a
 * ControllerInitActionName string to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated
{
	[MessageContract]
	public class InitUserBusinessCardModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get { return _controllerInitActionName; }
			set { _controllerInitActionName = value; }
		}
		private string _controllerInitActionName;

		/// <summary>
		/// With the parameterless constructor protected, outside code builds a request only from an
		/// IRequestCaller or a RequestMessageInfo, which go to the base.
		/// </summary>
		protected InitUserBusinessCardModelRequestMessageGenerated() : base() {}
		public InitUserBusinessCardModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		public InitUserBusinessCardModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}


		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

	}
}
