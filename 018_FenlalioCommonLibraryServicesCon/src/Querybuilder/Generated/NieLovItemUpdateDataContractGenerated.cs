/*
 * Data contract for one NieLov item in its update form: the create members Value, Label and Id
 * plus a required VersionNumber.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// Its subclass NieLovItemUpdateDataContract is the update type paired in
	/// NieLovItemCUDListDataContract.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
	[System.SerializableAttribute()]
	public class NieLovItemUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		private long _value;
		private string _label;
		private long _id;
		/// <summary>
		/// The only member beyond the create form; since it is required, an update without it fails
		/// to deserialize.
		/// </summary>
		private int _versionNumber;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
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
