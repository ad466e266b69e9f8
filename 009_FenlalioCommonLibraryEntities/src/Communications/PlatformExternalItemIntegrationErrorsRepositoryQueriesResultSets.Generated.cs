/*
 * Holds one row of the PlatformExternalItemIntegrationErrorsById query. Fill copies the three
 * columns from the reader's current row and skips any that are DB null, leaving that property at
 * its default (0 or null).
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using System.Data;
    using Fenlalio.CommonLibrary.Serialization;

    /// <summary>
    /// QueryResultSet used for the Query PlatformExternalItemIntegrationErrorsById
    /// 
    /// </summary>
    public class PlatformExternalItemIntegrationErrorsByIdQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        public virtual long PlatformExternalItemId { set; get; }

        public virtual string ErrorSentenceCode { set; get; }

        public virtual string ErrorMessage { set; get; }

        #region IFillable Members

        public void Fill(IDataReader dr)
        {
            // GetOrdinal fails when a column is absent, so the query's result set must include all
            // three columns.
            if (!dr.IsDBNull(dr.GetOrdinal("PlatformExternalItemId")))
            {
                this.PlatformExternalItemId = BaseEntity.GetInt64(dr, "PlatformExternalItemId");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ErrorSentenceCode")))
            {
                this.ErrorSentenceCode = BaseEntity.GetString(dr, "ErrorSentenceCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ErrorMessage")))
            {
                this.ErrorMessage = BaseEntity.GetString(dr, "ErrorMessage");
            }
        }

        #endregion

    }
}
