/*
 * Data contract for updating an SMS message: the create contract's sender, receivers, optional
 * body and Id, plus a required VersionNumber. SMSMessageUpdateDataContract subclasses it and is
 * the update type of SMSMessageCUDListDataContract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
	/// <summary>
	/// Wire order is base members first, then alphabetical: Body, Id, Receivers, Sender,
	/// VersionNumber.
	/// </summary>
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	[Serializable]
	public class SMSMessageUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region [ Constructors ]
		
		public SMSMessageUpdateDataContractGenerated() : base()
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
		private int _versionNumber;
		/// <summary>
		/// Required on read, like every member here except Body; an int that was never assigned is
		/// sent as 0.
		/// </summary>
		[DataMember(IsRequired=true)]
		public int VersionNumber
		{
			get
			{
				return this._versionNumber;
			}
			set
			{
				this._versionNumber = value;
			}
		}
		
		#endregion
		
		#region [ IExtensibleObjectData ]
		/// <summary>
		/// Kept out of [Serializable] output; DataContractSerializer uses it to retain unknown
		/// elements across a read and a write.
		/// </summary>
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
