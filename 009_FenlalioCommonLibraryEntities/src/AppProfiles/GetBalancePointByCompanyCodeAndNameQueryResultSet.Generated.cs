/*
 * Holds one row returned by the company-and-queue balance-point lookup, combining balance figures
 * with the credit queue's name, fallback name, version and flags. Fill copies each non-null column
 * by name into its property. A NULL column leaves the default, for example 0 for NotChargedPoints,
 * which is non-nullable here unlike in the search result, or DateTime.MinValue for the movement
 * dates.
 */
using System;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	public class GetBalancePointByCompanyCodeAndNameQueryResultSetGenerated : BaseEntity4Search, IFillable
	{

		public virtual String CompanyCode {get; set;}

		public virtual String UserCode {get; set;}

		public virtual Int32 CreditPoints {get; set;}

		public virtual Int32 DebitPoints {get; set;}

		public virtual Int32 NotChargedPoints {get; set;}

		public virtual DateTime FirstMovement {get; set;}

		public virtual DateTime LastMovement {get; set;}

		/// <summary>
		/// BPIsVisible and IsVisible are read from two separate columns, so the row carries two
		/// independent visibility flags that this class keeps apart.
		/// </summary>
		public virtual Boolean BPIsVisible {get; set;}

		public virtual Int64 Id {get; set;}

		public virtual Int32 Balance {get; set;}

		public virtual Int32 PreviousBalance {get; set;}

		public virtual String CreditQueueName {get; set;}

		public virtual Int64 CreditQueueId {get; set;}

		public virtual String FallBackCreditQueueName {get; set;}

		public virtual Boolean CanGoNegative {get; set;}

		public virtual Boolean UnLimited {get; set;}

		public virtual Boolean IsVisible {get; set;}

		public virtual Int32 VersionNumber {get; set;}

		/// <summary>
		/// Each column is looked up by name, so a result set lacking any of these eighteen columns
		/// makes GetOrdinal throw.
		/// </summary>
		public void Fill(IDataReader dr)
		{ 
			if(!dr.IsDBNull(dr.GetOrdinal("CompanyCode"))) {CompanyCode = GetString(dr, "CompanyCode");}
			if(!dr.IsDBNull(dr.GetOrdinal("UserCode"))) {UserCode = GetString(dr, "UserCode");}
			if(!dr.IsDBNull(dr.GetOrdinal("CreditPoints"))) {CreditPoints = GetInt32(dr, "CreditPoints");}
			if(!dr.IsDBNull(dr.GetOrdinal("DebitPoints"))) {DebitPoints = GetInt32(dr, "DebitPoints");}
			if(!dr.IsDBNull(dr.GetOrdinal("NotChargedPoints"))) {NotChargedPoints = GetInt32(dr, "NotChargedPoints");}
			if(!dr.IsDBNull(dr.GetOrdinal("FirstMovement"))) {FirstMovement = GetDateTime(dr, "FirstMovement");}
			if(!dr.IsDBNull(dr.GetOrdinal("LastMovement"))) {LastMovement = GetDateTime(dr, "LastMovement");}
			// Boolean columns may arrive as Int32 or as bit, so the field type name is checked
			// first. An Int32 goes through Convert.ToBoolean, so 0 gives false and any nonzero
			// value, such as 1 or -1, gives true. Any other type is read with GetBoolean.
			if(!dr.IsDBNull(dr.GetOrdinal("BPIsVisible"))) {BPIsVisible = dr.GetFieldType(dr.GetOrdinal("BPIsVisible")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("BPIsVisible"))) : dr.GetBoolean(dr.GetOrdinal("BPIsVisible"));}
			if(!dr.IsDBNull(dr.GetOrdinal("Id"))) {Id = GetInt64(dr, "Id");}
			if(!dr.IsDBNull(dr.GetOrdinal("Balance"))) {Balance = GetInt32(dr, "Balance");}
			if(!dr.IsDBNull(dr.GetOrdinal("PreviousBalance"))) {PreviousBalance = GetInt32(dr, "PreviousBalance");}
			if(!dr.IsDBNull(dr.GetOrdinal("CreditQueueName"))) {CreditQueueName = GetString(dr, "CreditQueueName");}
			if(!dr.IsDBNull(dr.GetOrdinal("CreditQueueId"))) {CreditQueueId = GetInt64(dr, "CreditQueueId");}
			if(!dr.IsDBNull(dr.GetOrdinal("FallBackCreditQueueName"))) {FallBackCreditQueueName = GetString(dr, "FallBackCreditQueueName");}
			// Same Int32-or-Boolean handling as BPIsVisible, repeated for CanGoNegative, UnLimited
			// and IsVisible.
			if(!dr.IsDBNull(dr.GetOrdinal("CanGoNegative"))) {CanGoNegative = dr.GetFieldType(dr.GetOrdinal("CanGoNegative")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("CanGoNegative"))) : dr.GetBoolean(dr.GetOrdinal("CanGoNegative"));}
			if(!dr.IsDBNull(dr.GetOrdinal("UnLimited"))) {UnLimited = dr.GetFieldType(dr.GetOrdinal("UnLimited")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("UnLimited"))) : dr.GetBoolean(dr.GetOrdinal("UnLimited"));}
			if(!dr.IsDBNull(dr.GetOrdinal("IsVisible"))) {IsVisible = dr.GetFieldType(dr.GetOrdinal("IsVisible")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsVisible"))) : dr.GetBoolean(dr.GetOrdinal("IsVisible"));}
			if(!dr.IsDBNull(dr.GetOrdinal("VersionNumber"))) {VersionNumber = GetInt32(dr, "VersionNumber");}
		}
	}
}
