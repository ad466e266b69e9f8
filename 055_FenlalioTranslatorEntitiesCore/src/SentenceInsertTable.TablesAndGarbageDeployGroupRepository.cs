/*
 * Turns Sentence entities and their garbage deploy group into SqlDataRecord rows for SQL Server
 * table-valued parameters, and sets up the repository that runs the group's update procedures.
 * Each table class enumerates its own contents as a List and overwrites one shared record per row,
 * so a consumer must read each row before asking for the next. The update tables add the entity
 * Id, VersionNumber and a zero-based RowIdx that restarts with every enumeration. The generated
 * repository takes its Database and its NIE flags from the Sentence repository when constructed,
 * names its single and bulk update procedures, and supplies the group update table and three
 * common command parameters.
 */
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;
using Fenlalio.Translator.Entities.Core;
namespace Fenlalio.Translator.Entities.Core
{

/// <summary>
/// Yields one 16-column row per Sentence for inserts; it has no Id, VersionNumber or RowIdx column,
/// but it does carry PersistOrder.
/// </summary>
public class SentenceInsertTable : InsertTable<Sentence>, System.Collections.Generic.IEnumerable<SqlDataRecord>, System.Collections.IEnumerable
{
    public SentenceInsertTable()
    {

    }
    public SentenceInsertTable(System.Collections.Generic.IEnumerable<Sentence> list) : base(list)
    {
    }

IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
{
    // Columns are positional, so the ordinals passed to the Set calls below must follow this order
    // exactly. The NVarChar lengths are the declared maximum sizes of the record's fields.
    var record = new SqlDataRecord(
        new SqlMetaData("Code", SqlDbType.NVarChar, 900),
        new SqlMetaData("DeployPackageVersion", SqlDbType.NVarChar, 50),
        new SqlMetaData("Description", SqlDbType.NVarChar, 500),
        new SqlMetaData("State", SqlDbType.Int),
        new SqlMetaData("SentenceType", SqlDbType.Int),
        new SqlMetaData("CreatedFromImport", SqlDbType.Bit),
        new SqlMetaData("FallBackSentence", SqlDbType.BigInt),
        new SqlMetaData("MvcValue", SqlDbType.NVarChar, 1000),
        new SqlMetaData("MigNewCode", SqlDbType.NVarChar, 1000),
        new SqlMetaData("MigOldCode", SqlDbType.NVarChar, 1000),
        new SqlMetaData("MigFriendlyId", SqlDbType.NVarChar, 1000),
        new SqlMetaData("MigRealFullPath", SqlDbType.NVarChar, 1000),
        new SqlMetaData("MigMvcFilePath", SqlDbType.NVarChar, 1000),
        new SqlMetaData("MigAdditionalInfo", SqlDbType.NVarChar, 1000),
        new SqlMetaData("Group", SqlDbType.BigInt),
        new SqlMetaData("PersistOrder", SqlDbType.Int)
    );
    // Only one record is created, before the loop, so every iteration overwrites the previous
    // row's values. Copying the yielded references into a list would leave every element pointing
    // at the last row.
    foreach(var entity in (List<Sentence>)this)
    {
        // Code is written with no null check, unlike the optional string columns that follow.
        record.SetString(0, entity.Code);
        // Optional values are written as DBNull when null. Setting a value or DBNull on every pass
        // also clears whatever the previous row left in that column of the shared record.
        if(entity.DeployPackageVersion != null)
        	record.SetString(1, entity.DeployPackageVersion);
        else
        	record.SetDBNull(1);
        if(entity.Description != null)
        	record.SetString(2, entity.Description);
        else
        	record.SetDBNull(2);
        // Enum values are stored as their underlying int values in Int columns.
        record.SetInt32(3, (int)entity.State);
        record.SetInt32(4, (int)entity.SentenceType);
        record.SetBoolean(5, entity.CreatedFromImport);
        // The nullable id is cast to long only after the null check, so a missing fallback becomes
        // DBNull and not an exception.
        if(entity.FallBackSentenceId != null)
        	record.SetInt64(6, (long)entity.FallBackSentenceId);
        else
        	record.SetDBNull(6);
        if(entity.MvcValue != null)
        	record.SetString(7, entity.MvcValue);
        else
        	record.SetDBNull(7);
        if(entity.MigNewCode != null)
        	record.SetString(8, entity.MigNewCode);
        else
        	record.SetDBNull(8);
        if(entity.MigOldCode != null)
        	record.SetString(9, entity.MigOldCode);
        else
        	record.SetDBNull(9);
        if(entity.MigFriendlyId != null)
        	record.SetString(10, entity.MigFriendlyId);
        else
        	record.SetDBNull(10);
        if(entity.MigRealFullPath != null)
        	record.SetString(11, entity.MigRealFullPath);
        else
        	record.SetDBNull(11);
        if(entity.MigMvcFilePath != null)
        	record.SetString(12, entity.MigMvcFilePath);
        else
        	record.SetDBNull(12);
        if(entity.MigAdditionalInfo != null)
        	record.SetString(13, entity.MigAdditionalInfo);
        else
        	record.SetDBNull(13);
        if(entity.GroupId != null)
        	record.SetInt64(14, (long)entity.GroupId);
        else
        	record.SetDBNull(14);
        // PersistOrder appears only in the insert layout; the update layout replaces it with Id,
        // VersionNumber and RowIdx.
        record.SetInt32(15, entity.PersistOrder);
        // Called after every column is filled, so the entity sees the complete row, and anything
        // it changes is what gets yielded.
        entity.PrepareDataRecord(record);
        yield return record;
    }
}
}

/// <summary>
/// Yields one 18-column row per Sentence for updates, keyed by Id and carrying VersionNumber and a
/// running RowIdx.
/// </summary>
public class SentenceUpdateTable : UpdateTable<Sentence>, System.Collections.Generic.IEnumerable<SqlDataRecord>, System.Collections.IEnumerable
{
    /// <summary>
    /// The counter lives on the table instance and is reset at the start of each enumeration,
    /// so every pass gives RowIdx 0, 1, 2.
    /// </summary>
    private int counter = 0;
    public SentenceUpdateTable()
    {

    }
    public SentenceUpdateTable(System.Collections.Generic.IEnumerable<Sentence> list) : base(list)
    {
    }

IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
{
    // Same first 14 columns as the insert layout, then Id at 14, Group at 15, VersionNumber at 16
    // and RowIdx at 17. Group therefore sits one ordinal higher than in the insert table.
    var record = new SqlDataRecord(
        new SqlMetaData("Code", SqlDbType.NVarChar, 900),
        new SqlMetaData("DeployPackageVersion", SqlDbType.NVarChar, 50),
        new SqlMetaData("Description", SqlDbType.NVarChar, 500),
        new SqlMetaData("State", SqlDbType.Int),
        new SqlMetaData("SentenceType", SqlDbType.Int),
        new SqlMetaData("CreatedFromImport", SqlDbType.Bit),
        new SqlMetaData("FallBackSentence", SqlDbType.BigInt),
        new SqlMetaData("MvcValue", SqlDbType.NVarChar, 1000),
        new SqlMetaData("MigNewCode", SqlDbType.NVarChar, 1000),
        new SqlMetaData("MigOldCode", SqlDbType.NVarChar, 1000),
        new SqlMetaData("MigFriendlyId", SqlDbType.NVarChar, 1000),
        new SqlMetaData("MigRealFullPath", SqlDbType.NVarChar, 1000),
        new SqlMetaData("MigMvcFilePath", SqlDbType.NVarChar, 1000),
        new SqlMetaData("MigAdditionalInfo", SqlDbType.NVarChar, 1000),
        new SqlMetaData("Id", SqlDbType.BigInt),
        new SqlMetaData("Group", SqlDbType.BigInt),
        new SqlMetaData("VersionNumber", SqlDbType.Int),
        new SqlMetaData("RowIdx", SqlDbType.Int)
    );
    counter = 0;
    foreach(var entity in (List<Sentence>)this)
    {
        record.SetString(0, entity.Code);
        if(entity.DeployPackageVersion != null)
        	record.SetString(1, entity.DeployPackageVersion);
        else
        	record.SetDBNull(1);
        if(entity.Description != null)
        	record.SetString(2, entity.Description);
        else
        	record.SetDBNull(2);
        record.SetInt32(3, (int)entity.State);
        record.SetInt32(4, (int)entity.SentenceType);
        record.SetBoolean(5, entity.CreatedFromImport);
        if(entity.FallBackSentenceId != null)
        	record.SetInt64(6, (long)entity.FallBackSentenceId);
        else
        	record.SetDBNull(6);
        if(entity.MvcValue != null)
        	record.SetString(7, entity.MvcValue);
        else
        	record.SetDBNull(7);
        if(entity.MigNewCode != null)
        	record.SetString(8, entity.MigNewCode);
        else
        	record.SetDBNull(8);
        if(entity.MigOldCode != null)
        	record.SetString(9, entity.MigOldCode);
        else
        	record.SetDBNull(9);
        if(entity.MigFriendlyId != null)
        	record.SetString(10, entity.MigFriendlyId);
        else
        	record.SetDBNull(10);
        if(entity.MigRealFullPath != null)
        	record.SetString(11, entity.MigRealFullPath);
        else
        	record.SetDBNull(11);
        if(entity.MigMvcFilePath != null)
        	record.SetString(12, entity.MigMvcFilePath);
        else
        	record.SetDBNull(12);
        if(entity.MigAdditionalInfo != null)
        	record.SetString(13, entity.MigAdditionalInfo);
        else
        	record.SetDBNull(13);
        // Id is always written, because an update row needs the key of an existing sentence.
        record.SetInt64(14, entity.Id);
        if(entity.GroupId != null)
        	record.SetInt64(15, (long)entity.GroupId);
        else
        	record.SetDBNull(15);
        record.SetInt32(16, entity.VersionNumber);
        // Post-increment gives RowIdx the value before the increment. With three sentences the
        // rows get 0, 1 and 2, and counter ends at 3 until the next enumeration resets it.
        record.SetInt32(17, counter++);
        entity.PrepareDataRecord(record);
        yield return record;
    }
}
}

/// <summary>
/// Removal needs only the ids, so the constructor hands them straight to the base DeleteTable.
/// </summary>
public class SentenceDeleteTable : DeleteTable
{
    public SentenceDeleteTable(IEnumerable<long> items) : base(items)
    {
    }
}
/// <summary>
/// Configures the attribute-group repository for SentenceGarbageDeployGroup entirely in its
/// constructor, and supplies the update table and the per-command parameters.
/// </summary>
public class SentenceGarbageDeployGroupRepositoryGenerated : AttributeGroupRepository<SentenceGarbageDeployGroup>
{
    public SentenceGarbageDeployGroupRepositoryGenerated() : base()
    {
        // Uses the same Database as the Sentence repository, so group updates run against the same
        // database.
        Database = SentenceGenerated.Repository.Database;
        UpdateProc = "dbo.SentenceGarbageDeployGroupUpdate";
		BulkUpdateProcedureName = "dbo.SentenceGarbageDeployGroupBulkUpdate";
        // Both flags are read once, at construction, and later changes on the Sentence repository
        // are not picked up.
        ShouldCreateNIELog = SentenceGenerated.Repository.CreateNIELog();
        ShouldIndexNIEData = SentenceGenerated.Repository.IndexNIEData();
        // No multi-language attributes here; the resources table name is still set to the Sentence
        // one.
        EntityHasMultiLanguageAttributes = false;
        EntityResourcesTableName = "Sentence_Resources";
    }
    /// <summary>
    /// Returns a new, empty table each time, so one call's rows never mix with another's.
    /// </summary>
    protected override AttGrpUpdateTable<SentenceGarbageDeployGroup> CreateUpdateTable()
    {
        return new SentenceGarbageDeployGroupUpdateTable();
    }
	/// <summary>
	/// Every value goes through GetDbValue before it is bound, so SentenceType is passed as the
	/// result of that conversion and not as the raw enum.
	/// </summary>
	protected override void AddCommonParameters(System.Data.Common.DbCommand command, SentenceGarbageDeployGroup entity)
    {
        Database.AddInParameter(command, "DeployPackageVersion", DbType.String, GetDbValue(entity.DeployPackageVersion));
        Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
        Database.AddInParameter(command, "SentenceType", DbType.Int32, GetDbValue(entity.SentenceType));
    }
}
/// <summary>
/// Adds nothing to the generated class; it is the concrete type to instantiate.
/// </summary>
public class SentenceGarbageDeployGroupRepository : SentenceGarbageDeployGroupRepositoryGenerated
{
    public SentenceGarbageDeployGroupRepository() : base()
    {
    }
}

/// <summary>
/// Yields the six-column rows passed to the group's update procedures, with a RowIdx that restarts
/// at 0 on each enumeration.
/// </summary>
public class SentenceGarbageDeployGroupUpdateTable : AttGrpUpdateTable<SentenceGarbageDeployGroup>, System.Collections.Generic.IEnumerable<SqlDataRecord>, System.Collections.IEnumerable
{
    private int counter = 0;
    public SentenceGarbageDeployGroupUpdateTable()
    {

    }
    public SentenceGarbageDeployGroupUpdateTable(System.Collections.Generic.IEnumerable<SentenceGarbageDeployGroup> list) : base(list)
    {
    }

IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
{
    // Id comes first in this layout, unlike the Sentence tables, which put Id after the Mig
    // columns.
    var record = new SqlDataRecord(
        new SqlMetaData("Id", SqlDbType.BigInt),
        new SqlMetaData("DeployPackageVersion", SqlDbType.NVarChar, 50),
        new SqlMetaData("Code", SqlDbType.NVarChar, 900),
        new SqlMetaData("SentenceType", SqlDbType.Int),
        new SqlMetaData("VersionNumber", SqlDbType.Int),
        new SqlMetaData("RowIdx", SqlDbType.Int)
    );
    counter = 0;
    // As in the Sentence tables, a single record is reused and overwritten for each entity.
    foreach(var entity in (List<SentenceGarbageDeployGroup>)this)
    {
        record.SetInt64(0, entity.Id);
        if(entity.DeployPackageVersion != null)
        	record.SetString(1, entity.DeployPackageVersion);
        else
        	record.SetDBNull(1);
        // Code is written without a null check, while DeployPackageVersion just above falls back
        // to DBNull.
        record.SetString(2, entity.Code);
        record.SetInt32(3, (int)entity.SentenceType);
        record.SetInt32(4, entity.VersionNumber);
        // The counter is again reset at the start of each enumeration.
        record.SetInt32(5, counter++);
        yield return record;
    }
}
}
}
