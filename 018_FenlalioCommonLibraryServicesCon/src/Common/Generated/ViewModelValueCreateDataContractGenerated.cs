/*
 * Carries one named property value to create inside a view model: a name, a string value, an
 * optional PropertyValueId and the entry's own Id, as plain properties with no checks. After base
 * members they serialize as Id, PropertyName, PropertyValue, PropertyValueId, since a name that is
 * a prefix of another sorts first.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class ViewModelValueCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		private string _propertyName;
		
		private string _propertyValue;
		
		/// <summary>
		/// This is the only optional member; when it is absent from a message it stays null, while
		/// PropertyName, PropertyValue and Id must all be present.
		/// </summary>
		private System.Nullable<long> _propertyValueId;
		
		private long _id;
		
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
		/// Keeps members this type does not know and writes them back, so they are not lost on a
		/// round trip.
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
