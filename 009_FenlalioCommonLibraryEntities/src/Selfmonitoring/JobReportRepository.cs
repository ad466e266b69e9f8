/*
 * Defines the concrete JobReport repository plus the query-parameter, result-row and
 * table-valued-parameter types that its generated base class uses. Search methods take one of the
 * parameter classes, fall back to a fresh instance when given null, and turn each property into a
 * stored-procedure parameter, with an unset StartIdx or EndIdx becoming 1 or long.MaxValue. Result
 * rows are built through IFillable.Fill from an IDataReader, one object per row.
 * JobReportInsertTable streams JobReport entities as SqlDataRecord rows for the bulk procedure, in
 * the column layout its metadata defines.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring
{
    /// <summary>
    /// Contains methods for retrieving, inserting, updating and 
    /// removing JobReport entities.
    /// </summary>
    public class JobReportRepository : JobReportRepositoryGenerated
    {
        /// <summary>
        /// Initializes a new instance of the JobReportRepository class using the specified database name.
        /// </summary>
        public JobReportRepository( string databaseName ): base(databaseName)
        {
        }        
    }

    /// <summary>
    /// Filters for JobReportSearchQuery; GetAuditFields true selects the procedure that also
    /// returns audit fields, while null or false selects the one without them.
    /// </summary>
    public class JobReportSearchQueryQueryParameters : BaseEntity4Search
    {
        public JobEventEnum? Action { get; set; }

        public JobReportSearchQueryOrderParamEnum? OrderParam { get; set; }

        public bool? GetAuditFields { get; set; }
    }

    public class JobReportSearch4MVCMANQueryParameters : BaseEntity4Search
    {
        public JobEventEnum? Action { get; set; }

        public string JobName { get; set; }

        public string HostName { get; set; }

        public int? LastLogEvent { get; set; }

        public string LastLogMessage { get; set; }

        public DateTime? LastLogMessageDateFrom { get; set; }

        public DateTime? LastLogMessageDateTo { get; set; }

        public JobEventEnum? LogEventStatus { get; set; }

        public JobEventEnum? LogEventStatusRunningStart { get; set; }

        public JobEventEnum? LogEventStatusRunningKeepAlive { get; set; }

        public JobEventEnum? LogEventStatusRunningResume { get; set; }

        public JobReportSearch4MVCMANOrderParamEnum? OrderParam { get; set; }

        /// <summary>
        /// Null sends the search to the _1 procedure; any other value, even an empty string, sends
        /// it to the _2 procedure, and it is passed through GetDbValueForFullTextSearch instead of
        /// GetDbValue.
        /// </summary>
        public string AllWords2Search { get; set; }
    }

    public class JobReportSearch4MVCMANQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        public virtual string JobName { get; set; }
        public virtual string HostName { get; set; }
        public virtual int LastLogEvent { get; set; }
        public virtual System.DateTime LastLogDateTime { get; set; }
        public virtual string LastLogMessage { get; set; }
        public virtual long Id { get; set; }

        /// <summary>
        /// Copies each column only when it is not DB null, so a null column leaves the property at
        /// its default, such as 0 for LastLogEvent or DateTime.MinValue for LastLogDateTime. Every
        /// named column must be in the result, since GetOrdinal is called for each one.
        /// </summary>
        public void Fill(IDataReader dr)
        {
			if (!dr.IsDBNull(dr.GetOrdinal("JobName")))
            {
				JobName = BaseEntity.GetString(dr, "JobName");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("HostName")))
            {
				HostName = BaseEntity.GetString(dr, "HostName");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("LastLogEvent")))
            {
				LastLogEvent = BaseEntity.GetInt32(dr, "LastLogEvent");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("LastLogDateTime")))
            {
				LastLogDateTime = BaseEntity.GetDateTime(dr, "LastLogDateTime");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("LastLogMessage")))
            {
				LastLogMessage = BaseEntity.GetString(dr, "LastLogMessage");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
            {
				Id = BaseEntity.GetInt64(dr, "Id");
			}
        }
    }

    /// <summary>
    /// Empty subclass that the repository's search methods name as the row type of their PagedList
    /// results.
    /// </summary>
    public class JobReportSearch4MVCMANQueryResultSet : JobReportSearch4MVCMANQueryResultSetGenerated
    {
    }

    public class GetAllJobReportIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        public virtual long Id { get; set; }

        public void Fill(IDataReader dr)
        {
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
            {
				Id = BaseEntity.GetInt64(dr, "Id");
			}
        }
    }

    public class GetAllJobReportIdsQueryResultSet : GetAllJobReportIdsQueryResultSetGenerated
    {
    }


    /// <summary>
    /// UDT Parameter for JobReport.
    /// </summary>
    public class JobReportInsertTable : InsertTable<JobReport>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        public JobReportInsertTable() : base()
        {
        }

        public JobReportInsertTable(IEnumerable<JobReport> list) : base(list)
        {
        }

        /// <summary>
        /// One SqlDataRecord is created and overwritten for every entity, and the same instance is
        /// yielded each time, so a consumer must read its values before advancing. The ordinals 0
        /// to 6 used below follow the metadata order, which must match the column order of the
        /// table type.
        /// </summary>
        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            var record = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[]
            {
                new Microsoft.SqlServer.Server.SqlMetaData("JobName", System.Data.SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("HostName", System.Data.SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("LastLogDateTime", System.Data.SqlDbType.DateTime2),
                new Microsoft.SqlServer.Server.SqlMetaData("LastLogEvent", System.Data.SqlDbType.Int),
                new Microsoft.SqlServer.Server.SqlMetaData("LastLogMessage", System.Data.SqlDbType.NVarChar, Microsoft.SqlServer.Server.SqlMetaData.Max),
                new Microsoft.SqlServer.Server.SqlMetaData("LogEntriesCount", System.Data.SqlDbType.Int),
                new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", System.Data.SqlDbType.Int),
            }
            );

            foreach (var jobReport in this)
            {
				record.SetString(0, jobReport.JobName);
				record.SetString(1, jobReport.HostName);
				record.SetDateTime(2, jobReport.LastLogDateTime);
				record.SetInt32(3, (int)jobReport.LastLogEvent);
				// A null message is stored as DBNull in column 4 rather than passed to SetString.
				if (jobReport.LastLogMessage != null) {
					record.SetString(4, jobReport.LastLogMessage);
				}
				else
				{
					record.SetDBNull(4);
				}
				record.SetInt32(5, jobReport.LogEntriesCount);
				record.SetInt32(6, jobReport.PersistOrder);
				// Runs after every column is set, so the entity receives the filled record just
				// before it is yielded.
				jobReport.PrepareDataRecord(record);
                yield return record;
            }
        }
    }


}
