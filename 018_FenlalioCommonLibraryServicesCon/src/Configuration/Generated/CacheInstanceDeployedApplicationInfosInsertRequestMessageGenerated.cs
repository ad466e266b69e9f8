/*
 * Request message contract carrying a cache instance id and a list of deployed application info
 * ids as two body members; CacheInstanceDeployedApplicationInfosInsertRequestMessage subclasses it
 * with the same three constructors.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
	[MessageContract]
	public class CacheInstanceDeployedApplicationInfosInsertRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region [ Constructors ]
		
		/// <summary>
		/// Protected, with an implicit call to the base parameterless constructor, so outside code
		/// must use the IRequestCaller or RequestMessageInfo overload.
		/// </summary>
		protected CacheInstanceDeployedApplicationInfosInsertRequestMessageGenerated() 
		{
		}
		
		public CacheInstanceDeployedApplicationInfosInsertRequestMessageGenerated(IRequestCaller reqCaller) : base( reqCaller )
		{
		}
		
		public CacheInstanceDeployedApplicationInfosInsertRequestMessageGenerated(RequestMessageInfo reqInfo) : base( reqInfo )
		{
		}
		
		#endregion
		
		#region [ Properties ]
		/// <summary>
		/// A long value type, so it is sent as 0 if never assigned.
		/// </summary>
		private long _cacheInstanceId;
		[MessageBodyMember]
		public long CacheInstanceId
		{
			get
			{
				return this._cacheInstanceId;
			}
			set
			{
				this._cacheInstanceId = value;
			}
		}
		/// <summary>
		/// The list is sent as given; this class makes no check for null, emptiness or duplicate
		/// ids.
		/// </summary>
		private CustomListDataContract<long> _listDeployApplInfosIds;
		[MessageBodyMember]
		public CustomListDataContract<long> ListDeployApplInfosIds
		{
			get
			{
				return this._listDeployApplInfosIds;
			}
			set
			{
				this._listDeployApplInfosIds = value;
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
