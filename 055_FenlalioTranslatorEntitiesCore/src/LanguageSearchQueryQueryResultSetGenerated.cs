/*
 * Maps one quick search result row into LanguageId, Code and Name. Fill reads each column by name
 * and assigns it only when it is not DB null, so a NULL leaves the earlier value, 0 or null on a
 * new object.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
    
namespace Fenlalio.Translator.Entities.Core
{
	public partial class LanguageSearchQueryQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual long LanguageId {get; set;}
		public virtual string Code {get; set;}
		public virtual string Name {get; set;}

    	public void Fill(IDataReader dr)
        {
			if (!dr.IsDBNull(dr.GetOrdinal("LanguageId")))
			{
				LanguageId = BaseEntity.GetInt64(dr, "LanguageId");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Code")))
			{
				Code = BaseEntity.GetString(dr, "Code");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			{
				Name = BaseEntity.GetString(dr, "Name");
			}

        }
	}
}
