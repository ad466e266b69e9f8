/*
 * Reads the Id column of the current data reader row into a long property; the empty subclass
 * inherits this mapping unchanged.
 */
using Fenlalio.CommonLibrary.Common;
using System.Data;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class GetAllBalancePointIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
    {

        public virtual long Id
        {
            get;
            set;
        }


        public void Fill(IDataReader dr)
        {
            // A NULL Id leaves the property at its previous value, which is 0 on a new instance;
            // GetOrdinal needs the column to be in the result.
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
            {
                this.Id = GetInt64(dr, "Id");
            }

        }
    }

    public class GetAllBalancePointIdsQueryResultSet : GetAllBalancePointIdsQueryResultSetGenerated
    {
    }
}
