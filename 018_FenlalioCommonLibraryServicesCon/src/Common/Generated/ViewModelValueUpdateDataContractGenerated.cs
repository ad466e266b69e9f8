/*
 * Carries an update of one named view model property value: the create contract's members plus a
 * required VersionNumber, stored as given with no checks. Serialized order after base members is
 * Id, PropertyName, PropertyValue, PropertyValueId, VersionNumber.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class ViewModelValueUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _propertyName;
		private string _propertyValue;
		/// <summary>
		/// This is the only optional member; an absent element leaves it null.
		/// </summary>
		private System.Nullable<long> _propertyValueId;
		private long _id;
		/// <summary>
		/// Required int: a message without it fails deserialization instead of defaulting to 0,
		/// though an object built in code starts at 0.
		/// </summary>
		private int _versionNumber;
		
		/// <summary>
		/// Skipped by [Serializable] runtime serialization; only the data-contract path fills it.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string PropertyName
		{
			get
			{
				return this._propertyName;
			}
			set
			{
				this._propertyName = value;
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string PropertyValue
		{
			get
			{
				return this._propertyValue;
			}
			set
			{
				this._propertyValue = value;
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<long> PropertyValueId
		{
			get
			{
				return this._propertyValueId;
			}
			set
			{
				this._propertyValueId = value;
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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

		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		
		/// <summary>
		/// Stores members this type does not know and re-emits them, so a round trip keeps them.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
