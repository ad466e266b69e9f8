/*
 * Data contract for one order-by clause in its create form. It holds an Alias, an
 * OrderByDirectionDataContract direction, its own Id and a CustomQueryOrderById, all required.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
	[System.SerializableAttribute()]
	public class OrderByClauseCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Only the element's presence is checked, so an empty Alias still passes deserialization.
		/// </summary>
		private string _alias;
		private OrderByDirectionDataContract _direction;
		private long _id;
		/// <summary>
		/// Second long key next to Id; both are required, so a message missing either fails to
		/// deserialize rather than defaulting to 0.
		/// </summary>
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
