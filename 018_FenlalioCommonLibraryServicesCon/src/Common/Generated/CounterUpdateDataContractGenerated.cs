using System;

using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	///<summary>
	/// Entity contract for the entity Counter and the service Counter.
	/// Defines how the entity Counter should be transferred within the service(s): Counter
	/// This contract is meant to be used for transfers involving the update or removal of entity instasnces.
    ///
    /// IMPORTANT:
    /// This is an automatically generated file. Any changes made to this file will be
    /// LOST on any code generation performed.
    /// To change this file, the proper artifacts responsible for its definition/generation
    /// must be changed instead.
    ///</summary>	
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
	public class CounterUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _name;
		[DataMember(Name = "Name", IsRequired = true)]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private long _value;
		/// <summary>
		/// Value and Id are longs, so 0 is sent when they are unset.
		/// </summary>
		[DataMember(Name = "Value", IsRequired = true)]
		public long Value
		{
			get { return _value; }
			set { _value = value; }
		}
		
		private long _id;
		[DataMember(Name = "Id", IsRequired = true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// VersionNumber is absent from the create and read shapes, so it must come from the
		/// caller's own copy of the entity.
		/// </summary>
		private int _versionNumber;
		[DataMember(Name = "VersionNumber", IsRequired = true)]
		public int VersionNumber
		{
			get { return _versionNumber; }
			set { _versionNumber = value; }
		}
		
		/// <summary>
		/// Binary serialization skips extension data; data-contract handling keeps it.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
	
}
