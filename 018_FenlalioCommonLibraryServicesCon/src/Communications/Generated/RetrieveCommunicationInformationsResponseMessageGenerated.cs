/*
 * Response message contract returning two lists, the outbox items and the inbox items, each as its
 * own body member; it declares no constructors, so only the implicit public parameterless one
 * exists, which RetrieveCommunicationInformationsResponseMessage calls.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
	[MessageContract]
	public class RetrieveCommunicationInformationsResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region [ Properties ]
		private CustomListDataContract<OutboxItemManagementConsoleDataContract> _outbox;
		/// <summary>
		/// With no Order set, message body members are placed alphabetically, so Inbox comes before
		/// Outbox on the wire despite declaration order.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<OutboxItemManagementConsoleDataContract> Outbox
		{
			get
			{
				return this._outbox;
			}
			set
			{
				this._outbox = value;
			}
		}
		private CustomListDataContract<InboxItemManagementConsoleDataContract> _inbox;
		[MessageBodyMember]
		public CustomListDataContract<InboxItemManagementConsoleDataContract> Inbox
		{
			get
			{
				return this._inbox;
			}
			set
			{
				this._inbox = value;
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
