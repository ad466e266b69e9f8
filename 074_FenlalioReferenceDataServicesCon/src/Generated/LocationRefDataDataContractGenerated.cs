using System.Runtime.Serialization;


namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Data contract Generated for LocationRefDataDataContract
	/// </summary>
	[System.Serializable]											
	[DataContract(Namespace = "http://contracts.example/referencedata/Core")]		
	public partial class LocationRefDataDataContractGenerated : CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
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
		/// The field is marked NonSerialized so binary serialization skips it; unknown members
		/// received over the wire live here and are written back out by the data contract
		/// serializer, so a round trip through an older client keeps newer fields.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;
	

		///<summary>NotSelectable property</summary>
		[DataMember(IsRequired = true)]																
       	public bool NotSelectable
		{
			// NotSelectable is a required member, so a payload that omits it fails deserialization
			// instead of silently reading false.
			get { return _notSelectable; }
			set	{ _notSelectable = value; }
		}
				///<summary>Level property</summary>
		[DataMember(IsRequired = true)]																
       	public int Level
		{
			// Level is required; a value type cannot be null, so an omitted element is rejected
			// rather than read as zero.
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
			// Description and HtmlCode are optional multilingual collections and may arrive null,
			// so callers must check before reading a language entry.
			get { return _description; }
			set	{ _description = value; }
		}
				///<summary>Code property</summary>
		[DataMember(IsRequired = true)]																
       	public string Code
		{
			// Code, Version and Norm are all required; together with the ParentLocation fields
			// they identify a location, so a parent reference needs all three values to match one
			// record.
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
			get { return _htmlCode; }
			set	{ _htmlCode = value; }
		}
				///<summary>ParentLocationCode property</summary>
		[DataMember(IsRequired = false)]																
       	public string ParentLocationCode
		{
			// The three ParentLocation members are optional; a record without them is read as
			// having no parent, and they should be set or left empty as a group.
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
			// DefaultLanguage is required, unlike Language, so every record received carries it
			// even when Language is null.
			get { return _defaultLanguage; }
			set	{ _defaultLanguage = value; }
		}
		/// <summary>
		/// Extention Data implementation
		/// </summary>
		public ExtensionDataObject ExtensionData
        {
            // Setting this to null drops any unknown members kept from an earlier read.
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
