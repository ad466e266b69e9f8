/*
 * Data contract describing an existing SMS message with sender, receivers, an optional body and
 * Id; its members match the create contract, and SMSMessageDataContract subclasses it under the
 * contract name SMSMessage.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	[Serializable]
	public class SMSMessageDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region [ Constructors ]
		
		public SMSMessageDataContractGenerated() : base()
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
		/// Optional on read: an absent Body leaves the field null rather than failing.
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
		/// <summary>
		/// An unset Id is 0 because long is a value type; since it is required, the element must
		/// appear when reading.
		/// </summary>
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
