/*
 * Maps one row of a data reader onto an object holding a balance point's points, balances,
 * movement dates and visibility, together with credit queue values from the same row. Fill looks
 * up every column by name and skips NULL values. It converts each present value with the base
 * class helpers or, for flags, with an inline Int32-or-bit check. The empty subclass at the end
 * inherits the mapping unchanged.
 */
using Fenlalio.CommonLibrary.Common;
using System;
using System.Data;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class GetBalancePointByDefaultConfigurationQueryResultSetGenerated : BaseEntity4Search, IFillable
    {

        public virtual string CompanyCode
        {
            get;
            set;
        }

        public virtual string UserCode
        {
            get;
            set;
        }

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

        public virtual int NotChargedPoints
        {
            get;
            set;
        }

        public virtual DateTime FirstMovement
        {
            get;
            set;
        }

        public virtual DateTime LastMovement
        {
            get;
            set;
        }

        /// <summary>
        /// Read from its own BPIsVisible column, separate from the IsVisible column that fills the
        /// property below.
        /// </summary>
        public virtual bool BPIsVisible
        {
            get;
            set;
        }

        public virtual long Id
        {
            get;
            set;
        }

        public virtual int Balance
        {
            get;
            set;
        }

        public virtual int PreviousBalance
        {
            get;
            set;
        }

        /// <summary>
        /// The credit queue name and id, along with the fallback name, CanGoNegative and UnLimited
        /// below, are read from the same row as the balance figures.
        /// </summary>
        public virtual string CreditQueueName
        {
            get;
            set;
        }

        public virtual long CreditQueueId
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

        public virtual bool IsVisible
        {
            get;
            set;
        }

        public virtual int VersionNumber
        {
            get;
            set;
        }


        /// <summary>
        /// Every listed column must exist in the reader, since GetOrdinal is called for each one
        /// even when the value is NULL. A NULL only skips the assignment. On a reused instance the
        /// earlier row's value stays; on a new one, strings stay null, numbers 0 and flags false.
        /// </summary>
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
            {
                this.CompanyCode = GetString(dr, "CompanyCode");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
            {
                this.UserCode = GetString(dr, "UserCode");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("CreditPoints")))
            {
                this.CreditPoints = GetInt32(dr, "CreditPoints");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("DebitPoints")))
            {
                this.DebitPoints = GetInt32(dr, "DebitPoints");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("NotChargedPoints")))
            {
                this.NotChargedPoints = GetInt32(dr, "NotChargedPoints");
            }

            // The dates are not nullable, so a NULL movement leaves DateTime's default,
            // DateTime.MinValue, on a new instance rather than an empty value.
            if (!dr.IsDBNull(dr.GetOrdinal("FirstMovement")))
            {
                this.FirstMovement = GetDateTime(dr, "FirstMovement");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("LastMovement")))
            {
                this.LastMovement = GetDateTime(dr, "LastMovement");
            }

            // Flags may arrive as Int32 or bit. For Int32, Convert.ToBoolean turns 0 into false
            // and any other value, say 2, into true. Any other field type is read with GetBoolean,
            // so the column must then be bit.
            if (!dr.IsDBNull(dr.GetOrdinal("BPIsVisible")))
            {
                this.BPIsVisible = dr.GetFieldType(dr.GetOrdinal("BPIsVisible")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("BPIsVisible"))) : dr.GetBoolean(dr.GetOrdinal("BPIsVisible"));
            }

            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
            {
                this.Id = GetInt64(dr, "Id");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("Balance")))
            {
                this.Balance = GetInt32(dr, "Balance");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("PreviousBalance")))
            {
                this.PreviousBalance = GetInt32(dr, "PreviousBalance");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("CreditQueueName")))
            {
                this.CreditQueueName = GetString(dr, "CreditQueueName");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("CreditQueueId")))
            {
                this.CreditQueueId = GetInt64(dr, "CreditQueueId");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("FallBackCreditQueueName")))
            {
                this.FallBackCreditQueueName = GetString(dr, "FallBackCreditQueueName");
            }

            // Same Int32-or-bit conversion as BPIsVisible, applied here and to UnLimited and
            // IsVisible below.
            if (!dr.IsDBNull(dr.GetOrdinal("CanGoNegative")))
            {
                this.CanGoNegative = dr.GetFieldType(dr.GetOrdinal("CanGoNegative")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("CanGoNegative"))) : dr.GetBoolean(dr.GetOrdinal("CanGoNegative"));
            }

            if (!dr.IsDBNull(dr.GetOrdinal("UnLimited")))
            {
                this.UnLimited = dr.GetFieldType(dr.GetOrdinal("UnLimited")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("UnLimited"))) : dr.GetBoolean(dr.GetOrdinal("UnLimited"));
            }

            if (!dr.IsDBNull(dr.GetOrdinal("IsVisible")))
            {
                this.IsVisible = dr.GetFieldType(dr.GetOrdinal("IsVisible")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsVisible"))) : dr.GetBoolean(dr.GetOrdinal("IsVisible"));
            }

            if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber")))
            {
                this.VersionNumber = GetInt32(dr, "VersionNumber");
            }

        }
    }

    public class GetBalancePointByDefaultConfigurationQueryResultSet : GetBalancePointByDefaultConfigurationQueryResultSetGenerated
    {
    }
}
