/*
 * Defines the request for setting up the file extension display model, carrying an optional Id and
 * ControllerInitActionName, each as a SOAP body member. The subclass in the parent namespace
 * repeats the three constructors and adds nothing else.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	#region Contracts


	[MessageContract]
	public class InitFileExtensionDisplayModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// long?, so a request can carry no Id at all, with null kept distinct from 0. Nothing here
		/// checks that a given Id exists.
		/// </summary>
		private long? _id;
		private string _controllerInitActionName;


		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so code outside the class hierarchy must supply an IRequestCaller or a
		/// RequestMessageInfo.
		/// </summary>
		protected InitFileExtensionDisplayModelRequestMessageGenerated()
			: base() { }

		public InitFileExtensionDisplayModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller) { }

		public InitFileExtensionDisplayModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo) { }

		/// <summary>
		/// The element name comes from the property name, so renaming Id changes the message that
		/// peers expect.
		/// </summary>
		[MessageBodyMember]
		public long? Id
		{
			get { return this._id; }
			set { this._id = (long?)value; }
		}

		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get { return this._controllerInitActionName; }
			set { this._controllerInitActionName = (string)value; }
		}


		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
	#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

	[MessageContract]
	public class InitFileExtensionDisplayModelRequestMessage : InitFileExtensionDisplayModelRequestMessageGenerated
	{
		protected InitFileExtensionDisplayModelRequestMessage() : base() { }

		public InitFileExtensionDisplayModelRequestMessage(IRequestCaller reqCaller) :
			base(reqCaller) { }

		public InitFileExtensionDisplayModelRequestMessage(RequestMessageInfo reqInfo) :
			base(reqInfo) { }
	}
}
