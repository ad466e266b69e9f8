/*
 * Performs the same row-to-object mapping as the grid result, with EventDescription added: Fill
 * reads fifteen named columns from the reader's current row and copies each one only when it is
 * not DBNull. A NULL column leaves its property unchanged, which is the type default on a new
 * instance and the prior row's value when an instance is refilled.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
	public class POTSearchV2QueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual long EventId { get; set; }
		public virtual int EventTypeCode { get; set; }
		public virtual string EventTypeName { get; set; }
		public virtual string EventDescription { get; set; }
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
		/// Precondition: the reader is positioned on a row that contains every column named below,
		/// in any order, since each column is looked up by name.
		/// </summary>
		public void Fill(IDataReader dr)
		{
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
			// EventDescription is the one column read here that the grid variant does not read; a
			// NULL leaves the property null on a fresh object.
			if (!dr.IsDBNull(dr.GetOrdinal("EventDescription")))
			{
				EventDescription = GetString(dr, "EventDescription");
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
			// The cast has no range check; a stored 7 with no matching member still yields
			// (BTResultEnum)7.
			if (!dr.IsDBNull(dr.GetOrdinal("ResultType")))
			{
				ResultType = (BTResultEnum) GetInt32(dr, "ResultType");
			}
		}

	}
}
