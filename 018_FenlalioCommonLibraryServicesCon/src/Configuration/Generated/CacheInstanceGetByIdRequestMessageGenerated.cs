/*
 * Request message contract for reading one cache instance by Id, with an optional GetAuditFields
 * flag, both as body members; the parameterless constructor is protected and the other two forward
 * to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
	[MessageContract]
	public class CacheInstanceGetByIdRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region [ Constructors ]
		
		protected CacheInstanceGetByIdRequestMessageGenerated() 
		{
		}
		
		public CacheInstanceGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : base( reqCaller )
		{
		}
		
		public CacheInstanceGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base( reqInfo )
		{
		}
		
		#endregion
		
		#region [ Properties ]
		/// <summary>
		/// Id is a long, so an unset id goes out as 0 instead of being absent.
		/// </summary>
		private long _id;
		[MessageBodyMember]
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
		/// <summary>
		/// The same three-state flag as on the get-all request, null unless set.
		/// </summary>
		private Nullable<bool> _getAuditFields;
		[MessageBodyMember]
		public Nullable<bool> GetAuditFields
		{
			get
			{
				return this._getAuditFields;
			}
			set
			{
				this._getAuditFields = value;
			}
		}
		#endregion
		
		#region [ IExtensibleObjectData ]
		/// <summary>
		/// Kept out of [Serializable] output and null until assigned.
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
