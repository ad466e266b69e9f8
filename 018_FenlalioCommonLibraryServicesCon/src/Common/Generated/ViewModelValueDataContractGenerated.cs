/*
 * Carries one named property value of a view model, with the same four members as the create
 * contract and no logic of its own. Serialized order after base members is Id, PropertyName,
 * PropertyValue, PropertyValueId.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class ViewModelValueDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _propertyName;
		private string _propertyValue;
		/// <summary>
		/// Optional: a message may leave it out, and it then stays null; the required PropertyValue
		/// string is stored independently of it.
		/// </summary>
		private System.Nullable<long> _propertyValueId;
		private long _id;
		
		/// <summary>
		/// Marked NonSerialized so [Serializable] runtime serialization skips it; the data-contract
		/// serializer fills it through ExtensionData.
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
		
		/// <summary>
		/// Unrecognised incoming members are stored here and written back out on the next
		/// serialization.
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
