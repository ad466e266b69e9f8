/*
 * Holds the single summary row of the current-month point-activity query. The repository's
 * PointActivityDetailSearchCurrentMonth reads that row through GetCustom, and Fill copies the
 * Credit, Debit and NotCharged totals from the reader.
 */
using System.Data;

using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    #region PointActivityDetailSearchCurrentMonthQueryResultSetGenerated
    
    public class PointActivityDetailSearchCurrentMonthQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region property
        
        public virtual int Credit { get; set; }
        public virtual int Debit { get; set; }
        public virtual int NotCharged { get; set; }
        #endregion property

        #region IFillable Members
        /// <summary>
        /// A NULL column is skipped, so on a new instance the matching total reads 0 and cannot be
        /// told apart from a real zero.
        /// </summary>
        public void Fill(IDataReader dr)
        {
            if (!(dr.IsDBNull(dr.GetOrdinal("Credit"))))
            {
                this.Credit = BaseEntity.GetInt32(dr, "Credit");
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("Debit"))))
            {
                this.Debit = BaseEntity.GetInt32(dr, "Debit");
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("NotCharged"))))
            {
                this.NotCharged = BaseEntity.GetInt32(dr, "NotCharged");
            }
        }

        #endregion
    }
    #endregion
    
    #region PointActivityDetailSearchCurrentMonthQueryResultSet
    
    public class PointActivityDetailSearchCurrentMonthQueryResultSet : PointActivityDetailSearchCurrentMonthQueryResultSetGenerated
    {
    }
    #endregion
}
