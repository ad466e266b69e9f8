/*
 * Data contract for one NieLov item with the same required Value, Label and Id as the create form.
 * Through its subclass, it is the element type of the BoolValues list in the query builder reply.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
	[System.SerializableAttribute()]
	public class NieLovItemDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		private long _value;
		private string _label;
		private long _id;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// IsRequired means each of the three members must appear in an incoming message and is
		/// always written, 0 included.
		/// </summary>
		[DataMemberAttribute(IsRequired=true)]
		public long Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
		
		[DataMemberAttribute(IsRequired=true)]
		public string Label
		{
			get
			{
				return this._label;
			}
			set
			{
				this._label = value;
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
