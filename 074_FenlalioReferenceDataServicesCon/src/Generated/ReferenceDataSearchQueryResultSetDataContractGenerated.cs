using System.Runtime.Serialization;


namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Data contract Generated for ReferenceDataSearchQueryResultSetDataContract
	/// </summary>
	[System.Serializable]											
	[DataContract(Namespace = "http://contracts.example/referencedata/Core")]		
	public partial class ReferenceDataSearchQueryResultSetDataContractGenerated : CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
				///<summary>Local data member for property Type</summary>
				private ReferenceDataTypeDataContract _type ;
	
		/// <summary>
		/// NonSerialized keeps extension data out of binary serialization; WCF still round-trips
		/// it.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;
	

		///<summary>Type property</summary>
		[DataMember(IsRequired = true)]																
       	public ReferenceDataTypeDataContract Type
		{
			// Unlike the search parameters, Type here is required and not nullable, so every
			// result carries a concrete type.
			get { return _type; }
			set	{ _type = value; }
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
