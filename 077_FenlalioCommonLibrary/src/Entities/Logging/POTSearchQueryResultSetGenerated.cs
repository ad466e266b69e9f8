using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Data;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    /// <summary>
    /// Entity before decoration for POTSearchQueryResultSetGeneratedconcepts
    /// </summary>
    public class POTSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        /// <summary>
        ///  EventId entity property
        /// </summary>	
		public virtual long EventId
		{ get; set; }

        /// <summary>
        ///  UniqueId entity property
        /// </summary>	
		public virtual Guid UniqueId
		{ get; set; }

        /// <summary>
        ///  SessionId entity property
        /// </summary>	
		public virtual string SessionId
		{ get; set; }

        /// <summary>
        ///  EventDescription entity property
        /// </summary>	
		public virtual string EventDescription
		{ get; set; }

        /// <summary>
        ///  EventType entity property
        /// </summary>	
		public virtual string EventType
		{ get; set; }

        /// <summary>
        ///  ProcessCodeBuyerSide entity property
        /// </summary>	
		public virtual string ProcessCodeBuyerSide
		{ get; set; }

        /// <summary>
        ///  ProcessCodeSupplierSide entity property
        /// </summary>	
		public virtual string ProcessCodeSupplierSide
		{ get; set; }

        /// <summary>
        ///  DocumentIdentifier entity property
        /// </summary>	
		public virtual string DocumentIdentifier
		{ get; set; }

        /// <summary>
        ///  DocumentType entity property
        /// </summary>	
		public virtual string DocumentType
		{ get; set; }

        /// <summary>
        ///  CompanyCode entity property
        /// </summary>	
		public virtual string CompanyCode
		{ get; set; }

        /// <summary>
        ///  UserCode entity property
        /// </summary>	
		public virtual string UserCode
		{ get; set; }

        /// <summary>
        ///  ClientIP entity property
        /// </summary>	
		public virtual string ClientIP
		{ get; set; }

        /// <summary>
        ///  FrontendIP entity property
        /// </summary>	
		public virtual string FrontendIP
		{ get; set; }

        /// <summary>
        ///  BackendIP entity property
        /// </summary>	
		public virtual string BackendIP
		{ get; set; }

        /// <summary>
        ///  EventDate entity property
        /// </summary>	
		public virtual DateTime EventDate
		{ get; set; }

        /// <summary>
        ///  FailureReason entity property
        /// </summary>	
		public virtual string FailureReason
		{ get; set; }

        /// <summary>
        /// Stored as an integer column and cast to BTResultEnum; a value outside the enum is kept
        /// as is without error.
        /// </summary>
        public virtual BTResultEnum ResultType { get; set; }


		/// <summary>
		/// Fill entity instance from database fields
		/// </summary>
		/// <param name="dr">Data holder</param>
		public void Fill(IDataReader dr)
		{
            // Every column below must exist in the reader: GetOrdinal throws when a column name is
            // absent, even if its value would be null.
            if (!dr.IsDBNull(dr.GetOrdinal("EventId")))
			{
				EventId = GetInt64(dr, "EventId");
			}
            if (!dr.IsDBNull(dr.GetOrdinal("UniqueId")))
			{
				UniqueId = GetGuid(dr, "UniqueId");
			}
            if (!dr.IsDBNull(dr.GetOrdinal("SessionId")))
			{
				SessionId = GetString(dr, "SessionId");
			}
            if (!dr.IsDBNull(dr.GetOrdinal("EventDescription")))
			{
				EventDescription = GetString(dr, "EventDescription");
			}
            if (!dr.IsDBNull(dr.GetOrdinal("EventType")))
			{
				EventType = GetString(dr, "EventType");
			}
            if (!dr.IsDBNull(dr.GetOrdinal("ProcessCodeBuyerSide")))
			{
				ProcessCodeBuyerSide = GetString(dr, "ProcessCodeBuyerSide");
			}
            if (!dr.IsDBNull(dr.GetOrdinal("ProcessCodeSupplierSide")))
			{
				ProcessCodeSupplierSide = GetString(dr, "ProcessCodeSupplierSide");
			}
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentIdentifier")))
			{
				DocumentIdentifier = GetString(dr, "DocumentIdentifier");
			}
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentType")))
			{
				DocumentType = GetString(dr, "DocumentType");
			}
            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
			{
				CompanyCode = GetString(dr, "CompanyCode");
			}
            if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
			{
				UserCode = GetString(dr, "UserCode");
			}
            if (!dr.IsDBNull(dr.GetOrdinal("ClientIP")))
			{
				ClientIP = GetString(dr, "ClientIP");
			}
            if (!dr.IsDBNull(dr.GetOrdinal("FrontendIP")))
			{
				FrontendIP = GetString(dr, "FrontendIP");
			}
            if (!dr.IsDBNull(dr.GetOrdinal("BackendIP")))
			{
				BackendIP = GetString(dr, "BackendIP");
			}
            // EventDate is a non-nullable DateTime, so a null column leaves DateTime.MinValue, and
            // the export's null check never skips it.
            if (!dr.IsDBNull(dr.GetOrdinal("EventDate")))
			{
				EventDate = GetDateTime(dr, "EventDate");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("FailureReason")))
			{
				FailureReason = GetString(dr, "FailureReason");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("ResultType")))
			{
                ResultType = (BTResultEnum)GetInt32(dr, "ResultType");
			}
        }
    }
}
