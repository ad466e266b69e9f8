/*
 * Data contract for one order-by clause in its update form: the create members Alias, Direction,
 * Id and CustomQueryOrderById plus a required VersionNumber.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// Its subclass OrderByClauseUpdateDataContract is the update type paired with
	/// OrderByClauseCreateDataContract in OrderByClauseCUDListDataContract.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
	[System.SerializableAttribute()]
	public class OrderByClauseUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		private string _alias;
		private OrderByDirectionDataContract _direction;
		private long _id;
		private long _customQueryOrderById;
		/// <summary>
		/// Required like every other member here, so an update message missing it is rejected by
		/// the serializer.
		/// </summary>
		private int _versionNumber;
		
		/// <summary>
		/// Kept out of formatter serialization; DataContractSerializer fills it through
		/// IExtensibleDataObject with elements this contract does not know, so they survive a read
		/// and write.
		/// </summary>
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		[DataMemberAttribute(IsRequired=true)]
		public string Alias
		{
			get
			{
				return this._alias;
			}
			set
			{
				this._alias = value;
			}
		}
		
		[DataMemberAttribute(IsRequired=true)]
		public OrderByDirectionDataContract Direction
		{
			get
			{
				return this._direction;
			}
			set
			{
				this._direction = value;
			}
		}
		
		[DataMemberAttribute(IsRequired=true)]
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
		
		[DataMemberAttribute(IsRequired=true)]
		public long CustomQueryOrderById
		{
			get
			{
				return this._customQueryOrderById;
			}
			set
			{
				this._customQueryOrderById = value;
			}
		}
		
		[DataMemberAttribute(IsRequired=true)]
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
		
		public ExtensionDataObject ExtensionData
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
