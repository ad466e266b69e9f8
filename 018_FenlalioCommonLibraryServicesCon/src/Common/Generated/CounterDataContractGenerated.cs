using System;

using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	///<summary>
	/// Entity contract for the entity Counter and the service Counter.
	/// Defines how the entity Counter should be transferred within the service(s): Counter
	/// This contract is meant to be used for transfers involving the retrieval of entity instasnces.
    ///
    /// IMPORTANT:
    /// This is an automatically generated file. Any changes made to this file will be
    /// LOST on any code generation performed.
    /// To change this file, the proper artifacts responsible for its definition/generation
    /// must be changed instead.
    ///</summary>	
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
	public class CounterDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _name;
		/// <summary>
		/// Same members as the create shape, with no VersionNumber. Changing one shape without the
		/// other makes read and create disagree on the wire.
		/// </summary>
		[DataMember(Name = "Name", IsRequired = true)]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private long _value;
		/// <summary>
		/// Value travels as a long here, but the next-value response carries a string.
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
		/// Unknown members from newer senders are kept here for data-contract round trips but
		/// dropped by binary serialization.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
	
}
