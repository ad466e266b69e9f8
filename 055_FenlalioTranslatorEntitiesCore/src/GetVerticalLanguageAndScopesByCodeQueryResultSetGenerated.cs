/*
 * Reads one row of the vertical-language lookup by code: Fill copies LanguageId as a 64-bit value
 * and LanguageCode as a string, skipping either one whose column is DB null, so it keeps its
 * earlier value.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
    
namespace Fenlalio.Translator.Entities.Core
{
	public partial class GetVerticalLanguageAndScopesByCodeQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual long LanguageId {get; set;}
		public virtual string LanguageCode {get; set;}

    	public void Fill(IDataReader dr)
        {
			if (!dr.IsDBNull(dr.GetOrdinal("LanguageId")))
			{
				LanguageId = BaseEntity.GetInt64(dr, "LanguageId");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("LanguageCode")))
			{
				LanguageCode = BaseEntity.GetString(dr, "LanguageCode");
			}

        }
	}
}
