/*
 * One row of the company-registry field document query: id, name, description, upload time, field
 * document id and template id. All six members are IsRequired, so DataContractSerializer rejects
 * incoming XML that lacks any of them. On send, an unset row writes 0 for the ids,
 * DateTime.MinValue for the upload time and null for the strings.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[Serializable]
	[DataContractAttribute(Namespace = "http://www.docservice.example/commonlibrary/Documents")]
	public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private long _id;
		private string _name;
		private string _description;
		/// <summary>
		/// Stored as given, including its DateTimeKind; nothing here converts it to UTC or local
		/// time.
		/// </summary>
		private DateTime _uploadedDateTime;
		private long _fieldDocId;
		/// <summary>
		/// A string, unlike the long ids beside it, so its values are not limited to numbers.
		/// </summary>
		private string _templateId;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[DataMemberAttribute(IsRequired = true)]
		public long Id
		{
			get
			{
				return _id;
			}
			set
			{ 
				_id = value;
			}
		}
		[DataMemberAttribute(IsRequired = true)]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{ 
				_name = value;
			}
		}
		[DataMemberAttribute(IsRequired = true)]
		public string Description
		{
			get
			{
				return _description;
			}
			set
			{ 
				_description = value;
			}
		}
		[DataMemberAttribute(IsRequired = true)]
		public DateTime UploadedDateTime
		{
			get
			{
				return _uploadedDateTime;
			}
			set
			{ 
				_uploadedDateTime = value;
			}
		}
		[DataMemberAttribute(IsRequired = true)]
		public long FieldDocId
		{
			get
			{
				return _fieldDocId;
			}
			set
			{ 
				_fieldDocId = value;
			}
		}
		[DataMemberAttribute(IsRequired = true)]
		public string TemplateId
		{
			get
			{
				return _templateId;
			}
			set
			{ 
				_templateId = value;
			}
		}
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
		{
			get
			{
				return _extensionDataField;
			}
			set
			{ 
				_extensionDataField = value;
			}
		}
		
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContractGenerated()
		{
		}
	}
}
