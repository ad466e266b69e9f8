using System;

using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	///<summary>
	/// Entity contract for the entity CounterTypeMapping and the service CounterTypeMapping.
	/// Defines how the entity CounterTypeMapping should be transferred within the service(s): CounterTypeMapping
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
	public class CounterTypeMappingDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private CounterTypeDataContract _counterType;
		/// <summary>
		/// Same members as the create shape. Renaming a DataMember here breaks readers that expect
		/// the old element name.
		/// </summary>
		[DataMember(Name = "CounterType", IsRequired = true)]
		public CounterTypeDataContract CounterType
		{
			get { return _counterType; }
			set { _counterType = value; }
		}
		
		private CounterObjectTypeDataContract _counterObjectType;
		[DataMember(Name = "CounterObjectType", IsRequired = true)]
		public CounterObjectTypeDataContract CounterObjectType
		{
			get { return _counterObjectType; }
			set { _counterObjectType = value; }
		}
		
		private long _id;
		[DataMember(Name = "Id", IsRequired = true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// ActivationState is the state that the activate and deactivate messages switch.
		/// </summary>
		private BaseStateDataContract _activationState;
		[DataMember(Name = "ActivationState", IsRequired = true)]
		public BaseStateDataContract ActivationState
		{
			get { return _activationState; }
			set { _activationState = value; }
		}
		
		/// <summary>
		/// Binary serialization skips this field; data-contract serialization still keeps unknown
		/// members through it.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
	
}
