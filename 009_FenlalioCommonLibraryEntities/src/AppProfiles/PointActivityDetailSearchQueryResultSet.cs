/*
 * Maps each row of the point-activity search into a typed object, and the repository's
 * PointActivityDetailSearch returns a paged list of them. Fill looks up each of nine columns by
 * name and copies only non-null values. It converts Type to an enum and reads NotCharged from
 * either an integer column or a bit column.
 */
using System;
using System.Data;

using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    #region PointActivityDetailSearchQueryResultSetGenerated
    
    public class PointActivityDetailSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region property
        
        public virtual long Id { get; set; }
        public virtual string TransactionReference { get; set; }
        public virtual string ActionName { get; set; }
        public virtual CreditQueueTypeEnum Type { get; set; }
        public virtual int UsedPoints { get; set; }
        /// <summary>
        /// Nullable, so on a new instance a NULL column stays null and can be told apart from
        /// false.
        /// </summary>
        public virtual bool? NotCharged { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual DateTime? ExpirationDate { get; set; }
        public virtual string UserToDisplayName { get; set; }
        #endregion property

        #region IFillable Members
        public void Fill(IDataReader dr)
        {
            if (!(dr.IsDBNull(dr.GetOrdinal("Id"))))
            {
                this.Id = BaseEntity.GetInt64(dr, "Id");
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("TransactionReference"))))
            {
                this.TransactionReference = BaseEntity.GetString(dr, "TransactionReference");
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("ActionName"))))
            {
                this.ActionName = BaseEntity.GetString(dr, "ActionName");
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("Type"))))
            {
                // The integer is cast with no range check, so a value the enum does not name is
                // kept as its raw number.
                this.Type = ((CreditQueueTypeEnum)(BaseEntity.GetInt32(dr, "Type")));
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("UsedPoints"))))
            {
                this.UsedPoints = BaseEntity.GetInt32(dr, "UsedPoints");
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("NotCharged"))))
            {
                // Accepts NotCharged stored as Int32 or as boolean. An Int32 goes through
                // Convert.ToBoolean, so 0 gives false and 1 or 5 give true, and any other field
                // type is read with GetBoolean.
                this.NotCharged = new bool?(dr.GetFieldType(dr.GetOrdinal("NotCharged")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("NotCharged"))) : dr.GetBoolean(dr.GetOrdinal("NotCharged")));
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("Date"))))
            {
                this.Date = BaseEntity.GetDateTime(dr, "Date");
            }
            // Unlike Date, ExpirationDate stays null on a new instance when the column is NULL.
            if (!(dr.IsDBNull(dr.GetOrdinal("ExpirationDate"))))
            {
                this.ExpirationDate = new DateTime?(BaseEntity.GetDateTime(dr, "ExpirationDate"));
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("UserToDisplayName"))))
            {
                this.UserToDisplayName = BaseEntity.GetString(dr, "UserToDisplayName");
            }
        }

        #endregion
    }
    #endregion
    
    #region PointActivityDetailSearchQueryResultSet
    
    public class PointActivityDetailSearchQueryResultSet : PointActivityDetailSearchQueryResultSetGenerated
    {
    }
    #endregion
}
