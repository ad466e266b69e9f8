/*
 * Receives one row of the search-by-extension results: id, description, file id, name, upload
 * time, a signed flag and a type. Fill reads the current IDataReader row by column name, copying
 * only the columns that are not NULL.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class DocumentSearchByExtQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Public properties
		
		public virtual Int64 Id { get; set; }
		public virtual String Description { get; set; }
		public virtual String FileId { get; set; }
		public virtual String Name { get; set; }
		public virtual DateTime UploadedDateTime { get; set; }
		public virtual Boolean IsSigned { get; set; }
		public virtual String Type { get; set; }
		#endregion
		#region Fill method
		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
				Id = GetInt64(dr, "Id");
			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
				Description = GetString(dr, "Description");
			if (!dr.IsDBNull(dr.GetOrdinal("FileId")))
				FileId = GetString(dr, "FileId");
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
				Name = GetString(dr, "Name");
			// A NULL here leaves DateTime.MinValue on a new object.
			if (!dr.IsDBNull(dr.GetOrdinal("UploadedDateTime")))
				UploadedDateTime = GetDateTime(dr, "UploadedDateTime");
			// Accepts either an Int32 or a boolean column: Int32 0 becomes false, any non-zero
			// such as 1 becomes true, and other types are read with GetBoolean.
			if (!dr.IsDBNull(dr.GetOrdinal("IsSigned")))
				IsSigned = dr.GetFieldType(dr.GetOrdinal("IsSigned")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsSigned"))) : dr.GetBoolean(dr.GetOrdinal("IsSigned"));
			if (!dr.IsDBNull(dr.GetOrdinal("Type")))
				Type = GetString(dr, "Type");
		}
		#endregion
	}
}
