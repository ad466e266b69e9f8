/*
 * Holds one row of balance-point search results, filled by column name from a data reader. Each
 * property is assigned only when its column is non-null, so a NULL column leaves the default: zero
 * for numbers, null for Name and NotChargedPoints.
 */
using System;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	public class BalancePointSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
	{

		public virtual Int64 BalanceId {get; set;}

		public virtual String Name {get; set;}

		public virtual Int64 CreditQueueId {get; set;}

		public virtual Int32 CreditPoints {get; set;}

		public virtual Int32 DebitPoints {get; set;}

		public virtual Int32 Balance {get; set;}

		public virtual Int32? NotChargedPoints {get; set;}

		/// <summary>
		/// GetOrdinal resolves columns by name, so column order does not matter, but a missing
		/// column makes the reader throw instead of being skipped.
		/// </summary>
		public void Fill(IDataReader dr)
		{ 
			if(!dr.IsDBNull(dr.GetOrdinal("BalanceId"))) {BalanceId = GetInt64(dr, "BalanceId");}
			if(!dr.IsDBNull(dr.GetOrdinal("Name"))) {Name = GetString(dr, "Name");}
			if(!dr.IsDBNull(dr.GetOrdinal("CreditQueueId"))) {CreditQueueId = GetInt64(dr, "CreditQueueId");}
			if(!dr.IsDBNull(dr.GetOrdinal("CreditPoints"))) {CreditPoints = GetInt32(dr, "CreditPoints");}
			if(!dr.IsDBNull(dr.GetOrdinal("DebitPoints"))) {DebitPoints = GetInt32(dr, "DebitPoints");}
			if(!dr.IsDBNull(dr.GetOrdinal("Balance"))) {Balance = GetInt32(dr, "Balance");}
			if(!dr.IsDBNull(dr.GetOrdinal("NotChargedPoints"))) {NotChargedPoints = GetInt32(dr, "NotChargedPoints");}
		}
	}
}
