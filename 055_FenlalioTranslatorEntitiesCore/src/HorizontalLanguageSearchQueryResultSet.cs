/*
 * Maps one row of the plain language search into an object. The repository's
 * HorizontalLanguageSearch returns a PagedList of this type whether it ran the _1 or the _2
 * procedure. Its shape and Fill logic are the same as the indexed search result's.
 */
using System;
using System.Data;
using System.Text;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Translator.Entities.Core
{
	#region Search Result Object

	/// <summary>
	/// Objects of the type [HorizontalLanguageSearchQueryResultSet] will be returned by the stored procedure [HorizontalLanguageHorizontalLanguageSearch].
	/// </summary>
	public class HorizontalLanguageSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Entity Properties

		public virtual Int64 Id { get; set; }

		public virtual String Name { get; set; }

		public virtual String Code { get; set; }

		public virtual String Description { get; set; }

		public virtual Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum State { get; set; }

		#endregion

		#region IFillable implementations

		public void Fill(IDataReader dr)
		{
			// Each column is tested for DBNull before it is read, so a null Name, Code or
			// Description stays null and a null Id stays 0. A column missing from the result makes
			// GetOrdinal throw.
			if(!dr.IsDBNull(dr.GetOrdinal("Id")))
				this.Id = (Int64)BaseEntity.GetInt64(dr, "Id");
			if(!dr.IsDBNull(dr.GetOrdinal("Name")))
				this.Name = (String)BaseEntity.GetString(dr, "Name");
			if(!dr.IsDBNull(dr.GetOrdinal("Code")))
				this.Code = (String)BaseEntity.GetString(dr, "Code");
			if(!dr.IsDBNull(dr.GetOrdinal("Description")))
				this.Description = (String)BaseEntity.GetString(dr, "Description");
			// Cast from Int32 without a range check, so unknown numbers pass through unchanged.
			if(!dr.IsDBNull(dr.GetOrdinal("State")))
				this.State = (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)(BaseEntity.GetInt32(dr, "State"));
		}

		#endregion
	}

	/// <summary>
	/// Objects of the type [HorizontalLanguageSearchQueryResultSet] will be returned by the stored procedure [HorizontalLanguageHorizontalLanguageSearch].
	/// </summary>
	public class HorizontalLanguageSearchQueryResultSet : HorizontalLanguageSearchQueryResultSetGenerated
	{

	}

	#endregion
}
