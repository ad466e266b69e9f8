using System;

using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	///<summary>
	/// Entity contract for the entity ContentItem and the service Content.
	/// Defines how the entity ContentItem should be transferred within the service(s): Content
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
	public class ContentItemUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _name;
		/// <summary>
		/// IsRequired makes deserialization fail when the Name element is missing altogether. A
		/// null string is still written as a nil element, so a null Name passes this check.
		/// </summary>
		[DataMember(Name = "Name", IsRequired = true)]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private string _description;
		[DataMember(Name = "Description", IsRequired = true)]
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}
		
		private string _code;
		[DataMember(Name = "Code", IsRequired = true)]
		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}
		
		/// <summary>
		/// One HTMLCode entry per language rather than a single string. Changing the element type
		/// changes the wire shape for every client of the Content service.
		/// </summary>
		private MultiLanguageDataContractValueCollection<string> _hTMLCode;
		[DataMember(Name = "HTMLCode", IsRequired = true)]
		public MultiLanguageDataContractValueCollection<string> HTMLCode
		{
			get { return _hTMLCode; }
			set { _hTMLCode = value; }
		}
		
		private long _id;
		/// <summary>
		/// Id is a long, so an unset Id is sent as 0 rather than left out. The receiver cannot tell
		/// 0 from "not set".
		/// </summary>
		[DataMember(Name = "Id", IsRequired = true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		private string _defaultLanguage;
		[DataMember(Name = "DefaultLanguage", IsRequired = true)]
		public string DefaultLanguage
		{
			get { return _defaultLanguage; }
			set { _defaultLanguage = value; }
		}
		
		private int _versionNumber;
		/// <summary>
		/// VersionNumber appears in the update shape but not in the create or retrieval shapes.
		/// Callers must copy it from the entity they read before sending an update.
		/// </summary>
		[DataMember(Name = "VersionNumber", IsRequired = true)]
		public int VersionNumber
		{
			get { return _versionNumber; }
			set { _versionNumber = value; }
		}
		
		/// <summary>
		/// NonSerialized keeps extension data out of binary serialization only. Data-contract
		/// round-tripping of unknown members still goes through the ExtensionData property.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
	
}
