/*
 * Maps a data reader row onto a small object holding credit and debit points, a fallback queue
 * name and the CanGoNegative and UnLimited flags; the empty subclass inherits this unchanged.
 */
using Fenlalio.CommonLibrary.Common;
using System;
using System.Data;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class GetBalancePointProviderByCompanyCodeQueryResultSetGenerated : BaseEntity4Search, IFillable
    {

        public virtual int CreditPoints
        {
            get;
            set;
        }

        public virtual int DebitPoints
        {
            get;
            set;
        }

        public virtual string FallBackCreditQueueName
        {
            get;
            set;
        }

        public virtual bool CanGoNegative
        {
            get;
            set;
        }

        public virtual bool UnLimited
        {
            get;
            set;
        }


        /// <summary>
        /// All five columns must be present for GetOrdinal. NULL values are skipped, leaving 0,
        /// null or false on a new instance and the old value on a reused one.
        /// </summary>
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("CreditPoints")))
            {
                this.CreditPoints = GetInt32(dr, "CreditPoints");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("DebitPoints")))
            {
                this.DebitPoints = GetInt32(dr, "DebitPoints");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("FallBackCreditQueueName")))
            {
                this.FallBackCreditQueueName = GetString(dr, "FallBackCreditQueueName");
            }

            // The flag may come as Int32, where 0 gives false and any other value true; any other
            // type is read with GetBoolean as a bit.
            if (!dr.IsDBNull(dr.GetOrdinal("CanGoNegative")))
            {
                this.CanGoNegative = dr.GetFieldType(dr.GetOrdinal("CanGoNegative")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("CanGoNegative"))) : dr.GetBoolean(dr.GetOrdinal("CanGoNegative"));
            }

            if (!dr.IsDBNull(dr.GetOrdinal("UnLimited")))
            {
                this.UnLimited = dr.GetFieldType(dr.GetOrdinal("UnLimited")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("UnLimited"))) : dr.GetBoolean(dr.GetOrdinal("UnLimited"));
            }

        }
    }

    public class GetBalancePointProviderByCompanyCodeQueryResultSet : GetBalancePointProviderByCompanyCodeQueryResultSetGenerated
    {
    }
}
