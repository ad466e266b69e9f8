/*
 * Carries a view model update: the create contract's Id and optional Values plus a required
 * VersionNumber, as plain properties with no checks. Serialized order after base members is Id,
 * Values, VersionNumber.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class ViewModelUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		private Fenlalio.CommonLibrary.Services.Contracts.Common.ViewModelValueCUDListDataContract _values;
		
		private long _id;
		
		/// <summary>
		/// Required, so a message without it fails deserialization; an object built in code starts
		/// at 0.
		/// </summary>
		private int _versionNumber;
		
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Optional: an absent element leaves it null.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.ViewModelValueCUDListDataContract Values
		{
			get
			{
				return this._values;
			}
			set
			{
				this._values = value;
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
		/// Holds unrecognised incoming members and emits them again on output, so a round trip
		/// keeps them.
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
