using System;

using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	///<summary>
	/// Entity contract for the entity Counter and the service Counter.
	/// Defines how the entity Counter should be transferred within the service(s): Counter
	/// This contract is meant to be used for transfers involving the creation of new entity instasnces.
    ///
    /// IMPORTANT:
    /// This is an automatically generated file. Any changes made to this file will be
    /// LOST on any code generation performed.
    /// To change this file, the proper artifacts responsible for its definition/generation
    /// must be changed instead.
    ///</summary>	
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
	public class CounterCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _name;
		/// <summary>
		/// IsRequired rejects a message without a Name element, but a null Name is still accepted
		/// as a nil element.
		/// </summary>
		[DataMember(Name = "Name", IsRequired = true)]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private long _value;
		/// <summary>
		/// Value and Id are longs and required, so both are always sent. Zero cannot be told apart
		/// from a value the caller never set.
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
		/// Binary serialization skips this field, while data-contract serialization fills and
		/// writes it through ExtensionData.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
	
}
