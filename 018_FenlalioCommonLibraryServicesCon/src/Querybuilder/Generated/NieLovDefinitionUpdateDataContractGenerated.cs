/*
 * Data contract for a NieLov definition in its update form: the create members Name, Items and Id
 * plus a required VersionNumber.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
	[System.SerializableAttribute()]
	public class NieLovDefinitionUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		private string _name;
		private NieLovItemCUDListDataContract _items;
		private long _id;
		/// <summary>
		/// The only member this form adds to the create form; since it is required, a missing
		/// element fails deserialization instead of becoming 0.
		/// </summary>
		private int _versionNumber;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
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
		
		/// <summary>
		/// Required like the other members, so an update message without an Id is rejected by the
		/// serializer, not read as 0.
		/// </summary>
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
