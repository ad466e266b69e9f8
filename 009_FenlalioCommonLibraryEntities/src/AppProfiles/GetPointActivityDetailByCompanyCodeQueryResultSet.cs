/*
 * Maps one row of the company-code point-activity query into a typed object: Fill reads seven
 * named columns from a data reader and copies each non-null one into the matching property. The
 * repository's GetPointActivityDetailByCompanyCode returns a paged list of the subclass at the end
 * of the file.
 */
using System;
using System.Data;

using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    #region GetPointActivityDetailByCompanyCodeQueryResultSetGenerated
    
    public class GetPointActivityDetailByCompanyCodeQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        #region property
        
        public virtual long creditID { get; set; }
        public virtual string CompanyCode { get; set; }
        public virtual string ServiceCode { get; set; }
        public virtual int UsedPoints { get; set; }
        public virtual int Type { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual DateTime ExpirationDate { get; set; }
        #endregion property

        #region IFillable Members
        /// <summary>
        /// Expects the reader to be on a row that exposes every named column, since GetOrdinal
        /// throws IndexOutOfRangeException for a missing one. A NULL column leaves its property
        /// unchanged, so on a new instance creditID stays 0, strings stay null and dates stay
        /// DateTime.MinValue.
        /// </summary>
        public void Fill(IDataReader dr)
        {
            if (!(dr.IsDBNull(dr.GetOrdinal("creditID"))))
            {
                this.creditID = BaseEntity.GetInt64(dr, "creditID");
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("CompanyCode"))))
            {
                this.CompanyCode = BaseEntity.GetString(dr, "CompanyCode");
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("ServiceCode"))))
            {
                this.ServiceCode = BaseEntity.GetString(dr, "ServiceCode");
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("UsedPoints"))))
            {
                this.UsedPoints = BaseEntity.GetInt32(dr, "UsedPoints");
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("Type"))))
            {
                this.Type = BaseEntity.GetInt32(dr, "Type");
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("Date"))))
            {
                this.Date = BaseEntity.GetDateTime(dr, "Date");
            }
            if (!(dr.IsDBNull(dr.GetOrdinal("ExpirationDate"))))
            {
                this.ExpirationDate = BaseEntity.GetDateTime(dr, "ExpirationDate");
            }
        }

        #endregion
    }
    #endregion
    
    #region GetPointActivityDetailByCompanyCodeQueryResultSet
    
    /// <summary>
    /// The repository hands out this result type, and it adds nothing to the generated base.
    /// </summary>
    public class GetPointActivityDetailByCompanyCodeQueryResultSet : GetPointActivityDetailByCompanyCodeQueryResultSetGenerated
    {
    }
    #endregion
}
