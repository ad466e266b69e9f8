/*
 * Data contract for one order-by clause with the same four required members as the create form:
 * Alias, Direction, Id and CustomQueryOrderById.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// No Name is given, so the contract is named after this class; the subclass
	/// OrderByClauseDataContract sets the name it is known by on the wire.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
	[System.SerializableAttribute()]
	public class OrderByClauseDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		private string _alias;
		private OrderByDirectionDataContract _direction;
		private long _id;
		private long _customQueryOrderById;
		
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

		/// <summary>
		/// Part of IExtensibleDataObject; it has no DataMemberAttribute, so it is not one of the
		/// contract's members.
		/// </summary>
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
