/*
 * Data contract for a NieLov definition with the same members as the create form, Name, Items and
 * Id; only the contract name differs.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
	[System.SerializableAttribute()]
	public class NieLovDefinitionDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		private string _name;
		private NieLovItemCUDListDataContract _items;
		private long _id;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// IsRequired makes deserialization fail when the element is missing; only presence is
		/// checked, so an empty string still passes.
		/// </summary>
		[DataMemberAttribute(IsRequired=true)]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		
		/// <summary>
		/// Optional, so an incoming message without it leaves Items null.
		/// </summary>
		[DataMemberAttribute(IsRequired=false)]
		public NieLovItemCUDListDataContract Items
		{
			get
			{
				return this._items;
			}
			set
			{
				this._items = value;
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
