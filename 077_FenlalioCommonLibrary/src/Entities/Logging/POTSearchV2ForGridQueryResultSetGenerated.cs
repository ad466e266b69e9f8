/*
 * Maps one row of a search result into a flat object through Fill, which reads fourteen named
 * columns from the reader's current row. Each column is located by name and copied only when it is
 * not DBNull, so a NULL leaves the property as it was: its default on a fresh instance (0, null or
 * DateTime.MinValue), but the previous row's value if one instance is filled repeatedly.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
	public class POTSearchV2ForGridQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual long EventId { get; set; }
		public virtual int EventTypeCode { get; set; }
		public virtual string EventTypeName { get; set; }
		public virtual DateTime EventDate { get; set; }
		public virtual DateTime EventDateLocal { get; set; }
		public virtual string BuyerProcessCode { get; set; }
		public virtual string SupplierProcessCode { get; set; }
		public virtual string DocUID { get; set; }
		public virtual string DocType { get; set; }
		public virtual string CompanyCode { get; set; }
		public virtual string CompanyName { get; set; }
		public virtual string UserCode { get; set; }
		public virtual string UserName { get; set; }
		public virtual BTResultEnum ResultType { get; set; }

		/// <summary>
		/// The reader must already be positioned on a row, and every column named below must be
		/// present in the result.
		/// </summary>
		public void Fill(IDataReader dr)
		{
			// Each ordinal is resolved by name on every call, so column order in the query does
			// not matter.
			if (!dr.IsDBNull(dr.GetOrdinal("EventId")))
			{
				EventId = GetInt64(dr, "EventId");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("EventTypeCode")))
			{
				EventTypeCode = GetInt32(dr, "EventTypeCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("EventTypeName")))
			{
				EventTypeName = GetString(dr, "EventTypeName");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("EventDate")))
			{
				EventDate = GetDateTime(dr, "EventDate");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("EventDateLocal")))
			{
				EventDateLocal = GetDateTime(dr, "EventDateLocal");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("BuyerProcessCode")))
			{
				BuyerProcessCode = GetString(dr, "BuyerProcessCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("SupplierProcessCode")))
			{
				SupplierProcessCode = GetString(dr, "SupplierProcessCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("DocUID")))
			{
				DocUID = GetString(dr, "DocUID");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("DocType")))
			{
				DocType = GetString(dr, "DocType");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
			{
				CompanyCode = GetString(dr, "CompanyCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyName")))
			{
				CompanyName = GetString(dr, "CompanyName");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
			{
				UserCode = GetString(dr, "UserCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("UserName")))
			{
				UserName = GetString(dr, "UserName");
			}
			// The integer is cast to BTResultEnum without checking that a member exists; a stored
			// 7 becomes (BTResultEnum)7 even when no member has that value.
			if (!dr.IsDBNull(dr.GetOrdinal("ResultType")))
			{
				ResultType = (BTResultEnum) GetInt32(dr, "ResultType");
			}
		}

	}
}
