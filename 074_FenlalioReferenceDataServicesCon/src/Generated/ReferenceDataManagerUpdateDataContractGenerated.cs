using System.Runtime.Serialization;


namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Data contract Generated for ReferenceDataManagerUpdateDataContract
	/// </summary>
	[System.Serializable]											
	[DataContract(Namespace = "http://contracts.example/referencedata/Core")]		
	public partial class ReferenceDataManagerUpdateDataContractGenerated : CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
				///<summary>Local data member for property Id</summary>
				private long _id ;
				///<summary>Local data member for property VersionNumber</summary>
				private int _versionNumber ;
	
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
			// Both Id and VersionNumber are required, so an update item missing either is rejected
			// at deserialization.
			get { return _id; }
			set	{ _id = value; }
		}
				///<summary>VersionNumber property</summary>
		[DataMember(IsRequired = true)]																
       	public int VersionNumber
		{
			// The update contract carries this number while the create contract does not; keep it
			// in any update built from a read record.
			get { return _versionNumber; }
			set	{ _versionNumber = value; }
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
