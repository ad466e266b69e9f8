using System.Runtime.Serialization;


namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Data contract Generated for ReferenceDataManagerDataContract
	/// </summary>
	[System.Serializable]											
	[DataContract(Namespace = "http://contracts.example/referencedata/Core")]		
	public partial class ReferenceDataManagerDataContractGenerated : CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
				///<summary>Local data member for property Id</summary>
				private long _id ;
	
		/// <summary>
		/// NonSerialized keeps extension data out of binary serialization; WCF still round-trips
		/// it.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;
	

		///<summary>Id property</summary>
		[DataMember(IsRequired = true)]																
       	public long Id
		{
			// Required; a long cannot be null, so omission is rejected rather than read as zero.
			get { return _id; }
			set	{ _id = value; }
		}
		/// <summary>
		/// Extention Data implementation
		/// </summary>
		public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
