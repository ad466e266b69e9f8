using System;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Translator.Entities.Core
{
	#region Search Result Object

	/// <summary>
	/// Objects of the type [GetAllHorizontalLanguageIdsQueryResultSet] will be returned by the stored procedure [HorizontalLanguageGetAllHorizontalLanguageIds].
	/// </summary>
	public class GetAllHorizontalLanguageIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Entity Properties

		public virtual Int64 Id { get; set; }

		#endregion

		#region IFillable implementations

		/// <summary>
		/// The result set must include an Id column or GetOrdinal throws; the page bounds default
		/// to 1 and Int64.MaxValue in the repository.
		/// </summary>
		public void Fill(IDataReader dr)
		{
			// A NULL Id leaves Id at 0, which cannot be told apart from a real zero id.
			if(!dr.IsDBNull(dr.GetOrdinal("Id")))
				this.Id = (Int64)BaseEntity.GetInt64(dr, "Id");
		}

		#endregion
	}

	/// <summary>
	/// Objects of the type [GetAllHorizontalLanguageIdsQueryResultSet] will be returned by the stored procedure [HorizontalLanguageGetAllHorizontalLanguageIds].
	/// </summary>
	public class GetAllHorizontalLanguageIdsQueryResultSet : GetAllHorizontalLanguageIdsQueryResultSetGenerated
	{

	}

	#endregion
}
