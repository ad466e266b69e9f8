/*
 * Carries a view model as an Id plus an optional list of value create/update entries, with exactly
 * the members of the create contract and no logic. After base members, Id is written before
 * Values.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class ViewModelDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		private Fenlalio.CommonLibrary.Services.Contracts.Common.ViewModelValueCUDListDataContract _values;
		
		private long _id;
		
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// When the Values element is absent, the property stays null rather than becoming an empty
		/// list.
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
		
		/// <summary>
		/// Unknown incoming members land here and are written back out, so they survive a round
		/// trip.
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
