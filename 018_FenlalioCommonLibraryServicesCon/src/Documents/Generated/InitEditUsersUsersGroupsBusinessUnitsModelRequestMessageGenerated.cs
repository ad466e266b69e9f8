/*
 * Defines the request for setting up the edit model for users, user groups and business units. Its
 * only payload of its own is ControllerInitActionName, a string sent as a SOAP body member
 * alongside whatever RequestMessageDataContract supplies. A subclass in the parent namespace adds
 * nothing and repeats the three constructors, which C# does not inherit.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	#region Contracts


	[MessageContract]
	public class InitEditUsersUsersGroupsBusinessUnitsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Null unless set; no check is made on its value, so an empty string is sent as is.
		/// </summary>
		private string _controllerInitActionName;


		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so code outside the class hierarchy must pass an IRequestCaller or a
		/// RequestMessageInfo.
		/// </summary>
		protected InitEditUsersUsersGroupsBusinessUnitsModelRequestMessageGenerated()
			: base() { }

		public InitEditUsersUsersGroupsBusinessUnitsModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller) { }

		public InitEditUsersUsersGroupsBusinessUnitsModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo) { }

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
	public class InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage : InitEditUsersUsersGroupsBusinessUnitsModelRequestMessageGenerated
	{
		protected InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage() : base() { }

		public InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage(IRequestCaller reqCaller) :
			base(reqCaller) { }

		public InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage(RequestMessageInfo reqInfo) :
			base(reqInfo) { }
	}
}
