/*
 * Request message contract for fetching all cache instances, with one nullable GetAuditFields body
 * member; CacheInstanceGetAllRequestMessage subclasses it, and the protected parameterless
 * constructor leaves outside callers the IRequestCaller or RequestMessageInfo overloads.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
	[MessageContract]
	public class CacheInstanceGetAllRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region [ Constructors ]
		
		protected CacheInstanceGetAllRequestMessageGenerated() 
		{
		}
		
		public CacheInstanceGetAllRequestMessageGenerated(IRequestCaller reqCaller) : base( reqCaller )
		{
		}
		
		public CacheInstanceGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) : base( reqInfo )
		{
		}
		
		#endregion
		
		#region [ Properties ]
		/// <summary>
		/// Nullable&lt;bool&gt; has three states: null, true and false. It is null when the sender
		/// never sets it, so false has to be set explicitly.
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
