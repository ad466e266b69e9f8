/*
 * Represents one row linking a document to a company registry field: the document's id, name,
 * description and upload time plus a field-document id and a template id. Fill copies each
 * non-NULL column by name from the current reader row.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Public properties
		
		public virtual Int64 Id { get; set; }
		public virtual String Name { get; set; }
		public virtual String Description { get; set; }
		public virtual DateTime UploadedDateTime { get; set; }
		public virtual Int64 FieldDocId { get; set; }
		public virtual String TemplateId { get; set; }
		#endregion
		#region Fill method
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
				Id = GetInt64(dr, "Id");
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
				Name = GetString(dr, "Name");
			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
				Description = GetString(dr, "Description");
			// A NULL upload time leaves DateTime.MinValue on a fresh object.
			if (!dr.IsDBNull(dr.GetOrdinal("UploadedDateTime")))
				UploadedDateTime = GetDateTime(dr, "UploadedDateTime");
			if (!dr.IsDBNull(dr.GetOrdinal("FieldDocId")))
				FieldDocId = GetInt64(dr, "FieldDocId");
			if (!dr.IsDBNull(dr.GetOrdinal("TemplateId")))
				TemplateId = GetString(dr, "TemplateId");
		}
		#endregion
	}
}
