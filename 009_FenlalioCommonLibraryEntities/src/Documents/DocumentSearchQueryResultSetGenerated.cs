/*
 * Captures one row of document search results, from id and names through uploader, upload time and
 * signature count to image and document type. Fill is the only logic: for each named column it
 * checks for NULL, then converts and stores the value.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class DocumentSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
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
		#endregion
		#region Fill method
		public void Fill(IDataReader dr)
		{
			// A NULL leaves the property at its prior value, for example 0 for Id or
			// DateTime.MinValue for UploadedDateTime on a new object.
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
			// Int32 columns are converted with Convert.ToBoolean, so 0 is false and 1 is true; any
			// other field type is read as a boolean.
			if (!dr.IsDBNull(dr.GetOrdinal("IsSigned")))
				IsSigned = dr.GetFieldType(dr.GetOrdinal("IsSigned")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsSigned"))) : dr.GetBoolean(dr.GetOrdinal("IsSigned"));
			if (!dr.IsDBNull(dr.GetOrdinal("CountSignature")))
				CountSignature = GetInt32(dr, "CountSignature");
			if (!dr.IsDBNull(dr.GetOrdinal("ImageType")))
				ImageType = GetString(dr, "ImageType");
			if (!dr.IsDBNull(dr.GetOrdinal("Type")))
				Type = GetString(dr, "Type");
		}
		#endregion
	}
}
