using System.Data;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// QueryResultSet class for GetUserCountersToBeUpdated, used to transport data from the database into the application.
    /// </summary>
    public class GetUserCountersToBeUpdatedQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        public virtual int NrCountersToUpdate { get; set; }

        #region <=====Fill method=====>
        /// <summary>
        /// Leaves NrCountersToUpdate unchanged when the column is NULL, so a fresh result set
        /// reports 0. GetOrdinal throws if the procedure returns no column of that name.
        /// </summary>
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("NrCountersToUpdate")))
            {
                NrCountersToUpdate = GetInt32(dr, "NrCountersToUpdate");
            }
        }
        #endregion
    }
}
