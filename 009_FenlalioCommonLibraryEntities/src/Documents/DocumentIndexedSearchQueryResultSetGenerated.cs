/*
 * Holds one row of an indexed document search: id and naming columns, uploader, upload time,
 * signature details, image and document type, and a classification code and description. Fill
 * copies each non-NULL column from the current IDataReader row, looking ordinals up by name, so
 * column order in the query is free but every name must be present.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class DocumentIndexedSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Public properties
		
		public virtual Int64 Id { get; set; }
		public virtual String Description { get; set; }
		public virtual String FileId { get; set; }
		public virtual String Name { get; set; }
		public virtual String UserCode { get; set; }
		public virtual DateTime UploadedDateTime { get; set; }
		public virtual Boolean IsSigned { get; set; }
		public virtual Int32 CountSignature { get; set; }
		public virtual String ImageType { get; set; }
		public virtual String Type { get; set; }
		public virtual String DocClassificationUI { get; set; }
		public virtual String DocClassificationDesc { get; set; }
		#endregion
		#region Fill method
		public void Fill(IDataReader dr)
		{
			// Skipping NULLs means the property keeps whatever it already holds, which on a fresh
			// object is its type default (0, null, false or DateTime.MinValue).
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
				Id = GetInt64(dr, "Id");
			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
				Description = GetString(dr, "Description");
			if (!dr.IsDBNull(dr.GetOrdinal("FileId")))
				FileId = GetString(dr, "FileId");
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
				Name = GetString(dr, "Name");
			if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
				UserCode = GetString(dr, "UserCode");
			if (!dr.IsDBNull(dr.GetOrdinal("UploadedDateTime")))
				UploadedDateTime = GetDateTime(dr, "UploadedDateTime");
			// The column may arrive as Int32 or as a boolean: for Int32, 0 gives false and any
			// other value, say 1 or 5, gives true; any other field type goes through GetBoolean.
			if (!dr.IsDBNull(dr.GetOrdinal("IsSigned")))
				IsSigned = dr.GetFieldType(dr.GetOrdinal("IsSigned")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsSigned"))) : dr.GetBoolean(dr.GetOrdinal("IsSigned"));
			if (!dr.IsDBNull(dr.GetOrdinal("CountSignature")))
				CountSignature = GetInt32(dr, "CountSignature");
			if (!dr.IsDBNull(dr.GetOrdinal("ImageType")))
				ImageType = GetString(dr, "ImageType");
			if (!dr.IsDBNull(dr.GetOrdinal("Type")))
				Type = GetString(dr, "Type");
			if (!dr.IsDBNull(dr.GetOrdinal("DocClassificationUI")))
				DocClassificationUI = GetString(dr, "DocClassificationUI");
			if (!dr.IsDBNull(dr.GetOrdinal("DocClassificationDesc")))
				DocClassificationDesc = GetString(dr, "DocClassificationDesc");
		}
		#endregion
	}
}
