/*
 * Holds one language id per result row: Fill reads the Id column as a 64-bit value and leaves Id
 * at 0 on a new object when the column is DB null.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
    
namespace Fenlalio.Translator.Entities.Core
{
	public partial class GetAllLanguageIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual long Id {get; set;}

    	public void Fill(IDataReader dr)
        {
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				Id = BaseEntity.GetInt64(dr, "Id");
			}

        }
	}
}
