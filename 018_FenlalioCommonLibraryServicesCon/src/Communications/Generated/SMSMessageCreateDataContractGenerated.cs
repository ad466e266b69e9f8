/*
 * Data contract for creating an SMS message: sender, receivers and an optional body, plus Id.
 * Unlike SMSMessageUpdateDataContractGenerated, it has no VersionNumber.
 * SMSMessageCreateDataContract inherits it to set the contract name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	[Serializable]
	public class SMSMessageCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region [ Constructors ]
		
		public SMSMessageCreateDataContractGenerated() : base()
		{
		}
		
		#endregion
		
		#region [ Properties ]
		
		private string _sender;
		[DataMember(IsRequired=true)]
		public string Sender
		{
			get
			{
				return this._sender;
			}
			set
			{
				this._sender = value;
			}
		}
		/// <summary>
		/// Receivers is a single string, and this class does not split it into several recipients.
		/// </summary>
		private string _receivers;
		[DataMember(IsRequired=true)]
		public string Receivers
		{
			get
			{
				return this._receivers;
			}
			set
			{
				this._receivers = value;
			}
		}
		private string _body;
		/// <summary>
		/// IsRequired=false, so a message without a Body element deserializes with Body left null,
		/// while Sender and Receivers must be present.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string Body
		{
			get
			{
				return this._body;
			}
			set
			{
				this._body = value;
			}
		}
		private long _id;
		[DataMember(IsRequired=true)]
		public long Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		
		#endregion
		
		#region [ IExtensibleObjectData ]
		[NonSerialized]
		System.Runtime.Serialization.ExtensionDataObject _extensionDataField = null;
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion
	}
}
