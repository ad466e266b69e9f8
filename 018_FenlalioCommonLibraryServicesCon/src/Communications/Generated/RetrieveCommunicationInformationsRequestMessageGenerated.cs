/*
 * Request message contract for retrieving communication information, carrying one outbox and one
 * inbox search-parameter object as separate body parts;
 * RetrieveCommunicationInformationsRequestMessage subclasses it and repeats the same three
 * constructors.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
	[MessageContract]
	public class RetrieveCommunicationInformationsRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region [ Constructors ]
		
		/// <summary>
		/// Protected and chaining implicitly to the base parameterless constructor, so code outside
		/// the class hierarchy must build the message from an IRequestCaller or a
		/// RequestMessageInfo.
		/// </summary>
		protected RetrieveCommunicationInformationsRequestMessageGenerated() 
		{
		}
		
		public RetrieveCommunicationInformationsRequestMessageGenerated(IRequestCaller reqCaller) : base( reqCaller )
		{
		}
		
		public RetrieveCommunicationInformationsRequestMessageGenerated(RequestMessageInfo reqInfo) : base( reqInfo )
		{
		}
		
		#endregion
		
		#region [ Properties ]
		private OutboxItemSearchQueryParametersDataContract _outboxSearchParameters;
		/// <summary>
		/// Nothing in this class requires either search object to be set, and neither is checked
		/// for null.
		/// </summary>
		[MessageBodyMember]
		public OutboxItemSearchQueryParametersDataContract OutboxSearchParameters
		{
			get
			{
				return this._outboxSearchParameters;
			}
			set
			{
				this._outboxSearchParameters = value;
			}
		}
		private InboxItemSearchQueryParametersDataContract _inboxSearchParameters;
		[MessageBodyMember]
		public InboxItemSearchQueryParametersDataContract InboxSearchParameters
		{
			get
			{
				return this._inboxSearchParameters;
			}
			set
			{
				this._inboxSearchParameters = value;
			}
		}
		#endregion
		
		#region [ IExtensibleObjectData ]
		/// <summary>
		/// Kept out of [Serializable] formatting and null until assigned.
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
