/*
 * Holds one row of the active language query: Fill copies the Code column into Code unless it is
 * DB null, in which case Code keeps its earlier value.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
    
namespace Fenlalio.Translator.Entities.Core
{
	public partial class GetActiveLanguagesQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual string Code {get; set;}

    	public void Fill(IDataReader dr)
        {
			if (!dr.IsDBNull(dr.GetOrdinal("Code")))
			{
				Code = BaseEntity.GetString(dr, "Code");
			}

        }
	}
}
