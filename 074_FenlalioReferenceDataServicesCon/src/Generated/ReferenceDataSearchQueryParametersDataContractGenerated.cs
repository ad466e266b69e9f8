using System.Runtime.Serialization;


namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Data contract Generated for ReferenceDataSearchQueryParametersDataContract
	/// </summary>
	[System.Serializable]											
	[DataContract(Namespace = "http://contracts.example/referencedata/Core")]		
	public partial class ReferenceDataSearchQueryParametersDataContractGenerated : CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
				///<summary>Local data member for property AllWords2Search</summary>
				private string _allWords2Search ;
				///<summary>Local data member for property Type</summary>
				private ReferenceDataTypeDataContract? _type ;
				///<summary>Local data member for property StartIdx</summary>
				private long? _startIdx ;
				///<summary>Local data member for property EndIdx</summary>
				private long? _endIdx ;
				///<summary>Local data member for property OrderParam</summary>
				private ReferenceDataSearchOrderParamDataContract? _orderParam ;
	
		/// <summary>
		/// NonSerialized keeps extension data out of binary serialization; WCF still round-trips
		/// it.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;
	

		///<summary>AllWords2Search property</summary>
		[DataMember(IsRequired = false)]																
       	public string AllWords2Search
		{
			get { return _allWords2Search; }
			set	{ _allWords2Search = value; }
		}
				///<summary>Type property</summary>
		[DataMember(IsRequired = false)]																
       	public ReferenceDataTypeDataContract? Type
		{
			// Nullable, so leaving Type out is distinct from sending the enum's first value.
			get { return _type; }
			set	{ _type = value; }
		}
				///<summary>StartIdx property</summary>
		[DataMember(IsRequired = false)]																
       	public long? StartIdx
		{
			// StartIdx and EndIdx are both optional and independent; nothing here checks that a
			// start is below an end, so either bound may be null.
			get { return _startIdx; }
			set	{ _startIdx = value; }
		}
				///<summary>EndIdx property</summary>
		[DataMember(IsRequired = false)]																
       	public long? EndIdx
		{
			get { return _endIdx; }
			set	{ _endIdx = value; }
		}
				///<summary>OrderParam property</summary>
		[DataMember(IsRequired = false)]																
       	public ReferenceDataSearchOrderParamDataContract? OrderParam
		{
			// Nullable, so an omitted order is distinct from the enum's first value.
			get { return _orderParam; }
			set	{ _orderParam = value; }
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
