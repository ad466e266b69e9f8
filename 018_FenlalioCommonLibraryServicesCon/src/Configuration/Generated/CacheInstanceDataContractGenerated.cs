/*
 * Data contract describing a cache instance with FriendlyName, FullName, an optional
 * AggregationListDataContract of deployed application info ids, and Id; CacheInstanceDataContract
 * gives it the name CacheInstance and is the element type of the get-all query result.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
	/// <summary>
	/// With no Order values, wire order is alphabetical after base members:
	/// DeployedApplicationInfosIds, FriendlyName, FullName, Id.
	/// </summary>
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Configuration")]
	[Serializable]
	public class CacheInstanceDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region [ Constructors ]
		
		public CacheInstanceDataContractGenerated() : base()
		{
		}
		
		#endregion
		
		#region [ Properties ]
		
		private string _friendlyName;
		[DataMember(IsRequired=true)]
		public string FriendlyName
		{
			get
			{
				return this._friendlyName;
			}
			set
			{
				this._friendlyName = value;
			}
		}
		private string _fullName;
		[DataMember(IsRequired=true)]
		public string FullName
		{
			get
			{
				return this._fullName;
			}
			set
			{
				this._fullName = value;
			}
		}
		private AggregationListDataContract _deployedApplicationInfosIds;
		/// <summary>
		/// Optional, so an instance received without it has a null list rather than an empty one.
		/// </summary>
		[DataMember(IsRequired=false)]
		public AggregationListDataContract DeployedApplicationInfosIds
		{
			get
			{
				return this._deployedApplicationInfosIds;
			}
			set
			{
				this._deployedApplicationInfosIds = value;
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
		/// <summary>
		/// Null until the serializer stores unknown elements; [NonSerialized] keeps it out of
		/// [Serializable] formatters.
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
