/*
 * Defines a message-contract request whose body carries a proposal model key and a controller init
 * action name as two strings. Its three constructors only forward to RequestMessageDataContract:
 * the protected parameterless one is for subclasses, and the public ones take an IRequestCaller or
 * a RequestMessageInfo.
 */
namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
	using System.Xml.Serialization;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using System;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Common;

	[System.ServiceModel.MessageContractAttribute()]
	public class InitDocumentUploaderModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _proposalModelKey;

		private string _controllerInitActionName;

		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		protected InitDocumentUploaderModelRequestMessageGenerated() : 
				base()
		{
		}


		public InitDocumentUploaderModelRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		public InitDocumentUploaderModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		/// <summary>
		/// Each string is a separate message body member and is stored without checks.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProposalModelKey
		{
			get
			{
				return this._proposalModelKey;
			}
			set
			{
				this._proposalModelKey = value;
			}
		}

		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
			}
		}

		/// <summary>
		/// Holds extension data for IExtensibleDataObject; it is not a message body member.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
