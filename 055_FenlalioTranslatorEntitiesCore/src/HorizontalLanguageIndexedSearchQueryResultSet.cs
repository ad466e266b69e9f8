/*
 * Receives one row of the indexed language search. The repository's
 * HorizontalLanguageIndexedSearch names this type as the element of its PagedList, and Fill copies
 * the reader's current row into the five properties by column name. A column holding DBNull leaves
 * its property at the type default.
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
	/// Objects of the type [HorizontalLanguageIndexedSearchQueryResultSet] will be returned by the stored procedure [HorizontalLanguageHorizontalLanguageIndexedSearch].
	/// </summary>
	public class HorizontalLanguageIndexedSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Entity Properties

		public virtual Int64 Id { get; set; }

		public virtual String Name { get; set; }

		public virtual String Code { get; set; }

		public virtual String Description { get; set; }

		/// <summary>
		/// Read from an integer column and cast straight to the enum, so a number that matches no
		/// member is kept as it is and is not rejected.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum State { get; set; }

		#endregion

		#region IFillable implementations

		public void Fill(IDataReader dr)
		{
			// GetOrdinal throws if the reader has no column by that name, so the procedure's
			// result must include all five columns even when their values are null. A DBNull Id
			// leaves Id at 0.
			if(!dr.IsDBNull(dr.GetOrdinal("Id")))
				this.Id = (Int64)BaseEntity.GetInt64(dr, "Id");
			if(!dr.IsDBNull(dr.GetOrdinal("Name")))
				this.Name = (String)BaseEntity.GetString(dr, "Name");
			if(!dr.IsDBNull(dr.GetOrdinal("Code")))
				this.Code = (String)BaseEntity.GetString(dr, "Code");
			if(!dr.IsDBNull(dr.GetOrdinal("Description")))
				this.Description = (String)BaseEntity.GetString(dr, "Description");
			// The Int32 value is read through BaseEntity.GetInt32 and then cast. A null State
			// keeps the enum's default value, which is its zero value.
			if(!dr.IsDBNull(dr.GetOrdinal("State")))
				this.State = (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)(BaseEntity.GetInt32(dr, "State"));
		}

		#endregion
	}

	/// <summary>
	/// Objects of the type [HorizontalLanguageIndexedSearchQueryResultSet] will be returned by the stored procedure [HorizontalLanguageHorizontalLanguageIndexedSearch].
	/// </summary>
	public class HorizontalLanguageIndexedSearchQueryResultSet : HorizontalLanguageIndexedSearchQueryResultSetGenerated
	{

	}

	#endregion
}
