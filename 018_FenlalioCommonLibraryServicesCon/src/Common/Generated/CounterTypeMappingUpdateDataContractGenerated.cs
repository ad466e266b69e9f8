using System;

using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	///<summary>
	/// Entity contract for the entity CounterTypeMapping and the service CounterTypeMapping.
	/// Defines how the entity CounterTypeMapping should be transferred within the service(s): CounterTypeMapping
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
	public class CounterTypeMappingUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Nested contracts are required, but a null one is still sent as a nil element.
		/// </summary>
		private CounterTypeDataContract _counterType;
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
		
		private BaseStateDataContract _activationState;
		[DataMember(Name = "ActivationState", IsRequired = true)]
		public BaseStateDataContract ActivationState
		{
			get { return _activationState; }
			set { _activationState = value; }
		}
		
		/// <summary>
		/// VersionNumber is present only in the update shape of this entity. Callers must send back
		/// the value they read.
		/// </summary>
		private int _versionNumber;
		[DataMember(Name = "VersionNumber", IsRequired = true)]
		public int VersionNumber
		{
			get { return _versionNumber; }
			set { _versionNumber = value; }
		}
		
		/// <summary>
		/// Excluded from binary serialization; data-contract round trips still use ExtensionData.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
	
}
