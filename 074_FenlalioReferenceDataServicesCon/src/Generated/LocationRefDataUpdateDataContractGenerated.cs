using System.Runtime.Serialization;


namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Data contract Generated for LocationRefDataUpdateDataContract
	/// </summary>
	[System.Serializable]											
	[DataContract(Namespace = "http://contracts.example/referencedata/Core")]		
	public partial class LocationRefDataUpdateDataContractGenerated : CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
				///<summary>Local data member for property NotSelectable</summary>
				private bool _notSelectable ;
				///<summary>Local data member for property Level</summary>
				private int _level ;
				///<summary>Local data member for property ExternalCode</summary>
				private string _externalCode ;
				///<summary>Local data member for property CategoryCode</summary>
				private string _categoryCode ;
				///<summary>Local data member for property NUTSCode</summary>
				private string _nUTSCode ;
				///<summary>Local data member for property CallingCode</summary>
				private string _callingCode ;
				///<summary>Local data member for property HasChildren</summary>
				private bool _hasChildren ;
				///<summary>Local data member for property Notes</summary>
				private string _notes ;
				///<summary>Local data member for property Language</summary>
				private string _language ;
				///<summary>Local data member for property Description</summary>
				private CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _description ;
				///<summary>Local data member for property Code</summary>
				private string _code ;
				///<summary>Local data member for property Version</summary>
				private string _version ;
				///<summary>Local data member for property Norm</summary>
				private string _norm ;
				///<summary>Local data member for property IsActive</summary>
				private bool _isActive ;
				///<summary>Local data member for property HtmlCode</summary>
				private CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _htmlCode ;
				///<summary>Local data member for property ParentLocationCode</summary>
				private string _parentLocationCode ;
				///<summary>Local data member for property ParentLocationVersion</summary>
				private string _parentLocationVersion ;
				///<summary>Local data member for property ParentLocationNorm</summary>
				private string _parentLocationNorm ;
				///<summary>Local data member for property DefaultLanguage</summary>
				private string _defaultLanguage ;
	
		/// <summary>
		/// NonSerialized keeps extension data out of binary serialization, while the data contract
		/// serializer still round-trips unknown members through it.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;
	

		///<summary>NotSelectable property</summary>
		[DataMember(IsRequired = true)]																
       	public bool NotSelectable
		{
			// The member set and required flags mirror the read contract; change both together or
			// a record read and sent back as an update will no longer match.
			get { return _notSelectable; }
			set	{ _notSelectable = value; }
		}
				///<summary>Level property</summary>
		[DataMember(IsRequired = true)]																
       	public int Level
		{
			// Level is a required value type, so an omitted element is rejected rather than read
			// as zero.
			get { return _level; }
			set	{ _level = value; }
		}
				///<summary>ExternalCode property</summary>
		[DataMember(IsRequired = false)]																
       	public string ExternalCode
		{
			get { return _externalCode; }
			set	{ _externalCode = value; }
		}
				///<summary>CategoryCode property</summary>
		[DataMember(IsRequired = false)]																
       	public string CategoryCode
		{
			get { return _categoryCode; }
			set	{ _categoryCode = value; }
		}
				///<summary>NUTSCode property</summary>
		[DataMember(IsRequired = false)]																
       	public string NUTSCode
		{
			get { return _nUTSCode; }
			set	{ _nUTSCode = value; }
		}
				///<summary>CallingCode property</summary>
		[DataMember(IsRequired = false)]																
       	public string CallingCode
		{
			get { return _callingCode; }
			set	{ _callingCode = value; }
		}
				///<summary>HasChildren property</summary>
		[DataMember(IsRequired = true)]																
       	public bool HasChildren
		{
			get { return _hasChildren; }
			set	{ _hasChildren = value; }
		}
				///<summary>Notes property</summary>
		[DataMember(IsRequired = false)]																
       	public string Notes
		{
			get { return _notes; }
			set	{ _notes = value; }
		}
				///<summary>Language property</summary>
		[DataMember(IsRequired = false)]																
       	public string Language
		{
			get { return _language; }
			set	{ _language = value; }
		}
				///<summary>Description property</summary>
		[DataMember(IsRequired = false)]																
       	public CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Description
		{
			get { return _description; }
			set	{ _description = value; }
		}
				///<summary>Code property</summary>
		[DataMember(IsRequired = true)]																
       	public string Code
		{
			// Code, Version and Norm are required and together identify the record being updated.
			get { return _code; }
			set	{ _code = value; }
		}
				///<summary>Version property</summary>
		[DataMember(IsRequired = true)]																
       	public string Version
		{
			get { return _version; }
			set	{ _version = value; }
		}
				///<summary>Norm property</summary>
		[DataMember(IsRequired = true)]																
       	public string Norm
		{
			get { return _norm; }
			set	{ _norm = value; }
		}
				///<summary>IsActive property</summary>
		[DataMember(IsRequired = true)]																
       	public bool IsActive
		{
			get { return _isActive; }
			set	{ _isActive = value; }
		}
				///<summary>HtmlCode property</summary>
		[DataMember(IsRequired = false)]																
       	public CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> HtmlCode
		{
			// Description and HtmlCode are optional and may be null; a null collection is not the
			// same as an empty one.
			get { return _htmlCode; }
			set	{ _htmlCode = value; }
		}
				///<summary>ParentLocationCode property</summary>
		[DataMember(IsRequired = false)]																
       	public string ParentLocationCode
		{
			// The parent triple is optional and should be set or cleared as a whole.
			get { return _parentLocationCode; }
			set	{ _parentLocationCode = value; }
		}
				///<summary>ParentLocationVersion property</summary>
		[DataMember(IsRequired = false)]																
       	public string ParentLocationVersion
		{
			get { return _parentLocationVersion; }
			set	{ _parentLocationVersion = value; }
		}
				///<summary>ParentLocationNorm property</summary>
		[DataMember(IsRequired = false)]																
       	public string ParentLocationNorm
		{
			get { return _parentLocationNorm; }
			set	{ _parentLocationNorm = value; }
		}
				///<summary>DefaultLanguage property</summary>
		[DataMember(IsRequired = true)]																
       	public string DefaultLanguage
		{
			// DefaultLanguage is required even though Language is optional.
			get { return _defaultLanguage; }
			set	{ _defaultLanguage = value; }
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
